// Stand-in for the PayPal SOAP API server, written from the six calls of the DALROTOR library
// (GetBalance, GetPalDetails, TransactionSearch, GetTransactionDetails, RefundTransaction,
// MassPay). It is not PayPal: it serves the accounts of a JSON file over https on 127.0.0.1, keeps
// what the calls change in memory, and answers with the PayPal API's element names and namespaces.
// Start: dotnet PayPalStub.dll ACCOUNTS.json PORT (localhost.crt and localhost.key from
// make-cert.sh lie beside the program).
using System.Globalization;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using System.Xml;
using System.Xml.Linq;

// Builds an in-memory copy of the accounts from the JSON file named by the first argument. Each
// balance is set to the sum of the nets of its Completed, Refunded and Partially Refunded
// transactions. The server listens on the loopback port given as the second argument. For each
// request it parses the SOAP body, finds the account whose Username, Password and Signature match
// the header values, and dispatches on the call's element name with "Req" removed. Lookups,
// refunds and mass payments run one at a time under a single lock, and each answer is wrapped in a
// SOAP envelope.
XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
XNamespace ns = "urn:ebay:api:PayPalAPI";
XNamespace ebl = "urn:ebay:apis:eBLBaseComponents";
const string Truncated = "The number of results were truncated. Please change your search parameters if you wish to see all your results.";
var completed = new[] { "Completed", "Refunded", "Partially Refunded" };
var paymentStatuses = new[] { "Completed", "Failed", "Pending", "Denied", "Refunded", "Reversed", "Canceled-Reversal", "Processed", "Partially-Refunded", "Voided", "Expired", "In-Progress" };

var accounts = JsonSerializer.Deserialize<List<Account>>(File.ReadAllText(args[0]), new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
foreach (var account in accounts)
{
    account.Balance = account.Transactions.Where(t => completed.Contains(t.Status)).Sum(t => t.Net);
}
var port = int.Parse(args[1]);
var certificate = X509Certificate2.CreateFromPemFile(Path.Combine(AppContext.BaseDirectory, "localhost.crt"), Path.Combine(AppContext.BaseDirectory, "localhost.key"));

var builder = WebApplication.CreateSlimBuilder();
builder.WebHost.ConfigureKestrel(kestrel => kestrel.Listen(IPAddress.Loopback, port, listen => listen.UseHttps(certificate)));
var app = builder.Build();
var gate = new object();
app.Run(async context =>
{
    var envelope = await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted);
    var call = envelope.Root.Element(soap + "Body").Elements().First();
    var header = envelope.Root.Element(soap + "Header");
    string Credential(string name) => header?.Descendants().FirstOrDefault(e => e.Name.LocalName == name)?.Value;
    XElement answer;
    lock (gate)
    {
        var account = accounts.FirstOrDefault(a => a.UserName == Credential("Username") && a.Password == Credential("Password") && a.Signature == Credential("Signature"));
        var operation = call.Name.LocalName.Replace("Req", "");
        answer = account == null
            ? Failure(operation, "10002", "Security error", "Security header is not valid")
            : Answer(account, operation, call.Elements().First());
    }
    context.Response.ContentType = "text/xml; charset=utf-8";
    await context.Response.WriteAsync(new XDocument(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "SOAP-ENV", soap), new XElement(soap + "Header"), new XElement(soap + "Body", answer))).ToString(SaveOptions.DisableFormatting));
});
app.Run();

XElement Answer(Account account, string operation, XElement request)
{
    string Field(string name) => request.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value;
    switch (operation)
    {
        case "GetBalance":
            return Response(operation, "Success", null, Amount(ns + "Balance", account.Balance, account.Currency), new XElement(ns + "BalanceTimeStamp", Time(DateTime.UtcNow)));
        case "GetPalDetails":
            return Response(operation, "Success", null, new XElement(ns + "Pal", account.Pal), new XElement(ns + "Locale", account.Locale));
        case "TransactionSearch":
            return Search(account, Field("StartDate"), Field("EndDate"), Field("TransactionID"), Field("TransactionClass"));
        case "GetTransactionDetails":
            var transaction = account.Transactions.FirstOrDefault(t => t.ID == Field("TransactionID"));
            return transaction == null ? Failure(operation, "10004", "Transaction refused because of an invalid argument. See additional error messages for details.", "The transaction id is not valid") : Details(account, transaction);
        case "RefundTransaction":
            var amount = request.Elements().FirstOrDefault(e => e.Name.LocalName == "Amount");
            return Refund(account, Field("TransactionID"), Field("RefundType") == "Full", amount?.Value, amount?.Attribute("currencyID")?.Value, Field("Memo"));
        case "MassPay":
            return MassPay(account, request.Elements().Where(e => e.Name.LocalName == "MassPayItem").ToList());
        default:
            // Any other operation gets error 10001 here, whereas PayPal's API serves many more
            // calls than these six.
            return Failure(operation, "10001", "Internal Error", "This call is not served by the stand-in");
    }
}

