/*
 * Reads and writes customers and their sites through one data context field, turning returned rows
 * into the shared Customer and Site model objects. The single-item getters use the same data calls
 * as the list getters, passing an id where the list calls pass null, and return null when no row
 * comes back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Casino.Model.Repository;
using Casino.Models.Common;
using Site = Casino.Models.Common.Site;

namespace WCF
{
    public class CustomerService : ICustomerService
    {
        readonly LanrolixDataContext db = new LanrolixDataContext();

        #region Customers
        public List<Customer> GetCustomers()
        {
            return db.Customer_GET(null).Select(a => new Customer()
            {
                Description = a.Description,
                ID = a.ID,
                InsertedWhen = a.InsertedWhen,
                IsActive = a.IsActive,
                Name = a.Name,
                UpdatedWhen = a.UpdatedWhen
            }).ToList();
        }

        public Customer GetCustomer(Guid? customerid)
        {
            return db.Customer_GET(customerid).Select(a => new Customer()
            {
                Description = a.Description,
                ID = a.ID,
                InsertedWhen = a.InsertedWhen,
                IsActive = a.IsActive,
                Name = a.Name,
                UpdatedWhen = a.UpdatedWhen
            }).FirstOrDefault();
        }

        public void AddCustomer(Customer customer)
        {
            // Only name and description are sent, with no ID, so the new customer's Guid is not
            // set by this method.
            db.Customer_POST(customer.Name, customer.Description);
        }

        public void UpdateCustomer(Customer customer)
        {
            // The update keys on ID and can change the active flag, which AddCustomer does not
            // send.
            db.Customer_PUT(customer.ID, customer.Name, customer.Description, customer.IsActive);
        }

        public void DeleteCustomer(Guid id)
        {
            db.Customer_DEL(id);
        }
        #endregion

        #region Site
        public List<Site> GetSites(Guid customerid)
        {
            // The stored site type integer is cast to Site.SiteType without a range check; GetSite
            // maps rows the same way but filters by site id instead of customer id.
            return db.Site_GET(customerid, null).Select(a => new Site()
            {
                CurrentSiteType = (Site.SiteType)a.CurrentSiteType,
                CustomerID = a.CustomerID,
                Description = a.Description,
                HostingURL = a.HostingURL,
                ID = a.ID,
                InsertedWhen = a.InsertedWhen,
                IsActive = a.IsActive,
                Name = a.Name,
                UpdatedWhen = a.UpdatedWhen
            }).ToList();
        }

        public Site GetSite(Guid siteid)
        {
            return db.Site_GET(null, siteid).Select(a => new Site()
            {
                CurrentSiteType = (Site.SiteType)a.CurrentSiteType,
                CustomerID = a.CustomerID,
                Description = a.Description,
                HostingURL = a.HostingURL,
                ID = a.ID,
                InsertedWhen = a.InsertedWhen,
                IsActive = a.IsActive,
                Name = a.Name,
                UpdatedWhen = a.UpdatedWhen
            }).FirstOrDefault();
        }

        public void AddSite(Site site)
        {
            // The site type enum is sent as its integer value; IsActive is not passed on insert,
            // while UpdateSite sends it.
            db.Site_POST(site.Name, site.Description, site.HostingURL, (int)site.CurrentSiteType, site.CustomerID);
        }

        public void UpdateSite(Site site)
        {
            db.Site_PUT(site.ID, site.Name, site.Description, site.IsActive, site.HostingURL, (int)site.CurrentSiteType);
        }

        public void DeleteSite(Guid siteid)
        {
            db.Site_DEL(siteid);
        }
        #endregion
    }
}
