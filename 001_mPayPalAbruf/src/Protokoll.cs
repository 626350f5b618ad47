/*
 * Pairs a timestamp with a message text; the constructor sets both and they stay writable.
 */
using System;

namespace mPayPalAbruf
{
    public class Protokoll
    {
        public Protokoll(DateTime Now, string Message)
        {
            this.Now = Now;
            this.Message = Message;
        }

        public DateTime Now { get; set; }
        public string Message { get; set; }
    }

}
