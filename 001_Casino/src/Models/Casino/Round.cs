/*
 * Works out a roulette-style winning number for a table round and settles the round's bets against
 * it. GetWinningNumber either uses a number fixed on the table or sums the current points of the
 * table's trading stock market indexes. For each index it reuses a stored price for the request
 * minute, or fetches and stores a new one. ConvertToWinningNumber turns the sum into a number on
 * the table, and ProcessWinningAmount marks clones of Bets and totals stakes and payouts.
 */
using Casino.Model.Repository;
using Casino.Models.Menu;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Casino.Models.Casino
{
    public class Round
    {
        public Guid TableID { get; set; }
        public Guid UserID { get; set; }
        public DateTime RequestTime { get; set; }
        public List<Bet> Bets { get; set; }
        public List<Bet> Wins { get; set; }
        public int? RoundWinningNumber { get; set; }
        public int? OriginalWinningNumber { get; set; }
        public int TableOffSet { get; set; }
        public decimal WinningAmount { get; set; }
        public decimal BettingAmount { get; set; }
        public List<int> StockMarketID { get; set; }
        public List<int> StockMarketIndexID { get; set; }
        public List<int> ApiResultId { get; set; }
        public decimal? TotalStockMarketIndexPoint { get; set; }


        /// <summary>
        /// A fixed table number skips the market lookup, and the total is set to that number
        /// divided by 100, so 17 gives 0.17.
        /// </summary>
        public void GetWinningNumber(LanrolixDataContext db, Table table)
        {
            if (table.WinningNumber != null)
            {
                 this.RoundWinningNumber = this.OriginalWinningNumber= table.WinningNumber.Value;
                this.TotalStockMarketIndexPoint = table.WinningNumber.Value;

                this.TotalStockMarketIndexPoint = this.TotalStockMarketIndexPoint / 100;
            }
            else
            {
                DateTime start, end;

                // The lookup window is the whole minute of RequestTime: 10:42:37 searches from
                // 10:42:00 to 10:43:00.
                start = new DateTime(this.RequestTime.Year, this.RequestTime.Month, this.RequestTime.Day, this.RequestTime.Hour, this.RequestTime.Minute, 0);
                end = start.AddMinutes(1);

                this.TotalStockMarketIndexPoint = 0;

                foreach (StockMarketIndex smi in table.TradingStockMarketIndex)
                {
                    string ApiResult = string.Empty;
                    decimal? CurrentPrice = 0;

                    List<Finance> result = db.ApiResult_Search(smi.StockMarketIndexId, start, end)
                        .Select(a => new Finance { ApiResult = a.APIResult, DataSource = (StockMarketIndex.DataSource)a.DataSource, RequestTime = a.RequestTime, CurrentPrice = a.StockMarketIndexPoint })
                        .ToList();


                    // Only the first stored result is used; otherwise a fresh price is fetched and
                    // saved with RequestTime through ApiResult_POST.
                    if (result.Count > 0)
                    {
                        ApiResult = result.First().ApiResult;
                        CurrentPrice = result.First().CurrentPrice;
                    }
                    else
                    {
                        ApiResult = Finance.GetAPIResult(smi.IndexSymbol, smi.PricingDataSoure);
                        CurrentPrice = Finance.GetPrice(ApiResult, smi.PricingDataSoure);
                        db.ApiResult_POST(smi.StockMarketIndexId, this.RequestTime, ApiResult, (int)smi.PricingDataSoure, CurrentPrice);
                    }

                    this.TotalStockMarketIndexPoint = this.TotalStockMarketIndexPoint + (CurrentPrice ?? 0);
                }

                // OriginalWinningNumber comes from the raw total, and RoundWinningNumber from the
                // total shifted by TableOffSet hundredths. With a total of 1234.56, offset 5 and
                // 37 numbers, 56 gives 19 originally and 61 gives 24 for the round.
                this.OriginalWinningNumber = ConvertToWinningNumber(this.TotalStockMarketIndexPoint.Value, table.NumbersOnTable);

                this.RoundWinningNumber = ConvertToWinningNumber((this.TotalStockMarketIndexPoint.Value * 100 + table.TableOffSet) / 100, table.NumbersOnTable);
            }


            // When the round number is null, bets are not settled and WinningAmount and
            // BettingAmount keep their earlier values.
            if (RoundWinningNumber != null)
            {
                this.ProcessWinningAmount();
            }
        }

        /// <summary>
        /// Keeps the last two digits of the value in hundredths, so 0.5 gives 50. Remainders below
        /// numbercount map to themselves. Remainders from numbercount up to twice it fold back by
        /// numbercount (37 numbers: 50 gives 13). Higher remainders give null.
        /// </summary>
        public static int? ConvertToWinningNumber(decimal marketindex, int numbercount)
        {
            marketindex = marketindex * 100;

            // eg decimal 98.2376334545 -> int 98
            int intMarketIndexValue = (int)Math.Floor(marketindex);

            // 98 % 100 -> 98
            int intWinningNumber = intMarketIndexValue % 100;

            if (intWinningNumber < numbercount * 2)
            {
                if (intWinningNumber < numbercount)
                {
                    return intWinningNumber;
                }
                else
                {
                    return intWinningNumber - numbercount;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Resets both totals first; with no winning number, Wins keeps its previous list while
        /// both totals stay zero. Bets must be set.
        /// </summary>
        public void ProcessWinningAmount()
        {
            this.WinningAmount = 0;
            this.BettingAmount = 0;

            if (this.RoundWinningNumber != null)
            {
                this.Wins = new List<Bet>();

                Bet clonedBet;
                foreach (Bet b in this.Bets)
                {
                    // Each bet is cloned so marking leaves Bets unchanged; a clone starts with
                    // IsWon false and WinAmount zero.
                    clonedBet = b.Clone();
                    clonedBet.MarkWin(this.RoundWinningNumber.Value);

                    this.Wins.Add(clonedBet);
                }

                this.BettingAmount = this.Wins.Sum(a => a.BetAmount);
                this.WinningAmount = this.Wins.Sum(a => a.WinAmount);
            }
        }

    }

    public class Bet
    {
        public List<int> Numbers { get; set; }
        public decimal BetAmount { get; set; }
        public bool IsWon { get; set; }
        public decimal WinAmount { get; set; }

        public Bet Clone()
        {
            return new Bet { Numbers = this.Numbers, BetAmount = this.BetAmount };
        }

        public void MarkWin(int winnumber)
        {
            if (this.Numbers.Contains(winnumber))
            {
                this.IsWon = true;
                // The payout is 36 times the stake spread over the covered numbers, so 10 on 4
                // numbers wins 90. An empty Numbers list never wins, so there is no division by
                // zero.
                this.WinAmount = this.BetAmount * 36 / this.Numbers.Count;
            }
        }
    }
}
