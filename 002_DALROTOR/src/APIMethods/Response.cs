/*
 * Shared failure fields: errorOccured marks a failed call, and errorMessage holds its text;
 * otherwise errorMessage stays null.
 */
namespace DALROTOR.APIMethods
{
    public abstract class Response
    {
        public string errorMessage
        {
            get;
            set;
        }

        public bool errorOccured
        {
            get;
            set;
        }
    }
}
