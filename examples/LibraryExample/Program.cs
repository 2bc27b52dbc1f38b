using System;
using System.Collections.Generic;
using System.Linq;
using Casino.Model.ApiAccess;
using Casino.Models.Common;
using Casino.Models.Data;

namespace LibraryExample
{
    /// <summary>
    /// Runs Casino.Model's own calls: a customer's sites and a session through the REST API at the
    /// API_URL setting (App.config), and a list kept by DataAccess inside an ASP.NET application.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Guid customer = Guid.NewGuid();
            Customer_Site.Add(new Site { Name = "Shop", HostingURL = "http://shop.example", CustomerID = customer });
            Site site = Customer_Site.Get(customer, null).Single();
            Console.WriteLine("added site {0} '{1}'", site.ID, site.Name);

            site.Name = "Renamed shop";
            Customer_Site.Update(site);
            Console.WriteLine("updated site '{0}'", Customer_Site.Get(customer, site.ID).Single().Name);

            Customer_Site.Delete(customer, site.ID.Value);
            Console.WriteLine("sites after delete: {0}", Customer_Site.Get(customer, null).Count);

            Casino.Models.Common.Session session = Casino.Model.ApiAccess.Session.Authorize("admin", "admin", User.UserRole.Employer);
            Console.WriteLine("session for admin: {0}", session == null ? "none" : session.UserID.ToString());
            Console.WriteLine("session for a wrong password: {0}", Casino.Model.ApiAccess.Session.Authorize("admin", "wrong", User.UserRole.Employer) == null ? "none" : "given");

            Console.WriteLine("customers read back through DataAccess: {0}",
                string.Join(", ", AspNetHost.Create<DataAccessWorker>().WriteAndReadCustomers("Alpha", "Beta")));
        }
    }

    /// <summary>
    /// Runs inside the ASP.NET application, where DataAccess keeps its lists as JSON files.
    /// </summary>
    public class DataAccessWorker : MarshalByRefObject
    {
        public string[] WriteAndReadCustomers(params string[] names)
        {
            AspNetHost.BeginRequest();
            DataAccess.Customers = names.Select(n => new Customer { Name = n }).ToList();
            List<Customer> read = DataAccess.Customers;
            return read.Select(c => c.Name).ToArray();
        }
    }
}
