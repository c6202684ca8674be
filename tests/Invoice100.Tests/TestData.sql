-- The tests' own data: one customer, two invoices (one of them voided later), their line items and sales orders.
DELETE FROM Promostandard.Customer WHERE Email = 'buyer@example.com';
INSERT INTO Promostandard.Customer (Email, Password) VALUES ('buyer@example.com', 'secret');
DELETE FROM Invoice.InvoiceLineItem WHERE InvoiceNo LIKE 'T-INV-%';
DELETE FROM Invoice.InvoiceSalesOrder WHERE InvoiceNo LIKE 'T-INV-%';
DELETE FROM Invoice.Invoice WHERE InvoiceNo LIKE 'T-INV-%';
INSERT INTO Invoice.Invoice (InvoiceNo, InvoiceType, InvoiceDate, PurchaseOrderNo,
  BillToAccountName, BillToAccountNo, BillToAddressLine1, BillToAddressLine2, BillToAddressLine3, BillToCity, BillToState, BillToPostalCode, BillToCountry,
  SoldToAccountName, SoldToAccountNo, SoldToAddressLine1, SoldToAddressLine2, SoldToAddressLine3, SoldToCity, SoldToState, SoldToPostalCode, SoldToCountry,
  Terms, PaymentDueDate, Currency, Fob, ShippingAmount, HandlingAmount, TaxAmount, SalesAmount, AdvancePaymentAmount, InvoiceAmount, InvoiceAmountDue, VoidDate, AvailableTimeStamp)
VALUES
 ('T-INV-1', 'INVOICE', '2031-03-04', 'T-PO-1', 'Acme Bill', 'B100', '1 Main St', '', '', 'Springfield', 'IL', '62701', 'US',
  'Acme Sold', 'S100', '9 Side St', 'Suite 2', '', 'Toronto', 'ON', 'M5V', 'CA', 'Net 30', '2031-04-03', 'USD', 'Origin', 10, 2, 5, 100, 0, 117, 117, NULL, '2031-03-04 12:00'),
 ('T-INV-2', 'CREDITMEMO', '2031-03-03', 'T-PO-2', 'Acme Bill', 'B100', '1 Main St', '', '', 'Springfield', 'IL', '62701', 'US',
  'Acme Sold', 'S100', '9 Side St', '', '', 'Toronto', 'ON', 'M5V', 'CA', 'Net 30', '2031-04-04', 'CAD', 'Origin', 0, 0, 0, -20, 0, -20, 0, '2031-03-06', '2031-03-03 12:00');
INSERT INTO Invoice.InvoiceLineItem (InvoiceLineItemID, InvoiceNo, InvoiceLineItemNumber, ProductId, PartId, ChargeId, PurchaseOrderLineItemNumber,
  OrderedQuantity, InvoiceQuantity, BackOrderedQuantity, LineItemDescription, UnitPrice, ExtendedPrice)
SELECT InvoiceLineItemID, InvoiceNo, 1, 'PEN', 'PEN-BLU', '', 1, 50, 40, 10, 'Blue pen', 2.5, 100 FROM Invoice.Invoice WHERE InvoiceNo = 'T-INV-1'
UNION ALL SELECT InvoiceLineItemID, InvoiceNo, 2, 'SETUP', '', 'CHG-1', 2, 1, 1, 0, 'Setup charge', 0, 0 FROM Invoice.Invoice WHERE InvoiceNo = 'T-INV-1';
INSERT INTO Invoice.InvoiceSalesOrder (InvoiceNo, SalesOrderNo) VALUES ('T-INV-1', 'SO-11'), ('T-INV-1', 'SO-12'), ('T-INV-2', 'SO-21');
