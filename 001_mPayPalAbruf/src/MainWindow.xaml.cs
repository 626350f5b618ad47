/*
 * Main window that loads the accounts from the database into the grid. Depending on the
 * command-line action, it then retrieves every account at once, starts a refund, or waits for the
 * user. A retrieval collects the chosen accounts and the selected mode. If any of those accounts
 * has no stored password, it passes both to the password window; otherwise it passes them to the
 * progress window. The static Arguments instance is filled in the constructor and read by the
 * other methods, and the static mainWindow holds the current instance. Errors during start-up are
 * shown in a message box and end the process.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Application = System.Windows.Forms.Application;

namespace mPayPalAbruf
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// GetAccounts appends every account row to this list, and the grid shows it.
        /// </summary>
        private static readonly List<Account> Accounts = new List<Account>();
        /// <summary>
        /// Rebuilt by each StartCall from the grid selection.
        /// </summary>
        private readonly List<Account> _selectedAccounts = new List<Account>();
        public static MainWindow mainWindow { get; private set; }
        public static readonly ArgsReader Arguments = new ArgsReader();
        /// <summary>
        /// Retrieval mode handed to the next window: "All", "Date", "Standard" or "PaymentState".
        /// It keeps its last value when no radio button is checked.
        /// </summary>
        private string _type = "Standard";

        public MainWindow()
        {
            try
            {
                InitializeComponent();
                mainWindow = this;
                // Must run before GetAccounts, which needs the database path; on bad arguments
                // Init ends the process.
                Arguments.Init();
                DTP_Date.SelectedDate = DateTime.Now;
                GetAccounts();
                switch (Arguments.Action)
                {
                    case PayPalAction.Autostart:
                        // Autostart selects every row so that StartCall takes all accounts without
                        // user input.
                        GRID_Accounts.SelectAll();
                        StartCall();
                        break;
                    case PayPalAction.Refund:
                        DoRefund();
                        break;
                    case PayPalAction.Normal:
                        // Window Debug see method ShowDebugDesign()
                        ShowDebugDesign();
                        break;
                    default:
                        Process.GetCurrentProcess().Kill();
                        break;
                }
            }
            catch (Exception e)
            {
                System.Windows.MessageBox.Show(e.Message);
                Process.GetCurrentProcess().Kill();
            }
        }

        /// <summary>
        /// Calls to this method only take effect in builds that define DEBUG, so other builds keep
        /// the normal title and background.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")] // only Debug in Debug
        private void ShowDebugDesign()
        {
            Title = "PayPalAbruf (DEBUG)";
            Background = Brushes.Orange;
        }

        private void DoRefund()
        {
            var progress = Progress.GetInstance(Arguments.DbPath);
            progress.Show();
            // Processes pending window messages so the progress window is drawn before DoRefund
            // runs on this thread.
            Application.DoEvents();
            progress.DoRefund(Arguments.TransactionId, Arguments.AccountIds.FirstOrDefault(), Arguments.Memo, Arguments.Amount, Arguments.Waehrung, Arguments.FullRefund);
        }

        private void GetAccounts()
        {
            var oleDB = new OleDB(Arguments.DbPath + ";Jet OLEDB:Database Password=<db-password>;");
            oleDB.OpenConnection();
            // Columns are read by position below, so the ItemArray indexes must follow this SELECT
            // order.
            var dataTable = oleDB.ReadFromDatabase("SELECT pk, Bezeichnung, UserName, Kontostand, UserSignature, PIN2, SB, Von, Bis, Waehrung FROM Auftraggeber").Tables[0];
            oleDB.CloseConnection();
            foreach (DataRow row in dataTable.Rows)
            {
                var account = new Account
                {
                    ID = (int)row.ItemArray[0],
                    Bezeichnung = row.ItemArray[1].ToString(),
                    UserName = row.ItemArray[2].ToString().Trim(),
                    Kontostand = Convert.ToDecimal(row.ItemArray[3]),
                    Signature = row.ItemArray[4].ToString().Trim(),
                    Password = row.ItemArray[5].ToString().Trim(),
                    Sandbox = (int)row.ItemArray[6]
                };
                // Von, Bis and Waehrung may be empty; a DBNull leaves the property null.
                if (row.ItemArray[7] != DBNull.Value)
                {
                    account.Von = (DateTime)row.ItemArray[7];
                }
                if (row.ItemArray[8] != DBNull.Value)
                {
                    account.Bis = (DateTime)row.ItemArray[8];
                }
                if (row.ItemArray[9] != DBNull.Value)
                {
                    account.Währung = row.ItemArray[9].ToString();
                }
                Accounts.Add(account);
                // Clearing ItemsSource first makes the grid show the grown list, because the same
                // list object is assigned again.
                GRID_Accounts.ItemsSource = null;
                GRID_Accounts.ItemsSource = Accounts;
                if (GRID_Accounts.Items.Count == 1)
                    GRID_Accounts.SelectedIndex = 0;
            }
        }

        private void BTN_Schliessen_Click(object sender, RoutedEventArgs e)
        {
            // Ends the process immediately instead of closing the window.
            Process.GetCurrentProcess().Kill();
        }

        private void BTN_Weiter_Click(object sender, RoutedEventArgs e)
        {
            StartCall();
        }

        private void StartCall()
        {
            _selectedAccounts.Clear();
            foreach (var account in GRID_Accounts.SelectedItems.Cast<Account>())
            {
                _selectedAccounts.Add(account);
            }
            // With no selected row, every account in the grid is used.
            if (GRID_Accounts.SelectedIndex == -1)
            {
                foreach (var account in GRID_Accounts.Items.Cast<Account>())
                {
                    _selectedAccounts.Add(account);
                }
            }
            if (RDB_GetAll.IsChecked == true) _type = "All";
            else if (RDB_SinceDate.IsChecked == true) _type = "Date";
            else if (RDB_SinceLastCall.IsChecked == true) _type = "Standard";
            else if (RDB_PaymentState.IsChecked == true) _type = "PaymentState";
            // If any chosen account lacks a stored password, the password window takes the whole
            // list and the mode, and this window stays visible.
            if (_selectedAccounts.Any(account => string.IsNullOrWhiteSpace(account.Password)))
            {
                var passwordWindow = Password.getInstance();
                passwordWindow.Show();
                passwordWindow.SetAccountData(_type, _selectedAccounts);
                return;
            }
            // Otherwise this window hides and the progress window receives the accounts and the
            // mode.
            Hide();
            var progress = Progress.GetInstance(Arguments.DbPath);
            progress.Show();
            Application.DoEvents();
            progress.SetData(_type, _selectedAccounts);
        }

        private void DTP_Date_GotFocus(object sender, RoutedEventArgs e)
        {
            RDB_SinceDate.IsChecked = true;
        }

        private void GRID_Accounts_SelectionChanged_1(object sender, SelectionChangedEventArgs e)
        {

        }

        private void DTP_Date_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // A future date is reset to today, so a since-date retrieval cannot start after today.
            if (DTP_Date.SelectedDate > DateTime.Now.Date)
            {
                DTP_Date.SelectedDate = DateTime.Now.Date;
            }
        }

        private void BTN_Calc_Saldo_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Without a selection the first account is recalculated.
                if (GRID_Accounts.SelectedIndex == -1)
                {
                    GRID_Accounts.SelectedIndex = 0;
                }
                var account = GRID_Accounts.SelectedItem as Account;
                SaldoCalculator.ReCalcSaldos(this, Arguments.DbPath, account);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void Window_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void BTN_Select_All_Click(object sender, RoutedEventArgs e)
        {
            // Adds each row to the selection one by one, as if the user had picked them all.
            foreach (var acc in GRID_Accounts.Items)
            {
                GRID_Accounts.SelectedItems.Add(acc);
            }
        }

        private void RDB_SinceLastCall_Checked(object sender, RoutedEventArgs e)
        {
            
        }
    }
}
