-- Database Invoice (DefaultConnection): invoices, their line items and sales orders, read by InvoiceServiceProgram.
CREATE TABLE IF NOT EXISTS Invoice (
  InvoiceLineItemID INT AUTO_INCREMENT PRIMARY KEY,
  InvoiceNo VARCHAR(50) NOT NULL UNIQUE,
  InvoiceType VARCHAR(20) NOT NULL,
  InvoiceDate DATETIME NOT NULL,
  PurchaseOrderNo VARCHAR(50) NOT NULL,
  BillToAccountName VARCHAR(100), BillToAccountNo VARCHAR(50),
  BillToAddressLine1 VARCHAR(100), BillToAddressLine2 VARCHAR(100), BillToAddressLine3 VARCHAR(100),
  BillToCity VARCHAR(50), BillToState VARCHAR(50), BillToPostalCode VARCHAR(20), BillToCountry CHAR(2),
  SoldToAccountName VARCHAR(100), SoldToAccountNo VARCHAR(50),
  SoldToAddressLine1 VARCHAR(100), SoldToAddressLine2 VARCHAR(100), SoldToAddressLine3 VARCHAR(100),
  SoldToCity VARCHAR(50), SoldToState VARCHAR(50), SoldToPostalCode VARCHAR(20), SoldToCountry CHAR(2),
  Terms VARCHAR(50), PaymentDueDate DATETIME, Currency CHAR(3), Fob VARCHAR(50),
  ShippingAmount DECIMAL(12,2), HandlingAmount DECIMAL(12,2), TaxAmount DECIMAL(12,2), SalesAmount DECIMAL(12,2),
  AdvancePaymentAmount DECIMAL(12,2), InvoiceAmount DECIMAL(12,2), InvoiceAmountDue DECIMAL(12,2),
  VoidDate DATETIME NULL,
  AvailableTimeStamp DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS InvoiceLineItem (
  InvoiceLineItemID INT NOT NULL,
  InvoiceNo VARCHAR(50) NOT NULL,
  InvoiceLineItemNumber DECIMAL(12,2), ProductId VARCHAR(50), PartId VARCHAR(50), ChargeId VARCHAR(50),
  PurchaseOrderLineItemNumber DECIMAL(12,2), OrderedQuantity DECIMAL(12,2), InvoiceQuantity DECIMAL(12,2),
  BackOrderedQuantity DECIMAL(12,2), LineItemDescription VARCHAR(255), UnitPrice DECIMAL(12,4), ExtendedPrice DECIMAL(12,2)
);

CREATE TABLE IF NOT EXISTS InvoiceSalesOrder (
  InvoiceNo VARCHAR(50) NOT NULL,
  SalesOrderNo VARCHAR(50) NOT NULL
);

-- An empty string is no filter; InvoiceDate comes as M/d/yyyy (ToShortDateString), AvailableTimeStamp as yyyy-MM-ddTHH:mm:ss.
CREATE OR REPLACE PROCEDURE usp_GetInvoice(PONo VARCHAR(50), InvoiceNo VARCHAR(50), InvoiceDate VARCHAR(20), AvailableTimeStamp VARCHAR(20))
  SELECT i.* FROM Invoice i
  WHERE (PONo = '' OR i.PurchaseOrderNo = PONo) AND (InvoiceNo = '' OR i.InvoiceNo = InvoiceNo)
    AND (InvoiceDate = '' OR DATE(i.InvoiceDate) = STR_TO_DATE(InvoiceDate, '%m/%d/%Y'))
    AND (AvailableTimeStamp = '' OR i.AvailableTimeStamp >= AvailableTimeStamp);

CREATE OR REPLACE PROCEDURE usp_GetInvoiceLineItemsPerInvoice(InvoiceLineItemID INT, InvoiceNo VARCHAR(50))
  SELECT l.* FROM InvoiceLineItem l
  WHERE l.InvoiceLineItemID = InvoiceLineItemID AND l.InvoiceNo = InvoiceNo ORDER BY l.InvoiceLineItemNumber;

CREATE OR REPLACE PROCEDURE usp_GetSalesOrderNoPerInvoice(InvoiceNo VARCHAR(50))
  SELECT s.SalesOrderNo FROM InvoiceSalesOrder s WHERE s.InvoiceNo = InvoiceNo;

CREATE OR REPLACE PROCEDURE usp_GetVoidedInvoice(PONo VARCHAR(50), InvoiceNo VARCHAR(50), InvoiceDate VARCHAR(20), AvailableTimeStamp VARCHAR(20))
  SELECT i.InvoiceNo, i.VoidDate FROM Invoice i
  WHERE i.VoidDate IS NOT NULL AND (PONo = '' OR i.PurchaseOrderNo = PONo) AND (InvoiceNo = '' OR i.InvoiceNo = InvoiceNo)
    AND (InvoiceDate = '' OR DATE(i.InvoiceDate) = STR_TO_DATE(InvoiceDate, '%m/%d/%Y'))
    AND (AvailableTimeStamp = '' OR i.VoidDate >= AvailableTimeStamp);
