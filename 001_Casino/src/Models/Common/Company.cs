/*
 * A company row that adds an int CompanyID and an optional site Guid to the base fields.
 */
using System;
namespace Casino.Models.Common
{
    public class Company : BaseDataRowModel
    {
        #region Properties

        public int CompanyID { get; set; }
        public Guid? SiteID { get; set; }
        #endregion
    }
}
