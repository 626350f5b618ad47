using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Application = System.Windows.Forms.Application;

namespace mPayPalAbruf
{
    /// <summary>
    /// Asks, one account at a time, for the passwords that are not stored, and then starts the
    /// fetch. A password serves this run only and is not written to the database.
    /// </summary>
    public partial class Password : Window
    {
        private static Password instance;
        private string _type;
        private List<Account> _accounts;
        private Queue<Account> _withoutPassword;

        private Password()
        {
            InitializeComponent();
        }

        public static Password getInstance()
        {
            return instance ?? (instance = new Password());
        }

        public void SetAccountData(string type, List<Account> accounts)
        {
            _type = type;
            _accounts = accounts;
            _withoutPassword = new Queue<Account>(accounts.Where(account => string.IsNullOrWhiteSpace(account.Password)));
            ShowNextAccount();
        }

        private void ShowNextAccount()
        {
            TB_Bezeichnung.Text = _withoutPassword.Peek().Bezeichnung;
            PB_Password.Clear();
            PB_Password.Focus();
        }

        private void BTN_OK_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(PB_Password.Password))
            {
                MessageBox.Show("Bitte geben Sie das Passwort ein.", "PayPalAbruf");
                return;
            }
            _withoutPassword.Dequeue().Password = PB_Password.Password;
            if (_withoutPassword.Count > 0)
            {
                ShowNextAccount();
                return;
            }
            MainWindow.mainWindow.Hide();
            Close();
            var progress = Progress.GetInstance(MainWindow.Arguments.DbPath);
            progress.Show();
            Application.DoEvents();
            progress.SetData(_type, _accounts);
        }

        private void BTN_Abbrechen_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // A closed window cannot be shown again, so the next call gets a new one.
            instance = null;
        }
    }
}
