using System;
using System.Data.OleDb;
using System.Data;
using System.IO;

namespace mPayPalAbruf
{
    /// <summary>
    /// Thin wrapper over a single Jet OLE DB connection; OpenConnection must be called before any
    /// read or write.
    /// </summary>
    public class OleDB
    {
        private string connStr;
        private OleDbConnection oleDbConnection;

        DirectoryInfo directInfo = new DirectoryInfo(".");

        /// <param name="databasePath">
        /// Welche Mdb-Datenbank geöffnet werden soll.
        /// </param>
        public OleDB(string databasePath)
        {
            // The argument may include more connection-string options after the path, for example
            // the database password.
            connStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + databasePath;
        }

        /// <summary>
        /// Liest aus der geöffneten Datenbank den Inhalt und gibt diesen als DataSet zurück. Irgendein Check, ob die Verbindung geöffnet ist, findet hier nicht statt.
        /// </summary>
        public DataSet ReadFromDatabase(string query, params object[] values)
        {
            try
            {
                var dataset = new DataSet();
                var oleDbDataAdapter = new OleDbDataAdapter(CreateCommand(query, values));
                oleDbDataAdapter.Fill(dataset);
                return dataset;
            }
            catch (Exception ex)
            {
                // Only the message is kept; the original exception type and stack trace are not
                // passed on.
                throw new Exception(ex.Message);
            }
        }

        public void WriteToDatabase(string query, params object[] values)
        {
            try
            {
                var oleDbCommand = CreateCommand(query, values);
                oleDbCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Jet takes the values by position, one for each ? in the query; dates go as OleDbType.Date.
        /// </summary>
        private OleDbCommand CreateCommand(string query, object[] values)
        {
            var oleDbCommand = new OleDbCommand(query, oleDbConnection);
            foreach (var value in values)
            {
                oleDbCommand.Parameters.Add(value is DateTime ? new OleDbParameter { OleDbType = OleDbType.Date, Value = value } : new OleDbParameter { Value = value });
            }
            return oleDbCommand;
        }

        /// <summary>
        /// Öffnet die Verbindung zur übergebenen Datenbank.
        /// </summary>
        public void OpenConnection()
        {
            // A new connection is created on every open, so one instance can be opened again after
            // it has been closed.
            oleDbConnection = new OleDbConnection(connStr);
            oleDbConnection.Open();
        }

        /// <summary>
        /// Schließt die laufende Verbindung. 
        /// </summary>
        public void CloseConnection()
        {
            oleDbConnection.Close();
            oleDbConnection.Dispose();
        }
    }
}
