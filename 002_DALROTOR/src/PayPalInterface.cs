using System.ServiceModel;
using DALROTOR.de.drarirex.api;

namespace DALROTOR
{
    /// <summary>
    /// Holds what every call of an account needs: its credentials for the security header, the
    /// binding, the endpoint address and the API version the request types are written for.
    /// </summary>
    public class PayPalInterface
    {
        public PayPalInterface(string userName, string password, string signature, bool sandbox)
        {
            credentials = new CustomSecurityHeaderType
            {
                Credentials = new UserIdPasswordType
                {
                    Username = userName,
                    Password = password,
                    Signature = signature
                }
            };
            binding = HttpBindingCreator.CreateHttpBinding(true);
            address = HttpBindingCreator.CreateEndpointAddress(sandbox);
        }

        public CustomSecurityHeaderType credentials
        {
            get;
            private set;
        }

        public BasicHttpBinding binding
        {
            get;
            private set;
        }

        /// <summary>
        /// PayPal's live or sandbox endpoint; a caller may point it at another server.
        /// </summary>
        public EndpointAddress address
        {
            get;
            set;
        }

        public string versionNumber
        {
            get { return "204.0"; }
        }
    }
}
