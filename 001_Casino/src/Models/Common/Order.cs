/*
 * Plain data holder for an order: the employee, the account, the status, a receipt number and an
 * optional total. Unlike the other models, it does not derive from BaseDataRowModel.
 */
using System;

namespace Casino.Models.Common
{
    public class Order
    {
        #region Enums

        /// <summary>
        /// The members take the implicit values 0 to 6 in the listed order, so a new Order starts
        /// as Created.
        /// </summary>
        public enum OrderStatus { Created, Confirmed, Delivered, PaymentProcessed, Canceled, Void, WaitingForPayment }
        #endregion
        #region Properties
        public int? OrderID { get; set; }
        public DateTime InsertedTime { get; set; }
        public DateTime? UpdatedTime { get; set; }
        public int EmployeeID { get; set; }
        public int AccountID { get; set; }
        public OrderStatus Status { get; set; }
        public string ReceiptNumber { get; set; }
        public decimal? TotalPrice { get; set; }
        #endregion
    }
}
