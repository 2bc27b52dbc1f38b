/*
 * Holds the filters and results for a product report view. The filters are optional product,
 * customer and employee IDs and a date range. The results are lists of report logs, products,
 * order products, customers and employees. Each property only wraps its backing field, and nothing
 * is initialized, so every member reads as null until assigned.
 */
using System.Collections.Generic;
using Casino.Models.Common;


namespace Inventory.Web.Models.Views.Report {
    public class View_ProductReport
    {
        private int? _productid;
        public int? ProductID { get { return _productid; } set { _productid = value; } }

        private int? _customerid;
        public int? CustomerID { get { return _customerid; } set { _customerid = value; } }

        private int? _employeeid;
        public int? EmployeeID { get { return _employeeid; } set { _employeeid = value; } }

        /// <summary>
        /// MinDate and MaxDate are nullable, so an unset bound is null rather than
        /// DateTime.MinValue.
        /// </summary>
        private System.DateTime? _mindate;
        public System.DateTime? MinDate { get { return _mindate; } set { _mindate = value; } }

        private System.DateTime? _maxdate;
        public System.DateTime? MaxDate { get { return _maxdate; } set { _maxdate = value; } }

        private List<ReportLog> _logs;
        public List<ReportLog> Logs { get { return _logs; } set { _logs = value; } }

        private List<Casino.Models.Common.Product> _products;
        public List<Casino.Models.Common.Product> Products { get { return _products; } set { _products = value; } }

        /// <summary>
        /// Reports holds OrderProduct items, not ReportLog; the log entries go in Logs.
        /// </summary>
        private List<OrderProduct> _reports;
        public List<OrderProduct> Reports { get { return _reports; } set { _reports = value; } }

        private List<Customer> _customers;
        public List<Customer> Customers { get { return _customers; } set { _customers = value; } }

        private List<Employee> _employees;
        public List<Employee> Employees { get { return _employees; } set { _employees = value; } }
    }
}
