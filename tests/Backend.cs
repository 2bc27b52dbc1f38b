/*
 * Builds WCF clients for the back end and a per-test company fixture on top of them. Every client
 * shares one binding and an address made from the service name. Channel opens a raw channel on a
 * contract, and the typed methods return generated clients. TestCompany keeps a company GUID and
 * one CompanyService client. Its helpers add an employee, a product or a sales account under a
 * unique name. They then find the new record again in the list the service returns, since the add
 * calls give back nothing the tests use.
 */
using System;
using System.Linq;
using Casino.Models.Common;
using System.ServiceModel;

namespace Tests
{
    /// <summary>
    /// Clients of the back end that the test script starts (http://localhost:8733).
    /// </summary>
    static class Backend
    {
        public static readonly Guid SeededCustomer = new Guid("11111111-1111-1111-1111-111111111111");
        /// <summary>
        /// Users the tests create are registered on this site, and every login passes it.
        /// </summary>
        public static readonly Guid SeededSite = new Guid("22222222-2222-2222-2222-222222222222");

        public static BasicHttpBinding Binding()
        {
            // Lifts the default 65,536-byte limit on a received message, so long replies such as a
            // site's full user list are not refused.
            return new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
        }

        public static EndpointAddress Address(string service)
        {
            // The service name becomes the last path segment, so Address("SiteService") ends in
            // "/SiteService.svc".
            return new EndpointAddress("http://localhost:8733/" + service + ".svc");
        }

        public static T Channel<T>(string service)
        {
            // Used for contracts that have no generated client here, such as ICasinoService and
            // ITransactionService; each call builds a new factory.
            return new ChannelFactory<T>(Binding(), Address(service)).CreateChannel();
        }

        public static Inventory.Web.CustomerService.CustomerServiceClient Customers()
        {
            return new Inventory.Web.CustomerService.CustomerServiceClient(Binding(), Address("CustomerService"));
        }

        public static Inventory.Web.SiteService.SiteServiceClient Sites()
        {
            return new Inventory.Web.SiteService.SiteServiceClient(Binding(), Address("SiteService"));
        }

        public static Inventory.Web.ReportService.ReportServiceClient Reports()
        {
            return new Inventory.Web.ReportService.ReportServiceClient(Binding(), Address("ReportService"));
        }

        public static Inventory.Web.CompanyService.CompanyServiceClient Company()
        {
            return new Inventory.Web.CompanyService.CompanyServiceClient(Binding(), Address("CompanyService"));
        }

        public static string Unique(string prefix)
        {
            // Appends the first 8 hex digits of a fresh GUID, e.g. "market-3f2a9c1d", so a test
            // can pick out its own record among those left by earlier runs.
            return prefix + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }
    }

    /// <summary>
    /// A company (by default one of its own for each test), with helpers that make its employees, products and
    /// sales accounts through the web's CompanyService client.
    /// </summary>
    class TestCompany
    {
        public readonly Inventory.Web.CompanyService.CompanyServiceClient Client = Backend.Company();
        public readonly Guid Company;

        /// <summary>
        /// A fresh GUID means the company starts with no employees, products or accounts, so the
        /// Single() lookups in the helpers see only this test's records.
        /// </summary>
        public TestCompany() : this(Guid.NewGuid()) { }

        public TestCompany(Guid company)
        {
            Company = company;
        }

        /// <summary>
        /// Login supplies the new user's ID, and that ID is the link used to find the employee
        /// record again; if login failed, .ID would throw.
        /// </summary>
        public int NewEmployee()
        {
            var user = Backend.Sites();
            string name = Backend.Unique("employee");
            user.CreateUser(new User { Name = name, Password = "pw", RegisteredSiteID = Backend.SeededSite, CurrentUserRole = User.UserRole.Employee });
            Guid userId = user.Login(name, "pw", Backend.SeededSite).ID.Value;
            Client.AddEmployee(new Employee { CustomerID = Company, UserID = userId, FirstName = "Ann", LastName = "Lee", Title = "Seller" });
            return Client.GetEmployee(Company, null).Single(e => e.UserID == userId).EmployeeID.Value;
        }

        public Product NewProduct(int quantity)
        {
            string name = Backend.Unique("product");
            Client.AddProduct(new Product { Name = name, UnitPrice = 10, Quantity = quantity, CustomerID = Company });
            // Returns the product as read back, so ProductID is filled; every product costs 10 a
            // unit.
            return Client.GetProduct(Company, null, null).Single(p => p.Name == name);
        }

        public int NewAccount(Customer.CustomerType type)
        {
            string name = Backend.Unique("account");
            // The account carries the company in its ID field; the helper returns the account's
            // own integer ID, not that GUID.
            Client.AddCustomer(new Customer { ID = Company, Name = name, BusinessName = "Shop", CustomerAccountType = type });
            return Client.GetCustomers(Company, null).Single(c => c.Name == name).CustomerAccountID.Value;
        }
    }
}
