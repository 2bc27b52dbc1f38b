-- The Casino database for PostgreSQL: tables, and one function in schema dbo for each routine that
-- LanrolixDataContext calls. Safe to load again: tables are created where missing and functions
-- replaced. Parameters are named p_* so that they never shadow a column.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE IF NOT EXISTS dbo.Customer (
    ID uuid PRIMARY KEY DEFAULT gen_random_uuid(),
    Name varchar(100), Description varchar(200),
    IsActive boolean NOT NULL DEFAULT true,
    InsertedWhen timestamp NOT NULL DEFAULT now(), UpdatedWhen timestamp);

CREATE TABLE IF NOT EXISTS dbo.Site (
    ID uuid PRIMARY KEY DEFAULT gen_random_uuid(),
    CustomerID uuid NOT NULL,
    Name varchar(100), Description varchar(100), HostingURL varchar(200),
    CurrentSiteType int NOT NULL,
    IsActive boolean NOT NULL DEFAULT true,
    InsertedWhen timestamp NOT NULL DEFAULT now(), UpdatedWhen timestamp);

CREATE TABLE IF NOT EXISTS dbo.Users (
    ID uuid PRIMARY KEY DEFAULT gen_random_uuid(),
    SiteID uuid NOT NULL,
    Name varchar(100), Password varchar(100), Description varchar(100), Email varchar(50),
    UserRole int NOT NULL, CurrentBalance numeric(18,0) NOT NULL DEFAULT 0,
    Facebook_AccessToken varchar(100), ProfileID int,
    IsActive boolean NOT NULL DEFAULT true,
    InsertedWhen timestamp NOT NULL DEFAULT now(), UpdatedWhen timestamp);

CREATE TABLE IF NOT EXISTS dbo.Transactions (
    Id serial PRIMARY KEY,
    TransactionType int NOT NULL, TransactionAmount numeric(18,0) NOT NULL,
    CreditCardId int, UserID uuid,
    Status int NOT NULL DEFAULT 0,
    InsertedWhen timestamp NOT NULL DEFAULT now(), UpdatedWhen timestamp);

CREATE TABLE IF NOT EXISTS dbo.Employee (
    ID serial PRIMARY KEY,
    CustomerID uuid NOT NULL, UserID uuid NOT NULL,
    Description varchar(100), LastName varchar(100), FirstName varchar(100), Title varchar(50),
    InsertedWhen timestamp NOT NULL DEFAULT now(), UpdatedWhen timestamp);

CREATE TABLE IF NOT EXISTS dbo.Product (
    ID serial PRIMARY KEY,
    CustomerID uuid NOT NULL,
    Name varchar(100), Description varchar(200),
    UnitPrice numeric NOT NULL, Quantity int NOT NULL,
    InsertedWhen timestamp NOT NULL DEFAULT now(), UpdatedWhen timestamp);

CREATE TABLE IF NOT EXISTS dbo.Account (
    ID serial PRIMARY KEY,
    CustomerID uuid NOT NULL,
    Name varchar(100), Description varchar(100), Status int,
    ContactName varchar(200), BusinessName varchar(200),
    StreetAddress1 varchar(200), StreetAddress2 varchar(200),
    City varchar(100), State varchar(50), Zip varchar(10),
    PhoneNumber varchar(20), FaxPhoneNumber varchar(20),
    AccountType int NOT NULL DEFAULT 0,
    IsActive boolean NOT NULL DEFAULT true,
    InsertedWhen timestamp NOT NULL DEFAULT now(), UpdatedWhen timestamp);

CREATE TABLE IF NOT EXISTS dbo.AccountXProduct (
    Id serial PRIMARY KEY,
    ProductID int NOT NULL, AccountID int NOT NULL, UnitPrice numeric NOT NULL);

CREATE TABLE IF NOT EXISTS dbo.EmployeeProduct (
    Id serial PRIMARY KEY,
    ProductID int NOT NULL, EmployeeID int NOT NULL, Quantity int NOT NULL);

CREATE TABLE IF NOT EXISTS dbo.ProductHistory (
    Id serial PRIMARY KEY,
    ProductID int NOT NULL, EmployeeID int NOT NULL, Quantity int NOT NULL,
    DateTime timestamp NOT NULL DEFAULT now());

CREATE TABLE IF NOT EXISTS dbo.Orders (
    Id serial PRIMARY KEY,
    EmployeeID int NOT NULL, AccountID int NOT NULL,
    Status int NOT NULL DEFAULT 0, ReceiptNumber varchar(50),
    InsertedTime timestamp NOT NULL DEFAULT now(), UpdatedTime timestamp);

CREATE TABLE IF NOT EXISTS dbo.OrderXProduct (
    Id serial PRIMARY KEY,
    OrderID int NOT NULL, ProductID int NOT NULL, Quantity int NOT NULL, UnitPrice numeric NOT NULL);

CREATE TABLE IF NOT EXISTS dbo.OrderHistory (
    Id serial PRIMARY KEY,
    OrderID int NOT NULL, Status int NOT NULL,
    CreatedDateTime timestamp NOT NULL DEFAULT now());

-- Customers and their sites

