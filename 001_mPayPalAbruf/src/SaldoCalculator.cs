/*
 * Rebuilds the stored daily balances of one account in the Kontostand table from its paypal
 * transactions. ReCalcSaldos first removes duplicated transaction rows and deletes the account's
 * balance rows. It then sums the counted transactions per day, chains them into opening and
 * closing balances, and inserts one row per day. Without a start date it asks the user first,
 * rebuilds the whole history from zero and reports how many duplicates were found. With a start
 * date it runs silently, replaces only the days from that date on, and opens from the last balance
 * stored before it. The start date is held in the static _startDate for the query helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace mPayPalAbruf
{
    internal static class SaldoCalculator
    {
        /// <summary>
        /// Start date as an OLE Automation number written with a dot, ready to be placed into SQL
        /// text. It is read by ClearSaldos and GetTransactionSumsGroupedByDate and only holds a
        /// current value when start is given.
        /// </summary>
        private static string _startDate;

        internal static void ReCalcSaldos(Window window, string DbPath, Account account, DateTime? start = null)
        {
            if (start != null)
            {
                // Replace turns a comma decimal separator into the dot Jet expects, e.g. a time of
                // noon adds .5 to the day number, never ,5.
                _startDate = ((DateTime)start).ToOADate().ToString().Replace(",", ".");
            }
            else if (MessageBox.Show(string.Format("Salden für Konto '{0}' neu berechnen? Hierbei werden gegebenenfalls doppelt vorkommende Transaktionen identifiziert und entfernt.", account.Bezeichnung), "drarirex", MessageBoxButton.YesNo) != MessageBoxResult.Yes)
            {
                return;
            }
            // Runs on its own connection before the rebuild, so the daily sums below no longer
            // count duplicated rows.
            var removedTransactionCount = RemoveDoubleEntries(account.ID, DbPath);
            var oleDB = new OleDB(DbPath + ";Jet OLEDB:Database Password=<db-password>;");
            oleDB.OpenConnection();
            // When start is given, this call and the next one read _startDate set above.
            ClearSaldos(account.ID, oleDB, start);
            var transactions = GetTransactionSumsGroupedByDate(oleDB, account.ID, start);
            window.Cursor = Cursors.Wait;
            // The opening balance comes from rows dated before start, which ClearSaldos left in
            // place.
            var saldos = CalcSaldos(transactions, GetOpeningSaldo(oleDB, account.ID, start));
            UpdateSaldos(saldos, account.ID, account.Währung,  oleDB);
            window.Cursor = Cursors.Arrow;
            oleDB.CloseConnection();
            if (start == null)
            {
                MessageBox.Show(string.Format("Berechnung abgeschlossen! Es wurde(n) [{0}] doppelte Transaktion(en) gefunden und entfernt.", removedTransactionCount));
            }
        }

        private static void UpdateSaldos(Dictionary<DateTime, Tuple<decimal, decimal>> saldos, int id, string waehrung, OleDB oleDb)
        {
            var safeWaehrung = (waehrung ?? string.Empty).Replace("'", "''");
            // Numbers use the current culture with commas swapped for dots so Jet reads them as
            // literals, e.g. 12,50 becomes 12.50. The currency is quoted, with inner quotes
            // doubled.
            var sqlCommandList = saldos.Select(saldo => string.Format("INSERT INTO Kontostand (AufNr, Datum, AnfSaldo, EndSaldo, Waehrung) VALUES ({0}, {1}, {2}, {3}, '{4}')", id, saldo.Key.ToOADate().ToString().Replace(",", "."), saldo.Value.Item1.ToString().Replace(",", "."), saldo.Value.Item2.ToString().Replace(",", "."), safeWaehrung)).ToList();
            sqlCommandList.ForEach(command => oleDb.WriteToDatabase(command));
        }

        private static void ClearSaldos(int id, OleDB oleDb, DateTime? start = null)
        {
            // Without start, all of the account's balance rows are deleted; with start, only those
            // dated on or after it.
            oleDb.WriteToDatabase(start == null ? string.Format("DELETE * FROM Kontostand WHERE AufNr = {0}", id) : string.Format("DELETE * FROM Kontostand WHERE Datum >= {0} AND AufNr = {1}", _startDate, id));
        }

        /// <summary>
        /// The closing balance stored for the last day before start, which opens the first rebuilt
        /// day; 0 without a start or without such a day.
        /// </summary>
        private static decimal GetOpeningSaldo(OleDB oleDb, int id, DateTime? start)
        {
            if (start == null)
            {
                return 0;
            }
            var rows = oleDb.ReadFromDatabase("SELECT TOP 1 EndSaldo FROM Kontostand WHERE AufNr = ? AND Datum < ? ORDER BY Datum DESC", id, start).Tables[0].Rows;
            return rows.Count == 0 ? 0 : Convert.ToDecimal(rows[0][0]);
        }

        /// <summary>
        /// Walks the days in the order the query returned them (ascending by date), starting from
        /// the given opening balance, and carries each closing balance forward as the next opening
        /// balance.
        /// </summary>
        private static Dictionary<DateTime, Tuple<decimal, decimal>> CalcSaldos(Dictionary<DateTime, decimal> transactions, decimal saldo)
        {
            var dictionary = new Dictionary<DateTime, Tuple<decimal, decimal>>();
            for (int k = 0; k <= transactions.Count - 1; k++)
            {
                var date = transactions.ElementAt(k).Key;
                // The day sum is rounded to two places before it is added.
                var currentAmount = Math.Round(transactions[date], 2);
                var nextSaldo = saldo + currentAmount;
                // A negative result is clamped to zero, e.g. opening 10.00 with a day sum of
                // -15.00 closes at 0, and the next day opens at 0, not -5.00.
                if (nextSaldo < 0)
                {
                    nextSaldo = 0;
                }
                dictionary.Add(date, new Tuple<decimal, decimal>(saldo, nextSaldo));
                saldo = nextSaldo;
            }
            return dictionary;
        }

        private static Dictionary<DateTime, decimal> GetTransactionSumsGroupedByDate(OleDB oleDb, int id, DateTime? start = null)
        {
            var transactionsGroupedByDate = new Dictionary<DateTime, decimal>();
            // Only rows whose Status and Typ are outside the excluded lists count. Sums are per
            // distinct Datum value and ordered by Datum, so CalcSaldos sees the days in ascending
            // order.
            var query = start == null
                ? string.Format("SELECT Sum(BetragNetto), Datum FROM paypal WHERE Status <> 'canceled' And Status <> 'uncleared' And Status <> 'denied' And Status <> 'placed' And Status <> 'clear' And Status <> 'cleared' And Status <> 'removed' And Status <> 'In Progress' And Status <> 'Failed' And Typ <> 'Bill' And Typ <> 'Failed Transfer' And Typ <> 'Authorization' And Typ <> 'Fee Reversal' AND AufNr = {0} GROUP BY Datum ORDER BY Datum", id)
                : string.Format("SELECT Sum(BetragNetto), Datum FROM paypal WHERE Datum >= {0} AND Status <> 'canceled' And Status <> 'uncleared' And Status <> 'denied' And Status <> 'placed' And Status <> 'clear' And Status <> 'cleared' And Status <> 'removed' And Status <> 'In Progress' And Status <> 'Failed' And Typ <> 'Bill' And Typ <> 'Failed Transfer' And Typ <> 'Authorization' And Typ <> 'Fee Reversal' AND AufNr = {1} GROUP BY Datum ORDER BY Datum", _startDate, id);
            var datasetByDate = oleDb.ReadFromDatabase(query).Tables[0];
            for (int j = 0; j <= datasetByDate.Rows.Count - 1; j++)
            {
                var date = Convert.ToDateTime(datasetByDate.Rows[j].ItemArray[1]);
                var transactionSum = Convert.ToDecimal(datasetByDate.Rows[j].ItemArray[0]);
                // GROUP BY yields each Datum once, so Add does not meet a repeated key.
                transactionsGroupedByDate.Add(date, transactionSum);
            }
            return transactionsGroupedByDate;
        }

        /// <summary>
        /// Keeps one of the account's rows for each TransId that appears more than once for the
        /// account, deletes the account's other copies and returns how many such TransIds were found.
        /// </summary>
        public static int RemoveDoubleEntries(int aufNr, string DbPath)
        {
            try
            {
                var oleDB = new OleDB(DbPath + ";Jet OLEDB:Database Password=<db-password>;");
                oleDB.OpenConnection();
                // Finds each TransId that occurs more than once for this account; the number of
                // such rows is the return value.
                var query = "SELECT TransId, COUNT(TransId) FROM paypal WHERE AufNr = " + aufNr + " GROUP BY TransId HAVING (COUNT(TransId) > 1)";
                var dataTable = oleDB.ReadFromDatabase(query).Tables[0];
                foreach (DataRow row in dataTable.Rows)
                {
                    // One of the account's rows for the ID is kept and written back; rows of other accounts
                    // are not touched.
                    var kept = oleDB.ReadFromDatabase("SELECT * FROM paypal WHERE AufNr = ? AND TransId = ?", aufNr, row.ItemArray[0]).Tables[0].Rows[0].ItemArray;
                    // Deletes every copy for this account, including the one read above.
                    oleDB.WriteToDatabase("DELETE * FROM paypal WHERE AufNr = ? AND TransId = ?", aufNr, row.ItemArray[0]);
                    // One positional placeholder per column of the kept row, filled from its
                    // values, so the insert relies on SELECT * returning the columns in table
                    // order.
                    oleDB.WriteToDatabase("INSERT INTO paypal VALUES (" + string.Join(", ", kept.Select(value => "?")) + ")", kept);
                }
                oleDB.CloseConnection();
                return dataTable.Rows.Count;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
