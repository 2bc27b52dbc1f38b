/*
 * Shows an employee's inventory for taking orders and keeps an order basket, a List of
 * OrderProduct, in session between requests. Index builds the product list and can load an
 * existing order into the basket. AddOrder and DeleteOrder edit the basket and reply with its line
 * count, GetOrderBasket renders it, and ReadyToCheckOut sends it to the company service as a new
 * or updated order. The basket is not cleared here, so ClearBasket must reset it before another
 * order.
 */
using Casino.Models.Common;
using Inventory.Web.CompanyService;
using Inventory.Web.Helpers;
using Inventory.Web.Models.Views.Inventory;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Casino.Model.Globals;

namespace Inventory.Web.Controllers
{
    public class InventoryController : BaseController
    {
        // GET: /Inventory/

        public ActionResult Index(View_Inventory model)
        {
            // Both lists load first, and the customer branch below rewrites them.
            model.EmployeeInventory = cosc.GetEmployeeInventory(model.EmployeeID, null).ToList();
            model.Product = cosc.GetProduct(SiteInfo.CustomerID, null, model.CustomerID).ToList();
           
            if (model.CustomerID.HasValue)
            {
                // Employers sell from the full product list rather than from an employee's stock,
                // at the account sale price where one is set; for example, UnitPrice 10 with
                // SaleAccountPrice 8 gives 8.
                if(Session.IsEmployer()){

                    model.EmployeeInventory = new List<EmployeeProduct>();
                    
                    foreach(Product p in model.Product){
                        
                        model.EmployeeInventory.Add(new EmployeeProduct(){
                            Description = p.Description,
                            EmployeeID = model.EmployeeID,
                            Name = p.Name,
                            Quantity = p.Quantity,
                            SaleAccountPrice = p.SaleAccountPrice,
                            ProductID = p.ProductID,
                            TotalAvailableQuantity = p.Quantity,
                            UnitPrice = p.SaleAccountPrice.HasValue ? p.SaleAccountPrice.Value : p.UnitPrice,
                            IsActive = p.IsActive
                        });
                    
                    }

                }else{
                // For employees, an item whose product has an account sale price takes that price
                // and is moved to the end of the list; the loop still walks the original list,
                // because reassigning the property does not change what foreach enumerates.
                foreach (EmployeeProduct ei in model.EmployeeInventory)
                {
                    Product p = model.Product.Where(a => a.ProductID.Value == ei.ProductID).FirstOrDefault();

                    if (p != null)
                    {
                        if (p.SaleAccountPrice.HasValue)
                        {
                            ei.UnitPrice = p.SaleAccountPrice.Value;
                            model.EmployeeInventory = model.EmployeeInventory.Where(a => a.ProductID.Value != ei.ProductID).ToList();
                            model.EmployeeInventory.Add(ei);
                        }
                    }
                }

                
                    // The view's product list becomes the employee's stock, carrying only ID, name
                    // and quantity.
                    model.Product = ( from a in model.EmployeeInventory
                        select new Product()
                        {
                            ProductID = a.ProductID,
                            Name = a.Name,
                            Quantity = a.Quantity
                        } ).ToList();
            }
                // When an existing order is being edited, its lines replace whatever basket the
                // session held.
                if (model.OrderID.HasValue) {

                    Session[Parameters.Session.ORDER_BASKET] = cosc.GetOrderProducts(model.OrderID.Value).ToList();
                }
            }

            return View(model);
        }

        /// <summary>
        /// Never cached, so each call shows the basket as it is now.
        /// </summary>
        [OutputCache(NoStore = true,Duration=0,VaryByParam="None")]
        public ActionResult GetOrderBasket() {
            return PartialView(Session[Parameters.Session.ORDER_BASKET] != null 
                ? (List<OrderProduct>)Session[Parameters.Session.ORDER_BASKET] : new List<OrderProduct>());
        }

        public JsonResult Add(int employeeID, Product product) {
            cosc.AssignProduct(product, employeeID);
            return Json(new { Result = false });
        }

        public JsonResult AddOrder(OrderProduct product)
        {
            
            if (Session[Parameters.Session.ORDER_BASKET] == null) {
                Session[Parameters.Session.ORDER_BASKET] = new List<OrderProduct>();
            }

            // The name comes from the service, not from the post; First throws if the product is
            // unknown.
            product.Name = cosc.GetProduct(SiteInfo.CustomerID, product.ProductID, null).First().Name;

            List<OrderProduct> order = (List<OrderProduct>)Session[Parameters.Session.ORDER_BASKET];

            // Lines merge only on the same product and the same unit price: if the basket holds
            // product 5 at 10 x2, adding 5 at 10 x3 gives one line x5, while adding 5 at 12 makes
            // a second line.
            if (order.Where(a => a.ProductID.Value.Equals(product.ProductID.Value) && a.UnitPrice.Equals(product.UnitPrice)).Count() > 0)
            {
                foreach (OrderProduct p in order)
                {
                    if (p.ProductID.Value.Equals(product.ProductID.Value) && p.UnitPrice == product.UnitPrice)
                    {
                        p.Quantity += product.Quantity;
                    }
                }
            }
            else {
                order.Add(product);
            }

            Session[Parameters.Session.ORDER_BASKET] = order;
            // The reply counts lines, not units.
            return Json(new { Result = order.Count() });
        }

        public JsonResult DeleteOrder(OrderProduct product)
        {
            List<OrderProduct> order = (List<OrderProduct>)Session[Parameters.Session.ORDER_BASKET] ?? new List<OrderProduct>();
            List<OrderProduct> newOrder = new List<OrderProduct>();
            foreach (OrderProduct p in order)
            {
                // A line is dropped only if product, quantity and price all match; identical lines
                // are all dropped, and no partial quantity is taken off.
                if (p.ProductID.Value.Equals(product.ProductID.Value) && p.Quantity == product.Quantity && p.UnitPrice == product.UnitPrice)
                {

                }
                else {
                    newOrder.Add(p);
                }
            }

            order = newOrder;
            Session[Parameters.Session.ORDER_BASKET] = order;
            return Json(new { Result = order.Count() });
        }

        public JsonResult ReadyToCheckOut(int employeeid, int customerid, int? orderid) {

            // A missing basket becomes an empty array.
            Product[] p = (from a in (List<OrderProduct>)Session[Parameters.Session.ORDER_BASKET] ?? new List<OrderProduct>()
                           select new Product() { ProductID = a.ProductID, Quantity = a.Quantity, UnitPrice = a.UnitPrice }
                           ).ToArray();


            // With an order ID, that order's products are replaced by the basket; without one, a
            // new order is made and its ID is returned for later edits.
            if (orderid.HasValue)
            {
                cosc.UpdateOrderProducts(p, orderid.Value);
            }
            else {
                orderid = cosc.CreateOrder(p, employeeid, customerid);
            }

            return Json(new { Result = true, EmployeeID = employeeid, CustomerID = customerid, OrderID = orderid });
        }
	}
}
