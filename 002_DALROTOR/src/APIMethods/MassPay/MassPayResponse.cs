/*
 * Holds the acknowledgement code text from an error-free mass payment reply.
 */
namespace DALROTOR.APIMethods.MassPay
{
    public class MassPayResponse : Response
    {
        public string AckCode
        {
            get;
            set;
        }
    }
}
