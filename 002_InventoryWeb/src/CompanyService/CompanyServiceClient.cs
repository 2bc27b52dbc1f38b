namespace Inventory.Web.CompanyService {
    using System;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CompanyServiceClient : System.ServiceModel.ClientBase<Inventory.Web.CompanyService.ICompanyService>, Inventory.Web.CompanyService.ICompanyService {
        
        public CompanyServiceClient() {
        }
        
        public CompanyServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CompanyServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CompanyServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CompanyServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Casino.Models.Common.Employee[] GetEmployee(System.Guid customerid, System.Nullable<int> employeeid) {
            return base.Channel.GetEmployee(customerid, employeeid);
        }
        
        public System.Threading.Tasks.Task<Casino.Models.Common.Employee[]> GetEmployeeAsync(System.Guid customerid, System.Nullable<int> employeeid) {
            return base.Channel.GetEmployeeAsync(customerid, employeeid);
        }
        
        public void AddEmployee(Casino.Models.Common.Employee employee) {
            base.Channel.AddEmployee(employee);
        }
        
        public System.Threading.Tasks.Task AddEmployeeAsync(Casino.Models.Common.Employee employee) {
            return base.Channel.AddEmployeeAsync(employee);
        }
        
        public void UpdateEmployee(Casino.Models.Common.Employee employee) {
            base.Channel.UpdateEmployee(employee);
        }
        
        public System.Threading.Tasks.Task UpdateEmployeeAsync(Casino.Models.Common.Employee employee) {
            return base.Channel.UpdateEmployeeAsync(employee);
        }
        
        public Casino.Models.Common.Product[] GetProduct(System.Guid customerid, System.Nullable<int> productid, System.Nullable<int> salesaccountid) {
            return base.Channel.GetProduct(customerid, productid, salesaccountid);
        }
        
        public System.Threading.Tasks.Task<Casino.Models.Common.Product[]> GetProductAsync(System.Guid customerid, System.Nullable<int> productid, System.Nullable<int> salesaccountid) {
            return base.Channel.GetProductAsync(customerid, productid, salesaccountid);
        }
        
        public void AddProduct(Casino.Models.Common.Product product) {
            base.Channel.AddProduct(product);
        }
        
        public System.Threading.Tasks.Task AddProductAsync(Casino.Models.Common.Product product) {
            return base.Channel.AddProductAsync(product);
        }
        
        public void UpdateProduct(Casino.Models.Common.Product product) {
            base.Channel.UpdateProduct(product);
        }
        
        public System.Threading.Tasks.Task UpdateProductAsync(Casino.Models.Common.Product product) {
            return base.Channel.UpdateProductAsync(product);
        }
        
        public void ClearEmployeeInventory(int employeeID) {
            base.Channel.ClearEmployeeInventory(employeeID);
        }
        
        public System.Threading.Tasks.Task ClearEmployeeInventoryAsync(int employeeID) {
            return base.Channel.ClearEmployeeInventoryAsync(employeeID);
        }
        
        public void AssignProduct(Casino.Models.Common.Product product, int employeeID) {
            base.Channel.AssignProduct(product, employeeID);
        }
        
        public System.Threading.Tasks.Task AssignProductAsync(Casino.Models.Common.Product product, int employeeID) {
            return base.Channel.AssignProductAsync(product, employeeID);
        }
        
        public Casino.Models.Common.EmployeeProduct[] GetEmployeeInventory(System.Nullable<int> employeeid, System.Nullable<int> productid) {
            return base.Channel.GetEmployeeInventory(employeeid, productid);
        }
        
        public System.Threading.Tasks.Task<Casino.Models.Common.EmployeeProduct[]> GetEmployeeInventoryAsync(System.Nullable<int> employeeid, System.Nullable<int> productid) {
            return base.Channel.GetEmployeeInventoryAsync(employeeid, productid);
        }
        
        public Casino.Models.Common.ProductHistory[] GetEmployeeProductHistory(int productId, System.Nullable<int> employeeID) {
            return base.Channel.GetEmployeeProductHistory(productId, employeeID);
        }
        
        public System.Threading.Tasks.Task<Casino.Models.Common.ProductHistory[]> GetEmployeeProductHistoryAsync(int productId, System.Nullable<int> employeeID) {
            return base.Channel.GetEmployeeProductHistoryAsync(productId, employeeID);
        }
        
        public Casino.Models.Common.Customer[] GetCustomers(System.Guid sitecustomerId, System.Nullable<int> customerid) {
            return base.Channel.GetCustomers(sitecustomerId, customerid);
        }
        
        public System.Threading.Tasks.Task<Casino.Models.Common.Customer[]> GetCustomersAsync(System.Guid sitecustomerId, System.Nullable<int> customerid) {
            return base.Channel.GetCustomersAsync(sitecustomerId, customerid);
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
        
        public void DeleteCustomer(int id) {
            base.Channel.DeleteCustomer(id);
        }
        
        public System.Threading.Tasks.Task DeleteCustomerAsync(int id) {
            return base.Channel.DeleteCustomerAsync(id);
        }
        
        public void SetCustomerPrice(Casino.Models.Common.Product product, int salesaccountid) {
            base.Channel.SetCustomerPrice(product, salesaccountid);
        }
        
        public System.Threading.Tasks.Task SetCustomerPriceAsync(Casino.Models.Common.Product product, int salesaccountid) {
            return base.Channel.SetCustomerPriceAsync(product, salesaccountid);
        }
        
        public int CreateOrder(Casino.Models.Common.Product[] products, int employeeid, int salesaccountid) {
            return base.Channel.CreateOrder(products, employeeid, salesaccountid);
        }
        
        public System.Threading.Tasks.Task<int> CreateOrderAsync(Casino.Models.Common.Product[] products, int employeeid, int salesaccountid) {
            return base.Channel.CreateOrderAsync(products, employeeid, salesaccountid);
        }
        
        public int UpdateOrderProducts(Casino.Models.Common.Product[] products, int orderid) {
            return base.Channel.UpdateOrderProducts(products, orderid);
        }
        
        public System.Threading.Tasks.Task<int> UpdateOrderProductsAsync(Casino.Models.Common.Product[] products, int orderid) {
            return base.Channel.UpdateOrderProductsAsync(products, orderid);
        }
        
        public Casino.Models.Common.Order[] GetOrders(System.Nullable<int> employeeid, System.Nullable<int> orderid, System.DateTime mindate, System.DateTime maxdate) {
            return base.Channel.GetOrders(employeeid, orderid, mindate, maxdate);
        }
        
        public System.Threading.Tasks.Task<Casino.Models.Common.Order[]> GetOrdersAsync(System.Nullable<int> employeeid, System.Nullable<int> orderid, System.DateTime mindate, System.DateTime maxdate) {
            return base.Channel.GetOrdersAsync(employeeid, orderid, mindate, maxdate);
        }
        
        public Casino.Models.Common.OrderProduct[] GetOrderProducts(int orderid) {
            return base.Channel.GetOrderProducts(orderid);
        }
        
        public System.Threading.Tasks.Task<Casino.Models.Common.OrderProduct[]> GetOrderProductsAsync(int orderid) {
            return base.Channel.GetOrderProductsAsync(orderid);
        }
        
        public void UpdateOrderStatus(int orderid, Casino.Models.Common.Order.OrderStatus status, string receiptnumber, System.Guid customerSiteID) {
            base.Channel.UpdateOrderStatus(orderid, status, receiptnumber, customerSiteID);
        }
        
        public System.Threading.Tasks.Task UpdateOrderStatusAsync(int orderid, Casino.Models.Common.Order.OrderStatus status, string receiptnumber, System.Guid customerSiteID) {
            return base.Channel.UpdateOrderStatusAsync(orderid, status, receiptnumber, customerSiteID);
        }
        
        public Casino.Models.Common.Order[] GetOrderHistory(int orderid) {
            return base.Channel.GetOrderHistory(orderid);
        }
        
        public System.Threading.Tasks.Task<Casino.Models.Common.Order[]> GetOrderHistoryAsync(int orderid) {
            return base.Channel.GetOrderHistoryAsync(orderid);
        }
    }
}
