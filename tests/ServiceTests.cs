/*
 * Tests add, read, update and delete through the generated clients for CustomerService,
 * SiteService and CompanyService, and through a raw channel for TransactionService. Each test
 * makes its own records under a unique name or a fresh GUID, so lookups with Single() or Empty()
 * see only those records. CompanyServiceTests gets a new TestCompany for each test. That fixture
 * also supplies the employees, products and accounts the order and inventory tests need.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Casino.Models.Common;
using WCF;
using Xunit;

namespace Tests
{
    public class CustomerServiceTests
    {
        [Fact]
        public void CustomersAreAddedReadUpdatedAndDeleted()
        {
            var client = Backend.Customers();
            string name = Backend.Unique("customer");
            client.AddCustomer(new Customer { Name = name, Description = "made by a test" });

            // GetCustomers returns every customer, so the new one is found by its unique name.
            Customer added = client.GetCustomers().Single(c => c.Name == name);
            Assert.True(added.IsActive);
            added.Description = "changed";
            added.IsActive = false;
            client.UpdateCustomer(added);

            Customer read = client.GetCustomer(added.ID);
            Assert.Equal("changed", read.Description);
            Assert.False(read.IsActive);

            client.DeleteCustomer(added.ID.Value);
            // A deleted customer reads back as null rather than causing a fault.
            Assert.Null(client.GetCustomer(added.ID));
        }

        [Fact]
        public void SitesOfACustomerAreAddedReadUpdatedAndDeleted()
        {
            var client = Backend.Customers();
            // A fresh customer GUID means GetSites returns only the site added here.
            Guid customer = Guid.NewGuid();
            client.AddSite(new Site { Name = "shop", HostingURL = "http://shop", CurrentSiteType = Site.SiteType.MenuWebSite, CustomerID = customer });

            Site site = client.GetSites(customer).Single();
            Assert.Equal(Site.SiteType.MenuWebSite, site.CurrentSiteType);
            site.Name = "renamed";
            site.CurrentSiteType = Site.SiteType.InventoryWebSite;
            client.UpdateSite(site);

            Site read = client.GetSite(site.ID.Value);
            Assert.Equal("renamed", read.Name);
            Assert.Equal(Site.SiteType.InventoryWebSite, read.CurrentSiteType);
            Assert.Equal(customer, read.CustomerID);

            client.DeleteSite(site.ID.Value);
            Assert.Empty(client.GetSites(customer));
        }
    }

    public class SiteServiceTests
    {
        [Fact]
        public void UsersAreCreatedSignInAndAreUpdated()
        {
            var client = Backend.Sites();
            string name = Backend.Unique("user");
            client.CreateUser(new User { Name = name, Password = "pw", RegisteredSiteID = Backend.SeededSite, CurrentUserRole = User.UserRole.Employee, Email = "a@b.c" });

            User user = client.Login(name, "pw", Backend.SeededSite);
            Assert.Equal(User.UserRole.Employee, user.CurrentUserRole);
            // A wrong password gives null rather than a fault. So does a right password given with
            // the wrong role, as checked below.
            Assert.Null(client.Login(name, "wrong", Backend.SeededSite));
            Assert.NotNull(client.LoginWithUserRole(name, "pw", Backend.SeededSite, User.UserRole.Employee));
            Assert.Null(client.LoginWithUserRole(name, "pw", Backend.SeededSite, User.UserRole.Employer));

            User read = client.GetUser(user.ID, Backend.SeededSite).Single();
            Assert.Equal("a@b.c", read.Email);
            // Users read back carry no password, so the update below sends none.
            Assert.Null(read.Password);
            // An update that sends no password keeps the stored one.
            read.Email = "b@c.d";
            client.UpdateUser(read);
            Assert.NotNull(client.Login(name, "pw", Backend.SeededSite));
            read.Password = "new";
            read.CurrentBalance = 12;
            client.UpdateUser(read);

            // After the new password is saved, the old one no longer signs in, and the balance
            // sent in the same update is kept.
            Assert.Null(client.Login(name, "pw", Backend.SeededSite));
            Assert.Equal(12, client.GetUser(user.ID, Backend.SeededSite).Single().CurrentBalance);
            // With a null ID, GetUser lists the site's users, which are expected to include an
            // admin with the Employer role.
            Assert.Contains(client.GetUser(null, Backend.SeededSite), u => u.Name == "admin" && u.CurrentUserRole == User.UserRole.Employer);
        }
    }

    public class TransactionServiceTests
    {
        [Fact]
        public void TransactionsAreAddedUpdatedAndRead()
        {
            var service = Backend.Channel<ITransactionService>("TransactionService");
            Guid user = Guid.NewGuid();
            service.AddTransaction(new Transaction { UserID = user, Amount = 50, CreditCardID = 7, CurrentTransactionType = Transaction.TransactionType.Withdrawal });

            Transaction added = service.GetTransactions(user, null).Single();
            Assert.Equal(50, added.Amount);
            Assert.Equal(Transaction.TransactionType.Withdrawal, added.CurrentTransactionType);
            // A new transaction starts as Created whatever status it was sent with, since none was
            // set here.
            Assert.Equal(Transaction.TransactionStatus.Created, added.CurrentTransactionStatus);

            added.CurrentTransactionStatus = Transaction.TransactionStatus.Approved;
            service.UpdateTransaction(added);
            Assert.Equal(Transaction.TransactionStatus.Approved, service.GetTransactions(user, added.TransactionID).Single().CurrentTransactionStatus);
        }
    }

    public class CompanyServiceTests
    {
        readonly TestCompany data = new TestCompany();
        readonly Inventory.Web.CompanyService.CompanyServiceClient client;
        readonly Guid company;

        public CompanyServiceTests()
        {
            client = data.Client;
            company = data.Company;
        }

        [Fact]
        public void EmployeesAreAddedReadAndUpdated()
        {
            int id = data.NewEmployee();
            Employee employee = client.GetEmployee(company, id).Single();
            Assert.Equal("Ann", employee.FirstName);
            // The employee read back takes its role from the linked user and carries no password.
            Assert.Null(employee.Password);
            Assert.Equal(User.UserRole.Employee, employee.CurrentUserRole);

            employee.Title = "Manager";
            client.UpdateEmployee(employee);
            Assert.Equal("Manager", client.GetEmployee(company, id).Single().Title);
        }

        [Fact]
        public void ProductsCarryTheAccountPriceWhereOneIsSet()
        {
            Product product = data.NewProduct(5);
            int account = data.NewAccount(Customer.CustomerType.Retail);
            // With no account price set, SaleAccountPrice is null.
            Assert.Null(client.GetProduct(company, product.ProductID, account).Single().SaleAccountPrice);

            product.SaleAccountPrice = 8;
            client.SetCustomerPrice(product, account);
            product.SaleAccountPrice = 7;
            // Setting a price twice for the same account replaces the first price. The reading is
            // 7, not 8, and the list price stays 10.
            client.SetCustomerPrice(product, account);

            Product priced = client.GetProduct(company, product.ProductID, account).Single();
            Assert.Equal(7, priced.SaleAccountPrice);
            Assert.Equal(10, priced.UnitPrice);

            product.Quantity = 9;
            client.UpdateProduct(product);
            Assert.Equal(9, client.GetProduct(company, product.ProductID, null).Single().Quantity);
        }

        [Fact]
        public void AssignedProductsAddUpInTheInventoryAndHistory()
        {
            int employee = data.NewEmployee();
            Product product = data.NewProduct(100);
            product.Quantity = 3;
            // Assignments add up: 3 and then 4 give one inventory row of 7, while the history
            // keeps both entries in order.
            client.AssignProduct(product, employee);
            product.Quantity = 4;
            client.AssignProduct(product, employee);

            EmployeeProduct stock = client.GetEmployeeInventory(employee, null).Single();
            Assert.Equal(7, stock.Quantity);
            Assert.Equal(product.Name, stock.Name);
            Assert.Equal(new[] { 3, 4 }, client.GetEmployeeProductHistory(product.ProductID.Value, employee).Select(h => h.Quantity));

            // Clearing leaves the employee with no inventory rows at all.
            client.ClearEmployeeInventory(employee);
            Assert.Empty(client.GetEmployeeInventory(employee, null));
        }

        [Fact]
        public void CustomerAccountsKeepTheirTypeAndActiveFlag()
        {
            int id = data.NewAccount(Customer.CustomerType.Distributor);
            Customer account = client.GetCustomers(company, id).Single();
            Assert.True(account.IsActive);
            Assert.Equal(Customer.CustomerType.Distributor, account.CustomerAccountType);
            Assert.Equal("Shop", account.BusinessName);

            account.IsActive = false;
            account.ContactName = "Bo";
            client.UpdateCustomer(account);
            Customer read = client.GetCustomers(company, id).Single();
            Assert.False(read.IsActive);
            Assert.Equal("Bo", read.ContactName);

            // After deletion the company's account list for this ID is empty.
            client.DeleteCustomer(id);
            Assert.Empty(client.GetCustomers(company, id));
        }

        [Fact]
        public void OrdersAreCreatedChangedFoundByDateAndApprovalDeductsStock()
        {
            int employee = data.NewEmployee();
            int account = data.NewAccount(Customer.CustomerType.Retail);
            Product product = data.NewProduct(100);
            product.Quantity = 10;
            // The employee holds 10 units, and confirming the order is expected to take the order
            // quantity from this stock.
            client.AssignProduct(product, employee);

            int order = client.CreateOrder(new[] { new Product { ProductID = product.ProductID, Quantity = 1, UnitPrice = 10 } }, employee, account);
            // The update replaces the order's lines: the single line now has 4 units at 9.
            client.UpdateOrderProducts(new[] { new Product { ProductID = product.ProductID, Quantity = 4, UnitPrice = 9 } }, order);
            OrderProduct line = client.GetOrderProducts(order).Single();
            Assert.Equal(4, line.Quantity);
            Assert.Equal(product.Name, line.Name);

            // GetOrders filters by employee or by order ID, within the time window; an empty
            // window from days ago finds nothing.
            Assert.Equal(order, client.GetOrders(employee, null, DateTime.Now.AddHours(-1), DateTime.Now.AddHours(1)).Single().OrderID);
            Assert.Empty(client.GetOrders(employee, null, DateTime.Now.AddDays(-3), DateTime.Now.AddDays(-2)));

            client.UpdateOrderStatus(order, Order.OrderStatus.Confirmed, "R-1", Backend.SeededSite);
            Order approved = client.GetOrders(null, order, DateTime.Now.AddHours(-1), DateTime.Now.AddHours(1)).Single();
            Assert.Equal(Order.OrderStatus.Confirmed, approved.Status);
            Assert.Equal("R-1", approved.ReceiptNumber);
            // Confirming takes the 4 ordered units from the employee's 10, leaving 6.
            Assert.Equal(6, client.GetEmployeeInventory(employee, product.ProductID).Single().Quantity);
            // Approving it again deducts nothing more.
            client.UpdateOrderStatus(order, Order.OrderStatus.Confirmed, "R-1", Backend.SeededSite);
            Assert.Equal(6, client.GetEmployeeInventory(employee, product.ProductID).Single().Quantity);

            // A null receipt number on a later status keeps the stored one. Every status call is
            // logged, the repeated Confirmed included.
            client.UpdateOrderStatus(order, Order.OrderStatus.Delivered, null, Backend.SeededSite);
            Assert.Equal("Created,Confirmed,Confirmed,Delivered", string.Join(",", client.GetOrderHistory(order).Select(h => h.Status)));
            Assert.Equal("R-1", client.GetOrders(null, order, DateTime.Now.AddHours(-1), DateTime.Now.AddHours(1)).Single().ReceiptNumber);
        }
    }
}
