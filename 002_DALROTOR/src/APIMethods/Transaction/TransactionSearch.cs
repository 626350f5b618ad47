/*
 * Runs the remote TransactionSearch SOAP operation, either over a date range or for one
 * transaction ID, and copies each returned transaction into a TransactionSearchResponse. Both
 * Search overloads build a TransactionSearchRequestType and wrap it in a TransactionSearchReq.
 * They send it through a PayPalAPIInterfaceClient made from the binding, address, credentials and
 * version held by the given PayPalInterface. Outcomes of the call are reported through
 * errorOccured and errorMessage: an error code with message, the marker "1" for a truncated list
 * that still carries transactions, "0" for a reply with neither errors nor transactions, or the
 * text of a caught exception.
 */
using System;
using System.ServiceModel;
using DALROTOR.de.drarirex.api;
using DALROTOR;
using System.ServiceModel.Channels;

namespace DALROTOR.APIMethods.Transaction
{
    public static class TransactionSearch
    {
        /// <summary>
        /// Searches between mStartDate and mEndDate. With balanceAffecting true the search is
        /// limited to the BalanceAffecting transaction class; otherwise no class is sent. For
        /// example, a reply holding three transactions and no errors yields a response with three
        /// items, and errorOccured is not set.
        /// </summary>
        public static TransactionSearchResponse Search(DateTime mStartDate, DateTime mEndDate, PayPalInterface ppInterface, bool balanceAffecting = false)
        {
            // Copied to a local because the call takes the header by ref, so anything the call
            // writes back replaces only this variable, not ppInterface.credentials.
            CustomSecurityHeaderType credentials = ppInterface.credentials;
            TransactionSearchResponse resp = new TransactionSearchResponse();
            // The client lives only for this call, and the using block disposes of it once resp is
            // returned.
            using (PayPalAPIInterfaceClient client = new PayPalAPIInterfaceClient(ppInterface.binding, ppInterface.address))
            {
                TransactionSearchReq req = new TransactionSearchReq();

                // EndDateSpecified must be true or the serializer leaves EndDate out, since such
                // generated types send an optional value field only when its Specified flag is
                // set.
                TransactionSearchRequestType request = new TransactionSearchRequestType()
                {
                    Version = ppInterface.versionNumber,
                    StartDate=mStartDate,
                    EndDate=mEndDate,
                    EndDateSpecified=true,
                };
                if (balanceAffecting)
                {
                    // Same Specified rule: without this flag the TransactionClass value would not
                    // be sent and the filter would have no effect.
                    request.TransactionClassSpecified = true;
                    request.TransactionClass = PaymentTransactionClassCodeType.BalanceAffecting; 
                }
                req.TransactionSearchRequest = request;

                
                try
                {
                    // Errors in the reply are checked before PaymentTransactions, so a reply that
                    // carries errors never reaches the plain success branch below.
                    TransactionSearchResponseType transactionSearchResponse = client.TransactionSearch(ref credentials, req);
                    if (transactionSearchResponse.Errors != null)
                    {
                        // Only the first error's LongMessage is compared with the truncation text,
                        // and the match must be exact; any other text takes the failure path.
                        if (transactionSearchResponse.Errors[0].LongMessage != "The number of results were truncated. Please change your search parameters if you wish to see all your results.")
                        {
                            // If APi Call Failed...  
                            foreach (ErrorType error in transactionSearchResponse.Errors)
                            {
                                // Each error overwrites errorMessage, so with several errors the
                                // response keeps the code and message of the last one.
                                resp.errorOccured = true;
                                resp.errorMessage = error.ErrorCode + ": " + Translator.tryTransalteError(error.LongMessage);
                            }
                        }
                        else
                        {
                            // Truncation is flagged as an error with the marker "1", yet the
                            // partial list is still copied below, so callers must check the marker
                            // before treating errorOccured as a failure.
                            resp.errorMessage = "1";
                            resp.errorOccured = true;
                            foreach (PaymentTransactionSearchResultType transaction in transactionSearchResponse.PaymentTransactions)
                            {
                                TransactionItem ti = new TransactionItem()
                                {
                                    timestamp = transaction.Timestamp,
                                    timezone = transaction.Timezone,
                                    type = transaction.Type,
                                    payer = transaction.Payer,
                                    payerDisplayName = transaction.PayerDisplayName,
                                    transactionID = transaction.TransactionID,
                                    status = transaction.Status,
                                    grossAmount = transaction.GrossAmount,
                                    feeAmount = transaction.FeeAmount,
                                    netAmmount = transaction.NetAmount
                                };
                                resp.addTransaction(ti);
                            }
                        }
                    }
                    else if (transactionSearchResponse.PaymentTransactions != null)
                    {
                        // Normal success: one TransactionItem per returned result, in reply order,
                        // and errorOccured is not set on this path.
                        foreach (PaymentTransactionSearchResultType transaction in transactionSearchResponse.PaymentTransactions)
                        {
                            TransactionItem ti = new TransactionItem()
                            {
                                timestamp=transaction.Timestamp,
                                timezone=transaction.Timezone,
                                type=transaction.Type,
                                payer=transaction.Payer,
                                payerDisplayName=transaction.PayerDisplayName,
                                transactionID=transaction.TransactionID,
                                status=transaction.Status,
                                grossAmount=transaction.GrossAmount,
                                feeAmount=transaction.FeeAmount,
                                netAmmount=transaction.NetAmount
                            };
                            resp.addTransaction(ti);
                        }
                    }
                    else
                    {
                        // A reply with no errors and no transaction list is reported with the
                        // marker "0".
                        resp.errorMessage = "0";
                        resp.errorOccured = true;
                    }
                }
                catch (Exception ex)
                {
                    // A failed call may leave the client faulted. Abort releases it, so that the
                    // Dispose of the using block does not throw in place of this response.
                    client.Abort();
                    // Processing for an exception if the API Call returned an exception.
                    resp.errorOccured = true;
                    // Only the exception text is kept. Its type and stack are dropped, and the
                    // method still returns resp normally.
                    resp.errorMessage = ex.Message;
                }
                return resp;  
            }
        }

