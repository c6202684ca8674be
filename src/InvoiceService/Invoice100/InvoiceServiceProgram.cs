/*
 * Serves the getInvoices and getVoidedInvoices operations of the invoice contract. Each operation
 * checks, in order, wsVersion, then that id and password are non-empty, then the credentials
 * against the customer database, then queryType, and stops at the first failure with a single
 * ServiceMessage. Valid requests call stored procedures on the DefaultConnection database and map
 * the returned rows into contract objects; getInvoices runs two more queries per invoice row for
 * line items and sales order numbers. Both operations always finish by writing a log row with the
 * request fields and caller IP. Logging runs outside the try block.
 */
using PromoStandards.InvoiceService.Contract.v1;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Configuration;
using System.Web;


namespace Invoice100
{
    public partial class InvoiceServiceProgram : InvoiceService
    {
        /// <summary>
        /// Builds a GetInvoicesResponse holding either InvoiceArray or a one-item
        /// ServiceMessageArray. The err flag records which case applies so the log entry can be
        /// written after the try block.
        /// </summary>
        public getInvoicesResponse1 getInvoices(getInvoicesRequest1 request)
        {

            GetInvoicesResponse finalresult = new GetInvoicesResponse();
            List<Invoice> invoices = new List<Invoice>();
            List<ServiceMessage> errors = new List<ServiceMessage>();
            ServiceMessage errmsg = null;
            bool err = false;
            string parameters;

            try
            {
                // The checks are ordered so the cheapest fail first: a wrong version or blank
                // credential never reaches the database, and queryType is checked only after
                // authentication succeeds.
                if (request.GetInvoicesRequest.wsVersion != "1.0.0")
                {
                    errmsg = new ServiceMessage { code = 115, description = "wsVersion not found" };
                    errors.Add(errmsg);
                    finalresult.ServiceMessageArray = errors.ToArray();
                    err = true;
                }
                else if (request.GetInvoicesRequest.id == "" || request.GetInvoicesRequest.password == "")
                {
                    errmsg = new ServiceMessage { code = 110,description = "Authentication Credentials required" };
                    errors.Add(errmsg);
                    finalresult.ServiceMessageArray = errors.ToArray();
                    err = true;
                }else if (this.getCustomer(request.GetInvoicesRequest.id, request.GetInvoicesRequest.password) == 0)
                {
                    // getCustomer returns 0 when the customer procedure yields no rows, so any
                    // unmatched id/password pair ends here with code 105.
                    errmsg = new ServiceMessage { code = 105, description = "Authentication Credentials failed" };
                    errors.Add(errmsg);
                    finalresult.ServiceMessageArray = errors.ToArray();
                    err = true;
                }else if (request.GetInvoicesRequest.queryType == 1 || request.GetInvoicesRequest.queryType == 2 || request.GetInvoicesRequest.queryType == 3 || request.GetInvoicesRequest.queryType == 4)
                {

                    // Exactly one of these four filters gets a value; the other three stay empty
                    // strings. For example, queryType 2 with referenceNumber "inv-7" gives
                    // InvoiceNo "INV-7", while PONo, InvoiceRequestDate and AvailableTimestamp are
                    // "". PO and invoice numbers are upper-cased before the lookup.
                    string PONo = request.GetInvoicesRequest.queryType == 1 ? request.GetInvoicesRequest.referenceNumber.ToUpper() : "";
                    string InvoiceNo = request.GetInvoicesRequest.queryType == 2 ? request.GetInvoicesRequest.referenceNumber.ToUpper() : "";
                    // ToShortDateString formats with the current thread culture, so the text sent
                    // to the procedure depends on the server's culture settings.
                    string InvoiceRequestDate = request.GetInvoicesRequest.queryType == 3 ? request.GetInvoicesRequest.requestedDate.ToShortDateString() : "";
                    // The "s" format produces the sortable pattern yyyy-MM-ddTHH:mm:ss, which does
                    // not depend on culture.
                    string AvailableTimestamp = request.GetInvoicesRequest.queryType == 4 ? request.GetInvoicesRequest.availableTimeStamp.ToString("s") : "";

                    // Each returned row is one invoice header. Its columns supply the bill-to,
                    // sold-to and money fields, plus the keys used for the two follow-up queries.
                    DataTable dti = this.getInvoiceData(PONo, InvoiceNo, InvoiceRequestDate, AvailableTimestamp);
                    // An empty result is reported as code 902 rather than as an empty
                    // InvoiceArray.
                    if (dti.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dti.Rows)
                        {
                            InvoiceBillTo BillTo = new InvoiceBillTo();

                            AccountInfo BillToaccinfo = new AccountInfo();
                            BillToaccinfo.accountName = dr["BillToAccountName"].ToString();
                            BillToaccinfo.accountNumber = dr["BillToAccountNo"].ToString();
                            // A blank or whitespace-only address line becomes "-". A non-blank
                            // line is kept as stored, without trimming.
                            BillToaccinfo.Address1 = dr["BillToAddressLine1"].ToString().Trim() == "" ? "-" : dr["BillToAddressLine1"].ToString();
                            BillToaccinfo.Address2 = dr["BillToAddressLine2"].ToString().Trim() == "" ? "-" : dr["BillToAddressLine2"].ToString();
                            BillToaccinfo.Address3 = dr["BillToAddressLine3"].ToString().Trim() == "" ? "-" : dr["BillToAddressLine3"].ToString();
                            BillToaccinfo.city = dr["BillToCity"].ToString();
                            BillToaccinfo.region = dr["BillToState"].ToString();
                            BillToaccinfo.postalCode = dr["BillToPostalCode"].ToString();
                            // Enum.Parse needs the column text to match a country member name
                            // exactly, case included. Any other value throws, and the catch block
                            // then discards every invoice already built and returns code 125.
                            BillToaccinfo.country = (PromoStandards.InvoiceService.Contract.v1.country)Enum.Parse(typeof(PromoStandards.InvoiceService.Contract.v1.country), dr["BillToCountry"].ToString());
                            BillTo.AccountInfo = BillToaccinfo;


                            InvoiceSoldTo SoldTo = new InvoiceSoldTo();

                            AccountInfo SoldToacinfo = new AccountInfo();
                            SoldToacinfo.accountName = dr["SoldToAccountName"].ToString();
                            SoldToacinfo.accountNumber = dr["SoldToAccountNo"].ToString();
                            SoldToacinfo.Address1 = dr["SoldToAddressLine1"].ToString().Trim() == "" ? "-" : dr["SoldToAddressLine1"].ToString();
                            SoldToacinfo.Address2 = dr["SoldToAddressLine2"].ToString().Trim() == "" ? "-" : dr["SoldToAddressLine2"].ToString();
                            SoldToacinfo.Address3 = dr["SoldToAddressLine3"].ToString().Trim() == "" ? "-" : dr["SoldToAddressLine3"].ToString();
                            SoldToacinfo.city = dr["SoldToCity"].ToString();
                            SoldToacinfo.region = dr["SoldToState"].ToString();
                            SoldToacinfo.postalCode = dr["SoldToPostalCode"].ToString();
                            SoldToacinfo.country = (PromoStandards.InvoiceService.Contract.v1.country)Enum.Parse(typeof(PromoStandards.InvoiceService.Contract.v1.country), dr["SoldToCountry"].ToString());
                            SoldTo.AccountInfo = SoldToacinfo;


                            List<InvoiceLineItem> LineItems = new List<InvoiceLineItem>();


                            // NumberStyles.None accepts digits only: "42" parses, but " 42", "-1"
                            // or "1,000" throw. The line-item query is keyed by this ID together
                            // with the header's InvoiceNo.
                            DataTable dtli = this.getLineItemsPerInvoice(Int32.Parse(dr["InvoiceLineItemID"].ToString(), System.Globalization.NumberStyles.None), dr["InvoiceNo"].ToString());

                            if (dtli.Rows.Count > 0)
                            {
                                foreach (DataRow dri in dtli.Rows)
                                {
                                    InvoiceLineItem li = new InvoiceLineItem();

                                    // Decimal.Parse uses the current culture, so the decimal
                                    // separator the database returns must match the server
                                    // culture.
                                    li.invoiceLineItemNumber = Decimal.Parse(dri["InvoiceLineItemNumber"].ToString());
                                    li.productId = dri["ProductId"].ToString();
                                    li.partId = dri["PartId"].ToString();
                                    li.chargeId = dri["ChargeId"].ToString();
                                    li.purchaseOrderLineItemNumber = Decimal.Parse(dri["PurchaseOrderLineItemNumber"].ToString());
                                    li.orderedQuantity = Decimal.Parse(dri["OrderedQuantity"].ToString());
                                    li.invoiceQuantity = Decimal.Parse(dri["InvoiceQuantity"].ToString());
                                    li.backOrderedQuantity = Decimal.Parse(dri["BackOrderedQuantity"].ToString());
                                    li.lineItemDescription = dri["LineItemDescription"].ToString();
                                    li.unitPrice = Decimal.Parse(dri["UnitPrice"].ToString());
                                    li.extendedPrice = Decimal.Parse(dri["ExtendedPrice"].ToString());

                                    LineItems.Add(li);
                                }


                            }

                            // Sales order numbers come from a separate query keyed by InvoiceNo.
                            // An empty result leaves an empty array, not null.
                            List<string> SOArray = new List<string>();
                            DataTable dtso = this.getSalesOrderNoPerInvoice(dr["InvoiceNo"].ToString());
                            if (dtso.Rows.Count > 0)
                            {
                                foreach (DataRow so in dtso.Rows)
                                {
                                    SOArray.Add(so["SalesOrderNo"].ToString());
                                }

                            }

                            Invoice inv = new Invoice();

                            inv.invoiceNumber = dr["InvoiceNo"].ToString();
                            // invoiceType and currency below are parsed by exact enum member name,
                            // with the same throw-to-code-125 behaviour as country.
                            inv.invoiceType = (invoiceType)Enum.Parse(typeof(invoiceType), dr["InvoiceType"].ToString());
                            // Date drops the time part of invoiceDate, whereas paymentDueDate
                            // below keeps whatever time the column holds.
                            inv.invoiceDate = DateTime.Parse(dr["InvoiceDate"].ToString()).Date;
                            inv.purchaseOrderNumber = dr["PurchaseOrderNo"].ToString();
                            inv.BillTo = BillTo;
                            inv.SoldTo = SoldTo;
                            inv.paymentTerms = dr["Terms"].ToString();
                            inv.paymentDueDate = DateTime.Parse(dr["PaymentDueDate"].ToString());
                            inv.currency = (CurrencyCodeType)Enum.Parse(typeof(CurrencyCodeType), dr["Currency"].ToString());
                            inv.fob = dr["Fob"].ToString();
                            inv.shippingAmount = Decimal.Parse(dr["ShippingAmount"].ToString());
                            inv.handlingAmount = Decimal.Parse(dr["HandlingAmount"].ToString());
                            inv.taxAmount = Decimal.Parse(dr["TaxAmount"].ToString());
                            inv.salesAmount = Decimal.Parse(dr["SalesAmount"].ToString());
                            inv.advancePaymentAmount = Decimal.Parse(dr["AdvancePaymentAmount"].ToString());
                            inv.invoiceAmount = Decimal.Parse(dr["InvoiceAmount"].ToString());
                            inv.invoiceAmountDue = Decimal.Parse(dr["InvoiceAmountDue"].ToString());
                            inv.InvoiceLineItemsArray = LineItems.ToArray();
                            inv.SalesOrderNumbersArray = SOArray.ToArray();

                            invoices.Add(inv);

                        }

                        // InvoiceArray is assigned only in this branch, so every error response
                        // leaves it unset.
                        finalresult.InvoiceArray = invoices.ToArray();
                    }
                    else
                    {
                        errmsg = new ServiceMessage { code = 902, description = "referenceNumber not found" };
                        errors.Add(errmsg);
                        finalresult.ServiceMessageArray = errors.ToArray();
                        err = true;
                    }
                }
                else
                {
                    errmsg = new ServiceMessage { code = 903, description = "queryType not supported" };
                    errors.Add(errmsg);
                    finalresult.ServiceMessageArray = errors.ToArray();
                    err = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception from parsing, enum conversion or the database becomes code 125.
                // Its description carries the exception message and stack trace.
                errmsg = new ServiceMessage { code = 125, description = ex.Message + "\n Stack Trace: " + ex.StackTrace };
                errors.Add(errmsg);
                finalresult.ServiceMessageArray = errors.ToArray();
                err = true;
            }

            // This runs after the try, whatever the outcome. Dates are written with the default
            // DateTime.ToString format, not the formats used for the query.
            parameters = "wsVersion: " + request.GetInvoicesRequest.wsVersion + " | id: " + request.GetInvoicesRequest.id + " | queryType: " + request.GetInvoicesRequest.queryType.ToString() + " | referenceNumber: " + request.GetInvoicesRequest.referenceNumber + " | requestedDate: " + request.GetInvoicesRequest.requestedDate.ToString() + " | availableTimeStamp: " + request.GetInvoicesRequest.availableTimeStamp.ToString();
            // When err is set, the log records the first service message's description; otherwise
            // it records "Success". The source IP comes from GetIPAddress.
            insertLogs("Invoice", (err == true ? "Error: " + finalresult.ServiceMessageArray[0].description : "Success"), parameters, request.GetInvoicesRequest.id, GetIPAddress());

            return new getInvoicesResponse1(finalresult);
        }



