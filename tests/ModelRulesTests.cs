/*
 * Tests model rules directly, with no service involved. The rules covered are Round's number
 * conversion and payout, a StockMarket's open state after Initiate, a Business's hours in its own
 * time zone, the authorization key round trip, and Profile's age. Each test builds the model in
 * memory and calls the method under test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Casino.Model.Models.Common;
using Casino.Models.Casino;
using Casino.Models.Globals;
using Casino.Models.Menu;
using Xunit;

namespace Tests
{
    public class RoundRulesTests
    {
        [Fact]
        public void WinningNumberComesFromTheTwoDecimalsAndFoldsTheUpperBand()
        {
            // The two decimals are read as a number. 17 is below 37 and is kept. The test expects
            // 57 to fold to 20, which is 57 − 37, and 80 to give no number at all.
            Assert.Equal(17, Round.ConvertToWinningNumber(4321.17m, 37));
            Assert.Equal(20, Round.ConvertToWinningNumber(4321.57m, 37));
            Assert.Null(Round.ConvertToWinningNumber(4321.80m, 37));
        }

        [Fact]
        public void WinsPayByCoverageAndLeaveTheBetsUnmarked()
        {
            var straight = new Bet { Numbers = new List<int> { 17 }, BetAmount = 10 };
            // This bet covers 1 to 4, so it does not cover 17 and loses.
            var corner = new Bet { Numbers = new List<int> { 1, 2, 3, 4 }, BetAmount = 10 };
            var round = new Round { Bets = new List<Bet> { straight, corner }, RoundWinningNumber = 17 };

            // Results go into Wins, which lines up with Bets by position. BettingAmount is 10 + 10
            // = 20, and WinningAmount is the straight bet's 360 alone.
            round.ProcessWinningAmount();

            Assert.True(round.Wins[0].IsWon);
            Assert.Equal(360, round.Wins[0].WinAmount);
            Assert.False(round.Wins[1].IsWon);
            Assert.Equal(360, round.WinningAmount);
            Assert.Equal(20, round.BettingAmount);
            // The Bet objects themselves keep IsWon false; only the Wins entries are marked.
            Assert.False(straight.IsWon);

            round.RoundWinningNumber = null;
            // With no winning number, both totals come back as 0. A second call therefore
            // recomputes from scratch rather than adding to the earlier totals.
            round.ProcessWinningAmount();
            Assert.Equal(0, round.WinningAmount);
            Assert.Equal(0, round.BettingAmount);
        }
    }

    public class StockMarketRulesTests
    {
        /// <summary>
        /// Adds one trading day for market 1 on the given day. It also adds one day for today under
        /// market 2, which must be ignored because it belongs to another market. The whole system
        /// time zone list is passed so "UTC" can be found.
        /// </summary>
        static StockMarket Initiated(DayOfWeek day, params DateTime[] holidays)
        {
            var market = new StockMarket { StockMarketID = 1, SelectedTimeZoneID = "UTC" };
            var days = new List<StockMarketTradingDay>
            {
                new StockMarketTradingDay { StockMarketID = 1, Day = day, OpenTime = DateTime.Today, CloseTime = DateTime.Today.AddHours(23).AddMinutes(59) },
                new StockMarketTradingDay { StockMarketID = 2, Day = DateTime.UtcNow.DayOfWeek, OpenTime = DateTime.Today, CloseTime = DateTime.Today.AddHours(23).AddMinutes(59) },
            };
            var holidayList = new List<StockMarketHoliday>();
            foreach (var h in holidays)
                holidayList.Add(new StockMarketHoliday { StockMarketID = 1, Holiday = h });
            market.Initiate(TimeZoneInfo.GetSystemTimeZones().ToList(), holidayList, days, new List<StockMarketIndex>());
            return market;
        }

        [Fact]
        public void OpenOnItsTradingDayAndClosedOnOthers()
        {
            Assert.True(Initiated(DateTime.UtcNow.DayOfWeek).IsActive);
            // The test on tomorrow's weekday is only meaningful because the market-2 day covering
            // today does not count for market 1.
            Assert.False(Initiated(DateTime.UtcNow.AddDays(1).DayOfWeek).IsActive);

            // A market set active with no trading days ends up inactive. Initiate works out
            // IsActive itself rather than keeping the value it was given.
            var wasOpen = new StockMarket { StockMarketID = 1, SelectedTimeZoneID = "UTC", IsActive = true };
            wasOpen.Initiate(TimeZoneInfo.GetSystemTimeZones().ToList(), new List<StockMarketHoliday>(), new List<StockMarketTradingDay>(), new List<StockMarketIndex>());
            Assert.False(wasOpen.IsActive);
        }

        [Fact]
        public void AHolidayClosesItsOwnDateOnly()
        {
            DateTime today = DateTime.UtcNow.Date;
            Assert.False(Initiated(today.DayOfWeek, today).IsActive);
            // The same day a year earlier does not close the market, so holidays match on the full
            // date and not on day and month alone.
            Assert.True(Initiated(today.DayOfWeek, today.AddYears(-1)).IsActive);
        }
    }

    public class BusinessRulesTests
    {
        // 2026-12-14 is a Monday; 15:00 UTC is 16:00 in Berlin.
        static readonly DateTime MondayAfternoonUtc = new DateTime(2026, 12, 14, 15, 0, 0, DateTimeKind.Utc);

        static Business Shop(params DateTime[] holidays)
        {
            // One Monday slot from 9:00 to 17:00 in the shop's zone; only the time of day is taken
            // from these year-2000 values.
            const string zone = "Europe/Berlin";
            return new Business
            {
                SelectedTimeZoneID = zone,
                Holidays = new List<DateTime>(holidays),
                BusinessHours = new List<BusinessHour>
                {
                    new BusinessHour(DayOfWeek.Monday, new DateTime(2000, 1, 1, 9, 0, 0), new DateTime(2000, 1, 1, 17, 0, 0), zone)
                }
            };
        }

        [Fact]
        public void OpenWithinTheHoursOfTheRequestedTimeInItsZone()
        {
            Assert.True(Shop().IsOpen(MondayAfternoonUtc));
            // Three hours later is 19:00 local time, after the 17:00 close.
            Assert.False(Shop().IsOpen(MondayAfternoonUtc.AddHours(3)));
        }

        [Fact]
        public void ClosedOnAHoliday()
        {
            // The holiday has the same calendar date as the request, and it closes the shop during
            // hours that would otherwise be open.
            Assert.False(Shop(new DateTime(2026, 12, 14)).IsOpen(MondayAfternoonUtc));
        }
    }

    public class AuthorizationKeyTests
    {
        [Fact]
        public void KeyRoundTripsAndAMalformedKeyGivesNothing()
        {
            Guid customer = Guid.NewGuid(), site = Guid.NewGuid();
            Guid? c, s;

            // A key made by GetAuthorizationKey parses back to the same two GUIDs.
            Methods.ParseAuthorizationKey(Methods.GetAuthorizationKey(customer, site), out c, out s);
            Assert.Equal(customer, c);
            Assert.Equal(site, s);

            // Input that is valid Base64 but has no delimiter gives null for both IDs rather than
            // throwing.
            Methods.ParseAuthorizationKey(Methods.EncodeTo64("no delimiter here"), out c, out s);
            Assert.Null(c);
            Assert.Null(s);

            // Input with the delimiter but parts that are not GUIDs also gives nulls.
            Methods.ParseAuthorizationKey(Methods.EncodeTo64("abc??@--@??def"), out c, out s);
            Assert.Null(c);
            Assert.Null(s);

            // A key made without the secret is refused.
            Methods.ParseAuthorizationKey(Methods.EncodeTo64(customer + "??@--@??" + site), out c, out s);
            Assert.Null(c);
            Assert.Null(s);
        }
    }

    public class ProfileRulesTests
    {
        [Fact]
        public void AgeCountsAYearOnlyOnceTheBirthdayIsReached()
        {
            // Turning 30 today counts as 30. With the birthday one day away the age is 29, and
            // with no date of birth the age is null.
            Assert.Equal(30, new Profile { DateOfBirth = DateTime.Today.AddYears(-30) }.Age);
            Assert.Equal(29, new Profile { DateOfBirth = DateTime.Today.AddYears(-30).AddDays(1) }.Age);
            Assert.Null(new Profile().Age);
        }
    }
}
