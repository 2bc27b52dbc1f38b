/*
 * Plain data holder for a hosted site: its URL, which kind of site it is and the owning customer's
 * ID. DataAccess keeps these in a JSON list.
 */
using System;
using System.ComponentModel;
using System.Web;

namespace Casino.Models.Common
{
       public class Site : BaseDataRowModel
    {
           #region Enums
           /// <summary>
           /// The Description texts can be read for display through Methods.GetEnumDescription.
           /// </summary>
           public enum SiteType { [Description("Admin Site")] AdminSite, [Description("Roullette Admin Site")] RoulleteAminSite, [Description("Roullette Client Site")] RoulleClientSite, [Description("Menu Web Site")] MenuWebSite, [Description("Inventry Web Site")] InventoryWebSite }
           #endregion
           #region Properties

           public string HostingURL { get; set;}
           public SiteType CurrentSiteType { get; set; }
           public Guid CustomerID { get; set; }
           #endregion
    }
}
