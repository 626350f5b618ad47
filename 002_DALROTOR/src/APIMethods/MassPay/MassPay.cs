/*
 * Sends one mass payment covering all given items. Each MassPayItem becomes a request item with an
 * amount and a currency, and all items go out in a single request addressed by e-mail. The reply
 * becomes a MassPayResponse, and success yields only the acknowledgement code as text, with no
 * per-item result. Service errors, or an exception from the call, set errorOccured instead.
 * Exceptions raised before the call, while building the client or the items, reach the caller.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using DALROTOR.de.drarirex.api;
using System.ServiceModel.Channels;

namespace DALROTOR.APIMethods.MassPay
{
    public static class MassPay
    {
        public static MassPayResponse DoMassPay(List<MassPayItem> paymentItems ,PayPalInterface ppInterface)
        {
            using (PayPalAPIInterfaceClient aaClient = new PayPalAPIInterfaceClient(ppInterface.binding, ppInterface.address))
            {

                CustomSecurityHeaderType customSecurityHeaderType = ppInterface.credentials;

                // The array is sized to the list count and filled in list order by index, so item
                // order is kept; an empty list sends a zero-length item array. A null list throws
                // here, outside the try.
                MassPayRequestItemType[] items = new MassPayRequestItemType[paymentItems.Count];
                int index = 0;

                foreach (MassPayItem item in paymentItems)
                {
                    MassPayRequestItemType MassPayRequestItem = new MassPayRequestItemType();
                    // The amount string is passed through unchanged, while the currency text goes
                    // through CurrencyTypeMatcher.MatchCode; anything that call throws escapes the
                    // method.
                    MassPayRequestItem.Amount = new BasicAmountType
                    {
                        Value = item.value,
                        currencyID = CurrencyTypeMatcher.MatchCode(item.currency)
                    };
                    MassPayRequestItem.ReceiverEmail = item.receiverEmail;
                    MassPayRequestItem.Note = item.note;

                    items[index++] = MassPayRequestItem;

                }

                MassPayReq request = new MassPayReq
                {
                    MassPayRequest = new MassPayRequestType
                    {
                        Version = ppInterface.versionNumber,
                        ReceiverType = ReceiverInfoCodeType.EmailAddress,
                        MassPayItem = items,
                    }
                };

                try
                {
                    MassPayResponseType massPayResponse = aaClient.MassPay(ref customSecurityHeaderType, request);
                    if(massPayResponse.Errors == null)
                    {
                        return new MassPayResponse()
                        {
                            AckCode = massPayResponse.Ack.ToString()
                        };
                    }
                    else
                    {
                        return new MassPayResponse()
                        {
                            errorOccured = true,
                            errorMessage = massPayResponse.Errors[0].ErrorCode.ToString() + ": " + Translator.tryTransalteError(massPayResponse.Errors[0].LongMessage)
                        };
                    }
                   

                }
                catch(Exception ex)
                {
                    // A failed call may leave the client faulted. Abort releases it, so that the
                    // Dispose of the using block does not throw in place of this response.
                    aaClient.Abort();
                   
                    // Unlike the other API calls, only ex.Message is kept, without the exception
                    // type or stack trace.
                    return new MassPayResponse()
                    {
                      errorOccured = true,
                      errorMessage = ex.Message
                    };
                }
            }
        }
    }
}