CREATE OR REPLACE FUNCTION dbo.Customer_GET(p_customerid uuid)
RETURNS SETOF dbo.Customer LANGUAGE sql AS $$
    SELECT * FROM dbo.Customer c WHERE p_customerid IS NULL OR c.ID = p_customerid $$;

CREATE OR REPLACE FUNCTION dbo.Customer_POST(p_name text, p_description text)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO dbo.Customer (Name, Description) VALUES (p_name, p_description) $$;

CREATE OR REPLACE FUNCTION dbo.Customer_PUT(p_customerid uuid, p_name text, p_description text, p_isactive boolean)
RETURNS void LANGUAGE sql AS $$
    UPDATE dbo.Customer c SET Name = p_name, Description = p_description, IsActive = p_isactive, UpdatedWhen = now()
    WHERE c.ID = p_customerid $$;

CREATE OR REPLACE FUNCTION dbo.Customer_DEL(p_id uuid)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM dbo.Customer c WHERE c.ID = p_id $$;

CREATE OR REPLACE FUNCTION dbo.Site_GET(p_customerid uuid, p_siteid uuid)
RETURNS SETOF dbo.Site LANGUAGE sql AS $$
    SELECT * FROM dbo.Site s
    WHERE (p_customerid IS NULL OR s.CustomerID = p_customerid) AND (p_siteid IS NULL OR s.ID = p_siteid) $$;

CREATE OR REPLACE FUNCTION dbo.Site_POST(p_name text, p_description text, p_hostingurl text, p_currentsitetype int, p_customerid uuid)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO dbo.Site (Name, Description, HostingURL, CurrentSiteType, CustomerID)
    VALUES (p_name, p_description, p_hostingurl, p_currentsitetype, p_customerid) $$;

CREATE OR REPLACE FUNCTION dbo.Site_PUT(p_siteid uuid, p_name text, p_description text, p_isactive boolean, p_hostingurl text, p_currentsitetype int)
RETURNS void LANGUAGE sql AS $$
    UPDATE dbo.Site s SET Name = p_name, Description = p_description, IsActive = p_isactive,
        HostingURL = p_hostingurl, CurrentSiteType = p_currentsitetype, UpdatedWhen = now()
    WHERE s.ID = p_siteid $$;

CREATE OR REPLACE FUNCTION dbo.Site_DEL(p_id uuid)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM dbo.Site s WHERE s.ID = p_id $$;

-- Users

CREATE OR REPLACE FUNCTION dbo.Session_GET(p_username text, p_password text, p_siteid uuid)
RETURNS SETOF dbo.Users LANGUAGE sql AS $$
    SELECT * FROM dbo.Users u WHERE u.SiteID = p_siteid AND u.Name = p_username AND u.Password = p_password $$;

CREATE OR REPLACE FUNCTION dbo.User_GET(p_siteid uuid, p_userid uuid)
RETURNS SETOF dbo.Users LANGUAGE sql AS $$
    SELECT * FROM dbo.Users u
    WHERE (p_siteid IS NULL OR u.SiteID = p_siteid) AND (p_userid IS NULL OR u.ID = p_userid) $$;

CREATE OR REPLACE FUNCTION dbo.User_POST(p_name text, p_password text, p_siteid uuid, p_userrole int, p_description text,
    p_currentbalance numeric, p_email text, p_profileid int)
RETURNS TABLE(ID uuid) LANGUAGE sql AS $$
    INSERT INTO dbo.Users (Name, Password, SiteID, UserRole, Description, CurrentBalance, Email, ProfileID)
    VALUES (p_name, p_password, p_siteid, p_userrole, p_description, coalesce(p_currentbalance, 0), p_email, p_profileid)
    RETURNING Users.ID $$;

CREATE OR REPLACE FUNCTION dbo.User_PUT(p_userid uuid, p_password text, p_description text, p_facebook_accesstoken text,
    p_isactive boolean, p_currentbalance numeric, p_email text)
RETURNS void LANGUAGE sql AS $$
    UPDATE dbo.Users u SET Password = coalesce(p_password, u.Password), Description = p_description, Facebook_AccessToken = p_facebook_accesstoken,
        IsActive = p_isactive, CurrentBalance = coalesce(p_currentbalance, 0), Email = p_email, UpdatedWhen = now()
    WHERE u.ID = p_userid $$;

-- Transactions

CREATE OR REPLACE FUNCTION dbo.Transaction_GET(p_userid uuid, p_transactionid int, p_mindate timestamp, p_maxdate timestamp)
RETURNS SETOF dbo.Transactions LANGUAGE sql AS $$
    SELECT * FROM dbo.Transactions t
    WHERE (p_userid IS NULL OR t.UserID = p_userid) AND (p_transactionid IS NULL OR t.Id = p_transactionid)
      AND (p_mindate IS NULL OR t.InsertedWhen >= p_mindate) AND (p_maxdate IS NULL OR t.InsertedWhen <= p_maxdate) $$;

CREATE OR REPLACE FUNCTION dbo.Transaction_POST(p_transactiontype int, p_transactionamount numeric, p_creditcardid int, p_userid uuid)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO dbo.Transactions (TransactionType, TransactionAmount, CreditCardId, UserID)
    VALUES (p_transactiontype, p_transactionamount, p_creditcardid, p_userid) $$;

