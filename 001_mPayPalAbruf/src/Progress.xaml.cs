/*
 * Works through the chosen accounts one after another on the UI thread, writing each step to its
 * log. For each account it builds a PayPalInterface and then takes one of two paths. On the
 * "PaymentState" path it asks again for the status of stored "Pending" transactions. On every
 * other path it searches a date range, stores or updates rows in the paypal table, saves the
 * balance and the fetched range in Auftraggeber, and then recalculates the saldos from the
 * earliest affected day. DoRefund is a separate path: it reads the credentials by account key,
 * makes a full or partial refund, shows the result and ends the process.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using DALROTOR;
using DALROTOR.APIMethods.Balance;
using DALROTOR.APIMethods.RefundTransaction;
using DALROTOR.APIMethods.Transaction;
using DALROTOR.de.drarirex.api;
using Application = System.Windows.Forms.Application;

namespace mPayPalAbruf
{
    /// <summary>
    /// Fetches the transactions of the chosen accounts into the database, or makes a refund, and
    /// shows each step in its log.
    /// </summary>
    public partial class Progress : Window
    {
        /// <summary>
        /// Single window per run; GetInstance creates it once and returns it afterwards.
        /// </summary>
        private static Progress instance;
        private readonly string _dbPath;
        /// <summary>
        /// Bound to LV_Protokoll in the constructor, so each entry Log adds shows up in the list.
        /// </summary>
        private readonly ObservableCollection<Protokoll> _protokoll = new ObservableCollection<Protokoll>();

        private Progress(string dbPath)
        {
            InitializeComponent();
            _dbPath = dbPath;
            LV_Protokoll.ItemsSource = _protokoll;
        }

        public static Progress GetInstance(string dbPath)
        {
            // Once an instance exists, a later dbPath is ignored and the first one is kept.
            return instance ?? (instance = new Progress(dbPath));
        }

        /// <summary>
        /// A type of "PaymentState" selects the status update; any other value goes to
        /// FetchTransactions, where "Date" and "Standard" choose the start of the range.
        /// </summary>
        public void SetData(string type, List<Account> accounts)
        {
            PB_Progress.Maximum = accounts.Count;
            foreach (var account in accounts)
            {
                Log(string.Format("Konto '{0}' wird abgerufen.", account.Bezeichnung));
                // An exception ends only the current account: it is logged, the bar still advances
                // and the loop goes on with the next account.
                try
                {
                    var ppInterface = new PayPalInterface(account.UserName, account.Password, account.Signature, account.Sandbox != 0);
                    if (type == "PaymentState")
                    {
                        UpdatePaymentStates(account, ppInterface);
                    }
                    else
                    {
                        FetchTransactions(account, ppInterface, type);
                    }
                }
                catch (Exception ex)
                {
                    Log(string.Format("Fehler bei Konto '{0}': {1}", account.Bezeichnung, ex.Message));
                }
                PB_Progress.Value++;
                Application.DoEvents();
            }
            Log("Abruf abgeschlossen.");
            // In autostart mode the process ends right after the last account; in other modes the
            // window stays open until it is closed.
            if (MainWindow.Arguments.Action == PayPalAction.Autostart)
            {
                Process.GetCurrentProcess().Kill();
            }
        }

        private void FetchTransactions(Account account, PayPalInterface ppInterface, string type)
        {
            // Used when the type is neither "Date" nor "Standard", and also for "Standard" when
            // the account has no stored end.
            var start = new DateTime(2000, 1, 1);
            if (type == "Date")
            {
                // Falls back to today when no date is picked in the main window.
                start = MainWindow.mainWindow.DTP_Date.SelectedDate ?? DateTime.Today;
            }
            else if (type == "Standard" && account.Bis != null)
            {
                start = account.Bis.Value;
            }
            // Taken once, so the same moment ends the first search and is stored as Bis; a later
            // "Standard" run starts from here.
            var end = DateTime.Now;
            var oleDB = new OleDB(_dbPath + ";Jet OLEDB:Database Password=<db-password>;");
            oleDB.OpenConnection();
            try
            {
                // Only the end moves, backwards, from one answer to the next; start stays fixed.
                var searchEnd = end;
                var count = 0;
                while (true)
                {
                    var response = TransactionSearch.Search(start, searchEnd, ppInterface);
                    // This combination ends the search without a log entry, and the method still
                    // goes on to the balance and to Von/Bis.
                    if (response.errorOccured && response.errorMessage == "0")
                    {
                        break;
                    }
                    // Any other error returns before the balance, Von/Bis and saldo steps; the
                    // finally block still closes the connection.
                    if (response.errorOccured && response.errorMessage != "1")
                    {
                        Log(string.Format("Fehler beim Abruf von Konto '{0}': {1}", account.Bezeichnung, response.errorMessage));
                        return;
                    }
                    foreach (var transaction in response.getTransactions())
                    {
                        StoreTransaction(oleDB, account, transaction);
                        count++;
                    }
                    // "1": more than one answer holds, so the next one ends at the oldest returned.
                    if (response.errorMessage != "1")
                    {
                        break;
                    }
                    // Example: if an answer holds transactions from 10:00 back to 08:00, the next
                    // search runs from start to 08:00. A transaction returned again at that
                    // boundary is found by StoreTransaction and only gets its status updated.
                    searchEnd = response.getTransactions().Min(transaction => transaction.timestamp);
                }
                // The count includes transactions that were already stored and only had their
                // status updated.
                Log(count == 0 ? "Keine Transaktionen gefunden." : string.Format("{0} Transaktion(en) abgerufen.", count));

                var balance = Balance.GetBalance(ppInterface);
                if (balance.errorOccured)
                {
                    Log("Fehler beim Abruf des Kontostands: " + balance.errorMessage);
                }
                else
                {
                    account.Kontostand = Amount(balance.balance);
                    account.Währung = balance.balance.currencyID.ToString();
                    oleDB.WriteToDatabase("UPDATE Auftraggeber SET Kontostand = ?, Waehrung = ? WHERE pk = ?", account.Kontostand, account.Währung, account.ID);
                    Log(string.Format("Kontostand: {0} {1}", account.Kontostand, account.Währung));
                }
                // Reached only when the search ended without a logged error, so a failed fetch
                // leaves the old range in place.
                account.Von = start;
                account.Bis = end;
                oleDB.WriteToDatabase("UPDATE Auftraggeber SET Von = ?, Bis = ? WHERE pk = ?", start, end, account.ID);
            }
            finally
            {
                oleDB.CloseConnection();
            }
            // Runs after the connection is closed and recalculates from the start day, without its
            // time.
            SaldoCalculator.ReCalcSaldos(this, _dbPath, account, start.Date);
        }

        /// <summary>
        /// Inserts a transaction not yet stored for the account; one already stored gets its status.
        /// </summary>
        private static void StoreTransaction(OleDB oleDB, Account account, TransactionItem transaction)
        {
            // A row counts as stored when account key and transaction ID both match.
            var stored = oleDB.ReadFromDatabase("SELECT COUNT(*) FROM paypal WHERE AufNr = ? AND TransId = ?", account.ID, transaction.transactionID).Tables[0].Rows[0][0];
            if (Convert.ToInt32(stored) > 0)
            {
                oleDB.WriteToDatabase("UPDATE paypal SET Status = ? WHERE AufNr = ? AND TransId = ?", transaction.status, account.ID, transaction.transactionID);
                return;
            }
            // The day depends on the setting: a timestamp at 23:30 UTC falls on the next day with
            // ToLocalTime on a machine at UTC+1, but stays on the same day with ToUniversalTime.
            var datum = (MainWindow.Arguments.DoDateConvert ? transaction.timestamp.ToLocalTime() : transaction.timestamp.ToUniversalTime()).Date;
            // A transaction without a gross amount takes the account's currency, and an empty
            // string if that is null too.
            var waehrung = transaction.grossAmount == null ? account.Währung : transaction.grossAmount.currencyID.ToString();
            oleDB.WriteToDatabase("INSERT INTO paypal (AufNr, TransId, Datum, Typ, Status, Name, Email, Brutto, Gebuehr, BetragNetto, Waehrung) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                account.ID, transaction.transactionID, datum, transaction.type, transaction.status, transaction.payerDisplayName ?? string.Empty, transaction.payer ?? string.Empty,
                Amount(transaction.grossAmount), Amount(transaction.feeAmount), Amount(transaction.netAmmount), waehrung ?? string.Empty);
        }

        private void UpdatePaymentStates(Account account, PayPalInterface ppInterface)
        {
            // Keeps the earliest Datum among the rows whose status changed, so the saldos are
            // recalculated from that day.
            DateTime? firstChangedDay = null;
            var oleDB = new OleDB(_dbPath + ";Jet OLEDB:Database Password=<db-password>;");
            oleDB.OpenConnection();
            try
            {
                var pending = oleDB.ReadFromDatabase("SELECT TransId, Typ, Datum FROM paypal WHERE AufNr = ? AND Status = ?", account.ID, "Pending").Tables[0];
                foreach (DataRow row in pending.Rows)
                {
                    var transId = row[0].ToString();
                    var details = TransactionDetails.GetDetails(transId, row[1].ToString(), ppInterface);
                    // A null result is skipped without a log entry; a result with an error is
                    // logged and skipped.
                    if (details == null || details.errorOccured)
                    {
                        if (details != null)
                        {
                            Log(string.Format("Fehler bei Transaktion {0}: {1}", transId, details.errorMessage));
                        }
                        continue;
                    }
                    // A status that is still "Pending" leaves the row unchanged and does not count
                    // as a change.
                    if (details.PaymentInfoPaymentStatus == "Pending")
                    {
                        continue;
                    }
                    oleDB.WriteToDatabase("UPDATE paypal SET Status = ? WHERE AufNr = ? AND TransId = ?", details.PaymentInfoPaymentStatus, account.ID, transId);
                    Log(string.Format("Transaktion {0}: {1}", transId, details.PaymentInfoPaymentStatus));
                    var datum = (DateTime)row[2];
                    if (firstChangedDay == null || datum < firstChangedDay)
                    {
                        firstChangedDay = datum;
                    }
                }
            }
            finally
            {
                oleDB.CloseConnection();
            }
            // If no status changed, no recalculation is done.
            if (firstChangedDay != null)
            {
                SaldoCalculator.ReCalcSaldos(this, _dbPath, account, firstChangedDay);
            }
        }

        /// <summary>
        /// Every outcome, success or failure, is logged and shown in a message box, and the process
        /// ends once the box is closed.
        /// </summary>
        public void DoRefund(string transactionId, int accountId, string memo, decimal amount, string waehrung, bool fullRefund)
        {
            string message;
            try
            {
                var oleDB = new OleDB(_dbPath + ";Jet OLEDB:Database Password=<db-password>;");
                oleDB.OpenConnection();
                // If no row matches the key, Rows[0] throws, and the catch below reports it as a
                // refund error.
                var row = oleDB.ReadFromDatabase("SELECT UserName, PIN2, UserSignature, SB FROM Auftraggeber WHERE pk = ?", accountId).Tables[0].Rows[0];
                oleDB.CloseConnection();
                var ppInterface = new PayPalInterface(row[0].ToString().Trim(), row[1].ToString().Trim(), row[2].ToString().Trim(), (int)row[3] != 0);
                Log(string.Format("Erstattung der Transaktion {0} wird ausgeführt.", transactionId));
                // The partial amount is sent with two decimals and a point, e.g. 12.5 becomes
                // "12.50".
                var response = fullRefund
                    ? RefundTransaction.RefundFullTransaction(ppInterface, transactionId, memo)
                    : RefundTransaction.RefundPartialTransaction(ppInterface, transactionId, amount.ToString("0.00", CultureInfo.InvariantCulture), waehrung, memo);
                message = response.errorOccured
                    ? "Fehler bei der Erstattung: " + response.errorMessage
                    : string.Format("Erstattet: Transaktion {0}, Betrag {1} {2}", response.refundTransactionID, response.grossRefundAmount.Value, response.grossRefundAmount.currencyID);
            }
            catch (Exception ex)
            {
                message = "Fehler bei der Erstattung: " + ex.Message;
            }
            Log(message);
            MessageBox.Show(message, "PayPalAbruf");
            Process.GetCurrentProcess().Kill();
        }

        private static decimal Amount(BasicAmountType amount)
        {
            // A missing amount counts as 0; Value is read with a point as separator, e.g.
            // "1234.56" gives 1234.56.
            return amount == null ? 0 : decimal.Parse(amount.Value, CultureInfo.InvariantCulture);
        }

        private void Log(string message)
        {
            var protokoll = new Protokoll(DateTime.Now, message);
            _protokoll.Add(protokoll);
            if (MainWindow.Arguments.DoProtokoll)
            {
                // The file line uses the same timestamp as the list entry, written as
                // day.month.year hour:minute:second followed by the message.
                File.AppendAllText(MainWindow.Arguments.LogFilePath, string.Format("{0:dd.MM.yyyy HH:mm:ss} {1}{2}", protokoll.Now, protokoll.Message, Environment.NewLine));
            }
            // Lets the window repaint while the UI thread is busy with the fetch.
            Application.DoEvents();
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // Closing this window ends the whole process, including the main window that Password
            // hid.
            Process.GetCurrentProcess().Kill();
        }
    }
}
