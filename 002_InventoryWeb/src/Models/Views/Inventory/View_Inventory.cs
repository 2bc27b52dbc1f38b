using System.Collections.Generic;
using Casino.Models.Common;


namespace Inventory.Web.Models.Views.Inventory
{
    /// <summary>
    /// Page model for the inventory screen: the employee's stock and the products with the
    /// chosen sales account's prices, plus the filter values posted back.
    /// </summary>
    public class View_Inventory
    {
        private List<EmployeeProduct> _employeeinventory;
        public List<EmployeeProduct> EmployeeInventory { get { return _employeeinventory; } set { _employeeinventory = value; } }

        private List<Casino.Models.Common.Product> _product;
        public List<Casino.Models.Common.Product> Product { get { return _product; } set { _product = value; } }

        private int? _employeeid;
        public int? EmployeeID { get { return _employeeid; } set { _employeeid = value; } }

        private int? _customerid;
        public int? CustomerID { get { return _customerid; } set { _customerid = value; } }

        private int? _orderid;
        public int? OrderID { get { return _orderid; } set { _orderid = value; } }
    }
}
