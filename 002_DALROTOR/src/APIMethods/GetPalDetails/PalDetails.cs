/*
 * Requests the account's pal details and locale. A client on ppInterface's binding and address
 * sends a version-stamped request with the credentials header, and the reply becomes a
 * PalDetailsResponse. A reply with a null Errors array fills ackCode, locale and pal. Otherwise,
 * or when the call throws, only errorOccured and errorMessage are set.
 */
using System;
using DALROTOR.de.drarirex.api;

namespace DALROTOR.APIMethods.GetPalDetails
{
    public class PalDetails
    {
        /// <summary>
        /// The public constructor does nothing; GetPalDetails is static, so no instance is needed
        /// to call it.
        /// </summary>
        public PalDetails()
        {

        }

        public static PalDetailsResponse GetPalDetails(PayPalInterface ppInterface)
        {
            CustomSecurityHeaderType customSecurityHeaderType = ppInterface.credentials;

            using (PayPalAPIInterfaceClient payPalAaClient = new PayPalAPIInterfaceClient(ppInterface.binding, ppInterface.address))
            {
                GetPalDetailsReq getPalDetailsReq = new GetPalDetailsReq
                {
                    GetPalDetailsRequest = new GetPalDetailsRequestType
                    {
                         Version = ppInterface.versionNumber
                    }
                };
 
                try
                {
                    GetPalDetailsResponseType getPalDetailsResponse = payPalAaClient.GetPalDetails(ref customSecurityHeaderType, getPalDetailsReq);
                    if (getPalDetailsResponse.Errors == null)
                    {
                        // ackCode holds the Ack enum's member name as text; locale and pal are
                        // copied as returned and may be null.
                        return new PalDetailsResponse()
                        {
                            ackCode = getPalDetailsResponse.Ack.ToString(),
                            locale = getPalDetailsResponse.Locale,
                             pal = getPalDetailsResponse.Pal
                        };
                    }
                    else
                    {
                        // Only the first error is reported, formatted as its code, a colon and a
                        // space, then the text from Translator.tryTransalteError.
                        return new PalDetailsResponse
                        {
                             errorOccured = true,
                             errorMessage = getPalDetailsResponse.Errors[0].ErrorCode.ToString() + ": " + Translator.tryTransalteError(getPalDetailsResponse.Errors[0].LongMessage)
                        };
                    }

                }
                catch(Exception ex)
                {
                    // A failed call may leave the client faulted. Abort releases it, so that the
                    // Dispose of the using block does not throw in place of this response.
                    payPalAaClient.Abort();
                    return new PalDetailsResponse
                    {
                        errorOccured = true,
                        errorMessage = ex.ToString()
                    };
                }
            }
        }


    }
}
