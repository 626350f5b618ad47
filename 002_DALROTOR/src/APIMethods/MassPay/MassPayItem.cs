namespace DALROTOR.APIMethods.MassPay
{
    /// <summary>
    /// Plain data holder for one payout line; all four values are kept as strings exactly as given.
    /// </summary>
    public class MassPayItem
    {
        public MassPayItem(string receiverEmail, string currency, string value, string note)
        {
            this.receiverEmail = receiverEmail;
            this.currency = currency;
            this.value = value;
            this.note = note;
        }

        /// <summary>
        /// Gets or sets the currency for the Mass Payment Item.
        /// <para>EUR|CHF|...</para>
        /// </summary>
        public string currency
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the note for the MassPayment Item
        /// </summary>
        public string note
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the receiver email for the Mass Payment Item
        /// </summary>
        public string receiverEmail
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the amount for the Mass Payment Item
        /// </summary>
        public string value
        {
            get;
            set;
        }
    }
}
