/*
 * Data holder for a discount over a list of products within an optional date range. The Type enum
 * names the two ways to discount, by rate or by price, matching DiscountRate and DiscountPrice.
 */
using System;
using System.Collections.Generic;

namespace Casino.Models.Menu
{
    public class Promotion : BaseDataRowModel
    {
        #region Enums

        public enum Type { DiscountByRate, DiscountByPrice }
        #endregion

        #region Public Data Members
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }

        public List<Product> CoveringProducts { get; set; }
        public decimal? DiscountRate { get; set; }
        public decimal? DiscountPrice { get; set; }
        #endregion
    }
}