XElement Search(Account account, string startDate, string endDate, string transactionId, string transactionClass)
{
    IEnumerable<Transaction> matching = account.Transactions;
    if (transactionId != null)
    {
        // A search by TransactionID leaves out the dates: the library then sends no StartDate of its own.
        matching = matching.Where(t => t.ID == transactionId);
    }
    else
    {
        var start = XmlConvert.ToDateTime(startDate, XmlDateTimeSerializationMode.Utc);
        var end = endDate == null ? DateTime.UtcNow : XmlConvert.ToDateTime(endDate, XmlDateTimeSerializationMode.Utc);
        matching = matching.Where(t => t.Timestamp.ToUniversalTime() >= start && t.Timestamp.ToUniversalTime() <= end);
    }
    var found = matching
        .Where(t => transactionClass != "BalanceAffecting" || completed.Contains(t.Status))
        .OrderByDescending(t => t.Timestamp).ToList();
    var results = found.Take(100).Select(t => new XElement(ebl + "PaymentTransactions",
        new XElement(ebl + "Timestamp", Time(t.Timestamp)),
        new XElement(ebl + "Timezone", "GMT"),
        new XElement(ebl + "Type", t.Type),
        new XElement(ebl + "Payer", t.PayerEmail),
        new XElement(ebl + "PayerDisplayName", t.PayerName),
        new XElement(ebl + "TransactionID", t.ID),
        new XElement(ebl + "Status", t.Status),
        Amount(ebl + "GrossAmount", t.Gross, account.Currency),
        Amount(ebl + "FeeAmount", t.Fee, account.Currency),
        Amount(ebl + "NetAmount", t.Net, account.Currency)));
    return found.Count > 100
        ? Response("TransactionSearch", "SuccessWithWarning", Error("11002", "Search warning", Truncated, "Warning"), results)
        : Response("TransactionSearch", "Success", null, results);
}

XElement Details(Account account, Transaction t)
{
    var status = t.Status.Replace(' ', '-');
    return Response("GetTransactionDetails", "Success", null, new XElement(ebl + "PaymentTransactionDetails",
        new XElement(ebl + "ReceiverInfo",
            new XElement(ebl + "Business", account.Email),
            new XElement(ebl + "Receiver", account.Email),
            new XElement(ebl + "ReceiverID", account.Pal)),
        new XElement(ebl + "PayerInfo",
            new XElement(ebl + "Payer", t.PayerEmail),
            new XElement(ebl + "PayerStatus", "verified"),
            new XElement(ebl + "Address",
                new XElement(ebl + "Name", t.PayerName),
                new XElement(ebl + "AddressStatus", "None"))),
        new XElement(ebl + "PaymentInfo",
            new XElement(ebl + "TransactionID", t.ID),
            new XElement(ebl + "TransactionType", t.Type == "Mass Payment" ? "mass-pay" : t.Type == "Payment" ? "web-accept" : "none"),
            new XElement(ebl + "PaymentType", "instant"),
            new XElement(ebl + "PaymentDate", Time(t.Timestamp)),
            Amount(ebl + "GrossAmount", t.Gross, account.Currency),
            Amount(ebl + "FeeAmount", t.Fee, account.Currency),
            new XElement(ebl + "PaymentStatus", paymentStatuses.Contains(status) ? status : "None"),
            new XElement(ebl + "PendingReason", t.Status == "Pending" ? "other" : "none"),
            new XElement(ebl + "ReasonCode", "none")),
        new XElement(ebl + "PaymentItemInfo",
            t.InvoiceID == null ? null : new XElement(ebl + "InvoiceID", t.InvoiceID),
            t.Custom == null ? null : new XElement(ebl + "Custom", t.Custom),
            t.Memo == null ? null : new XElement(ebl + "Memo", t.Memo))));
}

