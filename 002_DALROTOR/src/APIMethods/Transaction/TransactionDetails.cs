/*
 * Reads one transaction's details from the service and flattens the nested reply into a
 * TransactionDetailsResponse of mostly string fields. Both GetDetails overloads take the
 * credentials header, open a client on ppInterface's binding and address, and send a request
 * holding the version and transaction ID. They then copy each reply block that is present. The
 * second overload first returns null for five transaction types. Failures reach the caller through
 * errorOccured and errorMessage, except those raised before the try. The two bodies are copies, so
 * a mapping change must be made in both.
 */
using System;
using DALROTOR.de.drarirex.api;

namespace DALROTOR.APIMethods.Transaction
{
    public static class TransactionDetails
    {
        /// <summary>
        /// Obtains details of a specific paypal transaction.
        /// </summary>
        /// <param name="transactionID">The ID of the transaction. Can be obtained with <see cref="TransactionSearch"/>.</param>
        /// <param name="ppInterface">The <see cref="PayPalInterface"/> which should be used for the transaction.</param>
        /// <returns>Returns an <see cref="TransactionDetailsResponse"/>.</returns>
        public static TransactionDetailsResponse GetDetails(string transactionID ,PayPalInterface ppInterface)
        {
            // The local holds the same header object as ppInterface.credentials; because it is
            // passed by ref below, a header the call assigns back replaces only this local, and
            // the next call starts again from ppInterface.credentials.
            CustomSecurityHeaderType customSecurityHeaderType = ppInterface.credentials;

            // The response is created before the client and outside the try, so that both the
            // success path and the catch fill and return this same object. Its constructor sets
            // most strings to empty, and that is what callers see for blocks the reply leaves out.
            TransactionDetailsResponse transactionDetailsResponse = new TransactionDetailsResponse();
            
            // Server-Stellvertreter-Objekt instanzieren
            using (PayPalAPIInterfaceClient payPalAAClient = new PayPalAPIInterfaceClient(ppInterface.binding, ppInterface.address))
            {
                //GetTransactionDetailsReq definieren
                GetTransactionDetailsReq getTransactionDetailsReq = new GetTransactionDetailsReq
                {
                    GetTransactionDetailsRequest = new GetTransactionDetailsRequestType
                    {
                        Version = ppInterface.versionNumber,
                        TransactionID = transactionID
                    }
                };

                // Only the service call and the copying sit inside the try; an exception from a
                // null ppInterface or from building the client reaches the caller instead of
                // becoming an error response.
                try
                {

                    //AA-Anfrage stellen
                    GetTransactionDetailsResponseType getTransactionDetailsResponse = payPalAAClient.GetTransactionDetails(ref customSecurityHeaderType, getTransactionDetailsReq);

                    // A null Errors array is the only success test. Unlike the refund methods, an
                    // Ack of SuccessWithWarning is not accepted here: any non-null Errors array
                    // takes the error branch.
                    if (getTransactionDetailsResponse.Errors == null)
                    {

                        //Daten eintragen
                        if (getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo != null && getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo.Address != null)
                        {

                            // Address fields are copied only when both PayerInfo and its Address
                            // exist, and AddressStatus becomes its enum member name through
                            // ToString. A string the service leaves null is copied as null and
                            // replaces the empty default.
                            transactionDetailsResponse.AddressStatus = getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo.Address.AddressStatus.ToString();
                            transactionDetailsResponse.CityName = getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo.Address.CityName;
                            transactionDetailsResponse.CountryName = getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo.Address.CountryName;
                            transactionDetailsResponse.Name = getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo.Address.Name;
                            transactionDetailsResponse.PostalCode = getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo.Address.PostalCode;
                            transactionDetailsResponse.Street1 = getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo.Address.Street1;
                            transactionDetailsResponse.Street2 = getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo.Address.Street2;
                        }
                        // Without PayerInfo both payer blocks are skipped and their fields keep
                        // their defaults.
                        if (getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo != null)
                        {
                            // These three are filled even when Address is missing, and PayerStatus
                            // arrives as its enum member name. When this block is skipped,
                            // PayerInfoPayerStatus stays null rather than empty, because the
                            // constructor does not set it.
                            transactionDetailsResponse.PayerInfoPayer = getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo.Payer;
                            transactionDetailsResponse.PayerInfoPayerID = getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo.PayerID;
                            transactionDetailsResponse.PayerInfoPayerStatus = getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo.PayerStatus.ToString();
                        }
                        // The item fields are copied as returned, with or without a Memo.
                        if (getTransactionDetailsResponse.PaymentTransactionDetails.PaymentItemInfo != null)
                        {
                            // When PaymentItemInfo is absent, all four of these stay the empty
                            // strings set by the constructor.
                            transactionDetailsResponse.PaymentItemInfoSalesTax = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentItemInfo.SalesTax;
                            transactionDetailsResponse.PaymentItemInfoInvoiceID = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentItemInfo.InvoiceID;
                            transactionDetailsResponse.PaymentItemInfoCustom = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentItemInfo.Custom;
                            transactionDetailsResponse.PaymentItemInfoMemo = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentItemInfo.Memo;
                        }
                        if (getTransactionDetailsResponse.PaymentTransactionDetails.PaymentInfo != null)
                        {
                            // PaymentType, ReasonCode, PendingReason, PaymentStatus and
                            // TransactionType are enums and arrive as their member names through
                            // ToString, so callers compare text, not enum values.
                            transactionDetailsResponse.PaymentInfoPaymentType = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentInfo.PaymentType.ToString();

                            // Only the Value text of the gross amount is kept and its currency is
                            // dropped, so a caller sees for example "10.00" with no currency code.
                            transactionDetailsResponse.PaymentInfoGrossAmountValue = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentInfo.GrossAmount.Value;
                            transactionDetailsResponse.PaymentInfoReasonCode = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentInfo.ReasonCode.ToString();
                            transactionDetailsResponse.PaymentInfoPendingReason = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentInfo.PendingReason.ToString();
                            transactionDetailsResponse.PaymentInfoPaymentStatus = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentInfo.PaymentStatus.ToString();

                            // The payment date is kept as a nullable DateTime, and it stays null
                            // when PaymentInfo is absent because the constructor leaves it unset.
                            transactionDetailsResponse.PaymentInfoPaymentDate = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentInfo.PaymentDate;

                            // PaymentInfoTransactionType has no constructor default, so it is null
                            // whenever this block is skipped, while PaymentInfoTransactionID falls
                            // back to an empty string.
                            transactionDetailsResponse.PaymentInfoTransactionID = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentInfo.TransactionID;
                            transactionDetailsResponse.PaymentInfoTransactionType = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentInfo.TransactionType.ToString();


                            // FeeAmount is checked on its own. When it is missing,
                            // PaymentInfoFeeAmountValue keeps the empty string rather than "0", so
                            // callers must treat empty as "no fee reported" before parsing.
                            if (getTransactionDetailsResponse.PaymentTransactionDetails.PaymentInfo.FeeAmount != null)
                            {
                                transactionDetailsResponse.PaymentInfoFeeAmountValue = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentInfo.FeeAmount.Value;
                            }
                        }
                        // Receiver fields are copied only when ReceiverInfo is present; otherwise
                        // both stay empty strings.
                        if (getTransactionDetailsResponse.PaymentTransactionDetails.ReceiverInfo != null)
                        {
                            transactionDetailsResponse.ReceiverInfoReceiver = getTransactionDetailsResponse.PaymentTransactionDetails.ReceiverInfo.Receiver;
                            transactionDetailsResponse.ReceiverInfoReceiverID = getTransactionDetailsResponse.PaymentTransactionDetails.ReceiverInfo.ReceiverID;
                        }
                        // Returning from inside the using disposes the client after the return
                        // value has been computed.
                        return transactionDetailsResponse;
                    }
                    else
                    {
                        // Only the first entry of Errors is reported: for code A and long message
                        // B the text reads "A: B", with B passed through
                        // Translator.tryTransalteError. The detail fields keep their constructor
                        // defaults on this path.
                        transactionDetailsResponse.errorOccured = true;
                        transactionDetailsResponse.errorMessage = getTransactionDetailsResponse.Errors[0].ErrorCode.ToString() + ": " + Translator.tryTransalteError(getTransactionDetailsResponse.Errors[0].LongMessage);
                        return transactionDetailsResponse;
                    }
                  
                }
                catch (Exception ex)
                {
                    // A failed call may leave the client faulted. Abort releases it, so that the
                    // Dispose of the using block does not throw in place of this response.
                    payPalAAClient.Abort();
                    // Fields copied before the exception stay filled, so a caller that sees
                    // errorOccured should ignore the other fields. errorMessage gets
                    // ex.ToString(), which holds the exception type and stack trace as well as the
                    // message.
                    transactionDetailsResponse.errorOccured = true;
                    transactionDetailsResponse.errorMessage = ex.ToString();
                    return transactionDetailsResponse;
                }
            }
           
        }

