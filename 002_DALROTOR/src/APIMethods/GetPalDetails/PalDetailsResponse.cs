/*
 * Holds the acknowledgement code text, the locale and the pal value from an error-free reply; all
 * stay null on failure.
 */
namespace DALROTOR.APIMethods.GetPalDetails
{
    public class PalDetailsResponse : Response
    {
        public string ackCode
        {
            get;
            set;
        }

        public string locale
        {
            get;
            set;
        }

        public string pal
        {
            get;
            set;
        }
    }
}
