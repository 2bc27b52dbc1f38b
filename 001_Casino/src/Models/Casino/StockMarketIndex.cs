/*
 * Describes a tracked market index: its symbol, its market id, an interval value, and which
 * provider prices it.
 */
namespace Casino.Models.Casino
{
    public class StockMarketIndex : BaseDataRowModel
    {
        #region Properties

        public int? StockMarketIndexId { get; set; }
        public string IndexSymbol { get; set; }
        public int StockMarketID { get; set; }
        public int MarketInterval { get; set; }

        public enum DataSource
        {
            Google,
            Yahoo
        }

        /// <summary>
        /// When it is not set, this defaults to Google (value 0), which Finance also treats as the
        /// fallback.
        /// </summary>
        public DataSource PricingDataSoure { get; set; }  
        #endregion
    }
}
