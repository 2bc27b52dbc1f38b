using System;
using System.Collections.Generic;

namespace Casino.Models.Casino
{
    public class Table : BaseDataRowModel
    {
        #region Properties

        public decimal? MaximumBet { get; set; }
        public decimal MinimumBet { get; set; }
        public string SecurityVerificationCode { get; set; }
        public int TableOffSet { get; set; }
        public int TimeToFitch { get; set; }
        public int TimeToShowWinner { get; set; }
        public int TimeToSpin { get; set; }
        public int TimeToBet { get; set; }
        public int NumbersOnTable { get; set; }
        public int? WinningNumber { get; set; }
        public List<int> StockMarketID { get; set; }
        public List<int> StockMarketIndexID { get; set; }
        public List<StockMarket> StockMarkets { get; set; }
        public List<StockMarketIndex> TradingStockMarketIndex { get; set; }
        #endregion
    }
}
