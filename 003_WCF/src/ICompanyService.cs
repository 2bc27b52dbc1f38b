/*
 * Declares the WCF contract for one customer's company data. It covers employees, products with
 * per-employee inventory and history, the customer's own customers, and orders with their
 * products, status and history. Employee and product lookups are scoped by a customer Guid, while
 * customers and orders here use integer ids. Several getters pair required arguments with a
 * nullable id, so a caller may pass that id or omit it.
 */
using Casino.Model.Repository;
using Casino.Models.Common;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace WCF
{
    [ServiceContract]
    public interface ICompanyService
    {
        [OperationContract]
        List<Employee> GetEmployee(Guid customerid, int? employeeid);

        [OperationContract]
        void AddEmployee(Employee employee);

        [OperationContract]
        void UpdateEmployee(Employee employee);

        [OperationContract]
        List<Product> GetProduct(Guid customerid, int? productid, int? salesaccountid);

        [OperationContract]
        void AddProduct(Product product);

        [OperationContract]
        void UpdateProduct(Product product);

        /// <summary>
        /// Assigning takes a whole product and an employee id, while clearing takes only the
        /// employee id.
        /// </summary>
        [OperationContract]
        void AssignProduct(Product product, int employeeID);

        [OperationContract]
        void ClearEmployeeInventory(int employeeID);

        [OperationContract]
        List<EmployeeProduct> GetEmployeeInventory(int? employeeid, int? productid);

        [OperationContract]
        List<ProductHistory> GetEmployeeProductHistory(int productId, int? employeeID);

        [OperationContract]
        List<Customer> GetCustomers(Guid sitecustomerId, int? customerid);

        [OperationContract]
        void AddCustomer(Customer customer);

        [OperationContract]
        void UpdateCustomer(Customer customer);

        [OperationContract]
        void DeleteCustomer(int id);

        [OperationContract]
        void SetCustomerPrice(Product product, int salesaccountid);

        /// <summary>
        /// Builds one order from a product list for one employee and one sales account, and hands
        /// an int back to the caller.
        /// </summary>
        [OperationContract]
        int CreateOrder(List<Product> products, int employeeid, int salesaccountid);

        [OperationContract]
        int UpdateOrderProducts(List<Product> products, int orderid);

        /// <summary>
        /// Both dates are required on every call while the employee and order ids are optional, so
        /// even a lookup by order id must supply a date range.
        /// </summary>
        [OperationContract]
        List<Order> GetOrders(int? employeeid, int? orderid, DateTime mindate, DateTime maxdate);

        [OperationContract]
        List<OrderProduct> GetOrderProducts(int orderid);

        /// <summary>
        /// The new status, a receipt number and the customer's site Guid travel together in a
        /// single call.
        /// </summary>
        [OperationContract]
        void UpdateOrderStatus(int orderid, Order.OrderStatus status, string receiptnumber, Guid customerSiteID);

        [OperationContract]
        List<Order> GetOrderHistory(int orderid);
    }
}
