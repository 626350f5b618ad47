/*
 * Holds one account row read from the Auftraggeber table: name, balance, currency, optional date
 * range, login values and the Sandbox value.
 */
using System;

namespace mPayPalAbruf
{
    public class Account
    {
        public int ID { set; get; }
        public string Bezeichnung { get; set; }
        public decimal Kontostand { get; set; }
        public string Währung { get; set; }
        public DateTime? Von { get; set; }
        public DateTime? Bis { get; set; }

        public string UserName { get; set; }
        public string Signature { get; set; }
        public string Password { get; set; }

        public int Sandbox { set; get; }
    }
}
