/*
 * Data holder for a product with an optional price and a product type, kept both as an object and
 * as a GUID. ChildProducts lets one product contain others.
 */
using System;
using System.Collections.Generic;

namespace Casino.Models.Menu
{
    public class Product: BaseDataRowModel
    {
        #region Public Data Members

        public ProductType ProductType { get; set; }
        public Guid? SelectedProductTypeID { get; set; }
        public Decimal? Price { get; set; }
        public string ManufactureName { get; set; }

        public List<Product> ChildProducts { get; set; }
        #endregion
    }
}
