/*
 * Lists and edits the employees of the current site's customer, where each employee is paired with
 * a user account. Adding creates the user first, then logs in with the same credentials to learn
 * its ID, which becomes both the employee ID and UserID.
 */
using Casino.Models.Common;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Casino.Model.Globals;
namespace Inventory.Web.Controllers
{
    public class EmployeeController : BaseController
    {
        // GET: /Employee/

        public ActionResult Index()
        {
            return View(cosc.GetEmployee(SiteInfo.CustomerID, null).ToList());
        }

        public ActionResult Detail(int? employeeid)
        {
            if (employeeid.HasValue)
            {
                return View(cosc.GetEmployee(SiteInfo.CustomerID, employeeid.Value).First());
            }
            else {

                // A blank employee for the create form, tied to the site and defaulting to the
                // Employee role.
                Employee e = new Employee();
                e.RegisteredSiteID = SiteInfo.ID.Value;
                e.CustomerID = SiteInfo.CustomerID;
                e.CurrentUserRole = Casino.Models.Common.User.UserRole.Employee;
                return View(e);
            }
            
        }

        public JsonResult Add(User user, Employee employee) {

            ssc.CreateUser(user);
            User u = ssc.Login(user.Name, user.Password, SiteInfo.ID.Value);

            // If the login returns no user, no employee is added, and the reply is the same either
            // way.
            if (u != null) {
                employee.CustomerID = SiteInfo.CustomerID;
                employee.ID = u.ID;
                employee.UserID = u.ID.Value;
                cosc.AddEmployee(employee);
            }

            return Json(new { Result = false });
        }

        public JsonResult Update(User user, Employee employee)
        {
            // The user record is matched through the employee's UserID, not through an ID posted
            // with the user.
            user.ID = employee.UserID;
            user.RegisteredSiteID = SiteInfo.ID.Value;
            ssc.UpdateUser(user);
            cosc.UpdateEmployee(employee);
            return Json(new { Result = false });

        }
	}
}
