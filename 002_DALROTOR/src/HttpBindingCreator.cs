/*
 * Builds the WCF binding and endpoint address of the types the client in TransactionSearch is
 * constructed from. CreateHttpBinding sets up a buffered text binding over HTTPS with fixed
 * timeouts and size limits, and CreateEndpointAddress picks the live or the test address.
 */
using System;
using System.Text;
using System.ServiceModel;

namespace DALROTOR
{
    abstract class HttpBindingCreator
    {
        public static BasicHttpBinding CreateHttpBinding(bool useProxy)
        {
            // With TransferMode Buffered, MaxBufferSize has to match MaxReceivedMessageSize, so
            // both are 131072 bytes; a larger reply fails on receipt instead of being read.
            BasicHttpBinding binding = new BasicHttpBinding()
            {
                Name = "PayPalAPISoapBinding",

                CloseTimeout = TimeSpan.FromMinutes(3),
                OpenTimeout = TimeSpan.FromMinutes(3),
                ReceiveTimeout = TimeSpan.FromMinutes(30),
                SendTimeout = TimeSpan.FromMinutes(3),
                
                AllowCookies=true,
                BypassProxyOnLocal=true,
                HostNameComparisonMode=HostNameComparisonMode.StrongWildcard,
                MaxBufferSize=131072,
                MaxBufferPoolSize=131072*4,
                MaxReceivedMessageSize=131072,
                MessageEncoding=WSMessageEncoding.Text,
                TextEncoding=Encoding.UTF8,
                TransferMode=TransferMode.Buffered,
                UseDefaultWebProxy=useProxy,
            };
            binding.ReaderQuotas.MaxDepth=32;
            binding.ReaderQuotas.MaxArrayLength=16384;
            // A single string value longer than 8192 characters in a reply exceeds this quota, and
            // reading the message then fails.
            binding.ReaderQuotas.MaxStringContentLength=8192;
            binding.ReaderQuotas.MaxBytesPerRead=4096;
            binding.ReaderQuotas.MaxNameTableCharCount=16384;
            // Transport mode secures the channel with HTTPS alone; with ClientCredentialType None,
            // the client presents no HTTP-level credentials.
            binding.Security.Mode=BasicHttpSecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType=HttpClientCredentialType.None;
            binding.Security.Transport.ProxyCredentialType=HttpProxyCredentialType.None;
            binding.Security.Transport.Realm="";
            binding.Security.Message.ClientCredentialType=BasicHttpMessageCredentialType.UserName;
            binding.Security.Message.AlgorithmSuite=System.ServiceModel.Security.SecurityAlgorithmSuite.Default;
            return binding;

        }

        public static EndpointAddress CreateEndpointAddress(bool sandbox)
        {
            // Transport security requires an https address, which both endpoints use. sandbox
            // picks the test endpoint.
            if (sandbox) return new EndpointAddress("https://api-3t.sandbox.paypal.com/2.0/");
            else return new EndpointAddress("https://api-3t.paypal.com/2.0/");
        }
    }
}