CREATE OR REPLACE FUNCTION dbo.Transaction_PUT(p_transactionid int, p_status int)
RETURNS void LANGUAGE sql AS $$
    UPDATE dbo.Transactions t SET Status = p_status, UpdatedWhen = now() WHERE t.Id = p_transactionid $$;

-- Employees

CREATE OR REPLACE FUNCTION dbo.Employee_GET(p_customerid uuid, p_employeeid int)
RETURNS TABLE(ID int, CustomerID uuid, UserID uuid, Title varchar, FirstName varchar, LastName varchar, Name varchar,
    Password varchar, Email varchar, UserRole int, IsActive boolean, InsertedWhen timestamp, UpdatedWhen timestamp)
LANGUAGE sql AS $$
    SELECT e.ID, e.CustomerID, e.UserID, e.Title, e.FirstName, e.LastName, u.Name, u.Password, u.Email, u.UserRole,
        u.IsActive, e.InsertedWhen, e.UpdatedWhen
    FROM dbo.Employee e JOIN dbo.Users u ON u.ID = e.UserID
    WHERE (p_customerid IS NULL OR e.CustomerID = p_customerid) AND (p_employeeid IS NULL OR e.ID = p_employeeid) $$;

CREATE OR REPLACE FUNCTION dbo.Employee_POST(p_description text, p_lastname text, p_firstname text, p_title text, p_customerid uuid, p_userid uuid)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO dbo.Employee (Description, LastName, FirstName, Title, CustomerID, UserID)
    VALUES (p_description, p_lastname, p_firstname, p_title, p_customerid, p_userid) $$;

CREATE OR REPLACE FUNCTION dbo.Employee_PUT(p_employeeid int, p_lastname text, p_firstname text, p_title text)
RETURNS void LANGUAGE sql AS $$
    UPDATE dbo.Employee e SET LastName = p_lastname, FirstName = p_firstname, Title = p_title, UpdatedWhen = now()
    WHERE e.ID = p_employeeid $$;

-- Products, prices and stock

CREATE OR REPLACE FUNCTION dbo.Product_GET(p_productid int, p_customerid uuid)
RETURNS SETOF dbo.Product LANGUAGE sql AS $$
    SELECT * FROM dbo.Product p
    WHERE (p_productid IS NULL OR p.ID = p_productid) AND (p_customerid IS NULL OR p.CustomerID = p_customerid) $$;

CREATE OR REPLACE FUNCTION dbo.Product_POST(p_name text, p_description text, p_unitprice numeric, p_quantity int, p_customerid uuid)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO dbo.Product (Name, Description, UnitPrice, Quantity, CustomerID)
    VALUES (p_name, p_description, p_unitprice, p_quantity, p_customerid) $$;

CREATE OR REPLACE FUNCTION dbo.Product_PUT(p_productid int, p_name text, p_description text, p_unitprice numeric, p_quantity int)
RETURNS void LANGUAGE sql AS $$
    UPDATE dbo.Product p SET Name = p_name, Description = p_description, UnitPrice = p_unitprice, Quantity = p_quantity,
        UpdatedWhen = now()
    WHERE p.ID = p_productid $$;

CREATE OR REPLACE FUNCTION dbo.AccountXProduct_GET(p_productid int, p_accountid int)
RETURNS SETOF dbo.AccountXProduct LANGUAGE sql AS $$
    SELECT * FROM dbo.AccountXProduct a
    WHERE (p_productid IS NULL OR a.ProductID = p_productid) AND (p_accountid IS NULL OR a.AccountID = p_accountid) $$;

CREATE OR REPLACE FUNCTION dbo.AccountXProduct_POST(p_productid int, p_accountid int, p_unitprice numeric)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO dbo.AccountXProduct (ProductID, AccountID, UnitPrice) VALUES (p_productid, p_accountid, p_unitprice) $$;

CREATE OR REPLACE FUNCTION dbo.AccountXProduct_PUT(p_id int, p_unitprice numeric)
RETURNS void LANGUAGE sql AS $$
    UPDATE dbo.AccountXProduct a SET UnitPrice = p_unitprice WHERE a.Id = p_id $$;

CREATE OR REPLACE FUNCTION dbo.EmployeeProduct_GET(p_productid int, p_employeeid int)
RETURNS TABLE(Id int, ProductID int, EmployeeID int, Quantity int, AvailableQuantity int, Name varchar, Description varchar,
    UnitPrice numeric, CustomerID uuid)
LANGUAGE sql AS $$
    SELECT ep.Id, ep.ProductID, ep.EmployeeID, ep.Quantity, p.Quantity, p.Name, p.Description, p.UnitPrice, p.CustomerID
    FROM dbo.EmployeeProduct ep JOIN dbo.Product p ON p.ID = ep.ProductID
    WHERE (p_productid IS NULL OR ep.ProductID = p_productid) AND (p_employeeid IS NULL OR ep.EmployeeID = p_employeeid) $$;

CREATE OR REPLACE FUNCTION dbo.EmployeeProduct_POST(p_productid int, p_employeeid int, p_quantity int)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO dbo.EmployeeProduct (ProductID, EmployeeID, Quantity) VALUES (p_productid, p_employeeid, p_quantity) $$;

