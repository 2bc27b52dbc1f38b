using Casino.Models.Common;
using Casino.Models.Menu;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Casino.Models.Menu
{
    public class Business : BaseDataRowModel
    {
        public Guid CustomerID { get; set; }

        public Type BusinessType { get; set; }

        public Address Address { get; set; }

        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public string FaxNumber { get; set; }

        public List<BusinessHour> BusinessHours { get; set; }
        public List<DateTime> Holidays { get; set; }

        public string SelectedTimeZoneID { get; set; }

        public List<Business> Branches { get; set; }

        public List<Promotion> AvailablePromotions { get; set; }
        public List<Product> ProductSettings { get; set; }

        /// <summary>
        /// Converts the time to the business's zone before checking holidays, so a date is read as
        /// local to the business; each business hour converts the given time to its own zone.
        /// </summary>
        public bool IsOpen(DateTime datetime)
        {
            DateTime convertedDateTime = TimeZoneInfo.ConvertTimeBySystemTimeZoneId(datetime, this.SelectedTimeZoneID);

            // Compares full year, month and day, so holidays apply only to their own year and the
            // time of day is ignored.
            if (this.Holidays.Select(a => string.Format("{0}-{1}-{2}", a.Year, a.Month, a.Day)).Contains<string>(string.Format("{0}-{1}-{2}", convertedDateTime.Year, convertedDateTime.Month, convertedDateTime.Day)))
            {
                return false;
            }

            // Open when any listed business hour contains the time. An empty list means always
            // closed.
            return this.BusinessHours.Where(a => a.IsBusinessHour(datetime)).Count() > 0;
        }

        public enum Type
        {
            HeadQuarter,
            Retail,
            OnLine,
        }
    }
}
