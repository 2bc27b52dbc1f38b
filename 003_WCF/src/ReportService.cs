using System;
using System.Collections.Generic;
using System.Linq;
using Casino.Model.Repository;
using Casino.Models.Common;

namespace WCF
{
    public class ReportService : IReportService
    {
        readonly LanrolixDataContext db = new LanrolixDataContext();

        #region Orders
        public List<OrderProduct> GetProductReport(int? productid, DateTime mindate, DateTime maxdate, Guid customerID)
        {
            return db.Report_OrderXProject_Product(mindate, maxdate, productid, customerID).Select(ToOrderProduct).ToList();
        }

        public List<OrderProduct> GetCustomerReport(int? accountid, DateTime mindate, DateTime maxdate, Guid customerID)
        {
            return db.Report_OrderXProject_Account(mindate, maxdate, accountid, customerID).Select(ToOrderProduct).ToList();
        }

        public List<OrderProduct> GetEmployeeReport(int? employeeid, DateTime mindate, DateTime maxdate, Guid customerID)
        {
            return db.Report_OrderXProject_Employee(mindate, maxdate, employeeid, customerID).Select(ToOrderProduct).ToList();
        }

        static OrderProduct ToOrderProduct(Report_OrderXProject_ProductResult a)
        {
            return new OrderProduct()
            {
                OrderProductID = a.Id,
                OrderID = a.OrderID,
                ProductID = a.ProductID,
                Name = a.Name,
                Quantity = a.Quantity,
                UnitPrice = a.UnitPrice,
                AccountID = a.AccountID,
                EmployeeID = a.EmployeeID
            };
        }
        #endregion

        #region Transactions
        public List<ReportLog> GetEmployXCustomerTransactions(int? employeeid, int? customerid, int? productid, DateTime mindate, DateTime maxdate, Guid cutomerID)
        {
            return db.Report__Transaction_EmployeeXCustomerXProduct(employeeid, customerid, productid, mindate, maxdate).Select(ToReportLog).ToList();
        }

        public List<ReportLog> GetEmployXProductDistributions(int? employeeid, int? productid, DateTime mindate, DateTime maxdate, Guid cutomerID)
        {
            return db.Report__Transaction_EmployeeXProduct(employeeid, productid, mindate, maxdate).Select(ToReportLog).ToList();
        }

        static ReportLog ToReportLog(Report__Transaction_EmployeeXCustomerXProductResult a)
        {
            return new ReportLog()
            {
                DateTime = a.DateTime,
                EmployeeID = a.EmployeeID,
                CustomerAccountID = a.AccountID,
                OrderID = a.OrderID,
                ProductID = a.ProductID,
                Quantity = a.Quantity,
                UnitPrice = a.UnitPrice,
                Status = (Order.OrderStatus)a.Status
            };
        }

        public List<DateTime> GetEmployXProductDistributionDays(int recentdays)
        {
            return db.Report__Transaction_EmployeeXProduct_AvailableDays(recentdays).Select(a => a.Day).ToList();
        }
        #endregion
    }
}
