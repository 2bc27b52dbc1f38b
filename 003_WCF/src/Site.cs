/*
 * Exposes user login, creation, update and lookup over WCF. SiteService passes each call straight
 * to data-context procedures and maps the returned rows onto User objects. Both login methods
 * share the same session query and differ only in an extra role filter. The result is the first
 * matching active row, or the default value when none matches.
 */
using Casino.Model.Repository;
using Casino.Models;
using Casino.Models.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

namespace WCF
{
    [ServiceContract]
    public interface ISiteService
    {
        [OperationContract]
        User Login(string username, string password, Guid siteid);

        [OperationContract]
        User LoginWithUserRole(string username, string password, Guid siteid, User.UserRole userrole);

        [OperationContract]
        void UpdateUser(User user);

        [OperationContract]
        void CreateUser(User user);

        [OperationContract]
        List<User> GetUser(Guid? userid, Guid siteid);
    }

    public class SiteService : ISiteService
    {
        /// <summary>
        /// One data context is created per service instance and shared by all of that instance's
        /// calls.
        /// </summary>
        LanrolixDataContext db = new LanrolixDataContext();

        public User Login(string username, string password, Guid siteid)
        {
            // Rows with IsActive false are dropped before mapping, so an inactive user with
            // correct credentials gets no User back.
            return db.Session_GET(username, password, siteid).Where(b => b.IsActive).Select(a => new User { ID = a.ID, Description = a.Description, CurrentUserRole = (User.UserRole)a.UserRole, Name = a.Name, Password = a.Password, }).FirstOrDefault();
        }

        public User LoginWithUserRole(string username, string password, Guid siteid, User.UserRole userrole)
        {
            // The role is compared as its integer value. For example, a role that casts to 3
            // matches only rows whose UserRole is 3.
            return db.Session_GET(username, password, siteid).Where(b => b.IsActive && b.UserRole == (int)userrole).Select(a => new User { ID = a.ID, Description = a.Description, CurrentUserRole = (User.UserRole)a.UserRole, Name = a.Name, Password = a.Password, }).FirstOrDefault();
        }


        public void UpdateUser(User user)
        {
            // Name, site and role are not passed, so they cannot be changed through this call, and
            // the fourth argument is always null.
            db.User_PUT(user.ID, user.Password, user.Description, null, user.IsActive, user.CurrentBalance, user.Email);
        }

        public void CreateUser(User user)
        {
            db.User_POST(user.Name, user.Password, user.RegisteredSiteID, (int)user.CurrentUserRole, user.Description, user.CurrentBalance, user.Email, user.ProfileID);
        }

        public List<User> GetUser(Guid? userid, Guid siteid)
        {
            // Password and ProfileID are not copied, so users returned here carry neither of them.
            return db.User_GET(siteid, userid).Select(a => new User
            {
                ID = a.ID,
                CurrentBalance = a.CurrentBalance,
                CurrentUserRole = (User.UserRole)a.UserRole,
                Description = a.Description,
                InsertedWhen = a.InsertedWhen,
                IsActive = a.IsActive,
                Name = a.Name,
                RegisteredSiteID = a.SiteID,
                UpdatedWhen = a.UpdatedWhen,
                Email = a.Email,
            }).ToList();
        }

    }
}
