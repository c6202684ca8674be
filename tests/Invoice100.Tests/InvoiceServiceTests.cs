/*
 * Integration tests that call both operations of the running invoice service over basic HTTP and
 * check the answers, the error codes and the log table, the last read straight from MariaDB
 * through MySqlConnector. The static constructor seeds the database once before any test runs.
 * Request builds a GetInvoicesRequest with fixed dates and VoidedRequest copies it so both
 * operations can get identical input. LastLog reads the newest log row for the test customer, so
 * each logging check depends on the call made just before it.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using MySqlConnector;
using PromoStandards.InvoiceService.Contract.v1;
using Xunit;

namespace Invoice100.Tests
{
    // Talks to the service that host/start runs, on the data in TestData.sql.
    public class InvoiceServiceTests
    {
        const string Customer = "buyer@example.com";
        const string Database = "Server=localhost;User ID=invoice;Password=invoice";
        static readonly InvoiceServiceClient Client = new InvoiceServiceClient(new BasicHttpBinding(),
            new EndpointAddress("http://127.0.0.1:" + (Environment.GetEnvironmentVariable("PORT") ?? "8080") + "/InvoiceService.svc"));

        static InvoiceServiceTests()
        {
            // The whole seed script goes through Query as a single command, read from the test
            // output directory.
            Query(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestData.sql")));
        }

        static object Query(string sql)
        {
            using (MySqlConnection con = new MySqlConnection(Database))
            {
                con.Open();
                // ExecuteScalar gives the first column of the first row, or null when there is
                // none; the using block closes the connection even if the command throws.
                return new MySqlCommand(sql, con).ExecuteScalar();
            }
        }

        static GetInvoicesRequest Request(int queryType, string referenceNumber, string wsVersion = "1.0.0", string id = Customer, string password = "secret")
        {
            // The dates are fixed so that results which depend on availableTimeStamp stay stable
            // against the seeded data.
            return new GetInvoicesRequest { wsVersion = wsVersion, id = id, password = password, queryType = queryType, referenceNumber = referenceNumber, requestedDate = new DateTime(2031, 3, 4), availableTimeStamp = new DateTime(2031, 3, 4, 6, 0, 0) };
        }

        static GetVoidedInvoicesRequest VoidedRequest(GetInvoicesRequest r)
        {
            // Every field is copied, so the voided-invoice call sees exactly what getInvoices saw.
            return new GetVoidedInvoicesRequest { wsVersion = r.wsVersion, id = r.id, password = r.password, queryType = r.queryType, referenceNumber = r.referenceNumber, requestedDate = r.requestedDate, availableTimeStamp = r.availableTimeStamp };
        }

        /// <summary>
        /// Query types 1 to 4 must all find the same invoice; type 2 passes "t-inv-1" in lower case
        /// but expects "T-INV-1", so the lookup must ignore case.
        /// </summary>
        [Theory]
        [InlineData(1, "T-PO-1")]
        [InlineData(2, "t-inv-1")]
        [InlineData(3, "")]
        [InlineData(4, "")]
        public void GetInvoicesFindsTheInvoiceWithBillToSoldToLineItemsAndSalesOrders(int queryType, string referenceNumber)
        {
            GetInvoicesResponse response = Client.getInvoices(Request(queryType, referenceNumber));

            // Success is signalled by a null message array, not an empty one.
            Assert.Null(response.ServiceMessageArray);
            Invoice invoice = Assert.Single(response.InvoiceArray, i => i.invoiceNumber == "T-INV-1");
            // Together with the Single above, this requires that T-INV-1 is the only invoice
            // returned.
            Assert.Single(response.InvoiceArray);
            Assert.Equal(("Acme Bill", "1 Main St", "-", country.US), (invoice.BillTo.AccountInfo.accountName, invoice.BillTo.AccountInfo.Address1, invoice.BillTo.AccountInfo.Address2, invoice.BillTo.AccountInfo.country));
            Assert.Equal(("Acme Sold", "Suite 2", country.CA), (invoice.SoldTo.AccountInfo.accountName, invoice.SoldTo.AccountInfo.Address2, invoice.SoldTo.AccountInfo.country));
            Assert.Equal((invoiceType.INVOICE, CurrencyCodeType.USD, 117m), (invoice.invoiceType, invoice.currency, invoice.invoiceAmount));
            // Line items are compared in order, while sales orders below are sorted first, so
            // their order is not asserted.
            Assert.Equal(new[] { "PEN", "SETUP" }, invoice.InvoiceLineItemsArray.Select(l => l.productId));
            Assert.Equal((40m, 10m, 100m), (invoice.InvoiceLineItemsArray[0].invoiceQuantity, invoice.InvoiceLineItemsArray[0].backOrderedQuantity, invoice.InvoiceLineItemsArray[0].extendedPrice));
            Assert.Equal(new[] { "SO-11", "SO-12" }, invoice.SalesOrderNumbersArray.OrderBy(s => s));
        }

        /// <summary>
        /// Each row expects one code for the given inputs, and both operations must answer it.
        /// </summary>
        [Theory]
        [InlineData(115, "2.0.0", Customer, "secret", 1)]
        [InlineData(110, "1.0.0", Customer, "", 1)]
        [InlineData(105, "1.0.0", "nobody@example.com", "secret", 1)]
        [InlineData(105, "1.0.0", Customer, "SECRET", 1)]
        [InlineData(902, "1.0.0", Customer, "secret", 1)]
        [InlineData(903, "1.0.0", Customer, "secret", 5)]
        public void BothOperationsAnswerEachErrorWithItsCode(int code, string wsVersion, string id, string password, int queryType)
        {
            GetInvoicesRequest request = Request(queryType, "NO-SUCH-PO", wsVersion, id, password);

            // Single also requires that exactly one message comes back.
            Assert.Equal(code, Client.getInvoices(request).ServiceMessageArray.Single().code);
            Assert.Equal(code, Client.getVoidedInvoices(VoidedRequest(request)).ServiceMessageArray.Single().code);
        }

        [Fact]
        public void GetVoidedInvoicesListsTheVoidedInvoiceAndAnswers902ForOneNotVoided()
        {
            VoidedInvoice voided = Client.getVoidedInvoices(VoidedRequest(Request(2, "T-INV-2"))).VoidedInvoiceArray.Single();

            Assert.Equal(("T-INV-2", new DateTime(2031, 3, 6)), (voided.invoiceNumber, voided.voidDate));
            // An invoice that exists but was never voided answers 902.
            Assert.Equal(902, Client.getVoidedInvoices(VoidedRequest(Request(2, "T-INV-1"))).ServiceMessageArray.Single().code);

            GetVoidedInvoicesRequest since = VoidedRequest(Request(4, ""));
            Assert.Equal("T-INV-2", Client.getVoidedInvoices(since).VoidedInvoiceArray.Single().invoiceNumber);
            // The same request object is reused: with the timestamp moved past the void date of
            // 2031-03-06, nothing qualifies and 902 comes back.
            since.availableTimeStamp = new DateTime(2031, 3, 7);
            Assert.Equal(902, Client.getVoidedInvoices(since).ServiceMessageArray.Single().code);
        }

        [Fact]
        public void EachCallIsLoggedWithItsOutcomeAndTheCallersAddress()
        {
            Client.getInvoices(Request(1, "T-PO-1"));
            // A log row reads Web_Service|Logs|IP_Source; a direct call is logged with the
            // loopback address.
            Assert.Equal("Invoice|Success|127.0.0.1", LastLog());

            using (new OperationContextScope(Client.InnerChannel))
            {
                HttpRequestMessageProperty http = new HttpRequestMessageProperty();
                http.Headers["X-Forwarded-For"] = "198.51.100.7, 10.0.0.1";
                OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = http;
                Client.getVoidedInvoices(VoidedRequest(Request(1, "NO-SUCH-PO")));
            }
            Assert.Equal("VoidedInvoice|Error: referenceNumber not found|198.51.100.7", LastLog());
        }

        static string LastLog()
        {
            // CONCAT_WS joins the three columns with '|', and ordering by LogID descending with
            // LIMIT 1 picks the newest row.
            return (string)Query("SELECT CONCAT_WS('|', Web_Service, Logs, IP_Source) FROM Promostandard.PStandard_Logs WHERE CustomerEmail = '" + Customer + "' ORDER BY LogID DESC LIMIT 1");
        }
    }
}
