namespace Inventory.Web.CompanyService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CompanyService.ICompanyService")]
    public interface ICompanyService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/GetEmployee", ReplyAction="http://tempuri.org/ICompanyService/GetEmployeeResponse")]
        Casino.Models.Common.Employee[] GetEmployee(System.Guid customerid, System.Nullable<int> employeeid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/GetEmployee", ReplyAction="http://tempuri.org/ICompanyService/GetEmployeeResponse")]
        System.Threading.Tasks.Task<Casino.Models.Common.Employee[]> GetEmployeeAsync(System.Guid customerid, System.Nullable<int> employeeid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/AddEmployee", ReplyAction="http://tempuri.org/ICompanyService/AddEmployeeResponse")]
        void AddEmployee(Casino.Models.Common.Employee employee);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/AddEmployee", ReplyAction="http://tempuri.org/ICompanyService/AddEmployeeResponse")]
        System.Threading.Tasks.Task AddEmployeeAsync(Casino.Models.Common.Employee employee);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/UpdateEmployee", ReplyAction="http://tempuri.org/ICompanyService/UpdateEmployeeResponse")]
        void UpdateEmployee(Casino.Models.Common.Employee employee);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/UpdateEmployee", ReplyAction="http://tempuri.org/ICompanyService/UpdateEmployeeResponse")]
        System.Threading.Tasks.Task UpdateEmployeeAsync(Casino.Models.Common.Employee employee);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/GetProduct", ReplyAction="http://tempuri.org/ICompanyService/GetProductResponse")]
        Casino.Models.Common.Product[] GetProduct(System.Guid customerid, System.Nullable<int> productid, System.Nullable<int> salesaccountid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/GetProduct", ReplyAction="http://tempuri.org/ICompanyService/GetProductResponse")]
        System.Threading.Tasks.Task<Casino.Models.Common.Product[]> GetProductAsync(System.Guid customerid, System.Nullable<int> productid, System.Nullable<int> salesaccountid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/AddProduct", ReplyAction="http://tempuri.org/ICompanyService/AddProductResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Casino.Models.Common.EmployeeProduct))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Casino.Models.Common.ProductHistory))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Casino.Models.Common.OrderProduct))]
        void AddProduct(Casino.Models.Common.Product product);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/AddProduct", ReplyAction="http://tempuri.org/ICompanyService/AddProductResponse")]
        System.Threading.Tasks.Task AddProductAsync(Casino.Models.Common.Product product);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/UpdateProduct", ReplyAction="http://tempuri.org/ICompanyService/UpdateProductResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Casino.Models.Common.EmployeeProduct))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Casino.Models.Common.ProductHistory))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Casino.Models.Common.OrderProduct))]
        void UpdateProduct(Casino.Models.Common.Product product);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/UpdateProduct", ReplyAction="http://tempuri.org/ICompanyService/UpdateProductResponse")]
        System.Threading.Tasks.Task UpdateProductAsync(Casino.Models.Common.Product product);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/ClearEmployeeInventory", ReplyAction="http://tempuri.org/ICompanyService/ClearEmployeeInventoryResponse")]
        void ClearEmployeeInventory(int employeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/ClearEmployeeInventory", ReplyAction="http://tempuri.org/ICompanyService/ClearEmployeeInventoryResponse")]
        System.Threading.Tasks.Task ClearEmployeeInventoryAsync(int employeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/AssignProduct", ReplyAction="http://tempuri.org/ICompanyService/AssignProductResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Casino.Models.Common.EmployeeProduct))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Casino.Models.Common.ProductHistory))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Casino.Models.Common.OrderProduct))]
        void AssignProduct(Casino.Models.Common.Product product, int employeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/AssignProduct", ReplyAction="http://tempuri.org/ICompanyService/AssignProductResponse")]
        System.Threading.Tasks.Task AssignProductAsync(Casino.Models.Common.Product product, int employeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/GetEmployeeInventory", ReplyAction="http://tempuri.org/ICompanyService/GetEmployeeInventoryResponse")]
        Casino.Models.Common.EmployeeProduct[] GetEmployeeInventory(System.Nullable<int> employeeid, System.Nullable<int> productid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/GetEmployeeInventory", ReplyAction="http://tempuri.org/ICompanyService/GetEmployeeInventoryResponse")]
        System.Threading.Tasks.Task<Casino.Models.Common.EmployeeProduct[]> GetEmployeeInventoryAsync(System.Nullable<int> employeeid, System.Nullable<int> productid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/GetEmployeeProductHistory", ReplyAction="http://tempuri.org/ICompanyService/GetEmployeeProductHistoryResponse")]
        Casino.Models.Common.ProductHistory[] GetEmployeeProductHistory(int productId, System.Nullable<int> employeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/GetEmployeeProductHistory", ReplyAction="http://tempuri.org/ICompanyService/GetEmployeeProductHistoryResponse")]
        System.Threading.Tasks.Task<Casino.Models.Common.ProductHistory[]> GetEmployeeProductHistoryAsync(int productId, System.Nullable<int> employeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/GetCustomers", ReplyAction="http://tempuri.org/ICompanyService/GetCustomersResponse")]
        Casino.Models.Common.Customer[] GetCustomers(System.Guid sitecustomerId, System.Nullable<int> customerid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/GetCustomers", ReplyAction="http://tempuri.org/ICompanyService/GetCustomersResponse")]
        System.Threading.Tasks.Task<Casino.Models.Common.Customer[]> GetCustomersAsync(System.Guid sitecustomerId, System.Nullable<int> customerid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/AddCustomer", ReplyAction="http://tempuri.org/ICompanyService/AddCustomerResponse")]
        void AddCustomer(Casino.Models.Common.Customer customer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/AddCustomer", ReplyAction="http://tempuri.org/ICompanyService/AddCustomerResponse")]
        System.Threading.Tasks.Task AddCustomerAsync(Casino.Models.Common.Customer customer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/UpdateCustomer", ReplyAction="http://tempuri.org/ICompanyService/UpdateCustomerResponse")]
        void UpdateCustomer(Casino.Models.Common.Customer customer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/UpdateCustomer", ReplyAction="http://tempuri.org/ICompanyService/UpdateCustomerResponse")]
        System.Threading.Tasks.Task UpdateCustomerAsync(Casino.Models.Common.Customer customer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/DeleteCustomer", ReplyAction="http://tempuri.org/ICompanyService/DeleteCustomerResponse")]
        void DeleteCustomer(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/DeleteCustomer", ReplyAction="http://tempuri.org/ICompanyService/DeleteCustomerResponse")]
        System.Threading.Tasks.Task DeleteCustomerAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/SetCustomerPrice", ReplyAction="http://tempuri.org/ICompanyService/SetCustomerPriceResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Casino.Models.Common.EmployeeProduct))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Casino.Models.Common.ProductHistory))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Casino.Models.Common.OrderProduct))]
        void SetCustomerPrice(Casino.Models.Common.Product product, int salesaccountid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/SetCustomerPrice", ReplyAction="http://tempuri.org/ICompanyService/SetCustomerPriceResponse")]
        System.Threading.Tasks.Task SetCustomerPriceAsync(Casino.Models.Common.Product product, int salesaccountid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/CreateOrder", ReplyAction="http://tempuri.org/ICompanyService/CreateOrderResponse")]
        int CreateOrder(Casino.Models.Common.Product[] products, int employeeid, int salesaccountid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/CreateOrder", ReplyAction="http://tempuri.org/ICompanyService/CreateOrderResponse")]
        System.Threading.Tasks.Task<int> CreateOrderAsync(Casino.Models.Common.Product[] products, int employeeid, int salesaccountid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/UpdateOrderProducts", ReplyAction="http://tempuri.org/ICompanyService/UpdateOrderProductsResponse")]
        int UpdateOrderProducts(Casino.Models.Common.Product[] products, int orderid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/UpdateOrderProducts", ReplyAction="http://tempuri.org/ICompanyService/UpdateOrderProductsResponse")]
        System.Threading.Tasks.Task<int> UpdateOrderProductsAsync(Casino.Models.Common.Product[] products, int orderid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/GetOrders", ReplyAction="http://tempuri.org/ICompanyService/GetOrdersResponse")]
        Casino.Models.Common.Order[] GetOrders(System.Nullable<int> employeeid, System.Nullable<int> orderid, System.DateTime mindate, System.DateTime maxdate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/GetOrders", ReplyAction="http://tempuri.org/ICompanyService/GetOrdersResponse")]
        System.Threading.Tasks.Task<Casino.Models.Common.Order[]> GetOrdersAsync(System.Nullable<int> employeeid, System.Nullable<int> orderid, System.DateTime mindate, System.DateTime maxdate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/GetOrderProducts", ReplyAction="http://tempuri.org/ICompanyService/GetOrderProductsResponse")]
        Casino.Models.Common.OrderProduct[] GetOrderProducts(int orderid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/GetOrderProducts", ReplyAction="http://tempuri.org/ICompanyService/GetOrderProductsResponse")]
        System.Threading.Tasks.Task<Casino.Models.Common.OrderProduct[]> GetOrderProductsAsync(int orderid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/UpdateOrderStatus", ReplyAction="http://tempuri.org/ICompanyService/UpdateOrderStatusResponse")]
        void UpdateOrderStatus(int orderid, Casino.Models.Common.Order.OrderStatus status, string receiptnumber, System.Guid customerSiteID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/UpdateOrderStatus", ReplyAction="http://tempuri.org/ICompanyService/UpdateOrderStatusResponse")]
        System.Threading.Tasks.Task UpdateOrderStatusAsync(int orderid, Casino.Models.Common.Order.OrderStatus status, string receiptnumber, System.Guid customerSiteID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/GetOrderHistory", ReplyAction="http://tempuri.org/ICompanyService/GetOrderHistoryResponse")]
        Casino.Models.Common.Order[] GetOrderHistory(int orderid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompanyService/GetOrderHistory", ReplyAction="http://tempuri.org/ICompanyService/GetOrderHistoryResponse")]
        System.Threading.Tasks.Task<Casino.Models.Common.Order[]> GetOrderHistoryAsync(int orderid);
    }
}