        /// <summary>
        /// Obtains the details of a specific paypal transaction.
        /// </summary>
        /// <param name="transactionID">The ID of the transaction. Can be obtained with <see cref="TransactionSearch"/>.</param>
        /// <param name="transactionType">The type of the transaction e.g. Payment.</param>
        /// <param name="ppInterface">The <see cref="PayPalInterface"/> which should be used for the transaction.</param>
        /// <returns>Returns an <see cref="TransactionDetailsResponse"/>.</returns>
        public static TransactionDetailsResponse GetDetails(string transactionID, string transactionType ,PayPalInterface ppInterface)
        {
            // Five transaction types are screened out by exact, case-sensitive string comparison.
            // The method returns null for them before any credentials or client are touched, so no
            // request is sent: "Transfer" yields null, while "transfer" fails the comparison and
            // the request goes out. transactionType serves only this filter and is never sent to
            // the service.
            if (transactionType == "Transfer" || transactionType == "Currency Conversion (credit)" || transactionType == "Currency Conversion (debit)" || transactionType == "Temporary Hold" || transactionType == "Fee Reversal")
            {
                // Callers of this overload must handle null as well as a response with
                // errorOccured set; null means skipped, not failed.
                return null;
            }
            // From here on, the body matches the first overload line for line, including its
            // defaults and null handling.
            CustomSecurityHeaderType customSecurityHeaderType = ppInterface.credentials;

            TransactionDetailsResponse transactionDetailsResponse = new TransactionDetailsResponse();

            // Server-Stellvertreter-Objekt instanzieren
            using (PayPalAPIInterfaceClient payPalAAClient = new PayPalAPIInterfaceClient(ppInterface.binding, ppInterface.address))
            {
                //GetTransactionDetailsReq definieren
                GetTransactionDetailsReq getTransactionDetailsReq = new GetTransactionDetailsReq
                {
                    GetTransactionDetailsRequest = new GetTransactionDetailsRequestType
                    {
                        Version = ppInterface.versionNumber,
                        TransactionID = transactionID
                    }
                };

                try
                {

                    //AA-Anfrage stellen
                    GetTransactionDetailsResponseType getTransactionDetailsResponse = payPalAAClient.GetTransactionDetails(ref customSecurityHeaderType, getTransactionDetailsReq);

                    // As in the first overload, success means a null Errors array alone, whatever
                    // the Ack says.
                    if (getTransactionDetailsResponse.Errors == null)
                    {

                        //Daten eintragen
                        if (getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo != null && getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo.Address != null)
                        {

                            transactionDetailsResponse.AddressStatus = getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo.Address.AddressStatus.ToString();
                            transactionDetailsResponse.CityName = getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo.Address.CityName;
                            transactionDetailsResponse.CountryName = getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo.Address.CountryName;
                            transactionDetailsResponse.Name = getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo.Address.Name;
                            transactionDetailsResponse.PostalCode = getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo.Address.PostalCode;
                            transactionDetailsResponse.Street1 = getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo.Address.Street1;
                            transactionDetailsResponse.Street2 = getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo.Address.Street2;
                        }
                        if (getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo != null)
                        {
                            transactionDetailsResponse.PayerInfoPayer = getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo.Payer;
                            transactionDetailsResponse.PayerInfoPayerID = getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo.PayerID;
                            transactionDetailsResponse.PayerInfoPayerStatus = getTransactionDetailsResponse.PaymentTransactionDetails.PayerInfo.PayerStatus.ToString();
                        }
                        // The item fields are copied as returned, with or without a Memo.
                        if (getTransactionDetailsResponse.PaymentTransactionDetails.PaymentItemInfo != null)
                        {
                            transactionDetailsResponse.PaymentItemInfoSalesTax = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentItemInfo.SalesTax;
                            transactionDetailsResponse.PaymentItemInfoInvoiceID = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentItemInfo.InvoiceID;
                            transactionDetailsResponse.PaymentItemInfoCustom = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentItemInfo.Custom;
                            transactionDetailsResponse.PaymentItemInfoMemo = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentItemInfo.Memo;
                        }
                        if (getTransactionDetailsResponse.PaymentTransactionDetails.PaymentInfo != null)
                        {
                            transactionDetailsResponse.PaymentInfoPaymentType = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentInfo.PaymentType.ToString();

                            transactionDetailsResponse.PaymentInfoGrossAmountValue = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentInfo.GrossAmount.Value;
                            transactionDetailsResponse.PaymentInfoReasonCode = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentInfo.ReasonCode.ToString();
                            transactionDetailsResponse.PaymentInfoPendingReason = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentInfo.PendingReason.ToString();
                            transactionDetailsResponse.PaymentInfoPaymentStatus = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentInfo.PaymentStatus.ToString();

                            transactionDetailsResponse.PaymentInfoPaymentDate = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentInfo.PaymentDate;

                            transactionDetailsResponse.PaymentInfoTransactionID = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentInfo.TransactionID;
                            transactionDetailsResponse.PaymentInfoTransactionType = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentInfo.TransactionType.ToString();


                            if (getTransactionDetailsResponse.PaymentTransactionDetails.PaymentInfo.FeeAmount != null)
                            {
                                transactionDetailsResponse.PaymentInfoFeeAmountValue = getTransactionDetailsResponse.PaymentTransactionDetails.PaymentInfo.FeeAmount.Value;
                            }
                        }
                        if (getTransactionDetailsResponse.PaymentTransactionDetails.ReceiverInfo != null)
                        {
                            transactionDetailsResponse.ReceiverInfoReceiver = getTransactionDetailsResponse.PaymentTransactionDetails.ReceiverInfo.Receiver;
                            transactionDetailsResponse.ReceiverInfoReceiverID = getTransactionDetailsResponse.PaymentTransactionDetails.ReceiverInfo.ReceiverID;
                        }
                        return transactionDetailsResponse;
                    }
                    else
                    {
                        transactionDetailsResponse.errorOccured = true;
                        transactionDetailsResponse.errorMessage = getTransactionDetailsResponse.Errors[0].ErrorCode.ToString() + ": " + Translator.tryTransalteError(getTransactionDetailsResponse.Errors[0].LongMessage);
                        return transactionDetailsResponse;
                    }

                }
                catch (Exception ex)
                {
                    payPalAAClient.Abort();
                    // As in the first overload, fields copied before the exception remain set
                    // alongside the error flag, and errorMessage holds the full ex.ToString()
                    // text.
                    transactionDetailsResponse.errorOccured = true;
                    transactionDetailsResponse.errorMessage = ex.ToString();
                    return transactionDetailsResponse;
                }
            }
        }
    }
}
