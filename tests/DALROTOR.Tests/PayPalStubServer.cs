using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;

namespace DALROTOR.Tests
{
    /// <summary>
    /// Starts the PayPal stand-in (stubs/PayPalStub) on a free port with the given accounts and ends it again.
    /// </summary>
    public sealed class PayPalStubServer : IDisposable
    {
        private readonly Process process;
        /// <summary>
        /// Temporary file that receives the accounts as JSON; its path goes to the started process
        /// on the command line, and Dispose deletes it.
        /// </summary>
        private readonly string accountsFile = Path.GetTempFileName();
        private readonly string endpoint;

        public PayPalStubServer()
        {
            // Writes one JSON array of five accounts. "many" gets 105 completed payments, where
            // payment i has gross i and is dated i days after the base date, so anything that
            // pages through transactions sees more than one hundred entries.
            File.WriteAllText(accountsFile, "[" + string.Join(",",
                Account("reader", Transaction("R-PAY", "2026-03-01", "Payment", "Completed", 100m, -3m), Transaction("R-PENDING", "2026-03-05", "Payment", "Pending", 20m, -1m), Transaction("R-TRANSFER", "2026-03-10", "Transfer", "Completed", -30m, 0m)),
                Account("refunder", Transaction("F-FULL", "2026-04-01", "Payment", "Completed", 50m, -2m), Transaction("F-PART", "2026-04-02", "Payment", "Completed", 40m, -2m), Transaction("F-OVER", "2026-04-03", "Payment", "Completed", 40m, -2m), Transaction("F-MEMO", "2026-04-04", "Payment", "Completed", 30m, -1m)),
                Account("payer", Transaction("P-IN", "2026-05-01", "Payment", "Completed", 100m, 0m)),
                Account("poor", Transaction("O-IN", "2026-05-01", "Payment", "Completed", 10m, 0m)),
                Account("many", Enumerable.Range(1, 105).Select(i => Transaction("M-" + i, new DateTime(2025, 1, 1).AddDays(i).ToString("yyyy-MM-dd"), "Payment", "Completed", i, 0m)).ToArray())) + "]");
            // Binding to port 0 makes the operating system pick a free port. The listener is
            // stopped at once so the started process can bind that port itself.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            endpoint = "https://localhost:" + port + "/2.0/";
            var root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test output directory, one parent at a time, until it reaches the
            // directory that contains "stubs".
            while (!Directory.Exists(Path.Combine(root, "stubs")))
            {
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }
            // Searches every build output under bin and takes the PayPalStub.dll with the newest
            // write time, so the most recent build is used whatever its configuration. First
            // throws if none exists.
            var stub = Directory.GetFiles(Path.Combine(root, "stubs", "PayPalStub", "bin"), "PayPalStub.dll", SearchOption.AllDirectories).OrderByDescending(File.GetLastWriteTimeUtc).First();
            // The process gets the DLL path, the accounts file and the port, in that order.
            var startInfo = new ProcessStartInfo("dotnet", string.Format("\"{0}\" \"{1}\" {2}", stub, accountsFile, port)) { UseShellExecute = false };
            // The double underscore is the ASP.NET Core environment form of
            // Logging:LogLevel:Default, which keeps the process's console output to warnings and
            // above.
            startInfo.EnvironmentVariables["Logging__LogLevel__Default"] = "Warning";
            process = Process.Start(startInfo);
            // Polls every 200 ms until a TCP connection succeeds, so the constructor returns only
            // once the server accepts connections.
            for (var started = DateTime.Now; ; Thread.Sleep(200))
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port)) break;
                }
                catch (SocketException)
                {
                    // Rethrows the connection error if the process has exited or 60 seconds have
                    // passed.
                    if (process.HasExited || DateTime.Now - started > TimeSpan.FromSeconds(60)) throw;
                }
            }
        }

        /// <summary>
        /// The library's interface for one of the accounts above, pointed at the stand-in.
        /// </summary>
        public PayPalInterface Login(string userName, string password = "geheim")
        {
            // The signature follows the same "signatur-" plus user name scheme as Account. Setting
            // address points the interface at the local endpoint.
            return new PayPalInterface(userName, password, "signatur-" + userName, false) { address = new EndpointAddress(endpoint) };
        }

        public void Dispose()
        {
            // Waiting for the exit after Kill ensures the process has ended before the accounts
            // file is deleted.
            process.Kill();
            process.WaitForExit();
            File.Delete(accountsFile);
        }

        private static string Account(string userName, params string[] transactions)
        {
            // Doubled braces are literal braces in string.Format, and {0} is filled in several
            // times with the user name.
            return string.Format("{{\"UserName\":\"{0}\",\"Password\":\"geheim\",\"Signature\":\"signatur-{0}\",\"Pal\":\"PAL-{0}\",\"Locale\":\"de_DE\",\"Email\":\"{0}@example.com\",\"Currency\":\"EUR\",\"Transactions\":[{1}]}}", userName, string.Join(",", transactions));
        }

        private static string Transaction(string id, string day, string type, string status, decimal gross, decimal fee)
        {
            // InvariantCulture keeps the decimal point a period, as JSON requires. Net is gross
            // plus fee, so gross 100 with fee -3 gives 97.
            return string.Format(CultureInfo.InvariantCulture, "{{\"ID\":\"{0}\",\"Timestamp\":\"{1}T12:00:00Z\",\"Type\":\"{2}\",\"Status\":\"{3}\",\"PayerEmail\":\"kunde@example.com\",\"PayerName\":\"Kunde {0}\",\"InvoiceID\":\"RE-{0}\",\"Custom\":\"Auftrag {0}\",\"Gross\":{4},\"Fee\":{5},\"Net\":{6}}}", id, day, type, status, gross, fee, gross + fee);
        }
    }
}
