/*
 * Gives every controller a shared base that holds the service clients, resolves the current site
 * and gates access on session state. Each controller instance creates its own four service
 * clients, derived actions call them directly, and Dispose aborts them when the request ends.
 * Before every action, an empty session sends the user to the login page, or gets a 401 for ajax
 * calls, unless the target is the Login or Base controller.
 */
using Casino.Model.Globals;
using Casino.Models.Common;
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
namespace Inventory.Web.Controllers
{
    public class BaseController : Controller
    {
        /// <summary>
        /// These are created with the controller, so each request gets fresh clients, which derived
        /// controllers use as shared fields.
        /// </summary>
        public Inventory.Web.SiteService.SiteServiceClient ssc = new Inventory.Web.SiteService.SiteServiceClient();
        public Inventory.Web.CompanyService.CompanyServiceClient cosc = new Inventory.Web.CompanyService.CompanyServiceClient();
        public Inventory.Web.CustomerService.CustomerServiceClient cusc = new Inventory.Web.CustomerService.CustomerServiceClient();
        public Inventory.Web.ReportService.ReportServiceClient rsc = new Inventory.Web.ReportService.ReportServiceClient();

        public Site SiteInfo
        {
            get
            {
                // Each read calls the customer service, so an action that touches SiteInfo twice
                // makes two remote calls; Guid.Parse throws if the configured site ID is absent or
                // not a GUID.
                return cusc.GetSite(Guid.Parse(ConfigurationManager.AppSettings[Parameters.WebConfig.SITE_ID]));
            }
        }

        public JsonResult LogOut() {

            // Emptying the session makes Contents.Count zero, which OnActionExecuting treats as
            // signed out on the next request.
            Session.Clear();
            return Json(new { Result = true });
        }

        protected override void OnActionExecuting(ActionExecutingContext filterContext) {

            base.OnActionExecuting(filterContext);

            // Any session entry at all, not only a login value, makes the request count as signed
            // in.
            if (filterContext.HttpContext.Session.Contents.Count == 0) {

                if (filterContext.Result == null) {

                    // The controller name is lowercased, so "Login" and "login" both match; Base
                    // is exempt so that RedirectToLogin can itself be reached.
                    bool needsLogin = !filterContext.RequestContext.RouteData.Values["controller"].ToString().ToLower().Equals("login") && !filterContext.RequestContext.RouteData.Values["controller"].ToString().ToLower().Equals("base");

                    if (filterContext.HttpContext.Request.IsAjaxRequest()) {
                        // An ajax call isn't redirected, but is refused the same way outside the login page.
                        if (needsLogin) {
                            filterContext.Result = new HttpUnauthorizedResult();
                        }
                    }
                    else {
                        // home / login 
                        if (needsLogin) {
                            filterContext.Result = new RedirectResult("/Base/RedirectToLogin");
                        }
                        else { } // the login page itself is let through

                    }
                }
                else { } // a result is already set, as for a PartialViewResult
            }

        }

        public PartialViewResult RedirectToLogin() {
            return PartialView();
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // The request is done: its service clients' channels are released.
                ssc.Abort();
                cosc.Abort();
                cusc.Abort();
                rsc.Abort();
            }
            base.Dispose(disposing);
        }
    }
}
