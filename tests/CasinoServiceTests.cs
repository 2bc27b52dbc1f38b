/*
 * Drives CasinoService through a raw channel on its contract. The tests cover markets with trading
 * days and holidays, indexes on those markets, tables tied to indexes, and rounds whose winning
 * number comes from the index prices. Each helper creates a record under a unique name and reads
 * it back to get its ID. A later call then uses that ID. SetQuote rewrites the price file that the
 * service reads, so a test must set its quotes before the rounds that need them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Casino.Models.Casino;
using WCF;
using Xunit;

namespace Tests
{
    /// <summary>
    /// CasinoService through a channel on its own contract. Markets trade every day from 00:00 to
    /// 23:59 UTC; index prices come from the quote feed stand-in's file ($QUOTES_FILE).
    /// </summary>
    public class CasinoServiceTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own channel.
        /// </summary>
        readonly ICasinoService casino = Backend.Channel<ICasinoService>("CasinoService");

        /// <summary>
        /// Adds all seven DayOfWeek values, each running from 00:00 to 23:59, so the market counts
        /// as open on whatever day the test runs. Only the last minute of a day falls outside.
        /// </summary>
        StockMarket NewOpenMarket()
        {
            string name = Backend.Unique("market");
            casino.CreateMarket(new StockMarket { Name = name, SelectedTimeZoneID = "UTC" });
            StockMarket market = casino.GetMarkets(null).Single(m => m.Name == name);
            foreach (DayOfWeek day in Enum.GetValues(typeof(DayOfWeek)))
                casino.AddTradingDay(new StockMarketTradingDay { StockMarketID = market.StockMarketID.Value, Day = day, OpenTime = DateTime.Today, CloseTime = DateTime.Today.AddHours(23).AddMinutes(59) });
            return market;
        }

        int NewIndex(StockMarket market, string symbol, StockMarketIndex.DataSource source)
        {
            casino.AddIndex(new StockMarketIndex { Name = symbol, IndexSymbol = symbol, StockMarketID = market.StockMarketID.Value, MarketInterval = 1, PricingDataSoure = source });
            // AddIndex returns nothing used, so the new index's ID is found through the market's
            // index list by its unique symbol.
            return casino.GetMarkets(market.StockMarketID).Single().Indexs.Single(i => i.IndexSymbol == symbol).StockMarketIndexId.Value;
        }

        /// <summary>
        /// The table is given 37 numbers, an offset of 10 and bets from 1 to 100.
        /// </summary>
        Table NewTable(params int[] indexes)
        {
            string name = Backend.Unique("table");
            casino.CreateTable(new Table { Name = name, NumbersOnTable = 37, TableOffSet = 10, MinimumBet = 1, MaximumBet = 100, IsActive = true });
            Table table = casino.GetTables(null).Single(t => t.Name == name);
            // Indexes are attached by an update after creation. The table is then read again so
            // the fields the service derives from them, such as StockMarketID and
            // TradingStockMarketIndex, are filled.
            table.StockMarketIndexID = indexes.ToList();
            casino.UpdateTable(table);
            return casino.GetTables(table.ID).Single();
        }

        /// <summary>
        /// Drops any existing line for the symbol and appends the new one, so each symbol keeps at
        /// most one "symbol,price" line. The file must already exist, or ReadAllLines throws.
        /// </summary>
        static void SetQuote(string symbol, string price)
        {
            string file = Environment.GetEnvironmentVariable("QUOTES_FILE");
            // The trailing comma stops one symbol from matching another that merely starts with
            // it.
            var lines = File.ReadAllLines(file).Where(l => !l.StartsWith(symbol + ",")).ToList();
            lines.Add(symbol + "," + price);
            File.WriteAllLines(file, lines);
        }

        static List<Bet> Bets()
        {
            // A straight bet of 10 on 27 and a split bet of 5 on 1 and 2; a total stake of 15.
            return new List<Bet> { new Bet { Numbers = new List<int> { 27 }, BetAmount = 10 }, new Bet { Numbers = new List<int> { 1, 2 }, BetAmount = 5 } };
        }

        /// <summary>
        /// Besides the round trip, the test checks that an update leaves the fields it does not
        /// change alone: NumbersOnTable stays 37.
        /// </summary>
        [Fact]
        public void TablesAreCreatedTiedToMarketIndexesAndUpdated()
        {
            StockMarket market = NewOpenMarket();
            int index = NewIndex(market, Backend.Unique("IDX"), StockMarketIndex.DataSource.Google);
            Table table = NewTable(index);

            Assert.Equal(new List<int> { index }, table.StockMarketIndexID);
            Assert.Equal(new List<int> { market.StockMarketID.Value }, table.StockMarketID);
            Assert.True(table.IsActive);
            Assert.Equal(index, table.TradingStockMarketIndex.Single().StockMarketIndexId);

            table.Description = "changed";
            table.TableOffSet = 20;
            casino.UpdateTable(table);
            Table read = casino.GetTables(table.ID).Single();
            Assert.Equal("changed", read.Description);
            Assert.Equal(20, read.TableOffSet);
            Assert.Equal(37, read.NumbersOnTable);
        }

        [Fact]
        public void MarketsAreOpenOnTradingDaysAndClosedOnHolidays()
        {
            StockMarket market = NewOpenMarket();
            int id = market.StockMarketID.Value;
            NewIndex(market, Backend.Unique("IDX"), StockMarketIndex.DataSource.Yahoo);
            market.Description = "renamed";
            // The update happens after the index is added, and the read-back below still shows the
            // index.
            casino.UpdateMarket(market);

            StockMarket read = casino.GetMarkets(id).Single();
            Assert.True(read.IsActive);
            Assert.Equal("renamed", read.Description);
            Assert.Equal(7, read.TradingDays.Count);
            Assert.Equal(StockMarketIndex.DataSource.Yahoo, read.Indexs.Single().PricingDataSoure);

            // A holiday on today's UTC date is expected to close the market even though every
            // weekday trades.
            casino.AddHoliday(new StockMarketHoliday { StockMarketID = id, Holiday = DateTime.UtcNow.Date });
            read = casino.GetMarkets(id).Single();
            Assert.False(read.IsActive);

            casino.DeleteHoliday(id, read.Holidays.Single().Id);
            Assert.True(casino.GetMarkets(id).Single().IsActive);

            // Passing null for the day is expected to remove all of the market's trading days,
            // which closes it.
            casino.DeleteTradingDays(id, null);
            read = casino.GetMarkets(id).Single();
            Assert.False(read.IsActive);
            Assert.Empty(read.TradingDays);
        }

        [Fact]
        public void RoundsTakeTheirNumberFromTheIndexPricesAndReuseThemWithinTheMinute()
        {
            StockMarket market = NewOpenMarket();
            string google = Backend.Unique("G"), yahoo = Backend.Unique("Y");
            // Prices are set before the table and its indexes are created. 1000.10 from one index
            // plus 3321.07 from the other gives the total checked below.
            SetQuote(google, "1000.10");
            SetQuote(yahoo, "3321.07");
            Table table = NewTable(NewIndex(market, google, StockMarketIndex.DataSource.Google), NewIndex(market, yahoo, StockMarketIndex.DataSource.Yahoo));
            Guid user = Guid.NewGuid();
            // Truncating to the start of the minute puts both request times, at second 1 and
            // second 2, in the same minute.
            DateTime now = DateTime.Now, minute = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);

            casino.AddRound(new Round { UserID = user, TableID = table.ID.Value, RequestTime = minute.AddSeconds(1), Bets = Bets() });
            // The new price would make the total 4321.57. Both rounds still report 4321.17, which
            // shows the second round reused the prices read for the first one in that minute.
            SetQuote(google, "1000.50");
            casino.AddRound(new Round { UserID = user, TableID = table.ID.Value, RequestTime = minute.AddSeconds(2), Bets = Bets() });

            foreach (int second in new[] { 1, 2 })
            {
                Round round = casino.GetRound(user, table.ID.Value, minute.AddSeconds(second));
                // 1000.10 + 3321.07 = 4321.17: 17, and 27 with the table's offset of 10 hundredths.
                Assert.Equal(4321.17m, round.TotalStockMarketIndexPoint);
                Assert.Equal(27, round.RoundWinningNumber);
                // Only the straight bet on 27 wins: 10 staked returns 360, which is 36 times the
                // stake.
                Assert.Equal(360, round.WinningAmount);
                Assert.True(round.Wins[0].IsWon);
                Assert.False(round.Wins[1].IsWon);
                Assert.Equal(2, round.Bets.Count);
            }
        }

        [Fact]
        public void APresetWinningNumberDecidesTheRound()
        {
            // The table has no indexes, so the preset WinningNumber alone sets the result.
            Table table = NewTable();
            table.WinningNumber = 27;
            casino.UpdateTable(table);
            Guid user = Guid.NewGuid();
            DateTime time = DateTime.Now;

            casino.AddRound(new Round { UserID = user, TableID = table.ID.Value, RequestTime = time, Bets = Bets() });

            Round round = casino.GetRound(user, table.ID.Value, time);
            Assert.Equal(27, round.RoundWinningNumber);
            // The preset number shows up in the index total as hundredths: 27 becomes 0.27.
            Assert.Equal(0.27m, round.TotalStockMarketIndexPoint);
            Assert.Equal(360, round.WinningAmount);
        }
    }
}
