/*
 * Runs a single library call from the command line and prints what comes back. The arguments are
 * endpoint, user name, password, signature and command, followed by the command's own arguments.
 * The PayPalInterface is built for the live endpoint, but its address is then replaced with the
 * first argument. Each response is printed through reflection, one property per line, with amounts
 * shown as value and currency. The exit code is 2 for a missing or unknown command and 0
 * otherwise, even when the response reports an error.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using DALROTOR.APIMethods.Balance;
using DALROTOR.APIMethods.GetPalDetails;
using DALROTOR.APIMethods.MassPay;
using DALROTOR.APIMethods.RefundTransaction;
using DALROTOR.APIMethods.Transaction;
using BasicAmountType = DALROTOR.de.drarirex.api.BasicAmountType;

namespace DALROTOR.Example
{
    /// <summary>
    /// Makes one call of the library against the given endpoint and prints the response's fields.
    /// </summary>
    internal static class Program
    {
        private const string Usage = "Aufruf: DALROTOR.Example.exe ENDPUNKT BENUTZER PASSWORT SIGNATUR balance | pal | search VON BIS [balance-affecting] | search-id ID | details ID [TYP] | refund ID [BETRAG WÄHRUNG] [MEMO] | masspay EMAIL BETRAG WÄHRUNG NOTIZ [...]";

        private static int Main(string[] args)
        {
            if (args.Length < 5)
            {
                Console.WriteLine(Usage);
                return 2;
            }
            // The sandbox flag has no effect here, because the address set next replaces the
            // endpoint.
            var ppInterface = new PayPalInterface(args[1], args[2], args[3], false)
            {
                address = new EndpointAddress(args[0])
            };
            // Everything after the command word; the cases below read their arguments from here.
            var input = args.Skip(5).ToArray();
            switch (args[4])
            {
                case "balance":
                    Print(Balance.GetBalance(ppInterface));
                    break;
                case "pal":
                    Print(PalDetails.GetPalDetails(ppInterface));
                    break;
                case "search":
                    var from = DateTime.Parse(input[0], CultureInfo.InvariantCulture);
                    var to = DateTime.Parse(input[1], CultureInfo.InvariantCulture);
                    // Only an exact third argument "balance-affecting" passes true; any other
                    // value, or none, passes false.
                    PrintSearch(TransactionSearch.Search(from, to, ppInterface, input.Length > 2 && input[2] == "balance-affecting"));
                    break;
                case "search-id":
                    PrintSearch(TransactionSearch.Search(input[0], ppInterface));
                    break;
                case "details":
                    // With a type given, the overload that takes it is used; a null result means
                    // that type has no details.
                    var details = input.Length > 1 ? TransactionDetails.GetDetails(input[0], input[1], ppInterface) : TransactionDetails.GetDetails(input[0], ppInterface);
                    if (details == null)
                    {
                        Console.WriteLine("Für diesen Transaktionstyp gibt es keine Details.");
                    }
                    else
                    {
                        Print(details);
                    }
                    break;
                case "refund":
                    // Three or more arguments give a partial refund: ID, amount, currency and an
                    // optional memo. Fewer give a full refund with an optional memo.
                    Print(input.Length > 2
                        ? RefundTransaction.RefundPartialTransaction(ppInterface, input[0], input[1], input[2], input.Length > 3 ? input[3] : null)
                        : RefundTransaction.RefundFullTransaction(ppInterface, input[0], input.Length > 1 ? input[1] : null));
                    break;
                case "masspay":
                    var items = new List<MassPayItem>();
                    // Reads groups of four: e-mail, amount, currency, note. The constructor gets
                    // them in the order e-mail, currency, amount, note. A group that is not
                    // complete is ignored, e.g. with six arguments only the first four are used.
                    for (int i = 0; i + 3 < input.Length; i += 4)
                    {
                        items.Add(new MassPayItem(input[i], input[i + 2], input[i + 1], input[i + 3]));
                    }
                    Print(MassPay.DoMassPay(items, ppInterface));
                    break;
                default:
                    Console.WriteLine(Usage);
                    return 2;
            }
            return 0;
        }

        private static void PrintSearch(TransactionSearchResponse response)
        {
            Print(response);
            // Prints the response's own properties first, then each transaction after a "---"
            // line.
            foreach (var transaction in response.getTransactions())
            {
                Console.WriteLine("---");
                Print(transaction);
            }
        }

        private static void Print(object item)
        {
            // Takes every public instance property; an amount is printed as "Value currency", any
            // other value through its ToString, and null as an empty value.
            foreach (var property in item.GetType().GetProperties())
            {
                var value = property.GetValue(item, null);
                var amount = value as BasicAmountType;
                Console.WriteLine("{0}: {1}", property.Name, amount != null ? amount.Value + " " + amount.currencyID : value);
            }
        }
    }
}