XElement Refund(Account account, string transactionId, bool full, string value, string currency, string memo)
{
    var original = account.Transactions.FirstOrDefault(t => t.ID == transactionId);
    if (original == null)
    {
        return Failure("RefundTransaction", "10004", "Transaction refused because of an invalid argument. See additional error messages for details.", "The transaction id is not valid");
    }
    if (!full && currency != account.Currency)
    {
        return Failure("RefundTransaction", "10009", "Transaction refused", "The currency of the refund must be the currency of the original transaction");
    }
    var remaining = original.Gross - original.Refunded;
    var amount = full ? remaining : decimal.Parse(value, CultureInfo.InvariantCulture);
    if (amount <= 0 || amount > remaining)
    {
        return Failure("RefundTransaction", "10009", "Transaction refused", full ? "This transaction has already been fully refunded" : "The partial refund amount must be less than or equal to the remaining amount");
    }
    var fee = Math.Round(-original.Fee * amount / original.Gross, 2);
    // The memo holds 255 characters; a longer one is cut and the refund answered with a warning.
    var memoCut = memo != null && memo.Length > 255;
    var refund = new Transaction { ID = NewId(), Timestamp = DateTime.UtcNow, Type = "Refund", Status = "Completed", PayerEmail = original.PayerEmail, PayerName = original.PayerName, Gross = -amount, Fee = fee, Net = fee - amount, Memo = memoCut ? memo.Substring(0, 255) : memo };
    account.Transactions.Add(refund);
    account.Balance += refund.Net;
    original.Refunded += amount;
    original.Status = original.Refunded == original.Gross ? "Refunded" : "Partially Refunded";
    return Response("RefundTransaction", memoCut ? "SuccessWithWarning" : "Success", memoCut ? Error("11604", "Memo truncated", "The memo was cut to 255 characters", "Warning") : null,
        new XElement(ns + "RefundTransactionID", refund.ID),
        Amount(ns + "NetRefundAmount", -refund.Net, account.Currency),
        Amount(ns + "FeeRefundAmount", fee, account.Currency),
        Amount(ns + "GrossRefundAmount", amount, account.Currency),
        Amount(ns + "TotalRefundedAmount", original.Refunded, account.Currency));
}

XElement MassPay(Account account, List<XElement> items)
{
    var payments = items.Select(item => new
    {
        Email = item.Elements().FirstOrDefault(e => e.Name.LocalName == "ReceiverEmail")?.Value,
        Amount = item.Elements().First(e => e.Name.LocalName == "Amount"),
        Note = item.Elements().FirstOrDefault(e => e.Name.LocalName == "Note")?.Value
    }).ToList();
    var total = payments.Sum(p => decimal.Parse(p.Amount.Value, CultureInfo.InvariantCulture));
    if (payments.Any(p => p.Amount.Attribute("currencyID")?.Value != account.Currency) || total > account.Balance)
    {
        return Failure("MassPay", "10321", "Insufficient funds", "The account does not have sufficient funding to do this masspay");
    }
    foreach (var payment in payments)
    {
        var value = decimal.Parse(payment.Amount.Value, CultureInfo.InvariantCulture);
        account.Transactions.Add(new Transaction { ID = NewId(), Timestamp = DateTime.UtcNow, Type = "Mass Payment", Status = "Completed", PayerEmail = payment.Email, PayerName = payment.Email, Gross = -value, Net = -value, Memo = payment.Note });
    }
    account.Balance -= total;
    return Response("MassPay", "Success", null);
}

XElement Failure(string operation, string code, string shortMessage, string longMessage) =>
    Response(operation, "Failure", Error(code, shortMessage, longMessage, "Error"));

XElement Error(string code, string shortMessage, string longMessage, string severity) =>
    new XElement(ebl + "Errors",
        new XElement(ebl + "ShortMessage", shortMessage),
        new XElement(ebl + "LongMessage", longMessage),
        new XElement(ebl + "ErrorCode", code),
        new XElement(ebl + "SeverityCode", severity));

XElement Response(string operation, string ack, XElement error, params object[] content) =>
    new XElement(ns + (operation + "Response"),
        new XElement(ebl + "Timestamp", Time(DateTime.UtcNow)),
        new XElement(ebl + "Ack", ack),
        new XElement(ebl + "CorrelationID", Guid.NewGuid().ToString("N").Substring(0, 13)),
        error,
        new XElement(ebl + "Version", "204.0"),
        new XElement(ebl + "Build", "stub"),
        content);

XElement Amount(XName name, decimal value, string currency) =>
    new XElement(name, new XAttribute("currencyID", currency), value.ToString("0.00", CultureInfo.InvariantCulture));

string Time(DateTime time) => time.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);

string NewId() => Guid.NewGuid().ToString("N").Substring(0, 17).ToUpperInvariant();

class Account
{
    public string UserName { get; set; }
    public string Password { get; set; }
    public string Signature { get; set; }
    public string Pal { get; set; }
    public string Locale { get; set; }
    public string Email { get; set; }
    public string Currency { get; set; }
    public List<Transaction> Transactions { get; set; } = new List<Transaction>();
    public decimal Balance { get; set; }
}

class Transaction
{
    public string ID { get; set; }
    public DateTime Timestamp { get; set; }
    public string Type { get; set; }
    public string Status { get; set; }
    public string PayerEmail { get; set; }
    public string PayerName { get; set; }
    public decimal Gross { get; set; }
    public decimal Fee { get; set; }
    public decimal Net { get; set; }
    public string Memo { get; set; }
    public string InvoiceID { get; set; }
    public string Custom { get; set; }
    public decimal Refunded { get; set; }
}