CREATE OR REPLACE FUNCTION dbo.EmployeeProduct_PUT(p_id int, p_quantity int)
RETURNS void LANGUAGE sql AS $$
    UPDATE dbo.EmployeeProduct ep SET Quantity = p_quantity WHERE ep.Id = p_id $$;

CREATE OR REPLACE FUNCTION dbo.EmployeeProduct_DEL(p_id int)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM dbo.EmployeeProduct ep WHERE ep.Id = p_id $$;

CREATE OR REPLACE FUNCTION dbo.ProductHistory_GET(p_productid int, p_employeeid int)
RETURNS SETOF dbo.ProductHistory LANGUAGE sql AS $$
    SELECT * FROM dbo.ProductHistory h
    WHERE (p_productid IS NULL OR h.ProductID = p_productid) AND (p_employeeid IS NULL OR h.EmployeeID = p_employeeid)
    ORDER BY h.Id $$;

CREATE OR REPLACE FUNCTION dbo.ProductHistory_POST(p_productid int, p_employeeid int, p_quantity int)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO dbo.ProductHistory (ProductID, EmployeeID, Quantity) VALUES (p_productid, p_employeeid, p_quantity) $$;

-- Sales accounts (the customers of a company)

CREATE OR REPLACE FUNCTION dbo.Account_GET(p_customerid uuid, p_accountid int)
RETURNS SETOF dbo.Account LANGUAGE sql AS $$
    SELECT * FROM dbo.Account a
    WHERE (p_customerid IS NULL OR a.CustomerID = p_customerid) AND (p_accountid IS NULL OR a.ID = p_accountid) $$;

CREATE OR REPLACE FUNCTION dbo.Account_POST(p_customerid uuid, p_name text, p_description text, p_status int, p_contactname text,
    p_businessname text, p_streetaddress1 text, p_streetaddress2 text, p_city text, p_state text, p_zip text,
    p_phonenumber text, p_faxnumber text, p_accounttype int)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO dbo.Account (CustomerID, Name, Description, Status, ContactName, BusinessName, StreetAddress1, StreetAddress2,
        City, State, Zip, PhoneNumber, FaxPhoneNumber, AccountType)
    VALUES (p_customerid, p_name, p_description, p_status, p_contactname, p_businessname, p_streetaddress1, p_streetaddress2,
        p_city, p_state, p_zip, p_phonenumber, p_faxnumber, coalesce(p_accounttype, 0)) $$;

CREATE OR REPLACE FUNCTION dbo.Account_PUT(p_accountid int, p_name text, p_description text, p_status int, p_contactname text,
    p_businessname text, p_streetaddress1 text, p_streetaddress2 text, p_city text, p_state text, p_zip text,
    p_phonenumber text, p_faxnumber text, p_accounttype int, p_isactive boolean)
RETURNS TABLE(ID int) LANGUAGE sql AS $$
    UPDATE dbo.Account a SET Name = p_name, Description = p_description, Status = p_status, ContactName = p_contactname,
        BusinessName = p_businessname, StreetAddress1 = p_streetaddress1, StreetAddress2 = p_streetaddress2, City = p_city,
        State = p_state, Zip = p_zip, PhoneNumber = p_phonenumber, FaxPhoneNumber = p_faxnumber,
        AccountType = coalesce(p_accounttype, 0), IsActive = coalesce(p_isactive, true), UpdatedWhen = now()
    WHERE a.ID = p_accountid
    RETURNING a.ID $$;

CREATE OR REPLACE FUNCTION dbo.Account_DEL(p_id int)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM dbo.Account a WHERE a.ID = p_id $$;

-- Orders

CREATE OR REPLACE FUNCTION dbo.Order_GET(p_employeeid int, p_orderid int, p_mindate timestamp, p_maxdate timestamp)
RETURNS TABLE(Id int, AccountID int, EmployeeID int, InsertedTime timestamp, ReceiptNumber varchar, Status int,
    UpdatedTime timestamp, Name varchar, BusinessName varchar, ContactName varchar, CustomerID uuid, FirstName varchar,
    LastName varchar, Title varchar, UserID uuid, TotalOrderPrice numeric)
LANGUAGE sql AS $$
    SELECT o.Id, o.AccountID, o.EmployeeID, o.InsertedTime, o.ReceiptNumber, o.Status, o.UpdatedTime,
        a.Name, a.BusinessName, a.ContactName, a.CustomerID, e.FirstName, e.LastName, e.Title, e.UserID,
        (SELECT sum(x.Quantity * x.UnitPrice) FROM dbo.OrderXProduct x WHERE x.OrderID = o.Id)
    FROM dbo.Orders o
    LEFT JOIN dbo.Account a ON a.ID = o.AccountID
    LEFT JOIN dbo.Employee e ON e.ID = o.EmployeeID
    WHERE (p_employeeid IS NULL OR o.EmployeeID = p_employeeid) AND (p_orderid IS NULL OR o.Id = p_orderid)
      AND (p_mindate IS NULL OR o.InsertedTime >= p_mindate) AND (p_maxdate IS NULL OR o.InsertedTime <= p_maxdate)
    ORDER BY o.Id $$;