        /// <summary>
        /// Both connection-string names must exist in configuration. The indexer returns null for a
        /// missing name, so reading ConnectionString would throw when the instance is created.
        /// </summary>
        private string connection = ConfigurationManager.ConnectionStrings["DefaultConnection"].ConnectionString;
        private string PromostandardAWSConstring = ConfigurationManager.ConnectionStrings["PromostandardAWSConstring"].ConnectionString;

        /// <summary>
        /// Sends all four filters to usp_GetInvoice. Unused filters are passed as empty strings
        /// rather than DBNull.
        /// </summary>
        private DataTable getInvoiceData(string pono, string invoiceno, string invoicerequestdate, string availabletimestamp)
        {
            DataTable dt = new DataTable();

            SqlConnection con = new SqlConnection(this.connection);
            SqlCommand cmd = new SqlCommand("usp_GetInvoice", con);

            cmd.Parameters.AddWithValue("@PONo", pono);
            cmd.Parameters.AddWithValue("@InvoiceNo", invoiceno);
            cmd.Parameters.AddWithValue("@InvoiceDate", invoicerequestdate);
            cmd.Parameters.AddWithValue("@AvailableTimeStamp", availabletimestamp);


            cmd.CommandType = CommandType.StoredProcedure;

            // Fill would open and close a closed connection by itself; because the connection is
            // opened explicitly here, it stays open until Close.
            SqlDataAdapter ad = new SqlDataAdapter(cmd);
            con.Open();

            ad.Fill(dt);

            con.Close();

            return dt;
        }

