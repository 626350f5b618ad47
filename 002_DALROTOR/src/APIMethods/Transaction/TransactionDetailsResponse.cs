/*
 * Flat result of a transaction details request: each property declared here is a string except the
 * nullable payment date. The constructor seeds empty strings so that most fields can be read
 * without null checks. GetDetails overwrites fields block by block and leaves the defaults where
 * the reply omits a block. On failure it sets the base class's errorOccured and errorMessage.
 */
using System;

namespace DALROTOR.APIMethods.Transaction
{
    public class TransactionDetailsResponse : Response
    {
        /// <summary>
        /// Sets 22 of the 25 properties to empty strings. PayerInfoPayerStatus,
        /// PaymentInfoTransactionType and PaymentInfoPaymentDate are left null, and errorMessage is
        /// null with errorOccured false until a failure path sets them. An empty default becomes
        /// null when the service returns null for a copied field.
        /// </summary>
        public TransactionDetailsResponse()
        {
            this.PayerInfoPayer = string.Empty;
            this.PayerInfoPayerID = string.Empty;
            this.PaymentItemInfoMemo = string.Empty;
            this.PaymentInfoFeeAmountValue = string.Empty;
            this.PaymentInfoTransactionID = string.Empty;
            this.ReceiverInfoReceiver = string.Empty;
            this.ReceiverInfoReceiverID = string.Empty;
            this.AddressStatus = string.Empty;
            this.CityName = string.Empty;
            this.CountryName = string.Empty;
            this.Name = string.Empty;
            this.PostalCode = string.Empty;
            this.Street1 = string.Empty;
            this.Street2 = string.Empty;
            this.PaymentInfoPaymentStatus = string.Empty;
            this.PaymentInfoPendingReason = string.Empty;
            this.PaymentInfoReasonCode = string.Empty;
            this.PaymentInfoGrossAmountValue = string.Empty;
            this.PaymentItemInfoSalesTax = string.Empty;
            this.PaymentItemInfoInvoiceID = string.Empty;
            this.PaymentItemInfoCustom = string.Empty;
            this.PaymentInfoPaymentType = string.Empty;
        }

        public string AddressStatus
        {
            get;
            set;
        }

        public string CityName
        {
            get;
            set;
        }

        public string CountryName
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public string PayerInfoPayer
        {
            get;
            set;
        }

        public string PayerInfoPayerID
        {
            get;
            set;
        }

        public string PayerInfoPayerStatus
        {
            get;
            set;
        }

        /// <summary>
        /// Holds only the fee amount's Value text, without its currency; it is empty when the reply
        /// had no FeeAmount.
        /// </summary>
        public string PaymentInfoFeeAmountValue
        {
            get;
            set;
        }

        public string PaymentInfoGrossAmountValue
        {
            get;
            set;
        }

        /// <summary>
        /// Null when the reply had no PaymentInfo; otherwise it holds the date the service
        /// returned.
        /// </summary>
        public DateTime? PaymentInfoPaymentDate
        {
            get;
            set;
        }

        public string PaymentInfoPaymentStatus
        {
            get;
            set;
        }

        public string PaymentInfoPaymentType
        {
            get;
            set;
        }

        public string PaymentInfoPendingReason
        {
            get;
            set;
        }

        public string PaymentInfoReasonCode
        {
            get;
            set;
        }

        public string PaymentInfoTransactionID
        {
            get;
            set;
        }

        public string PaymentInfoTransactionType
        {
            get;
            set;
        }

        public string PaymentItemInfoCustom
        {
            get;
            set;
        }

        public string PaymentItemInfoInvoiceID
        {
            get;
            set;
        }

        public string PaymentItemInfoMemo
        {
            get;
            set;
        }

        public string PaymentItemInfoSalesTax
        {
            get;
            set;
        }

        public string PostalCode
        {
            get;
            set;
        }

        public string ReceiverInfoReceiver
        {
            get;
            set;
        }

        public string ReceiverInfoReceiverID
        {
            get;
            set;
        }

        public string Street1
        {
            get;
            set;
        }

        public string Street2
        {
            get;
            set;
        }
    }
}
