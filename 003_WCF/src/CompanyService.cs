/*
 * Maps between the shared model classes and the data context's methods for employees, products,
 * employee inventory, sales account prices and orders, using one data context field for every
 * call. Reads turn each returned row into a model object, and writes pass model properties
 * straight through. Inventory and orders interlock: AssignProduct adds stock to an employee's
 * inventory and records a history row, and UpdateOrderStatus takes ordered quantities back out of
 * that inventory when an order is first confirmed. CreateOrder writes a Created history entry, and
 * each later status change appends another entry, which GetOrderHistory reads back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Casino.Model.Repository;
using Casino.Models.Common;

namespace WCF
{
    public class CompanyService : ICompanyService
    {
        /// <summary>
        /// One data context per service object, shared by every method in the class, so the read
        /// and the write inside a method such as AssignProduct go through the same context.
        /// </summary>
        readonly LanrolixDataContext db = new LanrolixDataContext();

        #region Employee
        public List<Employee> GetEmployee(Guid customerid, int? employeeid)
        {
            // The stored role integer is cast to User.UserRole without a range check, so a value
            // with no matching enum member still comes through as that number.
            return db.Employee_GET(customerid, employeeid).Select(a => new Employee()
            {
                Email = a.Email,
                FirstName = a.FirstName,
                LastName = a.LastName,
                CurrentUserRole = (User.UserRole)a.UserRole,
                EmployeeID = a.ID,
                CustomerID = a.CustomerID,
                IsActive = a.IsActive,
                Title = a.Title,
                InsertedWhen = a.InsertedWhen,
                UpdatedWhen = a.UpdatedWhen,
                Name = a.Name,
                UserID = a.UserID
            }).ToList();
        }

        public void AddEmployee(Employee employee)
        {
            // Email, role and active flag are not passed on insert.
            db.Employee_POST(employee.Description, employee.LastName, employee.FirstName, employee.Title, employee.CustomerID, employee.UserID);
        }

        public void UpdateEmployee(Employee employee)
        {
            // The update keys on EmployeeID and changes only last name, first name and title.
            db.Employee_PUT(employee.EmployeeID, employee.LastName, employee.FirstName, employee.Title);
        }
        #endregion

        #region Products
        public List<Product> GetProduct(Guid customerid, int? productid, int? salesaccountid)
        {
            List<Product> products = db.Product_GET(productid, customerid).Select(a => new Product()
            {
                ProductID = a.ID,
                CustomerID = a.CustomerID,
                Description = a.Description,
                Name = a.Name,
                Quantity = a.Quantity,
                UnitPrice = a.UnitPrice
            }).ToList();

            // When a sales account is given, each listed product that has a price for that account
            // gets SaleAccountPrice set; products without one keep the default.
            if (salesaccountid.HasValue)
            {
                foreach (var accountProductPrice in db.AccountXProduct_GET(productid, salesaccountid))
                {
                    Product product = products.Where(a => a.ProductID.Value.Equals(accountProductPrice.ProductID)).FirstOrDefault();
                    if (product != null)
                    {
                        //Set the Sale Account Price and maintain the bunch of products list
                        product.SaleAccountPrice = accountProductPrice.UnitPrice;
                        // The matched product is removed and appended again, so priced products
                        // move to the end of the list: with products 1, 2, 3 and an account price
                        // only for 1, the result order is 2, 3, 1.
                        products = products.Where(a => !a.ProductID.Value.Equals(accountProductPrice.ProductID)).ToList();
                        products.Add(product);
                    }
                }
            }

            return products;
        }

        public void AddProduct(Product product)
        {
            db.Product_POST(product.Name, product.Description, product.UnitPrice, product.Quantity, product.CustomerID);
        }

        public void UpdateProduct(Product product)
        {
            db.Product_PUT(product.ProductID, product.Name, product.Description, product.UnitPrice, product.Quantity);
        }

        public void AssignProduct(Product product, int employeeID)
        {
            // When an inventory row exists for this employee and product, its quantity is
            // increased, so assigning 5 units on top of 3 stores 8; otherwise a new row is created
            // with the assigned quantity.
            List<EmployeeProduct> employeeProduct = GetEmployeeInventory(employeeID, product.ProductID.Value);
            if (employeeProduct.Count() > 0)
            {
                EmployeeProduct item = employeeProduct.First();
                db.EmployeeProduct_PUT(item.EmployeeProductID, item.Quantity + product.Quantity);
            }
            else
            { db.EmployeeProduct_POST(product.ProductID, employeeID, product.Quantity); }

            // The history row is written in both branches and records the assigned amount, not the
            // resulting total.
            db.ProductHistory_POST(product.ProductID, employeeID, product.Quantity);
        }

        public void ClearEmployeeInventory(int employeeID)
        {
            // Each inventory row of the employee is deleted one call at a time; no history row is
            // written.
            foreach (var item in db.EmployeeProduct_GET(null, employeeID))
                db.EmployeeProduct_DEL(item.Id);
        }

        public List<EmployeeProduct> GetEmployeeInventory(int? employeeid, int? productid)
        {
            return db.EmployeeProduct_GET(productid, employeeid).Select(a => new EmployeeProduct()
            {
                EmployeeProductID = a.Id,
                Name = a.Name,
                CustomerID = a.CustomerID,
                Description = a.Description,
                EmployeeID = a.EmployeeID,
                ProductID = a.ProductID,
                Quantity = a.Quantity,
                TotalAvailableQuantity = a.AvailableQuantity,
                UnitPrice = a.UnitPrice
            }).ToList();
        }

        public List<ProductHistory> GetEmployeeProductHistory(int productId, int? employeeID)
        {
            return db.ProductHistory_GET(productId, employeeID).Select(a => new ProductHistory()
            {
                DateTime = a.DateTime,
                ProductID = a.ProductID,
                Quantity = a.Quantity,
                EmployeeID = a.EmployeeID,
                ProductHistoryID = a.Id
            }).ToList();
        }
        #endregion

        #region Customer
        public List<Customer> GetCustomers(Guid sitecustomerId, int? customerid)
        {
            // ID receives the row's CustomerID while CustomerAccountID receives the account row's
            // own ID; AddCustomer sends ID as the owning customer and UpdateCustomer keys on
            // CustomerAccountID, so the two must not be swapped.
            return db.Account_GET(sitecustomerId, customerid).Select(a => new Customer()
             {
                 Description = a.Description,
                 CustomerAccountID = a.ID,
                 ID = a.CustomerID,
                 InsertedWhen = a.InsertedWhen,
                 Name = a.Name,
                 UpdatedWhen = a.UpdatedWhen,
                 ContactName = a.ContactName,
                 BusinessName = a.BusinessName,
                 City = a.City,
                 State = a.State,
                 StreetAddress1 = a.StreetAddress1,
                 StreetAddress2 = a.StreetAddress2,
                 Zip = a.Zip,
                 PhoneNumber = a.PhoneNumber,
                 FaxNumber = a.FaxPhoneNumber,
                 IsActive = a.IsActive,
                 CustomerAccountType = (Customer.CustomerType)a.AccountType
             }).ToList();
        }

        public void AddCustomer(Customer customer)
        {
            db.Account_POST(customer.ID, customer.Name, customer.Description, 0, customer.ContactName, customer.BusinessName, customer.StreetAddress1, customer.StreetAddress2, customer.City, customer.State, customer.Zip, customer.PhoneNumber, customer.FaxNumber, (int)customer.CustomerAccountType);
        }

        public void UpdateCustomer(Customer customer)
        {
            db.Account_PUT(customer.CustomerAccountID, customer.Name, customer.Description, 0, customer.ContactName, customer.BusinessName, customer.StreetAddress1, customer.StreetAddress2, customer.City, customer.State, customer.Zip, customer.PhoneNumber, customer.FaxNumber, (int)customer.CustomerAccountType, customer.IsActive);
        }

        public void DeleteCustomer(int id)
        {
            db.Account_DEL(id);
        }

        public void SetCustomerPrice(Product product, int salesaccountid)
        {
            // An existing product and account row has its price replaced; otherwise a new row is
            // created with SaleAccountPrice.
            var a = db.AccountXProduct_GET(product.ProductID, salesaccountid).FirstOrDefault();
            if (a != null)
            {
                db.AccountXProduct_PUT(a.Id, product.SaleAccountPrice); 
            }
            else
            {
                db.AccountXProduct_POST(product.ProductID, salesaccountid, product.SaleAccountPrice); 
            }
        }
        #endregion
       
        #region Order 
        public int CreateOrder(List<Product> products, int employeeid, int salesaccountid)
        {
            // The new order's id is read from the first row Order_POST returns and cast to int;
            // line items and the Created history entry are then written against it.
            var orderid = (int)db.Order_POST(employeeid, salesaccountid).First().OrderID.Value;
            foreach (var p in products)
            {
                // SaleAccountPrice is not used here; each line stores the product's UnitPrice and
                // Quantity as given.
                db.OrderXProduct_POST(orderid, p.ProductID, p.Quantity, p.UnitPrice);
            }
            db.OrderHistory_POST(orderid, (int)Order.OrderStatus.Created);
            return orderid;
        }

        public int UpdateOrderProducts(List<Product> products, int orderid)
        {
            // Existing lines are deleted with null as the second argument before each product in
            // the list is posted again; status and history are not touched, and the same orderid
            // is returned.
            db.OrderXProduct_DEL(orderid, null);
            foreach (var p in products)
            {
                db.OrderXProduct_POST(orderid, p.ProductID, p.Quantity, p.UnitPrice);
            }

            return orderid;
        }

        public List<Order> GetOrders(int? employeeid, int? orderid, DateTime mindate, DateTime maxdate)
        {
            return db.Order_GET(employeeid, orderid, mindate, maxdate).Select(a => new Order()
            {
                AccountID = a.AccountID,
                EmployeeID = a.EmployeeID,
                InsertedTime = a.InsertedTime,
                OrderID = a.Id,
                Status = (Order.OrderStatus)a.Status,
                UpdatedTime = a.UpdatedTime,
                ReceiptNumber=a.ReceiptNumber
          
            }).ToList();
        }

        public List<OrderProduct> GetOrderProducts(int orderid)
        {
            return db.OrderXProduct_GET(orderid).Select(a => new OrderProduct()
            {
                Name = a.Name,
                ProductID = a.ProductID,

                OrderProductID = a.Id,
                OrderID = a.OrderID,
                Quantity = a.Quantity,
                UnitPrice = a.UnitPrice
            }).ToList();
        }

        public void UpdateOrderStatus(int orderid, Order.OrderStatus status,string receiptnumber, Guid customerSiteID)
        {
            // When no order matches, the method returns without writing anything, including
            // history.
            var order = db.Order_GET(null,orderid, null, null).FirstOrDefault();
            if (order != null)
            {
                // Any status other than Confirmed keeps the order's stored receipt number, so the
                // receiptnumber argument is used only on confirmation.
                if (status.Equals(Order.OrderStatus.Confirmed)) 
                {
                    db.Order_PUT(orderid, (int)Order.OrderStatus.Confirmed,receiptnumber);

                    // The stock leaves the employee's inventory at the first approval only.
                    if (order.Status != (int)Order.OrderStatus.Confirmed)
                    {
                        // Each line reduces the employee's inventory row for that product by the
                        // ordered quantity, so 10 in stock with 4 ordered leaves 6. The check
                        // above uses the status read before Order_PUT, which is why a repeated
                        // confirmation does not deduct again.
                        foreach (var orderProduct in db.OrderXProduct_GET(order.Id))
                        {
                            var item = db.EmployeeProduct_GET(orderProduct.ProductID, order.EmployeeID).First();
                            db.EmployeeProduct_PUT(item.Id, item.Quantity - orderProduct.Quantity);
                        }
                    }
                }
                else { db.Order_PUT(order.Id, (int)status,order.ReceiptNumber); }
                
                // A history entry is appended for every status change of an existing order,
                // repeated confirmations included.
                db.OrderHistory_POST(orderid,(int)status);
            }
            
        }

        public List<Order> GetOrderHistory(int orderid)
        {
            // Each history row becomes an Order carrying only id, status and the time of that
            // change; other fields stay at their defaults.
            return db.OrderHistory_GET(orderid).Select(a => new Order()
            {
                OrderID = a.OrderID,
                Status = (Order.OrderStatus)a.Status,
                InsertedTime = a.CreatedDateTime

            }).ToList();
        }
        #endregion
    }
}