CREATE OR REPLACE FUNCTION dbo.Order_POST(p_employeeid int, p_accountid int)
RETURNS TABLE(OrderID int) LANGUAGE sql AS $$
    INSERT INTO dbo.Orders (EmployeeID, AccountID) VALUES (p_employeeid, p_accountid) RETURNING Orders.Id $$;

CREATE OR REPLACE FUNCTION dbo.Order_PUT(p_orderid int, p_status int, p_receiptnumber text)
RETURNS void LANGUAGE sql AS $$
    UPDATE dbo.Orders o SET Status = p_status, ReceiptNumber = p_receiptnumber, UpdatedTime = now() WHERE o.Id = p_orderid $$;

CREATE OR REPLACE FUNCTION dbo.OrderXProduct_GET(p_orderid int)
RETURNS TABLE(Id int, OrderID int, ProductID int, Name varchar, Quantity int, UnitPrice numeric)
LANGUAGE sql AS $$
    SELECT x.Id, x.OrderID, x.ProductID, p.Name, x.Quantity, x.UnitPrice
    FROM dbo.OrderXProduct x LEFT JOIN dbo.Product p ON p.ID = x.ProductID
    WHERE x.OrderID = p_orderid ORDER BY x.Id $$;

CREATE OR REPLACE FUNCTION dbo.OrderXProduct_POST(p_orderid int, p_productid int, p_quantity int, p_unitprice numeric)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO dbo.OrderXProduct (OrderID, ProductID, Quantity, UnitPrice) VALUES (p_orderid, p_productid, p_quantity, p_unitprice) $$;

CREATE OR REPLACE FUNCTION dbo.OrderXProduct_DEL(p_orderid int, p_id int)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM dbo.OrderXProduct x WHERE x.OrderID = p_orderid AND (p_id IS NULL OR x.Id = p_id) $$;

CREATE OR REPLACE FUNCTION dbo.OrderHistory_GET(p_orderid int)
RETURNS SETOF dbo.OrderHistory LANGUAGE sql AS $$
    SELECT * FROM dbo.OrderHistory h WHERE h.OrderID = p_orderid ORDER BY h.Id $$;

CREATE OR REPLACE FUNCTION dbo.OrderHistory_POST(p_orderid int, p_status int)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO dbo.OrderHistory (OrderID, Status) VALUES (p_orderid, p_status) $$;

-- Reports: a report row is one product line of an order; filters are the non-null arguments and
-- the window on the order's time.

CREATE OR REPLACE FUNCTION dbo.Report_OrderLines(p_mindate timestamp, p_maxdate timestamp, p_employeeid int, p_accountid int,
    p_productid int, p_customerid uuid)
RETURNS TABLE(Id int, OrderID int, ProductID int, Name varchar, Quantity int, UnitPrice numeric, AccountID int,
    EmployeeID int, DateTime timestamp, Status int)
LANGUAGE sql AS $$
    SELECT x.Id, x.OrderID, x.ProductID, p.Name, x.Quantity, x.UnitPrice, o.AccountID, o.EmployeeID, o.InsertedTime, o.Status
    FROM dbo.OrderXProduct x JOIN dbo.Orders o ON o.Id = x.OrderID LEFT JOIN dbo.Product p ON p.ID = x.ProductID
    WHERE (p_mindate IS NULL OR o.InsertedTime >= p_mindate) AND (p_maxdate IS NULL OR o.InsertedTime <= p_maxdate)
      AND (p_employeeid IS NULL OR o.EmployeeID = p_employeeid) AND (p_accountid IS NULL OR o.AccountID = p_accountid)
      AND (p_productid IS NULL OR x.ProductID = p_productid) AND (p_customerid IS NULL OR p.CustomerID = p_customerid)
    ORDER BY x.Id $$;

CREATE OR REPLACE FUNCTION dbo.Report_OrderXProject_Product(p_mindate timestamp, p_maxdate timestamp, p_productid int, p_customerid uuid)
RETURNS TABLE(Id int, OrderID int, ProductID int, Name varchar, Quantity int, UnitPrice numeric, AccountID int, EmployeeID int)
LANGUAGE sql AS $$
    SELECT r.Id, r.OrderID, r.ProductID, r.Name, r.Quantity, r.UnitPrice, r.AccountID, r.EmployeeID
    FROM dbo.Report_OrderLines(p_mindate, p_maxdate, NULL, NULL, p_productid, p_customerid) r $$;

CREATE OR REPLACE FUNCTION dbo.Report_OrderXProject_Account(p_mindate timestamp, p_maxdate timestamp, p_accountid int, p_customerid uuid)
RETURNS TABLE(Id int, OrderID int, ProductID int, Name varchar, Quantity int, UnitPrice numeric, AccountID int, EmployeeID int)
LANGUAGE sql AS $$
    SELECT r.Id, r.OrderID, r.ProductID, r.Name, r.Quantity, r.UnitPrice, r.AccountID, r.EmployeeID
    FROM dbo.Report_OrderLines(p_mindate, p_maxdate, NULL, p_accountid, NULL, p_customerid) r $$;

