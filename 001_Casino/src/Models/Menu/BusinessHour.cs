/*
 * Describes when a business is open, on either one calendar date or a weekday, and answers whether
 * a given moment falls inside that window. The constructor chosen sets IsSpecificDate, which
 * decides whether IsBusinessHour matches the date or the weekday. Leaving out both hours makes the
 * day open around the clock. All times are judged in the zone named by SelectedTimeZoneID.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Casino.Models.Common;

namespace Casino.Models.Menu
{
    public class BusinessHour
    {
        #region  Public Properties

        public bool IsSpecificDate { get; set; }

        public DateTime? OpenDate { get; set; }

        public DayOfWeek? OpenDayOfWeek { get; set; }

        public DateTime? OpenHour { get; set; }
        public DateTime? CloseHour { get; set; }
        public bool Is24Hours { get; set; }
        public string SelectedTimeZoneID { get; set; }
        public List<DateTime> Holidays{get;set;}
        #endregion
        #region Public Methods


        public BusinessHour(DateTime date, DateTime? openhour, DateTime? closehour, string timezoneid)
        {
            this.IsSpecificDate = true;
            this.OpenDate = date;
            // The day is open all day only when both hours are null. If either is given, both are
            // kept, and IsBusinessHour later reads the hour and minute of each.
            if (!openhour.HasValue && !closehour.HasValue)
                this.Is24Hours = true;
            else
            {
                this.OpenHour = openhour;
                this.CloseHour = closehour;
            }
            this.SelectedTimeZoneID = timezoneid;
        }
        public BusinessHour(DayOfWeek dayofweek, DateTime? openhour, DateTime? closehour, string timezoneid)
        {
            this.IsSpecificDate = false;
            this.OpenDayOfWeek = dayofweek;
            if (!openhour.HasValue && !closehour.HasValue)
                this.Is24Hours = true;
            else
            {
                this.OpenHour = openhour;
                this.CloseHour = closehour;
            }
            this.SelectedTimeZoneID = timezoneid;
        }
        public bool IsBusinessHour(DateTime date)
        {
            // Converts from the zone implied by the Kind of date into the selected zone, so every
            // later check uses that zone's local time.
            var requestedTime = TimeZoneInfo.ConvertTimeBySystemTimeZoneId(date, SelectedTimeZoneID);
            if (this.IsSpecificDate)
            {
                var reqDatetime = new DateTime(requestedTime.Year, requestedTime.Month, requestedTime.Day);
                // OpenDate must hold a midnight value, because this compares full ticks against
                // the request's date at midnight.
                if (reqDatetime.CompareTo(this.OpenDate.Value) != 0)
                    return false;
            }
            else
            {
                if (!requestedTime.DayOfWeek.Equals(this.OpenDayOfWeek))
                    return false;
            }
            if (this.Is24Hours)
                return true;
            DateTime skipCheck = new DateTime(requestedTime.Year, requestedTime.Month, requestedTime.Day, CloseHour.Value.Hour, CloseHour.Value.Minute, 0);
            DateTime openHourCheck = new DateTime(requestedTime.Year, requestedTime.Month, requestedTime.Day, OpenHour.Value.Hour, OpenHour.Value.Minute, 0);

            // An overnight window such as 18:00 to 02:00 moves the close to the next day. A 23:00
            // request then lies between 18:00 and 02:00 the next day and returns true. A 01:00
            // request on the same weekday falls before that day's 18:00 and returns false.
            if(skipCheck.CompareTo(openHourCheck) < 0)
            {
                skipCheck = skipCheck.AddDays(1);
            }
            // Both bounds are exclusive, so a request exactly at the opening or closing minute
            // returns false.
            return requestedTime.CompareTo(openHourCheck) > 0 && requestedTime.CompareTo(skipCheck) < 0;
        }


        #endregion


    }
}
