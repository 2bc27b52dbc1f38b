/*
 * Each test gets a new company whose only order is made in the constructor. Every report is
 * therefore expected to return exactly that single line. The windows are taken when the instance
 * is built, before the order exists, so the order time lies inside from–to. The window from three
 * to two days ago must match nothing.
 */
using System;
using System.Linq;
using Casino.Models.Common;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each test makes one order of two units of a product at 9 and reads it back through the web's
    /// ReportService client, within the hour around now and in a window of days ago.
    /// </summary>
    public class ReportServiceTests
    {
        readonly TestCompany data = new TestCompany();
        readonly Inventory.Web.ReportService.ReportServiceClient reports = Backend.Reports();
        readonly int employee, account, product, order;
        /// <summary>
        /// An hour either side of construction leaves room for clock skew and slow setup before the
        /// order is made.
        /// </summary>
        readonly DateTime from = DateTime.Now.AddHours(-1), to = DateTime.Now.AddHours(1);
        readonly DateTime pastFrom = DateTime.Now.AddDays(-3), pastTo = DateTime.Now.AddDays(-2);

        public ReportServiceTests()
        {
            employee = data.NewEmployee();
            account = data.NewAccount(Customer.CustomerType.Retail);
            product = data.NewProduct(10).ProductID.Value;
            // The order's price of 9 differs from the product's list price of 10, so the reports
            // are checked to return the order's price.
            order = data.Client.CreateOrder(new[] { new Product { ProductID = product, Quantity = 2, UnitPrice = 9 } }, employee, account);
        }

        /// <summary>
        /// The two overloads check the same order through the field names of each row type.
        /// </summary>
        void AssertTheOrderLine(OrderProduct[] rows)
        {
            OrderProduct row = rows.Single();
            Assert.Equal(order, row.OrderID);
            Assert.Equal(product, row.ProductID);
            Assert.Equal(2, row.Quantity);
            Assert.Equal(9, row.UnitPrice);
            Assert.Equal(account, row.AccountID);
            Assert.Equal(employee, row.EmployeeID);
        }

        void AssertTheOrderLine(ReportLog[] rows)
        {
            ReportLog row = rows.Single();
            Assert.Equal(order, row.OrderID);
            Assert.Equal(account, row.CustomerAccountID);
            Assert.Equal(employee, row.EmployeeID);
            Assert.Equal(2, row.Quantity);
            Assert.Equal(Order.OrderStatus.Created, row.Status);
        }

        [Fact]
        public void ProductReport()
        {
            AssertTheOrderLine(reports.GetProductReport(product, from, to, data.Company));
            // The report row carries the product's name, joined from the product record.
            Assert.Equal(data.Client.GetProduct(data.Company, product, null).Single().Name, reports.GetProductReport(product, from, to, data.Company).Single().Name);
            Assert.Empty(reports.GetProductReport(product, pastFrom, pastTo, data.Company));
            // A company with no data returns nothing, so reports are filtered by company as well
            // as by product.
            Assert.Empty(reports.GetProductReport(product, from, to, Guid.NewGuid()));
        }

        [Fact]
        public void CustomerReport()
        {
            AssertTheOrderLine(reports.GetCustomerReport(account, from, to, data.Company));
            Assert.Empty(reports.GetCustomerReport(account, pastFrom, pastTo, data.Company));
        }

        [Fact]
        public void EmployeeReport()
        {
            AssertTheOrderLine(reports.GetEmployeeReport(employee, from, to, data.Company));
            Assert.Empty(reports.GetEmployeeReport(employee, pastFrom, pastTo, data.Company));
        }

        [Fact]
        public void EmployeeCustomerTransactions()
        {
            AssertTheOrderLine(reports.GetEmployXCustomerTransactions(employee, account, product, from, to, data.Company));
            // Another account ID matches nothing, so the customer filter applies along with the
            // employee and product filters.
            Assert.Empty(reports.GetEmployXCustomerTransactions(employee, account + 1, product, from, to, data.Company));
            Assert.Empty(reports.GetEmployXCustomerTransactions(employee, account, product, pastFrom, pastTo, data.Company));
        }

        [Fact]
        public void EmployeeProductDistributions()
        {
            AssertTheOrderLine(reports.GetEmployXProductDistributions(employee, product, from, to, data.Company));
            Assert.Empty(reports.GetEmployXProductDistributions(employee, product, pastFrom, pastTo, data.Company));
        }

        [Fact]
        public void DaysWithDistributions()
        {
            // Relies on the order made in the constructor to put today among the days returned.
            Assert.Contains(DateTime.Today, reports.GetEmployXProductDistributionDays(1));
        }
    }
}