CREATE OR REPLACE FUNCTION dbo.Report_OrderXProject_Employee(p_mindate timestamp, p_maxdate timestamp, p_employeeid int, p_customerid uuid)
RETURNS TABLE(Id int, OrderID int, ProductID int, Name varchar, Quantity int, UnitPrice numeric, AccountID int, EmployeeID int)
LANGUAGE sql AS $$
    SELECT r.Id, r.OrderID, r.ProductID, r.Name, r.Quantity, r.UnitPrice, r.AccountID, r.EmployeeID
    FROM dbo.Report_OrderLines(p_mindate, p_maxdate, p_employeeid, NULL, NULL, p_customerid) r $$;

CREATE OR REPLACE FUNCTION dbo.Report__Transaction_EmployeeXCustomerXProduct(p_employeeid int, p_customerid int, p_productid int,
    p_startdate timestamp, p_enddate timestamp)
RETURNS TABLE(DateTime timestamp, EmployeeID int, AccountID int, OrderID int, ProductID int, Quantity int, UnitPrice numeric, Status int)
LANGUAGE sql AS $$
    SELECT r.DateTime, r.EmployeeID, r.AccountID, r.OrderID, r.ProductID, r.Quantity, r.UnitPrice, r.Status
    FROM dbo.Report_OrderLines(p_startdate, p_enddate, p_employeeid, p_customerid, p_productid, NULL) r $$;

CREATE OR REPLACE FUNCTION dbo.Report__Transaction_EmployeeXProduct(p_employeeid int, p_productid int, p_startdate timestamp,
    p_enddate timestamp)
RETURNS TABLE(DateTime timestamp, EmployeeID int, AccountID int, OrderID int, ProductID int, Quantity int, UnitPrice numeric, Status int)
LANGUAGE sql AS $$
    SELECT r.DateTime, r.EmployeeID, r.AccountID, r.OrderID, r.ProductID, r.Quantity, r.UnitPrice, r.Status
    FROM dbo.Report_OrderLines(p_startdate, p_enddate, p_employeeid, NULL, p_productid, NULL) r $$;

CREATE OR REPLACE FUNCTION dbo.Report__Transaction_EmployeeXProduct_AvailableDays(p_recentdays int)
RETURNS TABLE(Day date) LANGUAGE sql AS $$
    SELECT DISTINCT r.DateTime::date
    FROM dbo.Report_OrderLines(current_date - p_recentdays, NULL, NULL, NULL, NULL, NULL) r ORDER BY 1 $$;

-- Casino: roulette tables, stock markets with their trading days, holidays and indexes, the
-- prices fetched from the quote feeds, and rounds.

CREATE TABLE IF NOT EXISTS dbo.RoulletteTable (
    ID uuid PRIMARY KEY DEFAULT gen_random_uuid(),
    Name varchar(100), Description varchar(200), SecurityVerificationCode varchar(100),
    IsActive boolean NOT NULL DEFAULT true,
    TimeToFitch int NOT NULL, TimeToShowWinner int NOT NULL, TimeToSpin int NOT NULL, TimeToBet int NOT NULL,
    TableOffSet int NOT NULL, NumbersOnTable int NOT NULL,
    MaxBet numeric(18,0), MinBet numeric(18,0) NOT NULL DEFAULT 0, WinningNumber int,
    InsertedWhen timestamp NOT NULL DEFAULT now(), UpdatedWhen timestamp);

CREATE TABLE IF NOT EXISTS dbo.StockMarket (
    ID serial PRIMARY KEY,
    Name varchar(100), Description varchar(200), SelectedTimeZoneID varchar(100) NOT NULL,
    InsertedWhen timestamp NOT NULL DEFAULT now(), UpdatedWhen timestamp);

CREATE TABLE IF NOT EXISTS dbo.StockMarketTradingDay (
    Id serial PRIMARY KEY,
    StockMarketID int NOT NULL, Day int NOT NULL, OpenTime timestamp NOT NULL, CloseTime timestamp NOT NULL);

CREATE TABLE IF NOT EXISTS dbo.StockMarketHoliday (
    Id serial PRIMARY KEY,
    StockMarketID int NOT NULL, Holiday date NOT NULL);

CREATE TABLE IF NOT EXISTS dbo.StockMarketIndex (
    Id serial PRIMARY KEY,
    Name varchar(100), Description varchar(100), IndexSymbol varchar(100),
    MarketInterval int NOT NULL, StockMarketID int NOT NULL, DataSource int NOT NULL,
    InsertedWhen timestamp NOT NULL DEFAULT now(), UpdatedWhen timestamp);

CREATE TABLE IF NOT EXISTS dbo.TableXMarketIndex (
    Id serial PRIMARY KEY,
    StockMarketIndexId int NOT NULL, RoulletteTableID uuid NOT NULL);

CREATE TABLE IF NOT EXISTS dbo.ApiResult (
    Id serial PRIMARY KEY,
    StockMarketIndexId int NOT NULL, RequestTime timestamp NOT NULL, APIResult text NOT NULL,
    DataSource int NOT NULL, StockMarketIndexPoint numeric);