        /// <summary>
        /// Returns the line-item rows for one invoice, looked up by the header's InvoiceLineItemID
        /// and InvoiceNo together.
        /// </summary>
        private DataTable getLineItemsPerInvoice(int lineitemid,string invoiceno)
        {
            DataTable dt = new DataTable();

            SqlConnection con = new SqlConnection(this.connection);
            SqlCommand cmd = new SqlCommand("usp_GetInvoiceLineItemsPerInvoice", con);

            cmd.Parameters.AddWithValue("@InvoiceLineItemID", lineitemid);
            cmd.Parameters.AddWithValue("@InvoiceNo", invoiceno);



            cmd.CommandType = CommandType.StoredProcedure;

            SqlDataAdapter ad = new SqlDataAdapter(cmd);
            con.Open();

            ad.Fill(dt);

            con.Close();

            return dt;
        }

        /// <summary>
        /// Returns one row per sales order linked to the invoice; only the SalesOrderNo column is
        /// read.
        /// </summary>
        private DataTable getSalesOrderNoPerInvoice(string invoiceno)
        {
            DataTable dt = new DataTable();

            SqlConnection con = new SqlConnection(this.connection);
            SqlCommand cmd = new SqlCommand("usp_GetSalesOrderNoPerInvoice", con);

            cmd.Parameters.AddWithValue("@InvoiceNo", invoiceno);
        


            cmd.CommandType = CommandType.StoredProcedure;

            SqlDataAdapter ad = new SqlDataAdapter(cmd);
            con.Open();

            ad.Fill(dt);

            con.Close();

            return dt;
        }

