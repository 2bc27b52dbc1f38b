/*
 * End-to-end tests that drive the inventory web site over HTTP and check each result twice: in the
 * returned HTML or JSON, and through the backend objects from Backend and TestCompany. Browser
 * wraps one HttpClient that has its own cookie jar and does not follow redirects, so one instance
 * acts as one session and tests can read Location headers directly. Each test signs in, creates
 * records whose names come from Backend.Unique, and then works through a screen. The steps inside
 * a test depend on the records, session and basket left by the earlier posts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Casino.Models.Common;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A browser of the inventory web site at http://localhost:8080, with its own cookie jar.
    /// </summary>
    class Browser
    {
        /// <summary>
        /// The CookieContainer keeps the cookies the site sets between requests of this instance.
        /// With AllowAutoRedirect off, redirect responses come back as they are, so their Location
        /// header can be asserted.
        /// </summary>
        readonly HttpClient http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false })
        {
            BaseAddress = new Uri("http://localhost:8080")
        };

        public HttpResponseMessage Get(string path)
        {
            // Blocks on the task and returns the response whatever its status, so callers can
            // inspect redirects and error codes.
            return http.GetAsync(path).Result;
        }

        public string Page(string path)
        {
            HttpResponseMessage response = Get(path);
            // A redirect, such as the one sent to a signed-out session, fails here instead of
            // returning the login page.
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return response.Content.ReadAsStringAsync().Result;
        }

        public HttpResponseMessage Post(string path, params string[] fields)
        {
            var form = new List<KeyValuePair<string, string>>();
            // Fields alternate name and value, so the count must be even. For example ("username",
            // "admin", "password", "x") gives two pairs.
            for (int i = 0; i < fields.Length; i += 2)
                form.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            return http.PostAsync(path, new FormUrlEncodedContent(form)).Result;
        }

        public HttpResponseMessage Ajax(string path, params string[] fields)
        {
            // The header goes on the client defaults only for this one post. The finally block
            // removes it even if Post throws, so later requests are sent without it.
            http.DefaultRequestHeaders.Add("X-Requested-With", "XMLHttpRequest");
            try { return Post(path, fields); }
            finally { http.DefaultRequestHeaders.Remove("X-Requested-With"); }
        }

        public string PostText(string path, params string[] fields)
        {
            HttpResponseMessage response = Post(path, fields);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return response.Content.ReadAsStringAsync().Result;
        }

        public static Browser SignedIn(string name = "admin", string password = "admin")
        {
            var browser = new Browser();
            // A good login answers with a redirect to /Customer. Checking the Location header
            // proves the session is now signed in.
            Assert.Equal("/Customer", browser.Post("/Login", "username", name, "password", password).Headers.Location.OriginalString);
            return browser;
        }
    }

    public class LoginScreenTests
    {
        [Fact]
        public void PagesNeedASignInAndAWrongPasswordShowsTheFormAgain()
        {
            var browser = new Browser();
            // Without a sign-in, a screen request is redirected to RedirectToLogin, and that page
            // links to /Login.
            Assert.Equal("/Base/RedirectToLogin", browser.Get("/Customer").Headers.Location.OriginalString);
            Assert.Contains("/Login", browser.Page("/Base/RedirectToLogin"));

            string name = Backend.Unique("Ajax");
            // A signed-out Ajax post gets 401 instead of a redirect. The backend lookup on the
            // next line confirms that no customer with that name was stored.
            Assert.Equal(HttpStatusCode.Unauthorized, browser.Ajax("/Customer/Add", "ID", Backend.SeededCustomer.ToString(), "Name", name).StatusCode);
            Assert.DoesNotContain(Backend.Company().GetCustomers(Backend.SeededCustomer, null), c => c.Name == name);

            // A wrong password answers 200 with the form and a message, and the following request
            // is still redirected, so no session was made.
            Assert.Contains("Wrong user name or password", browser.PostText("/Login", "username", "admin", "password", "wrong"));
            Assert.Equal("/Base/RedirectToLogin", browser.Get("/Customer").Headers.Location.OriginalString);

            Assert.Equal("/Customer", browser.Post("/Login", "username", "admin", "password", "admin").Headers.Location.OriginalString);
            Assert.Contains("Customers", browser.Page("/Customer"));
        }
    }

    public class CustomerScreenTests
    {
        [Fact]
        public void CustomersAreAddedFoundShownUpdatedAndDeactivated()
        {
            var browser = Browser.SignedIn();
            string name = Backend.Unique("Acme");
            Assert.Contains("name=\"ID\"", browser.Page("/Customer/Detail"));
            // The whole JSON body is compared exactly, so any change in formatting fails the test.
            Assert.Equal("{\"Result\":false}", browser.PostText("/Customer/Add", "ID", Backend.SeededCustomer.ToString(), "Name", name, "BusinessName", "Acme Ltd", "CustomerAccountType", "Distributor"));

            // Searching with the upper-cased name expects the match to ignore case.
            string found = browser.Page("/Customer/SearchCustomer?keyword=" + name.ToUpper());
            // Takes the customer id from the first Info?customerid= link in the search results.
            string id = Regex.Match(found, @"Info\?customerid=(\d+)").Groups[1].Value;
            Assert.Contains("Distributor", found);
            Assert.Contains("value=\"" + name + "\"", browser.Page("/Customer/Detail?customerid=" + id));
            Assert.Contains("Acme Ltd", browser.Page("/Customer/Info?customerid=" + id));

            browser.PostText("/Customer/Update", "ID", Backend.SeededCustomer.ToString(), "CustomerAccountID", id, "Name", name, "ContactName", "Dee", "CustomerAccountType", "Distributor");
            Assert.Contains("Dee", browser.Page("/Customer/Info?customerid=" + id));

            // After the delete, search no longer shows the customer, but the backend still returns
            // the record with IsActive false.
            browser.PostText("/Customer/Delete", "customerid", id);
            Assert.DoesNotContain(name, browser.Page("/Customer/SearchCustomer?keyword=" + name));
            Assert.False(Backend.Company().GetCustomers(Backend.SeededCustomer, int.Parse(id)).Single().IsActive);
        }
    }

    public class EmployeeScreenTests
    {
        [Fact]
        public void EmployeesAreAddedWithTheirUserListedAndUpdated()
        {
            var browser = Browser.SignedIn();
            string name = Backend.Unique("clerk");
            Assert.Contains("value=\"Employee\"", browser.Page("/Employee/Detail"));
            browser.PostText("/Employee/Add", "Name", name, "Password", "pw", "Email", "c@d.e", "FirstName", "Cy", "LastName", "Clerk", "Title", "Seller",
                "RegisteredSiteID", Backend.SeededSite.ToString(), "CurrentUserRole", "Employee", "IsActive", "true");

            // Single means exactly one employee with this name must exist, which is why the name
            // comes from Backend.Unique.
            Employee added = Backend.Company().GetEmployee(Backend.SeededCustomer, null).Single(e => e.Name == name);
            Assert.Equal(User.UserRole.Employee, added.CurrentUserRole);
            Assert.Contains(name, browser.Page("/Employee"));
            Assert.Contains("value=\"Seller\"", browser.Page("/Employee/Detail?employeeid=" + added.EmployeeID));

            // The update changes the title and the password. The sign-in with "pw2" below asserts
            // the login redirect, so it proves the new password took effect.
            browser.PostText("/Employee/Update", "EmployeeID", added.EmployeeID.ToString(), "UserID", added.UserID.ToString(), "Password", "pw2", "Email", "c@d.e",
                "FirstName", "Cy", "LastName", "Clerk", "Title", "Manager", "IsActive", "true");
            Assert.Contains("Manager", browser.Page("/Employee"));
            Browser.SignedIn(name, "pw2");
        }
    }

    public class InventoryScreenTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so each test gets its own
        /// TestCompany and a freshly signed-in employer session.
        /// </summary>
        readonly TestCompany seeded = new TestCompany(Backend.SeededCustomer);
        readonly Browser employer = Browser.SignedIn();

        int Employee(string name)
        {
            // Adds the employee through the web form, then reads its id back from the backend by
            // name. The name must be unique for Single to succeed.
            employer.PostText("/Employee/Add", "Name", name, "Password", "pw", "FirstName", "Ed", "RegisteredSiteID", Backend.SeededSite.ToString(), "CurrentUserRole", "Employee");
            return seeded.Client.GetEmployee(Backend.SeededCustomer, null).Single(e => e.Name == name).EmployeeID.Value;
        }

        [Fact]
        public void ProductsAreAssignedAndShownForTheEmployeeAndTheCustomer()
        {
            string name = Backend.Unique("seller");
            int employee = Employee(name), account = seeded.NewAccount(Customer.CustomerType.Retail);
            Product product = seeded.NewProduct(50);
            product.SaleAccountPrice = 8;
            // Sets a sale price of 8 for this one account. The inventory pages below expect that 8
            // next to the product's 50.
            seeded.Client.SetCustomerPrice(product, account);

            // Assigns 3 units to the employee, and the next line checks that the backend stored
            // quantity 3.
            employer.PostText("/Inventory/Add", "employeeID", employee.ToString(), "ProductID", product.ProductID.ToString(), "Quantity", "3");
            Assert.Equal(3, seeded.Client.GetEmployeeInventory(employee, product.ProductID).Single().Quantity);
            Assert.Matches(product.Name + @"</td>\s*<td>3</td>", employer.Page("/Inventory?EmployeeID=" + employee));

            // The employer sees every product at the customer's price.
            Assert.Matches(product.Name + @"</td>\s*<td>50</td>\s*<td>50</td>\s*<td>8</td>", employer.Page("/Inventory?EmployeeID=" + employee + "&CustomerID=" + account));
            // The employee sees the own stock at the customer's price.
            Assert.Matches(product.Name + @"</td>\s*<td>3</td>\s*<td>50</td>\s*<td>8</td>", Browser.SignedIn(name, "pw").Page("/Inventory?EmployeeID=" + employee + "&CustomerID=" + account));
        }

        [Fact]
        public void TheBasketIsFilledEmptiedAndCheckedOutIntoAnOrder()
        {
            int employee = Employee(Backend.Unique("seller")), account = seeded.NewAccount(Customer.CustomerType.Retail);
            Product product = seeded.NewProduct(50);
            string id = product.ProductID.ToString();

            // Two adds of 2 and 1 for the same product show in the basket as one row of 3.
            // Deleting all 3 units expects Result 0.
            Assert.Equal("{\"Result\":1}", employer.PostText("/Inventory/AddOrder", "ProductID", id, "Quantity", "2", "UnitPrice", "10"));
            Assert.Equal("{\"Result\":1}", employer.PostText("/Inventory/AddOrder", "ProductID", id, "Quantity", "1", "UnitPrice", "10"));
            Assert.Matches(product.Name + @"</td>\s*<td>3</td>", employer.Page("/Inventory/GetOrderBasket"));
            Assert.Equal("{\"Result\":0}", employer.PostText("/Inventory/DeleteOrder", "ProductID", id, "Quantity", "3", "UnitPrice", "10"));

            employer.PostText("/Inventory/AddOrder", "ProductID", id, "Quantity", "4", "UnitPrice", "10");
            // Clearing the basket goes through the customer screen, but the product must then be
            // gone from the inventory basket page.
            employer.PostText("/Customer/ClearBasket", "CustomerID", account.ToString());
            Assert.DoesNotContain(product.Name, employer.Page("/Inventory/GetOrderBasket"));

            employer.PostText("/Inventory/AddOrder", "ProductID", id, "Quantity", "4", "UnitPrice", "10");
            // Without an orderid, checkout makes a new order, and its id is parsed from the
            // "OrderID" field of the JSON reply.
            string checkout = employer.PostText("/Inventory/ReadyToCheckOut", "employeeid", employee.ToString(), "customerid", account.ToString());
            int order = int.Parse(Regex.Match(checkout, "\"OrderID\":(\\d+)").Groups[1].Value);
            Assert.Equal(4, seeded.Client.GetOrderProducts(order).Single().Quantity);

            employer.PostText("/Inventory/AddOrder", "ProductID", id, "Quantity", "1", "UnitPrice", "10");
            // With the orderid passed, the basket is added to the existing order. 4 + 1 gives one
            // product line of 5, and the employee has a single order within the hour around now.
            employer.PostText("/Inventory/ReadyToCheckOut", "employeeid", employee.ToString(), "customerid", account.ToString(), "orderid", order.ToString());
            Assert.Equal(5, seeded.Client.GetOrderProducts(order).Single().Quantity);
            Assert.Single(seeded.Client.GetOrders(employee, null, DateTime.Now.AddHours(-1), DateTime.Now.AddHours(1)));
        }
    }
}
