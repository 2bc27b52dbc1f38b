using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using Casino.Model.ApiAccess;
using Casino.Models.Common;
using Casino.Models.Data;
using LibraryExample;
using Xunit;

namespace Tests
{
    public class ApiAccessTests
    {
        /// <summary>
        /// Against the REST API stand-in at the API_URL of the tests' App.config, which knows the
        /// user admin/admin with the Employer role.
        /// </summary>
        [Fact]
        public void SitesOfACustomerRoundTripAndSessionsNeedTheRightCredentials()
        {
            Guid customer = Guid.NewGuid();
            Customer_Site.Add(new Site { Name = "Shop", CustomerID = customer, CurrentSiteType = Site.SiteType.MenuWebSite });
            Site site = Customer_Site.Get(customer, null).Single();
            Assert.Equal(Site.SiteType.MenuWebSite, site.CurrentSiteType);

            site.Name = "Renamed";
            Customer_Site.Update(site);
            Assert.Equal("Renamed", Customer_Site.Get(customer, site.ID).Single().Name);

            Customer_Site.Delete(customer, site.ID.Value);
            Assert.Empty(Customer_Site.Get(customer, null));

            Assert.Equal(new Guid("33333333-3333-3333-3333-333333333333"), Casino.Model.ApiAccess.Session.Authorize("admin", "admin", User.UserRole.Employer).UserID);
            Assert.Null(Casino.Model.ApiAccess.Session.Authorize("admin", "wrong", User.UserRole.Employer));
            Assert.Null(Casino.Model.ApiAccess.Session.Authorize("admin", "admin", User.UserRole.Player));
        }
    }

    public class DataAccessTests
    {
        [Fact]
        public void AListIsWrittenAsJsonInTheApplicationAndReadBack()
        {
            string[] read = AspNetHost.Create<UsersWorker>().WriteAndRead("ann", "bo");
            Assert.Equal(new[] { "ann", "bo", "true", "false", "true" }, read);
        }

        public class UsersWorker : MarshalByRefObject
        {
            public string[] WriteAndRead(params string[] names)
            {
                // The hosted application probes its bin/ for .dll files only, so AspNetHost (an .exe)
                // is not called in here.
                HttpContext.Current = new HttpContext(new SimpleWorkerRequest(string.Empty, string.Empty, new StringWriter()));
                Assert.Empty(DataAccess.Users);
                DataAccess.Users = names.Select(n => new User { Name = n, Password = "pw-" + n, CurrentUserRole = User.UserRole.Player }).ToList();
                string path = HttpContext.Current.Server.MapPath("~/Models/JsonRepository/Users.js");
                bool file = File.Exists(path);
                // The passwords are stored hashed, and a list read back and written again keeps its hashes.
                string stored = DataAccess.Users.First().Password;
                DataAccess.Users = DataAccess.Users;
                bool plain = File.ReadAllText(path).Contains("pw-"), kept = DataAccess.Users.First().Password == stored;
                return DataAccess.Users.Select(u => u.Name).Concat(new[] { file, plain, kept }.Select(b => b.ToString().ToLower())).ToArray();
            }
        }
    }
}