        /// <summary>
        /// Returns 1 when sproc_Promostandard_Customer_SELECT yields at least one row for the
        /// email/password pair, and 0 otherwise. The row contents are never read, only their
        /// presence. This queries the PromostandardAWSConstring database, not DefaultConnection.
        /// </summary>
        private int getCustomer(string email, string password)
        {
            int result = 0;
            DataTable dt = new DataTable();

            SqlConnection con = new SqlConnection(this.PromostandardAWSConstring);
            SqlCommand cmd = new SqlCommand("sproc_Promostandard_Customer_SELECT", con);

            // The connection is opened before the parameters are added; that order is harmless
            // because nothing runs until ExecuteReader.
            con.Open();

            cmd.Parameters.AddWithValue("@Email", email);
            cmd.Parameters.AddWithValue("@Password", password);

            cmd.CommandType = CommandType.StoredProcedure;

            SqlDataReader reader = cmd.ExecuteReader();

            if (reader.HasRows)
            {
                result = 1;
            }

            cmd.Dispose();

            con.Close();

            return result;
        }

        /// <summary>
        /// Writes one row through sproc_PStandard_INSERTLOGS on the PromostandardAWSConstring
        /// database. Both operations call it once per request.
        /// </summary>
        private void insertLogs(string webservice, string logs, string parameters, string email, string ip)
        {
            SqlConnection con = new SqlConnection(this.PromostandardAWSConstring);
            SqlCommand cmd = new SqlCommand("sproc_PStandard_INSERTLOGS", con);

            cmd.Parameters.AddWithValue("@Web_Service", webservice);
            cmd.Parameters.AddWithValue("@Logs", logs);
            cmd.Parameters.AddWithValue("@Parameters", parameters);
            cmd.Parameters.AddWithValue("@CustomerEmail", email);
            cmd.Parameters.AddWithValue("@IP_Source", ip);
            cmd.CommandType = CommandType.StoredProcedure;
            con.Open();
            cmd.ExecuteNonQuery();
            con.Close();

        }


