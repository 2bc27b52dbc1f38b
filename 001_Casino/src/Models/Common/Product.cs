/*
 * Product holds a unit price, a quantity, the owning customer and an optional sale-account price.
 * OrderProduct adds order and line ids plus an optional account and employee. EmployeeProduct adds
 * an employee, an available total and a transaction time.
 */
using System;
namespace Casino.Models.Common
{
    public class Product:BaseDataRowModel
    {
        #region Properties

        public int? ProductID { get; set; }
        public decimal UnitPrice { get; set; }
        public int Quantity { get; set; }
        public Guid CustomerID { get; set; }
        public decimal? SaleAccountPrice { get; set; }
        #endregion
    }

    public class OrderProduct : Product
    {
        #region Properties

        public int? AccountID { get; set; }
        public int OrderID { get; set; }
        public int OrderProductID { get; set; }
        public int? EmployeeID { get; set; }
        #endregion
    }

    public class EmployeeProduct : Product
    {
        #region Properties

        public int? EmployeeProductID { get; set; }
        public int? EmployeeID { get; set; }
        /// <summary>
        /// This is kept apart from the inherited Quantity, so one row carries both amounts.
        /// </summary>
        public int TotalAvailableQuantity { get; set; }
        public DateTime TransactionDateTime { get; set; }
        #endregion
    }
}
