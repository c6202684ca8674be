-- Database Promostandard (PromostandardAWSConstring): the customers allowed to call the service, and the call log.
CREATE TABLE IF NOT EXISTS Customer (
  CustomerID INT AUTO_INCREMENT PRIMARY KEY,
  Email VARCHAR(100) NOT NULL UNIQUE,
  Password VARBINARY(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS PStandard_Logs (
  LogID INT AUTO_INCREMENT PRIMARY KEY,
  Web_Service VARCHAR(50), Logs TEXT, Parameters TEXT, CustomerEmail VARCHAR(100), IP_Source VARCHAR(50),
  LogDate TIMESTAMP DEFAULT CURRENT_TIMESTAMP
);

CREATE OR REPLACE PROCEDURE sproc_Promostandard_Customer_SELECT(Email VARCHAR(100), Password VARCHAR(100))
  SELECT c.* FROM Customer c WHERE c.Email = Email AND c.Password = Password;

CREATE OR REPLACE PROCEDURE sproc_PStandard_INSERTLOGS(Web_Service VARCHAR(50), Logs TEXT, Parameters TEXT, CustomerEmail VARCHAR(100), IP_Source VARCHAR(50))
  INSERT INTO PStandard_Logs (Web_Service, Logs, Parameters, CustomerEmail, IP_Source)
  VALUES (Web_Service, Logs, Parameters, CustomerEmail, IP_Source);