CREATE TABLE IF NOT EXISTS dbo.Round (
    Id serial PRIMARY KEY,
    UserId uuid NOT NULL, TableId uuid NOT NULL, RequestTime timestamp NOT NULL,
    Request text, Response text, TableOffSet int, MarketPoint numeric,
    WinningNumber int, OriginalWinningNumber int, WinningAmount numeric NOT NULL DEFAULT 0,
    BettingAmount numeric NOT NULL DEFAULT 0);

CREATE OR REPLACE FUNCTION dbo.RoulletteTable_GET(p_roullettetableid uuid)
RETURNS SETOF dbo.RoulletteTable LANGUAGE sql AS $$
    SELECT * FROM dbo.RoulletteTable t WHERE p_roullettetableid IS NULL OR t.ID = p_roullettetableid $$;

CREATE OR REPLACE FUNCTION dbo.RoulletteTable_POST(p_name text, p_description text, p_securityverificationcode text,
    p_isactive boolean, p_timetofitch int, p_timetoshowwinner int, p_timetospin int, p_tableoffset int, p_numbersontable int,
    p_timetobet int, p_maxbet numeric, p_minbet numeric)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO dbo.RoulletteTable (Name, Description, SecurityVerificationCode, IsActive, TimeToFitch, TimeToShowWinner,
        TimeToSpin, TableOffSet, NumbersOnTable, TimeToBet, MaxBet, MinBet)
    VALUES (p_name, p_description, p_securityverificationcode, p_isactive, p_timetofitch, p_timetoshowwinner, p_timetospin,
        p_tableoffset, p_numbersontable, p_timetobet, p_maxbet, p_minbet) $$;

CREATE OR REPLACE FUNCTION dbo.RoulletteTable_PUT(p_roullettetableid uuid, p_name text, p_description text, p_isactive boolean,
    p_securityverificationcode text, p_timetofitch int, p_timetoshowwinner int, p_timetospin int, p_tableoffset int,
    p_numberoftable int, p_timetobet int, p_maxbet numeric, p_minbet numeric, p_winningnumber int)
RETURNS void LANGUAGE sql AS $$
    UPDATE dbo.RoulletteTable t SET Name = p_name, Description = p_description, IsActive = p_isactive,
        SecurityVerificationCode = p_securityverificationcode, TimeToFitch = p_timetofitch,
        TimeToShowWinner = p_timetoshowwinner, TimeToSpin = p_timetospin, TableOffSet = p_tableoffset,
        NumbersOnTable = p_numberoftable, TimeToBet = p_timetobet, MaxBet = p_maxbet, MinBet = p_minbet,
        WinningNumber = p_winningnumber, UpdatedWhen = now()
    WHERE t.ID = p_roullettetableid $$;

CREATE OR REPLACE FUNCTION dbo.TableXMarketIndex_GET(p_stockmarketindexid int, p_roullettetableid uuid)
RETURNS TABLE(Id int, InsertedWhen timestamp, UpdatedWhen timestamp, MarketInterval int, IndexSymbol varchar,
    StockMarketID int, DataSource int, StockMarketIndexId int, RoulletteTableID uuid)
LANGUAGE sql AS $$
    SELECT x.Id, i.InsertedWhen, i.UpdatedWhen, i.MarketInterval, i.IndexSymbol, i.StockMarketID, i.DataSource,
        x.StockMarketIndexId, x.RoulletteTableID
    FROM dbo.TableXMarketIndex x JOIN dbo.StockMarketIndex i ON i.Id = x.StockMarketIndexId
    WHERE (p_stockmarketindexid IS NULL OR x.StockMarketIndexId = p_stockmarketindexid)
      AND (p_roullettetableid IS NULL OR x.RoulletteTableID = p_roullettetableid) $$;

CREATE OR REPLACE FUNCTION dbo.TableXMarketIndex_POST(p_stockmarketindexid int, p_roullettetableid uuid)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO dbo.TableXMarketIndex (StockMarketIndexId, RoulletteTableID) VALUES (p_stockmarketindexid, p_roullettetableid) $$;

CREATE OR REPLACE FUNCTION dbo.TableXMarketIndex_DEL(p_id int, p_tableid uuid)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM dbo.TableXMarketIndex x
    WHERE (p_id IS NULL OR x.Id = p_id) AND (p_tableid IS NULL OR x.RoulletteTableID = p_tableid) $$;

CREATE OR REPLACE FUNCTION dbo.StockMarket_GET(p_stockmarketid int)
RETURNS SETOF dbo.StockMarket LANGUAGE sql AS $$
    SELECT * FROM dbo.StockMarket m WHERE p_stockmarketid IS NULL OR m.ID = p_stockmarketid $$;

CREATE OR REPLACE FUNCTION dbo.StockMarket_POST(p_name text, p_description text, p_selectedtimezoneid text)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO dbo.StockMarket (Name, Description, SelectedTimeZoneID) VALUES (p_name, p_description, p_selectedtimezoneid) $$;

CREATE OR REPLACE FUNCTION dbo.StockMarket_PUT(p_stockmarketid int, p_name text, p_description text, p_selectedtimezoneid text)
RETURNS void LANGUAGE sql AS $$
    UPDATE dbo.StockMarket m SET Name = p_name, Description = p_description, SelectedTimeZoneID = p_selectedtimezoneid,
        UpdatedWhen = now()
    WHERE m.ID = p_stockmarketid $$;

