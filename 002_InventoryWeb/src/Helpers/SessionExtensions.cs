using Casino.Model.Globals;
using Casino.Models.Common;
using System.Web;

namespace Inventory.Web.Helpers
{
    public static class SessionExtensions
    {
        /// <summary>
        /// True when the signed-in user kept in the session has the Employer role.
        /// </summary>
        public static bool IsEmployer(this HttpSessionStateBase session)
        {
            User user = session[Parameters.Session.USER_SESSION] as User;
            return user != null && user.CurrentUserRole == User.UserRole.Employer;
        }
    }
}
