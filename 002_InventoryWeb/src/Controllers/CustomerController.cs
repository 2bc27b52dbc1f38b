/*
 * Serves customer list, search, detail and edit screens, plus a reset of the session-held order
 * basket, all scoped to the current site's customer ID. Reads come from the company service
 * filtered by that ID. Deletes are soft, flipping IsActive so that SearchCustomer hides the record
 * while the record itself is kept. Search narrows its list in order: active customers only, then
 * retail only for non-employers, then by keyword.
 */
using Casino.Models.Common;
using Inventory.Web.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Casino.Model.Globals;
namespace Inventory.Web.Controllers
{
    public class CustomerController : BaseController
    {
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult Detail(int? customerid)
        {
            if (customerid.HasValue)
            {
                // First throws if the service returns no customer with this ID under the site.
                return View(cosc.GetCustomers(SiteInfo.CustomerID, customerid).First());
            }
            else
            {
                // A blank customer for the create form, carrying the site's customer ID as its ID.
                Customer c = new Customer();
                c.ID = SiteInfo.CustomerID;
                return View(c);
            }
            
        }

        public ActionResult SearchCustomer(string keyword) {
            List<Customer> m = cosc.GetCustomers(SiteInfo.CustomerID, null).ToList<Customer>();

            if (m.Count > 0) {
                m = m.Where(a => a.IsActive).ToList();
            }

            // Non-employer sessions see retail customers only.
            if (!Session.IsEmployer()) {
                m = m.Where(a => a.CustomerAccountType.Equals(Customer.CustomerType.Retail)).ToList();
            }

            if (!string.IsNullOrEmpty(keyword)) {
                m = m.Where(a => isMatchingCustomer(a,keyword)).ToList();
            }

            return PartialView(m);
        }

        public ActionResult Info(int customerid) {
            return PartialView(cosc.GetCustomers(SiteInfo.CustomerID, customerid).First());
        }

        public JsonResult Add(Customer customer)
        {
            cosc.AddCustomer(customer);
            return Json(new { Result = false });
        }

        public JsonResult Update(Customer customer)
        {
            // Saving through Update always reactivates the customer, which undoes an earlier
            // Delete.
            customer.IsActive = true;
            cosc.UpdateCustomer(customer);
            return Json(new { Result = false });
        }

        /// <summary>
        /// Drops the basket kept in session and echoes the IDs back, adding EmployeeID only when
        /// one was sent.
        /// </summary>
        public JsonResult ClearBasket(int CustomerID, int? EmployeeID) {

            Session[Parameters.Session.ORDER_BASKET] = null;
            if (EmployeeID.HasValue) {
                return Json(new { Result = false, CustomerID = CustomerID, EmployeeID = EmployeeID });
            }
            else {
                return Json(new { Result = false, CustomerID = CustomerID });
            }
        }

        public JsonResult Delete(int customerid)
        {
            Customer c = cosc.GetCustomers(SiteInfo.CustomerID, customerid).First();
            // The record is kept but marked inactive, so SearchCustomer filters it out from then
            // on.
            c.IsActive = false;
            cosc.UpdateCustomer(c);
            return Json(new { Result = false });
        }

        /// <summary>
        /// Does a case-insensitive substring match against business, contact and plain name,
        /// skipping any that is null or empty; for example, keyword "ACM" matches BusinessName
        /// "Acme Ltd". Returns false when all three are empty.
        /// </summary>
        bool isMatchingCustomer(Customer c, string keyword) {
            bool isMatching = false;

            if (keyword != null) {
                keyword = keyword.ToLower();
            }

            if (!string.IsNullOrEmpty(c.BusinessName)) {
                isMatching = isMatching || c.BusinessName.ToLower().Contains(keyword);
            }

            if (!string.IsNullOrEmpty(c.ContactName)) {
                isMatching = isMatching || c.ContactName.ToLower().Contains(keyword);
            }

            if (!string.IsNullOrEmpty(c.Name)) {
                isMatching = isMatching || c.Name.ToLower().Contains(keyword);
            }

            return isMatching;
        }
    }
}
