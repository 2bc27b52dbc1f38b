/*
 * Maps stored-procedure results from one shared data context into model objects for roulette
 * tables, stock markets and rounds, and writes changes back through matching procedures. GetTables
 * builds on GetMarkets: each table is linked to market indexes through a link table, and its
 * active flag and trading indexes are derived from the markets it references. Round operations
 * load their table through GetTables first, so the table offset and index links come from that
 * same derivation. Every method works through the single context field created with the service
 * instance.
 */
using Casino.Model.Repository;
using Casino.Models.Casino;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WCF
{
    public class CasinoService : ICasinoService
    {
        LanrolixDataContext db = new LanrolixDataContext();

        #region Casino

        public List<Table> GetTables(Guid? tableid)
        {
            // The tableid is handed straight to the procedure, and the result is materialised with
            // ToList so the loop below can change the same Table objects that are returned.
            var tables = db.RoulletteTable_GET(tableid).Select(a => new Table()
            {
                MaximumBet = a.MaxBet,
                MinimumBet = a.MinBet,
                SecurityVerificationCode = a.SecurityVerificationCode,
                ID = a.ID,
                Name = a.Name,
                TableOffSet = a.TableOffSet,
                TimeToFitch = a.TimeToFitch,
                TimeToShowWinner = a.TimeToShowWinner,
                TimeToSpin = a.TimeToSpin,
                TimeToBet = a.TimeToBet,
                Description = a.Description,
                IsActive = a.IsActive,
                InsertedWhen = a.InsertedWhen,
                UpdatedWhen = a.UpdatedWhen,
                NumbersOnTable = a.NumbersOnTable,
                WinningNumber = a.WinningNumber,
            }).ToList();

            // Markets are loaded once, with their holidays, trading days and indexes attached, and
            // reused for every table instead of being queried per table.
            var markets = GetMarkets(null).ToList();

            foreach (var t in tables)
            {
                // One link query per table; each row pairs a market with an index, so a market
                // with several indexes repeats. For example, rows (1,10), (1,11) and (2,20) give
                // index IDs [10,11,20] and market IDs [1,2] after Distinct.
                var tableIndexes = db.TableXMarketIndex_GET(null, t.ID).Select(a => new { StockMarketID = a.StockMarketID, StockMarketIndexID = a.StockMarketIndexId }).ToArray();

                t.StockMarketIndexID = tableIndexes.Select(a => a.StockMarketIndexID).Distinct().ToList();
                t.StockMarketID = tableIndexes.Select(a => a.StockMarketID).Distinct().ToList();

                if (t.StockMarketID.Count > 0)
                {
                    t.StockMarkets = markets.Where(a => t.StockMarketID.Contains(a.StockMarketID.Value)).ToList();

                    t.StockMarketIndexID = tableIndexes.Select(a => a.StockMarketIndexID).Distinct().ToList();

                    if (t.StockMarketIndexID.Count > 0)
                    {
                        // The stored IsActive is overwritten here: the table is active when at
                        // least one linked market reports IsActive. Tables with no linked markets
                        // or no linked indexes keep the value read from the database.
                        t.IsActive = t.StockMarkets.Where(a => a.IsActive).Count() > 0;

                        if (t.IsActive)
                        {
                            t.TradingStockMarketIndex = new List<StockMarketIndex>();
                            // Collects only indexes that belong to an active market and are also
                            // linked to this table. With market 1 active owning indexes 10, 11 and
                            // 12, market 2 inactive, and links [10,11,20], the result is [10,11].
                            foreach (var m in t.StockMarkets.Where(a => a.IsActive))
                                t.TradingStockMarketIndex.AddRange(m.Indexs.Where(b => t.StockMarketIndexID.Contains(b.StockMarketIndexId.Value)));
                        }
                    }
                }
            }

            return tables;
        }

        public void CreateTable(Table table)
        {
            db.RoulletteTable_POST(table.Name, table.Description, table.SecurityVerificationCode, table.IsActive, table.TimeToFitch, table.TimeToShowWinner, table.TimeToSpin, table.TableOffSet, table.NumbersOnTable, table.TimeToBet, table.MaximumBet, table.MinimumBet);
        }

        public void UpdateTable(Table table)
        {
            db.RoulletteTable_PUT(table.ID, table.Name, table.Description, table.IsActive, table.SecurityVerificationCode, table.TimeToFitch, table.TimeToShowWinner, table.TimeToSpin, table.TableOffSet, table.NumbersOnTable, table.TimeToBet, table.MaximumBet, table.MinimumBet, table.WinningNumber);

            // Links are rewritten only for a non-empty list: all of the table's links are deleted,
            // then each ID is inserted again. An empty list leaves the existing links as they are
            // rather than clearing them.
            if (table.StockMarketIndexID.Count > 0)
            {
                db.TableXMarketIndex_DEL(null, table.ID);

                foreach (var i in table.StockMarketIndexID)
                {
                    db.TableXMarketIndex_POST(i, table.ID);
                }
            }
        }

        #endregion

        #region StockMarket

        public List<StockMarket> GetMarkets(int? marketid)
        {
            var markets = db.StockMarket_GET(marketid).Select(a => new StockMarket()
            {
                StockMarketID = a.ID,
                Name = a.Name,
                SelectedTimeZoneID = a.SelectedTimeZoneID,
                Description = a.Description,
            }).ToList();

            // Holidays, trading days and indexes are fetched for all markets regardless of
            // marketid, and the full lists are handed to each market's Initiate.
            var holidays = db.StockMarketHoliday_GET(null).Select(a => new StockMarketHoliday() { Holiday = a.Holiday, Id = a.Id, StockMarketID = a.StockMarketID }).ToList();
            var tradingdays = db.StockMarketTradingDay_GET(null).Select(a => new StockMarketTradingDay() { CloseTime = a.CloseTime, Day = (DayOfWeek)a.Day, Id = a.Id, OpenTime = a.OpenTime, StockMarketID = a.StockMarketID }).ToList();
            var indexs = db.StockMarketIndex_GET(null).Select(a => new StockMarketIndex() { StockMarketIndexId = a.Id, StockMarketID = a.StockMarketID, IndexSymbol = a.IndexSymbol, MarketInterval = a.MarketInterval, PricingDataSoure = (StockMarketIndex.DataSource)a.DataSource }).ToList();

            foreach (var m in markets)
            {
                // The system time zone list is fetched again for every market.
                m.Initiate(TimeZoneInfo.GetSystemTimeZones().ToList(), holidays, tradingdays, indexs);
            }

            return markets;
        }

        public void CreateMarket(StockMarket market)
        {
            db.StockMarket_POST(market.Name, market.Description, market.SelectedTimeZoneID);
        }

        public void UpdateMarket(StockMarket market)
        {
            db.StockMarket_PUT(market.StockMarketID.Value, market.Name, market.Description, market.SelectedTimeZoneID);
        }

        public void AddTradingDay(StockMarketTradingDay tradingday)
        {
            // The DayOfWeek is stored as its integer value, and GetMarkets casts it back when
            // reading.
            db.StockMarketTradingDay_POST(tradingday.StockMarketID, (int)tradingday.Day, tradingday.OpenTime, tradingday.CloseTime);
        }

        public void DeleteTradingDays(int stockmarketid, int? tradingdayid)
        {
            db.StockMarketTradingDay_DEL(stockmarketid, tradingdayid);
        }

        public void AddHoliday(StockMarketHoliday holiday)
        {
            db.StockMarketHoliday_POST(holiday.StockMarketID, holiday.Holiday);
        }

        public void DeleteHoliday(int stockmarketid, int? holidayid)
        {
            db.StockMarketHoliday_DEL(holidayid);
        }

        public void AddIndex(StockMarketIndex index)
        {
            db.StockMarketIndex_POST(index.Name, index.Description, index.IndexSymbol, index.MarketInterval, index.StockMarketID, (int)index.PricingDataSoure);
        }

        public void DeleteIndex(int indexid)
        {
            db.StockMarketIndex_DEL(indexid);
        }

        #endregion

        #region Round

        public Round GetRound(Guid userid, Guid tableid, DateTime requesttime)
        {
            // Loading the table through GetTables supplies the derived index IDs and the table
            // offset copied into the returned round.
            var table = GetTables(tableid).FirstOrDefault();

            return db.Round_GET(userid, tableid, requesttime).Select(a => new Round()
            {
                Bets = JsonConvert.DeserializeObject<List<Bet>>(a.Request),
                Wins = JsonConvert.DeserializeObject<List<Bet>>(a.Response),
                RequestTime = a.RequestTime,
                RoundWinningNumber = a.WinningNumber,
                StockMarketIndexID = table.StockMarketIndexID,
                TableID = a.TableId,
                UserID = a.UserId,
                TableOffSet = table.TableOffSet,
                TotalStockMarketIndexPoint = a.MarketPoint,
                WinningAmount = a.WinningAmount,
            }).FirstOrDefault();
        }

        public void AddRound(Round round)
        {
            var table = GetTables(round.TableID).FirstOrDefault();

            if (table != null) {
                // Runs before Round_POST with the shared context and the loaded table, so whatever
                // it sets on the round is what gets stored; when no table is found it is skipped
                // and the round's own values are posted.
                round.GetWinningNumber(db, table);
            }

            // Bets and Wins are stored as JSON text, which GetRound deserialises from Request and
            // Response; the table offset is stored as null when no table was found.
            db.Round_POST( round.UserID, round.TableID, round.RequestTime, JsonConvert.SerializeObject(round.Bets), JsonConvert.SerializeObject(round.Wins), table != null ? table.TableOffSet : (int?)null, round.TotalStockMarketIndexPoint, round.RoundWinningNumber, round.OriginalWinningNumber, round.WinningAmount, round.BettingAmount);
        }

        #endregion
    }
}
