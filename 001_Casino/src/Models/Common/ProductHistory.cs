using System;
using Casino.Models.Menu;

namespace Casino.Models.Common
{
    public class ProductHistory : Product
    {
        #region  Public Propreties

        public int? ProductHistoryID { get; set; }

        public DateTime DateTime { get; set; }

        public int EmployeeID { get; set; }

        #endregion
    }
}
