/*
 * Defines two data shapes. Address is a row model with street lines, city, state, zip, country,
 * phone, text coordinates and a type tag. ReportLog is a flat record that ties a time to optional
 * employee, account, order and product ids, plus a quantity, a unit price and an order status.
 */
using System;

namespace Casino.Models.Common
{
    public class Address : BaseDataRowModel
    {
        #region Enum

        public enum AddressType
        {
            Resident,
            Business,
            Mail,
            Billing
        }
        #endregion

        #region Properties

        public string Street { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        /// <summary>
        /// Latitute and Longitute are kept as strings; nothing here parses them into numbers.
        /// </summary>
        public string Latitute { get; set; }
        public string Longitute { get; set; }
        public string Street1 { get; set; }
        public string Street2 { get; set; }
        public string Country { get; set; }
        public string PhoneNumber { get; set; }
        public AddressType DataAddressType { get; set; }
        #endregion
    }

    /// <summary>
    /// Only Select is to be provided for this
    /// </summary>
    public class ReportLog
    {
        public DateTime DateTime { get; set; }
        /// <summary>
        /// All four ids are nullable, so a log entry may leave any of them empty.
        /// </summary>
        public int? EmployeeID { get; set; }
        public int? CustomerAccountID { get; set; }
        public int? OrderID { get; set; }
        public int? ProductID { get; set; }
        public int Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public Order.OrderStatus Status { get; set; }
    }
}
