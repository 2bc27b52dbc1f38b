/*
 * Holds a list of products and an optional sales account ID for a product view; both read as null
 * until assigned.
 */
using System.Collections.Generic;
using System.Web;

using Casino.Models.Common;

namespace Inventory.Web.Models.Views.Product
{
    public class View_Product
    {
        private List<Casino.Models.Common.Product> _products;
        public List<Casino.Models.Common.Product> Products { get { return _products; } set { _products = value; } }

        private int? _salesaccountid;
        public int? SalesAccountID { get { return _salesaccountid; } set { _salesaccountid = value; } }
    }
}
