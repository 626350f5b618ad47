/*
 * Makes each of the library's six calls against the stub server shared by the class fixture and
 * checks the fields the library parses from the stub's answers. The accounts are split by purpose
 * so that the in-memory changes of one test don't alter another's expectations, whatever the
 * order. "reader" is only read, "many" is for a truncated search, "refunder" has a separate
 * transaction for each refund test, and "payer" and "poor" each serve one mass-payment test. The
 * failure tests check how the library turns the stub's error codes into German messages prefixed
 * with the code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DALROTOR.APIMethods.Balance;
using DALROTOR.APIMethods.GetPalDetails;
using DALROTOR.APIMethods.MassPay;
using DALROTOR.APIMethods.RefundTransaction;
using DALROTOR.APIMethods.Transaction;
using DALROTOR.de.drarirex.api;
using Xunit;

namespace DALROTOR.Tests
{
    /// <summary>
    /// The library's six calls, made as a caller makes them, against the PayPal stand-in.
    /// </summary>
    public class PayPalCallsTests : IClassFixture<PayPalStubServer>
    {
        /// <summary>
        /// xUnit creates an IClassFixture once for the class, so one server and its in-memory
        /// accounts serve all of these tests, and a refund or mass payment stays booked for the
        /// tests that run after it.
        /// </summary>
        private readonly PayPalStubServer server;

        public PayPalCallsTests(PayPalStubServer server)
        {
            this.server = server;
        }

        [Fact]
        public void GetBalance_GivesTheAccountsBalance()
        {
            // The stub computes the balance once at startup from completed nets, and no test here
            // changes the reader account, so 67.00 holds in any test order.
            var response = Balance.GetBalance(server.Login("reader"));

            Assert.False(response.errorOccured, response.errorMessage);
            Assert.Equal("67.00", response.balance.Value);
            Assert.Equal(CurrencyCodeType.EUR, response.balance.currencyID);
        }

        [Fact]
        public void GetPalDetails_GivesPalAndLocale()
        {
            var response = PalDetails.GetPalDetails(server.Login("reader"));

            Assert.False(response.errorOccured, response.errorMessage);
            Assert.Equal("Success", response.ackCode);
            Assert.Equal("PAL-reader", response.pal);
            Assert.Equal("de_DE", response.locale);
        }

        [Fact]
        public void SearchByDates_GivesTheTransactionsNewestFirst_AndBalanceAffectingLeavesOutPending()
        {
            var all = TransactionSearch.Search(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), server.Login("reader"));
            // With true the test expects only balance-affecting transactions; the stub keeps just
            // Completed, Refunded and Partially Refunded statuses for that class, which is why
            // R-PENDING drops out.
            var balanceAffecting = TransactionSearch.Search(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), server.Login("reader"), true);

            Assert.False(all.errorOccured, all.errorMessage);
            // The stub sorts matches by timestamp, newest first, which gives this order.
            Assert.Equal(new[] { "R-TRANSFER", "R-PENDING", "R-PAY" }, all.getTransactions().Select(t => t.transactionID));
            var payment = all.getTransaction(2);
            Assert.Equal(new DateTime(2026, 3, 1, 12, 0, 0, DateTimeKind.Utc), payment.timestamp.ToUniversalTime());
            Assert.Equal(new[] { "Payment", "Completed", "kunde@example.com", "Kunde R-PAY", "100.00", "-3.00", "97.00" },
                new[] { payment.type, payment.status, payment.payer, payment.payerDisplayName, payment.grossAmount.Value, payment.feeAmount.Value, payment.netAmmount.Value });
            Assert.Equal(new[] { "R-TRANSFER", "R-PAY" }, balanceAffecting.getTransactions().Select(t => t.transactionID));
        }

        [Fact]
        public void SearchById_GivesThatTransaction()
        {
            // A search by ID makes the stub skip the date range, so only the ID filter applies.
            var response = TransactionSearch.Search("R-PENDING", server.Login("reader"));

            Assert.False(response.errorOccured, response.errorMessage);
            Assert.Equal("Pending", Assert.Single(response.getTransactions()).status);
        }

        [Fact]
        public void SearchWithMoreThanHundredResults_GivesOne_AndKeepsTheReturnedItems()
        {
            // Above 100 matches the stub returns the 100 newest with SuccessWithWarning and code
            // 11002; the test expects the library to report that as errorOccured with message "1"
            // yet keep the items.
            var response = TransactionSearch.Search(new DateTime(2025, 1, 1), new DateTime(2026, 1, 1), server.Login("many"));

            Assert.True(response.errorOccured);
            Assert.Equal("1", response.errorMessage);
            Assert.Equal(100, response.getTransactions().Count);
            Assert.Equal("M-105", response.getTransaction(0).transactionID);
        }

        [Fact]
        public void SearchWithoutMatch_GivesZero()
        {
            // Nothing falls in 2020, so the stub answers Success with no PaymentTransactions,
            // which the library marks with message "0".
            var response = TransactionSearch.Search(new DateTime(2020, 1, 1), new DateTime(2020, 12, 31), server.Login("reader"));

            Assert.True(response.errorOccured);
            Assert.Equal("0", response.errorMessage);
            Assert.Empty(response.getTransactions());
        }

        [Fact]
        public void GetDetails_GivesPayerPaymentItemAndReceiver_WithOrWithoutTheType()
        {
            // R-PENDING has an invoice ID and a custom value but no memo.
            foreach (var response in new[] { TransactionDetails.GetDetails("R-PENDING", server.Login("reader")), TransactionDetails.GetDetails("R-PENDING", "Payment", server.Login("reader")) })
            {
                // Both overloads, with and without the type, must give the same fields.
                Assert.False(response.errorOccured, response.errorMessage);
                Assert.Equal("kunde@example.com", response.PayerInfoPayer);
                Assert.Equal("Kunde R-PENDING", response.Name);
                Assert.Equal("Pending", response.PaymentInfoPaymentStatus);
                Assert.Equal("20.00", response.PaymentInfoGrossAmountValue);
                Assert.Equal("-1.00", response.PaymentInfoFeeAmountValue);
                // The stub writes PaymentDate in UTC with a Z suffix, so the parsed value is
                // converted back to UTC before comparing.
                Assert.Equal(new DateTime(2026, 3, 5, 12, 0, 0, DateTimeKind.Utc), response.PaymentInfoPaymentDate.Value.ToUniversalTime());
                Assert.Equal(new[] { "RE-R-PENDING", "Auftrag R-PENDING" }, new[] { response.PaymentItemInfoInvoiceID, response.PaymentItemInfoCustom });
                Assert.Equal("PAL-reader", response.ReceiverInfoReceiverID);
            }
        }

        [Fact]
        public void GetDetailsForATransfer_GivesNull()
        {
            // The stub answers R-TRANSFER like any known ID, so the expected null comes from the
            // library's handling of the Transfer type.
            Assert.Null(TransactionDetails.GetDetails("R-TRANSFER", "Transfer", server.Login("reader")));
        }

        [Fact]
        public void RefundFullTransaction_RefundsTheWholeAmount()
        {
            // F-FULL is refunded only here, so the full refund takes its whole gross of 50.00. The
            // stub's fee refund is -Fee × 50.00 / 50.00 = 2.00, so the original fee was -2.00, and
            // the net refund is 50.00 − 2.00 = 48.00.
            var response = RefundTransaction.RefundFullTransaction(server.Login("refunder"), "F-FULL", "Storno");

            Assert.False(response.errorOccured, response.errorMessage);
            Assert.False(string.IsNullOrEmpty(response.refundTransactionID));
            Assert.Equal(new[] { "50.00", "2.00", "48.00", "50.00" },
                new[] { response.grossRefundAmount.Value, response.feeRefundAmount.Value, response.netRefoundAmount.Value, response.totalRefundAmount.Value });
        }

        [Fact]
        public void RefundPartialTransaction_RefundsTheAmount()
        {
            // The fee refund is rounded from -Fee × 10.00 / Gross, so 0.50 means F-PART's fee is 5
            // percent of its gross; the net is 10.00 − 0.50 = 9.50, and a total of 10.00 shows no
            // earlier refund of F-PART.
            var response = RefundTransaction.RefundPartialTransaction(server.Login("refunder"), "F-PART", "10.00", "EUR", "Teilerstattung");

            Assert.False(response.errorOccured, response.errorMessage);
            Assert.Equal(new[] { "10.00", "0.50", "9.50", "10.00" },
                new[] { response.grossRefundAmount.Value, response.feeRefundAmount.Value, response.netRefoundAmount.Value, response.totalRefundAmount.Value });
            Assert.Equal(CurrencyCodeType.EUR, response.grossRefundAmount.currencyID);
        }

        [Fact]
        public void RefundWithAWarning_IsDone_AndGivesTheRefund()
        {
            // The stand-in cuts a memo over 255 characters and answers with a warning.
            var memo = string.Concat(Enumerable.Repeat("Erstattung laut Reklamation vom 3. April. ", 7));
            // Each repeat is 42 characters, so seven make 294, above the stub's 255. The stub cuts
            // the memo and answers SuccessWithWarning with code 11604, which this test expects the
            // library not to treat as an error.
            var partial = RefundTransaction.RefundPartialTransaction(server.Login("refunder"), "F-MEMO", "5.00", "EUR", memo);
            var full = RefundTransaction.RefundFullTransaction(server.Login("refunder"), "F-MEMO", memo);

            Assert.All(new[] { partial, full }, response =>
            {
                Assert.False(response.errorOccured, response.errorMessage);
                Assert.False(string.IsNullOrEmpty(response.refundTransactionID));
            });
            // The full refund runs after the partial one and takes what remains, so 25.00 means
            // F-MEMO had 30.00 refundable before this test.
            Assert.Equal(new[] { "5.00", "25.00" }, new[] { partial.grossRefundAmount.Value, full.grossRefundAmount.Value });
        }

        [Fact]
        public void RefundPartialAboveWhatRemains_Fails()
        {
            // The stub refuses a partial amount above the gross less what was already refunded
            // with 10009, which the library renders as the code followed by a German message, and
            // it books no refund.
            var response = RefundTransaction.RefundPartialTransaction(server.Login("refunder"), "F-OVER", "40.01", "EUR");

            Assert.True(response.errorOccured);
            Assert.Equal("10009: Der Erstattungsbetrag ist höher als der noch erstattbare Betrag.", response.errorMessage);
            Assert.Null(response.refundTransactionID);
        }

        [Fact]
        public void DoMassPay_PaysEveryItem_WithTheCurrencyWhateverItsCase()
        {
            // The stub compares each currencyID exactly with the account's currency, so success
            // with "eur" means both items reach it in the account's form, and the 50.00 total must
            // not exceed the payer balance.
            var items = new List<MassPayItem> { new MassPayItem("a@example.com", "EUR", "30.00", "Danke"), new MassPayItem("b@example.com", "eur", "20.00", "Danke") };

            var response = MassPay.DoMassPay(items, server.Login("payer"));

            Assert.False(response.errorOccured, response.errorMessage);
            Assert.Equal("Success", response.AckCode);
        }

        [Fact]
        public void DoMassPayAboveTheBalance_Fails()
        {
            // The stub checks the total against the balance before booking anything, so this
            // failure with 10321 leaves the poor account unchanged.
            var response = MassPay.DoMassPay(new List<MassPayItem> { new MassPayItem("a@example.com", "EUR", "10.01", "Danke") }, server.Login("poor"));

            Assert.True(response.errorOccured);
            Assert.Equal("10321: Das Guthaben des Kontos reicht für diese Sammelzahlung nicht aus.", response.errorMessage);
        }

        [Fact]
        public void EveryCallWithWrongCredentials_GivesTheGermanAuthenticationError()
        {
            // The stub checks the three credentials before dispatching, so every operation fails
            // the same way with 10002 and changes nothing, the refund of R-PAY on the reader
            // account included.
            var wrong = server.Login("reader", "falsch");
            var responses = new APIMethods.Response[]
            {
                Balance.GetBalance(wrong),
                PalDetails.GetPalDetails(wrong),
                TransactionSearch.Search(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), wrong),
                TransactionSearch.Search("R-PAY", wrong),
                TransactionDetails.GetDetails("R-PAY", wrong),
                TransactionDetails.GetDetails("R-PAY", "Payment", wrong),
                RefundTransaction.RefundFullTransaction(wrong, "R-PAY"),
                MassPay.DoMassPay(new List<MassPayItem> { new MassPayItem("a@example.com", "EUR", "1.00", "Danke") }, wrong)
            };

            Assert.All(responses, response =>
            {
                Assert.True(response.errorOccured);
                Assert.Equal("10002: Die Anmeldung bei PayPal ist fehlgeschlagen: Benutzername, Passwort oder Signatur sind ungültig.", response.errorMessage);
            });
        }
    }
}
