/*
 * Filters shared lists of trading days, holidays and indexes down to one stock market and decides
 * whether that market is open now in its own time zone. The market counts as open when today's
 * date is no holiday and a trading window for today's weekday contains the current time. Initiate
 * also looks up the time zone's display name in the supplied list.
 */
using Casino.Models.Menu;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Casino.Models.Casino
{
    public class StockMarket : BaseDataRowModel
    {
        public int? StockMarketID { get; set; }
        public DateTime? OpenTime { get; set; }
        public DateTime? CloseTime { get; set; }
        public List<StockMarketHoliday> Holidays { get; set; }
        public List<StockMarketTradingDay> TradingDays { get; set; }
        public List<StockMarketIndex> Indexs { get; set; }

        // Use Saved in Db as token value
        public string SelectedTimeZoneID { get; set; }
        public string SelectedTimeZoneName { get; set; }

        public Round MostRecentRoundRequest { get; set; }

        public void Initiate(List<TimeZoneInfo> timezonelist, List<StockMarketHoliday> holidays, List<StockMarketTradingDay> tradingdays, List<StockMarketIndex> indexes)
        {
            // StockMarketID must be set, since .Value throws on null.
            this.TradingDays = tradingdays.Where(a => a.StockMarketID == this.StockMarketID.Value).ToList();
            this.Holidays = holidays.Where(a => a.StockMarketID == this.StockMarketID.Value).ToList();
            this.Indexs = indexes.Where(a => a.StockMarketID == this.StockMarketID.Value).ToList();

            // Without a time zone id, IsActive and SelectedTimeZoneName stay as they were.
            if (string.IsNullOrEmpty(this.SelectedTimeZoneID) == false)
            {
                DateTime convertedDateTime = TimeZoneInfo.ConvertTimeBySystemTimeZoneId(DateTime.Now, this.SelectedTimeZoneID);

                DateTime dateMark = new DateTime(convertedDateTime.Year, convertedDateTime.Month, convertedDateTime.Day);

                // Starts closed, so an earlier state doesn't keep the market open.
                this.IsActive = false;

                // Matches the whole date, so a holiday closes the market on that day of its own
                // year only.
                if (this.Holidays.Where(a => a.Holiday.Date == dateMark).Count() > 0)
                {
                }
                else if (this.TradingDays.Where(a => a.Day == convertedDateTime.DayOfWeek).Count() > 0)
                {
                    // Several windows may share a weekday; once one opens the market, later ones
                    // are skipped.
                    foreach (StockMarketTradingDay mar in this.TradingDays.Where(a => a.Day == convertedDateTime.DayOfWeek))
                    {
                        if (this.IsActive == false)
                        {
                            // Seconds of the open and close times are ignored, and both bounds are
                            // exclusive. With 09:30 to 16:00, 09:30:00 counts as closed and
                            // 09:30:01 as open.
                            DateTime start = dateMark.AddHours(mar.OpenTime.Hour).AddMinutes(mar.OpenTime.Minute);
                            DateTime end = dateMark.AddHours(mar.CloseTime.Hour).AddMinutes(mar.CloseTime.Minute);

                            this.IsActive = (convertedDateTime > start && convertedDateTime < end);
                        }
                    }
                }

                // The id match is exact and case-sensitive; if nothing matches,
                // SelectedTimeZoneName keeps its earlier value.
                TimeZoneInfo tz = timezonelist.Where(a => a.Id.Equals(this.SelectedTimeZoneID)).FirstOrDefault();
                if (tz != null)
                {
                    this.SelectedTimeZoneName = tz.StandardName;
                }
            }
        }
    }

    /// <summary>
    /// Holds one open window for a market on one weekday; only the hour and minute of OpenTime and
    /// CloseTime are used.
    /// </summary>
    public class StockMarketTradingDay
    {
        public int? Id { get; set; }
        public int StockMarketID { get; set; }
        public DayOfWeek Day { get; set; }
        public DateTime OpenTime { get; set; }
        public DateTime CloseTime { get; set; }
    }


    /// <summary>
    /// Only the date part of Holiday is compared with the market's local date.
    /// </summary>
    public class StockMarketHoliday
    {
        public int? Id { get; set; }
        public int StockMarketID { get; set; }
        public DateTime Holiday { get; set; }
    }
}
