namespace Inventory.Web.CustomerService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CustomerServiceClient : System.ServiceModel.ClientBase<Inventory.Web.CustomerService.ICustomerService>, Inventory.Web.CustomerService.ICustomerService {
        
        public CustomerServiceClient() {
        }
        
        public CustomerServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CustomerServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CustomerServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CustomerServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Casino.Models.Common.Customer[] GetCustomers() {
            return base.Channel.GetCustomers();
        }
        
        public System.Threading.Tasks.Task<Casino.Models.Common.Customer[]> GetCustomersAsync() {
            return base.Channel.GetCustomersAsync();
        }
        
        public Casino.Models.Common.Customer GetCustomer(System.Nullable<System.Guid> customerid) {
            return base.Channel.GetCustomer(customerid);
        }
        
        public System.Threading.Tasks.Task<Casino.Models.Common.Customer> GetCustomerAsync(System.Nullable<System.Guid> customerid) {
            return base.Channel.GetCustomerAsync(customerid);
        }
        
        public void AddCustomer(Casino.Models.Common.Customer customer) {
            base.Channel.AddCustomer(customer);
        }
        
        public System.Threading.Tasks.Task AddCustomerAsync(Casino.Models.Common.Customer customer) {
            return base.Channel.AddCustomerAsync(customer);
        }
        
        public void UpdateCustomer(Casino.Models.Common.Customer customer) {
            base.Channel.UpdateCustomer(customer);
        }
        
        public System.Threading.Tasks.Task UpdateCustomerAsync(Casino.Models.Common.Customer customer) {
            return base.Channel.UpdateCustomerAsync(customer);
        }
        
        public void DeleteCustomer(System.Guid id) {
            base.Channel.DeleteCustomer(id);
        }
        
        public System.Threading.Tasks.Task DeleteCustomerAsync(System.Guid id) {
            return base.Channel.DeleteCustomerAsync(id);
        }
        
        public Casino.Models.Common.Site[] GetSites(System.Guid customerid) {
            return base.Channel.GetSites(customerid);
        }
        
        public System.Threading.Tasks.Task<Casino.Models.Common.Site[]> GetSitesAsync(System.Guid customerid) {
            return base.Channel.GetSitesAsync(customerid);
        }
        
        public Casino.Models.Common.Site GetSite(System.Guid siteid) {
            return base.Channel.GetSite(siteid);
        }
        
        public System.Threading.Tasks.Task<Casino.Models.Common.Site> GetSiteAsync(System.Guid siteid) {
            return base.Channel.GetSiteAsync(siteid);
        }
        
        public void AddSite(Casino.Models.Common.Site site) {
            base.Channel.AddSite(site);
        }
        
        public System.Threading.Tasks.Task AddSiteAsync(Casino.Models.Common.Site site) {
            return base.Channel.AddSiteAsync(site);
        }
        
        public void UpdateSite(Casino.Models.Common.Site site) {
            base.Channel.UpdateSite(site);
        }
        
        public System.Threading.Tasks.Task UpdateSiteAsync(Casino.Models.Common.Site site) {
            return base.Channel.UpdateSiteAsync(site);
        }
        
        public void DeleteSite(System.Guid siteid) {
            base.Channel.DeleteSite(siteid);
        }
        
        public System.Threading.Tasks.Task DeleteSiteAsync(System.Guid siteid) {
            return base.Channel.DeleteSiteAsync(siteid);
        }
    }
}
