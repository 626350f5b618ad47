/*
 * Fetches the account balance with one service call. A client on ppInterface's binding and address
 * sends a GetBalance request stamped with ppInterface's version and carrying the credentials
 * header, and the reply becomes a BalanceResponse. A reply with a null Errors array yields the
 * balance. A reply with errors, or an exception from the call, yields errorOccured and a message
 * instead.
 */
using System;
using DALROTOR.de.drarirex.api;

namespace DALROTOR.APIMethods.Balance
{
    public static class Balance
    {
        public static BalanceResponse GetBalance(PayPalInterface ppInterface)
        {
            CustomSecurityHeaderType customSecurityHeaderType = ppInterface.credentials;

            using (PayPalAPIInterfaceClient payPalAPIAAInterfaceClient = new PayPalAPIInterfaceClient(ppInterface.binding, ppInterface.address))
            {
                GetBalanceReq getBalanceReq = new GetBalanceReq
                {
                    GetBalanceRequest = new GetBalanceRequestType
                    {
                        Version = ppInterface.versionNumber
                    }
                };

                try
                {
                    // The header local is passed by ref, so a header the call assigns back
                    // replaces only this local, never ppInterface.credentials.
                    GetBalanceResponseType getBalanceResponse = payPalAPIAAInterfaceClient.GetBalance(ref customSecurityHeaderType, getBalanceReq);
                    if(getBalanceResponse.Errors == null)
                    {
                        return new BalanceResponse()
                        {
                            balance = getBalanceResponse.Balance
                        };
                    }
                    else
                    {
                        // Only the first error is reported: for error code A and long message B
                        // the text reads "A: B", with B passed through
                        // Translator.tryTransalteError.
                        return new BalanceResponse()
                        { 
                            errorOccured = true,
                            errorMessage = getBalanceResponse.Errors[0].ErrorCode.ToString() + ": " + Translator.tryTransalteError(getBalanceResponse.Errors[0].LongMessage)
                        };
                    }

                }
                catch(Exception ex)
                {
                    // A failed call may leave the client faulted. Abort releases it, so that the
                    // Dispose of the using block does not throw in place of this response.
                    payPalAPIAAInterfaceClient.Abort();
               
                    return new BalanceResponse()
                    {
                        errorOccured = true,
                        errorMessage = ex.ToString()
                    } ;
                }
            }
        }
    }
}
