/*
 * Authorizes a user with one GET to the API's /Session resource, sending username, password and
 * role in the query string. It returns the first session in the reply, or null when the list is
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Restful.Web.Client.Client;
using Casino.Models.Common;

namespace Casino.Model.ApiAccess
{
    public class Session
    {
        public static Casino.Models.Common.Session Authorize(string username, string password, User.UserRole userrole)
        {
            var client = new JsonWebClient(ConfigurationManager.AppSettings[Globals.Parameters.WebConfig.API_URL]);

            // A null username or password becomes an empty string before escaping; userrole is
            // written as its enum name, such as "Player".
            var session = client.Get<List<Casino.Models.Common.Session>>(string.Format("/Session?username={0}&password={1}&userrole={2}", Uri.EscapeDataString(username ?? string.Empty),
                                                                      Uri.EscapeDataString(password ?? string.Empty), userrole));
            return session.FirstOrDefault();
        }
    }
}
