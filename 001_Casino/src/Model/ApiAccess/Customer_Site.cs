/*
 * Wraps the REST calls for one customer's sites. Each static method reads the configured API base
 * URL, builds a fresh JsonWebClient rooted at Customer/{customerId}, and sends a single GET, POST,
 * PUT or DELETE. No state is shared between calls, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using Restful.Web.Client.Client;
using Casino.Models.Common;

namespace Casino.Model.ApiAccess
{
    public class Customer_Site
    {
        /// <summary>
        /// With siteid set, one Site is fetched from .../Site/{siteid} and wrapped in a one-item
        /// list; without it, the whole collection comes from .../Site.
        /// </summary>
        public static List<Site> Get(Guid customerid, Guid? siteid)
        {
            var client = new JsonWebClient(string.Format("{0}Customer/{1}/Site",
                                                          ConfigurationManager.AppSettings[
                                                              Globals.Parameters.WebConfig.API_URL], customerid));
            if (siteid.HasValue)
            {
                return new List<Site> {client.Get<Site>("/" + siteid.Value)};
            }
            return client.Get<List<Site>>(string.Empty);
        }

        /// <summary>
        /// The customer segment of the route is taken from site.CustomerID, so it must be filled in
        /// before Add is called.
        /// </summary>
        public static void Add(Site site)
        {
            var client = new JsonWebClient(string.Format("{0}Customer/{1}/Site",
                                                         ConfigurationManager.AppSettings[
                                                             Globals.Parameters.WebConfig.API_URL], site.CustomerID));
            client.Post(string.Empty, site);
        }

        public static void Update(Site site)
        {
            // Like Get and Add, "Customer" follows the configured API_URL's own slash.
            var client = new JsonWebClient(string.Format("{0}Customer/{1}",
                                                         ConfigurationManager.AppSettings[
                                                             Globals.Parameters.WebConfig.API_URL], site.CustomerID));
            // site.ID.Value throws InvalidOperationException when ID is null, so Update needs a
            // site that already has an ID.
            client.Put(string.Format("/Site/{0}",site.ID.Value),site);
        }

        public static void Delete(Guid customerid, Guid siteid)
        {
            // This builds the same .../Site/{siteid} route as Update, but from the two guids
            // passed in.
            var client = new JsonWebClient(string.Format("{0}Customer/{1}",
                                                         ConfigurationManager.AppSettings[
                                                             Globals.Parameters.WebConfig.API_URL], customerid));
            client.Delete(string.Format("/Site/{0}", siteid));
        }
    }
}
