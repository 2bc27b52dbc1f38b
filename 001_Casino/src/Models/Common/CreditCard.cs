/*
 * Plain data holder for a payment card, tied to a user by UserID and optionally to a profile by
 * ProfileID. DataAccess persists lists of it as JSON.
 */
using Casino.Models.Common;
using System;
using System.Web;


namespace Casino.Models.Common
{
    public class CreditCard : BaseDataRowModel
    {
        #region Properties

        public Guid UserID { get; set; }

        public int? ProfileID { get; set; }

        public string NameOnTheCard { get; set; }

        public string CardCompany { get; set; }

        public string CardNumber { get; set; }

        public DateTime ExpiredDate { get; set; }
        public string SecurityCode { get; set; }
        #endregion
    }
}
