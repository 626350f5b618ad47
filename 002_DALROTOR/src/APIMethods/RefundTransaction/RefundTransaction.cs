using System;
using DALROTOR.de.drarirex.api;

namespace DALROTOR.APIMethods.RefundTransaction
{
    /// <summary>
    /// Both methods build a RefundTransaction request that differs only in RefundType and whether
    /// an Amount is sent.
    /// </summary>
    public class RefundTransaction
    {
        /// <summary>
        /// Refunds the full amount of a transaction.
        /// </summary>
        /// <param name="ppInterface">The <see cref="PayPalInterface"/> which should be used for the transaction.</param>
        /// <param name="transactionId">The id of the transaction to refund. Can be obtained with <see cref="TransactionSearch"/>.</param>
        /// <param name="memo">Defines a message for the account holder</param>
        /// <returns>Returns a <see cref="RefundTransactionResponse"/>.<para> On Success <see cref="RefundTransactionResponse.refundTransactionID"/> contains the ID of the corresponding refund transaction.</para></returns>
        public static RefundTransactionResponse RefundFullTransaction(PayPalInterface ppInterface, string transactionId, string memo = null)
        {
            // retVal is created before the call so every path, including the catch, returns the
            // same object.
            RefundTransactionResponse retVal = new RefundTransactionResponse();

            CustomSecurityHeaderType customSecurityHeaderType = ppInterface.credentials;

            using (PayPalAPIInterfaceClient payPalAAClient = new PayPalAPIInterfaceClient(ppInterface.binding, ppInterface.address))
            {
                //refundTransactionRequest definieren
                RefundTransactionReq refundTransactionReq = new RefundTransactionReq
                {
                    RefundTransactionRequest = new RefundTransactionRequestType
                    {
                        Memo = memo,
                        RefundType = RefundType.Full,
                        TransactionID = transactionId,
                        Version = ppInterface.versionNumber,
                        RefundTypeSpecified = true,
                    }
                };

                try
                {
                    //AA-Anfrage stellen
                    RefundTransactionResponseType refundTransactionResponse = payPalAAClient.RefundTransaction(ref customSecurityHeaderType, refundTransactionReq);

                    // On success, warnings included, all four amounts and the refund ID are copied
                    // as returned; any of them may be null if the provider leaves them out.
                    if (refundTransactionResponse.Errors == null || refundTransactionResponse.Ack == AckCodeType.SuccessWithWarning)
                    {
                        retVal.refundTransactionID = refundTransactionResponse.RefundTransactionID;
                        retVal.netRefoundAmount = refundTransactionResponse.NetRefundAmount;
                        retVal.feeRefundAmount = refundTransactionResponse.FeeRefundAmount;
                        retVal.grossRefundAmount = refundTransactionResponse.GrossRefundAmount;
                        retVal.totalRefundAmount = refundTransactionResponse.TotalRefundedAmount;
                        return retVal;
                    }
                    else
                    {
                        retVal.errorOccured = true;
                        // ErrorCode is concatenated directly here, which calls its ToString
                        // implicitly, giving the same text as the explicit ToString in the other
                        // wrappers.
                        retVal.errorMessage = refundTransactionResponse.Errors[0].ErrorCode + ": " + Translator.tryTransalteError(refundTransactionResponse.Errors[0].LongMessage);
                        return retVal;
                    }

                }
                catch (Exception ex)
                {
                    // A failed call may leave the client faulted. Abort releases it, so that the
                    // Dispose of the using block does not throw in place of this response.
                    payPalAAClient.Abort();
                    retVal.errorOccured = true;
                    // Exceptions from the call, including errors from reading Errors[0], end up
                    // here as full exception text.
                    retVal.errorMessage = ex.ToString();
                    return retVal;
                }
            }
        }

        /// <summary>
        /// Refunds a transaction by an provided amount.
        /// </summary>
        /// <param name="ppInterface">The <see cref="PayPalInterface"/> which should be used for the transaction.</param>
        /// <param name="transactionID">The id of the transaction to refund. Can be obtained with <see cref="TransactionSearch"/>.</param>
        /// <param name="value">The amount which is refunded.</param>
        /// <param name="currency">The currency of the refund. Use case sensitive iso-codes.</param>
        /// <param name="memo">Defines a message for the account holder</param>     
        /// <returns>Returns a <see cref="RefundTransactionResponse"/>. <para> On Success <see cref="RefundTransactionResponse.refundTransactionID"/> contains the ID of the corresponding refund transaction.</para></returns>
        public static RefundTransactionResponse RefundPartialTransaction(PayPalInterface ppInterface, string transactionID, string value, string currency, string memo = null)
        {
            RefundTransactionResponse retVal = new RefundTransactionResponse();

            CustomSecurityHeaderType customSecurityHeaderType = ppInterface.credentials;

            // The amount is built outside the using block, so an exception from
            // CurrencyTypeMatcher.MatchCode is not caught here and reaches the caller.
            BasicAmountType amount = new BasicAmountType
            {
                currencyID = CurrencyTypeMatcher.MatchCode(currency),
                Value = value
            };

            using (PayPalAPIInterfaceClient payPalAAClient = new PayPalAPIInterfaceClient(ppInterface.binding, ppInterface.address))
            {
                //refundTransactionRequest definieren
                RefundTransactionReq refundTransactionReq = new RefundTransactionReq
                {
                    RefundTransactionRequest = new RefundTransactionRequestType
                    {
                        Amount = amount,
                        Memo = memo,
                        RefundType = RefundType.Partial,
                        TransactionID = transactionID,
                        Version = ppInterface.versionNumber,
                        RefundTypeSpecified = true,
                    }
                };

                try
                {
                    //AA-Anfrage stellen
                    RefundTransactionResponseType refundTransactionResponse = payPalAAClient.RefundTransaction(ref customSecurityHeaderType, refundTransactionReq);

                    if (refundTransactionResponse.Errors == null || refundTransactionResponse.Ack == AckCodeType.SuccessWithWarning)
                    {
                        retVal.refundTransactionID = refundTransactionResponse.RefundTransactionID;
                        retVal.netRefoundAmount = refundTransactionResponse.NetRefundAmount;
                        retVal.feeRefundAmount = refundTransactionResponse.FeeRefundAmount;
                        retVal.grossRefundAmount = refundTransactionResponse.GrossRefundAmount;
                        retVal.totalRefundAmount = refundTransactionResponse.TotalRefundedAmount;
                        return retVal;
                    }
                    else
                    {
                        retVal.errorOccured = true;
                        retVal.errorMessage = refundTransactionResponse.Errors[0].ErrorCode + ": " + Translator.tryTransalteError(refundTransactionResponse.Errors[0].LongMessage);
                        return retVal;
                    }

                }
                catch (Exception ex)
                {
                    payPalAAClient.Abort();
                    retVal.errorOccured = true;
                    retVal.errorMessage = ex.ToString();
                    return retVal;
                }
            }

        }

    }
}
