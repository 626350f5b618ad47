namespace mPayPalAbruf
{
    /// <summary>
    /// What the starting program asks for, passed as an integer in the second argument.
    /// </summary>
    public enum PayPalAction
    {
        Normal = 0,
        Autostart = 1,
        Refund = 2
    }
}
