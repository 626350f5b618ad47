/*
 * Plain data holder for one transaction entry, with the amounts as service amount objects and the
 * rest mostly as text; nothing here computes or checks values.
 */
using System;
using DALROTOR.de.drarirex.api;

namespace DALROTOR.APIMethods.Transaction
{
    public class TransactionItem
    {
        public BasicAmountType feeAmount
        {
            get;
            set;
        }

        public BasicAmountType grossAmount
        {
            get;
            set;
        }

        public BasicAmountType netAmmount
        {
            get;
            set;
        }

        public string payer
        {
            get;
            set;
        }

        public string payerDisplayName
        {
            get;
            set;
        }

        public string status
        {
            get;
            set;
        }

        /// <summary>
        /// This is a non-nullable DateTime, so an unset timestamp reads as DateTime.MinValue rather
        /// than null; the time zone is held apart as text in timezone.
        /// </summary>
        public DateTime timestamp
        {
            get;
            set;
        }

        public string timezone
        {
            get;
            set;
        }

        public string transactionID
        {
            get;
            set;
        }

        public string type
        {
            get;
            set;
        }

        /// <summary>
        /// Defaults to false when never set.
        /// </summary>
        public Boolean paymentAffecting
        {
            get;
            set;
        }
    }
}