        /// <summary>
        /// Returns the first entry of X-Forwarded-For when that header is present, otherwise
        /// REMOTE_ADDR. It relies on HttpContext.Current, which is set only while an ASP.NET
        /// request is being served.
        /// </summary>
        private String GetIPAddress()
        {
            System.Web.HttpContext context = System.Web.HttpContext.Current;
            string ipAddress = context.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];

            if (!string.IsNullOrEmpty(ipAddress))
            {
                // With a header such as "a, b" this returns "a". The entry is not trimmed, so any
                // spaces around it stay in the logged value.
                string[] addresses = ipAddress.Split(',');
                if (addresses.Length != 0)
                {
                    return addresses[0];
                }
            }

            return context.Request.ServerVariables["REMOTE_ADDR"];
        }

        /// <summary>
        /// Mirrors getInvoices with the same checks and codes, but keeps one errmsg variable
        /// instead of a list and an err flag. A non-null errmsg at the end means failure, and it
        /// becomes a one-item ServiceMessageArray.
        /// </summary>
        public getVoidedInvoicesResponse1 getVoidedInvoices(getVoidedInvoicesRequest1 request)
        {
            GetVoidedInvoicesResponse finalresult = new GetVoidedInvoicesResponse();
            GetVoidedInvoicesRequest req = request.GetVoidedInvoicesRequest;
            List<VoidedInvoice> voidedinvoices = new List<VoidedInvoice>();
            ServiceMessage errmsg = null;
            string parameters;

            try
            {
                if (req.wsVersion != "1.0.0")
                {
                    errmsg = new ServiceMessage { code = 115, description = "wsVersion not found" };
                }
                else if (req.id == "" || req.password == "")
                {
                    errmsg = new ServiceMessage { code = 110, description = "Authentication Credentials required" };
                }
                else if (this.getCustomer(req.id, req.password) == 0)
                {
                    errmsg = new ServiceMessage { code = 105, description = "Authentication Credentials failed" };
                }
                else if (req.queryType == 1 || req.queryType == 2 || req.queryType == 3 || req.queryType == 4)
                {
                    // The filter selection is the same as in getInvoices: only the field matching
                    // queryType is filled, the rest stay "".
                    string PONo = req.queryType == 1 ? req.referenceNumber.ToUpper() : "";
                    string InvoiceNo = req.queryType == 2 ? req.referenceNumber.ToUpper() : "";
                    string InvoiceRequestDate = req.queryType == 3 ? req.requestedDate.ToShortDateString() : "";
                    string AvailableTimestamp = req.queryType == 4 ? req.availableTimeStamp.ToString("s") : "";

                    // Each row becomes one VoidedInvoice; no other tables are queried. A bad
                    // VoidDate value throws into the catch and yields code 125.
                    foreach (DataRow dr in this.getVoidedInvoiceData(PONo, InvoiceNo, InvoiceRequestDate, AvailableTimestamp).Rows)
                    {
                        voidedinvoices.Add(new VoidedInvoice { invoiceNumber = dr["InvoiceNo"].ToString(), voidDate = DateTime.Parse(dr["VoidDate"].ToString()) });
                    }

                    // An empty result gives code 902, so VoidedInvoiceArray is set only when at
                    // least one voided invoice was found.
                    if (voidedinvoices.Count > 0)
                    {
                        finalresult.VoidedInvoiceArray = voidedinvoices.ToArray();
                    }
                    else
                    {
                        errmsg = new ServiceMessage { code = 902, description = "referenceNumber not found" };
                    }
                }
                else
                {
                    errmsg = new ServiceMessage { code = 903, description = "queryType not supported" };
                }
            }
            catch (Exception ex)
            {
                errmsg = new ServiceMessage { code = 125, description = ex.Message + "\n Stack Trace: " + ex.StackTrace };
            }

            // Every failure path leaves errmsg set, so this single step fills ServiceMessageArray
            // for all of them.
            if (errmsg != null)
            {
                finalresult.ServiceMessageArray = new ServiceMessage[] { errmsg };
            }

            parameters = "wsVersion: " + req.wsVersion + " | id: " + req.id + " | queryType: " + req.queryType.ToString() + " | referenceNumber: " + req.referenceNumber + " | requestedDate: " + req.requestedDate.ToString() + " | availableTimeStamp: " + req.availableTimeStamp.ToString();
            // The log uses "VoidedInvoice" as the service name, which keeps these entries apart
            // from the "Invoice" entries that getInvoices writes.
            insertLogs("VoidedInvoice", (errmsg != null ? "Error: " + errmsg.description : "Success"), parameters, req.id, GetIPAddress());

            return new getVoidedInvoicesResponse1(finalresult);
        }

        /// <summary>
        /// Identical in shape to getInvoiceData, but calls usp_GetVoidedInvoice. The rows must
        /// provide InvoiceNo and VoidDate columns.
        /// </summary>
        private DataTable getVoidedInvoiceData(string pono, string invoiceno, string invoicerequestdate, string availabletimestamp)
        {
            DataTable dt = new DataTable();

            SqlConnection con = new SqlConnection(this.connection);
            SqlCommand cmd = new SqlCommand("usp_GetVoidedInvoice", con);

            cmd.Parameters.AddWithValue("@PONo", pono);
            cmd.Parameters.AddWithValue("@InvoiceNo", invoiceno);
            cmd.Parameters.AddWithValue("@InvoiceDate", invoicerequestdate);
            cmd.Parameters.AddWithValue("@AvailableTimeStamp", availabletimestamp);
            cmd.CommandType = CommandType.StoredProcedure;

            SqlDataAdapter ad = new SqlDataAdapter(cmd);
            con.Open();
            ad.Fill(dt);
            con.Close();

            return dt;
        }
    }
}
