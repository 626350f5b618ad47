/*
 * Parses the process command line into the settings for one run, and Init must be called before
 * any property is read. Fixed positions after the executable path hold the log switch, the action,
 * the database folder and the log folder. The remaining arguments depend on the action. Any parse
 * failure, missing argument or unknown action ends the process at once instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace mPayPalAbruf
{
    public class ArgsReader
    {
        public bool DoProtokoll { get; private set; }
        public PayPalAction Action { get; private set; }
        public string DbPath { get; private set; }
        public string LogFilePath { get; private set; }
        public bool DoDateConvert { get; private set; }
        public string TransactionId { get; private set; }
        public readonly List<int> AccountIds = new List<int>();
        public string Memo { get; private set; }
        public decimal Amount { get; private set; }
        public string Waehrung { get; private set; }
        public bool FullRefund { get; private set; }

        public void Init()
        {
            try
            {
                const int i = 1; // Argument 0 = Path of .exe
                var args = Environment.GetCommandLineArgs();
                // Flags arrive as integers: 0 gives false and any other number gives true.
                DoProtokoll = Convert.ToBoolean(int.Parse(args[i]));
                Action = (PayPalAction)int.Parse(args[i+1]);
                // Only a folder is passed, and the database file name is appended here.
                DbPath = Path.Combine(args[i + 2], "PayPal8.mdb");
                LogFilePath = Path.Combine(args[i + 3], String.Format("{0}-PayPal.log", Environment.MachineName));
                switch (Action)
                {
                    case PayPalAction.Normal:
                    case PayPalAction.Autostart:
                        DoDateConvert = Convert.ToBoolean(int.Parse(args[i+4]));
                        break;
                    case PayPalAction.Refund:
                        TransactionId = args[i+4];
                        // A refund carries exactly one account id.
                        AccountIds.Add( int.Parse(args[i + 5]));
                        Memo = args[i + 6];
                        FullRefund = Convert.ToBoolean(int.Parse(args[i + 7]));
                        // On a full refund the amount and currency arguments are not read, so they
                        // may be absent.
                        if (!FullRefund)
                        {
                            // Parsed with en-US rules so that a dot is the decimal separator, e.g.
                            // "12.50" gives 12.50 on any machine culture.
                            Amount = Decimal.Parse(args[i + 8], new CultureInfo("en-US"));
                            Waehrung = args[i + 9];
                        }
                        break;
                    default:
                        Process.GetCurrentProcess().Kill();
                        break;
                }
            }
            catch (Exception)
            {
                Process.GetCurrentProcess().Kill();
            }
        }
    }
}