        /// <summary>
        /// Looks up by transactionId alone, so only Version and TransactionID are set on the
        /// request. The branches match the date overload, with the truncation test written the
        /// other way round.
        /// </summary>
        public static TransactionSearchResponse Search(string transactionId, PayPalInterface ppInterface)
        {
            CustomSecurityHeaderType credentials = ppInterface.credentials;

            TransactionSearchResponse resp = new TransactionSearchResponse();
            using (PayPalAPIInterfaceClient client = new PayPalAPIInterfaceClient(ppInterface.binding, ppInterface.address))
            {
                TransactionSearchReq req = new TransactionSearchReq();

                TransactionSearchRequestType request = new TransactionSearchRequestType();
                request.Version = ppInterface.versionNumber;

                request.TransactionID = transactionId;

                req.TransactionSearchRequest = request;

                try
                {
                    TransactionSearchResponseType transactionSearchResponse = client.TransactionSearch(ref credentials, req);

                    if (transactionSearchResponse.Errors != null)
                    {
                        // Same exact match on the first error's text as in the date overload, and
                        // the markers "1" and "0" mean the same here.
                        if (transactionSearchResponse.Errors[0].LongMessage == "The number of results were truncated. Please change your search parameters if you wish to see all your results.")
                        {
                            resp.errorMessage = "1";
                            resp.errorOccured = true;
                            foreach (PaymentTransactionSearchResultType transaction in transactionSearchResponse.PaymentTransactions)
                            {
                                TransactionItem ti = new TransactionItem()
                                {
                                    timestamp = transaction.Timestamp,
                                    timezone = transaction.Timezone,
                                    type = transaction.Type,
                                    payer = transaction.Payer,
                                    payerDisplayName = transaction.PayerDisplayName,
                                    transactionID = transaction.TransactionID,
                                    status = transaction.Status,
                                    grossAmount = transaction.GrossAmount,
                                    feeAmount = transaction.FeeAmount,
                                    netAmmount = transaction.NetAmount
                                };
                                resp.addTransaction(ti);
                            }
                        }
                        else
                        {
                            // If APi Call Failed...  
                            foreach (ErrorType error in transactionSearchResponse.Errors)
                            {
                                resp.errorOccured = true;
                                resp.errorMessage = error.ErrorCode.ToString() + ": " + Translator.tryTransalteError(error.LongMessage);
                            }
                        }
                    }
                    else if (transactionSearchResponse.PaymentTransactions != null)
                    {
                        foreach (PaymentTransactionSearchResultType transaction in transactionSearchResponse.PaymentTransactions)
                        {
                            TransactionItem ti = new TransactionItem()
                            {
                                timestamp = transaction.Timestamp,
                                timezone = transaction.Timezone,
                                type = transaction.Type,
                                payer = transaction.Payer,
                                payerDisplayName = transaction.PayerDisplayName,
                                transactionID = transaction.TransactionID,
                                status = transaction.Status,
                                grossAmount = transaction.GrossAmount,
                                feeAmount = transaction.FeeAmount,
                                netAmmount = transaction.NetAmount
                            };
                            resp.addTransaction(ti);
                        }
                    }
                    else
                    {
                        resp.errorMessage = "0";
                        resp.errorOccured = true;
                    }
                }
                catch (Exception ex)
                {
                    client.Abort();
                    resp.errorOccured = true;
                    resp.errorMessage = ex.Message;
                    // Processing for an exception if the API Call returned an exception.
                }
            }
            // Returned after the using block ends, so by this point the client has already been
            // disposed of or aborted.
            return resp;
        }
    }
}
