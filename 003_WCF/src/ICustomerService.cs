/*
 * Declares the WCF contract for managing customers and their sites, with every customer and site
 * identified by a Guid. Sites are listed per customer, and both customers and sites have get, add,
 * update and delete operations.
 */
using Casino.Model.Repository;
using Casino.Models;
using Casino.Models.Common;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace WCF
{
    [ServiceContract]
    public interface ICustomerService
    {
        [OperationContract]
        List<Customer> GetCustomers();

        [OperationContract]
        Customer GetCustomer(Guid? customerid);

        [OperationContract]
        void AddCustomer(Customer customer);

        [OperationContract]
        void UpdateCustomer(Customer customer);

        [OperationContract]
        void DeleteCustomer(Guid id);

        [OperationContract]
        List<Site> GetSites(Guid customerid);

        [OperationContract]
        Site GetSite(Guid siteid);

        [OperationContract]
        void AddSite(Site site);

        [OperationContract]
        void UpdateSite(Site site);

        [OperationContract]
        void DeleteSite(Guid siteid);
    }
}
