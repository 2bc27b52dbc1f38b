/*
 * Extends Product with a history row ID, a timestamp and an employee ID, so each record carries
 * every Product field plus when and by whom.
 */
using System;
using Casino.Models.Menu;

namespace Casino.Models.Common
{
    public class ProductHistory : Product
    {
        #region  Public Properties

        public int? ProductHistoryID { get; set; }

        public DateTime DateTime { get; set; }

        public int EmployeeID { get; set; }

        #endregion
    }
}
