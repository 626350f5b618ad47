/*
 * Carries a refund's result: the new refund transaction ID and the fee, gross, net and total
 * amounts. They are copied as returned on success and left null on failure.
 */
using DALROTOR.de.drarirex.api;

namespace DALROTOR.APIMethods.RefundTransaction
{
    public class RefundTransactionResponse : Response
    {
        public BasicAmountType feeRefundAmount
        {
            get;
            set;
        }

        public BasicAmountType grossRefundAmount
        {
            get;
            set;
        }

        public BasicAmountType netRefoundAmount
        {
            get;
            set;
        }

        public string refundTransactionID
        {
            get;
            set;
        }

        public BasicAmountType totalRefundAmount
        {
            get;
            set;
        }
    }
}