CREATE OR REPLACE FUNCTION dbo.StockMarketTradingDay_GET(p_stockmarketid int)
RETURNS SETOF dbo.StockMarketTradingDay LANGUAGE sql AS $$
    SELECT * FROM dbo.StockMarketTradingDay d WHERE p_stockmarketid IS NULL OR d.StockMarketID = p_stockmarketid $$;

CREATE OR REPLACE FUNCTION dbo.StockMarketTradingDay_POST(p_stockmarketid int, p_day int, p_opentime timestamp, p_closetime timestamp)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO dbo.StockMarketTradingDay (StockMarketID, Day, OpenTime, CloseTime)
    VALUES (p_stockmarketid, p_day, p_opentime, p_closetime) $$;

CREATE OR REPLACE FUNCTION dbo.StockMarketTradingDay_DEL(p_stockmarketid int, p_stockmarkettradingdayid int)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM dbo.StockMarketTradingDay d
    WHERE d.StockMarketID = p_stockmarketid AND (p_stockmarkettradingdayid IS NULL OR d.Id = p_stockmarkettradingdayid) $$;

CREATE OR REPLACE FUNCTION dbo.StockMarketHoliday_GET(p_stockmarketid int)
RETURNS SETOF dbo.StockMarketHoliday LANGUAGE sql AS $$
    SELECT * FROM dbo.StockMarketHoliday h WHERE p_stockmarketid IS NULL OR h.StockMarketID = p_stockmarketid $$;

CREATE OR REPLACE FUNCTION dbo.StockMarketHoliday_POST(p_stockmarketid int, p_holiday date)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO dbo.StockMarketHoliday (StockMarketID, Holiday) VALUES (p_stockmarketid, p_holiday) $$;

CREATE OR REPLACE FUNCTION dbo.StockMarketHoliday_DEL(p_id int)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM dbo.StockMarketHoliday h WHERE h.Id = p_id $$;

CREATE OR REPLACE FUNCTION dbo.StockMarketIndex_GET(p_stockmarketindexid int)
RETURNS SETOF dbo.StockMarketIndex LANGUAGE sql AS $$
    SELECT * FROM dbo.StockMarketIndex i WHERE p_stockmarketindexid IS NULL OR i.Id = p_stockmarketindexid $$;

CREATE OR REPLACE FUNCTION dbo.StockMarketIndex_POST(p_name text, p_description text, p_indexsymbol text, p_marketinterval int,
    p_stockmarketid int, p_datasource int)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO dbo.StockMarketIndex (Name, Description, IndexSymbol, MarketInterval, StockMarketID, DataSource)
    VALUES (p_name, p_description, p_indexsymbol, p_marketinterval, p_stockmarketid, p_datasource) $$;

CREATE OR REPLACE FUNCTION dbo.StockMarketIndex_DEL(p_id int)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM dbo.StockMarketIndex i WHERE i.Id = p_id $$;

CREATE OR REPLACE FUNCTION dbo.ApiResult_Search(p_marketindexid int, p_requesttime_min timestamp, p_requesttime_max timestamp)
RETURNS SETOF dbo.ApiResult LANGUAGE sql AS $$
    SELECT * FROM dbo.ApiResult a
    WHERE a.StockMarketIndexId = p_marketindexid
      AND (p_requesttime_min IS NULL OR a.RequestTime >= p_requesttime_min)
      AND (p_requesttime_max IS NULL OR a.RequestTime < p_requesttime_max)
    ORDER BY a.Id $$;

CREATE OR REPLACE FUNCTION dbo.ApiResult_POST(p_marketindexid int, p_requesttime timestamp, p_apiresponse text, p_datasource int,
    p_marketindexpoint numeric)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO dbo.ApiResult (StockMarketIndexId, RequestTime, APIResult, DataSource, StockMarketIndexPoint)
    VALUES (p_marketindexid, p_requesttime, p_apiresponse, p_datasource, p_marketindexpoint) $$;

CREATE OR REPLACE FUNCTION dbo.Round_GET(p_userid uuid, p_tableid uuid, p_requesttime timestamp)
RETURNS SETOF dbo.Round LANGUAGE sql AS $$
    SELECT * FROM dbo.Round r
    WHERE (p_userid IS NULL OR r.UserId = p_userid) AND (p_tableid IS NULL OR r.TableId = p_tableid)
      AND (p_requesttime IS NULL OR r.RequestTime = p_requesttime) $$;

CREATE OR REPLACE FUNCTION dbo.Round_POST(p_userid uuid, p_tableid uuid, p_requesttime timestamp, p_request text, p_response text,
    p_tableoffset int, p_marketpoint numeric, p_winningnumber int, p_originalwinningnumber int, p_winningamount numeric,
    p_bettingamount numeric)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO dbo.Round (UserId, TableId, RequestTime, Request, Response, TableOffSet, MarketPoint, WinningNumber,
        OriginalWinningNumber, WinningAmount, BettingAmount)
    VALUES (p_userid, p_tableid, p_requesttime, p_request, p_response, p_tableoffset, p_marketpoint, p_winningnumber,
        p_originalwinningnumber, coalesce(p_winningamount, 0), coalesce(p_bettingamount, 0)) $$;
