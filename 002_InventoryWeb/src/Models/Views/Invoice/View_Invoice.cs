/*
 * Holds the data for an invoice view: lists of employees, orders, order products and customers,
 * plus a customer ID, an order ID, a date range and an order status. Each property only reads or
 * writes its backing field, with no checks or copying.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Casino.Models.Common;


namespace Inventory.Web.Models.Views.Invoice
{
    public class View_Invoice
    {
        /// <summary>
        /// This list and the other lists here stay null until a caller assigns them, because
        /// nothing initializes them.
        /// </summary>
        private List<Employee> _employee;
        public List<Employee> Employee { get { return _employee; } set { _employee = value; } }

        private List<Order> _order;
        public List<Order> Order { get { return _order; } set { _order = value; } }

        private List<OrderProduct> _orderproduct;
        public List<OrderProduct> OrderProduct { get { return _orderproduct; } set { _orderproduct = value; } }

        private List<Customer> _customers;
        public List<Customer> Customers { get { return _customers; } set { _customers = value; } }

        /// <summary>
        /// This is a non-nullable int, so an unset value reads as 0 rather than null.
        /// </summary>
        private int _customerid;
        public int CustomerID { get { return _customerid; } set { _customerid = value; } }

        private int _orderid;
        public int OrderID { get { return _orderid; } set { _orderid = value; } }

        private DateTime? _mindate;
        public DateTime? MinDate { get { return _mindate; } set { _mindate = value; } }

        private DateTime? _maxdate;
        public DateTime? MaxDate { get { return _maxdate; } set { _maxdate = value; } }

        /// <summary>
        /// Nullable requires a value type nested in Order, and null means no status was chosen.
        /// </summary>
        private Order.OrderStatus? _orderstatus;
        public Order.OrderStatus? OrderStatus { get { return _orderstatus; } set { _orderstatus = value; } }
    }
}
