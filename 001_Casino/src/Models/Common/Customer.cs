/*
 * Plain data holder for a customer's contact and address details, marked as a retail or
 * distributor account. DataAccess reads and writes lists of it from a JSON file.
 */
using Casino.Models.Common;
using System.Web;


namespace Casino.Models.Common
{
    public class Customer : BaseDataRowModel
    {
        #region Enums

        /// <summary>
        /// Without explicit values Retail is 0 and Distributor is 1, so a new Customer defaults to
        /// Retail.
        /// </summary>
        public enum CustomerType { Retail, Distributor }
        #endregion
        #region Properties


        public CustomerType CustomerAccountType { get; set; }

        public string ContactName { get; set; }
        public string BusinessName { get; set; }

        public string StreetAddress1 { get; set; }

        public string StreetAddress2 { get; set; }
        public string City { get; set; }

        public string State { get; set; }

        public string Zip { get; set; }

        public int? CustomerAccountID { get; set; }

        public string PhoneNumber { get; set; }

        public string FaxNumber { get; set; }
        #endregion
    }
}
