using Casino.Model.Globals;
using Casino.Models.Common;
using System.Web.Mvc;

namespace Inventory.Web.Controllers
{
    public class LoginController : BaseController
    {
        public ActionResult Index()
        {
            return View();
        }

        [HttpPost]
        public ActionResult Index(string username, string password)
        {
            User user = ssc.Login(username, password, SiteInfo.ID.Value);
            if (user == null)
            {
                ViewBag.Message = "Wrong user name or password.";
                return View();
            }
            Session[Parameters.Session.USER_SESSION] = user;
            return Redirect("/Customer");
        }
    }
}
