namespace Inventory.Web.CustomerService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CustomerService.ICustomerService")]
    public interface ICustomerService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetCustomers", ReplyAction="http://tempuri.org/ICustomerService/GetCustomersResponse")]
        Casino.Models.Common.Customer[] GetCustomers();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetCustomers", ReplyAction="http://tempuri.org/ICustomerService/GetCustomersResponse")]
        System.Threading.Tasks.Task<Casino.Models.Common.Customer[]> GetCustomersAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetCustomer", ReplyAction="http://tempuri.org/ICustomerService/GetCustomerResponse")]
        Casino.Models.Common.Customer GetCustomer(System.Nullable<System.Guid> customerid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetCustomer", ReplyAction="http://tempuri.org/ICustomerService/GetCustomerResponse")]
        System.Threading.Tasks.Task<Casino.Models.Common.Customer> GetCustomerAsync(System.Nullable<System.Guid> customerid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/AddCustomer", ReplyAction="http://tempuri.org/ICustomerService/AddCustomerResponse")]
        void AddCustomer(Casino.Models.Common.Customer customer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/AddCustomer", ReplyAction="http://tempuri.org/ICustomerService/AddCustomerResponse")]
        System.Threading.Tasks.Task AddCustomerAsync(Casino.Models.Common.Customer customer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/UpdateCustomer", ReplyAction="http://tempuri.org/ICustomerService/UpdateCustomerResponse")]
        void UpdateCustomer(Casino.Models.Common.Customer customer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/UpdateCustomer", ReplyAction="http://tempuri.org/ICustomerService/UpdateCustomerResponse")]
        System.Threading.Tasks.Task UpdateCustomerAsync(Casino.Models.Common.Customer customer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/DeleteCustomer", ReplyAction="http://tempuri.org/ICustomerService/DeleteCustomerResponse")]
        void DeleteCustomer(System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/DeleteCustomer", ReplyAction="http://tempuri.org/ICustomerService/DeleteCustomerResponse")]
        System.Threading.Tasks.Task DeleteCustomerAsync(System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetSites", ReplyAction="http://tempuri.org/ICustomerService/GetSitesResponse")]
        Casino.Models.Common.Site[] GetSites(System.Guid customerid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetSites", ReplyAction="http://tempuri.org/ICustomerService/GetSitesResponse")]
        System.Threading.Tasks.Task<Casino.Models.Common.Site[]> GetSitesAsync(System.Guid customerid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetSite", ReplyAction="http://tempuri.org/ICustomerService/GetSiteResponse")]
        Casino.Models.Common.Site GetSite(System.Guid siteid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetSite", ReplyAction="http://tempuri.org/ICustomerService/GetSiteResponse")]
        System.Threading.Tasks.Task<Casino.Models.Common.Site> GetSiteAsync(System.Guid siteid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/AddSite", ReplyAction="http://tempuri.org/ICustomerService/AddSiteResponse")]
        void AddSite(Casino.Models.Common.Site site);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/AddSite", ReplyAction="http://tempuri.org/ICustomerService/AddSiteResponse")]
        System.Threading.Tasks.Task AddSiteAsync(Casino.Models.Common.Site site);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/UpdateSite", ReplyAction="http://tempuri.org/ICustomerService/UpdateSiteResponse")]
        void UpdateSite(Casino.Models.Common.Site site);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/UpdateSite", ReplyAction="http://tempuri.org/ICustomerService/UpdateSiteResponse")]
        System.Threading.Tasks.Task UpdateSiteAsync(Casino.Models.Common.Site site);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/DeleteSite", ReplyAction="http://tempuri.org/ICustomerService/DeleteSiteResponse")]
        void DeleteSite(System.Guid siteid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/DeleteSite", ReplyAction="http://tempuri.org/ICustomerService/DeleteSiteResponse")]
        System.Threading.Tasks.Task DeleteSiteAsync(System.Guid siteid);
    }
}
