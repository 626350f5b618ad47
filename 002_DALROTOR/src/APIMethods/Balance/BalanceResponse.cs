/*
 * Carries the balance amount from a reply that had no errors.
 */
using DALROTOR.de.drarirex.api;

namespace DALROTOR.APIMethods.Balance
{
    public class BalanceResponse : Response
    {
        public BasicAmountType balance
        {
            get;
            set;
        }
    }
}
