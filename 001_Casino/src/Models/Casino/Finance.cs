/*
 * Picks a quote provider by data source. GetAPIResult fetches raw text for an index symbol and
 * GetPrice parses it, each passing the work to the Yahoo or Google Finance class. Both calls must
 * get the same DataSource, since each provider parses only its own format. The instance properties
 * hold a price, the raw result, the request time and the source.
 */
using System;
using Casino.Models._3rdPartyAPI.Yahoo;
using Casino.Models._3rdPartyAPI.GOOGLE;

namespace Casino.Models.Casino
{
    public class Finance
    {
        #region Properties

        public decimal CurrentPrice { get; set; }

        public string ApiResult { get; set; }

        public DateTime RequestTime { get; set; }

        public StockMarketIndex.DataSource DataSource { get; set; }

        #endregion

        #region Static Methods

        public static string GetAPIResult(string indexsymbol,StockMarketIndex.DataSource DataSource)
        {
            switch (DataSource)
            {
                    case StockMarketIndex.DataSource.Yahoo:
                    // global:: is needed because inside Casino.Models.Casino the name "Casino"
                    // would resolve to this namespace, and "Finance" would resolve to this class.
                    return global::Casino.Models._3rdPartyAPI.Yahoo.Finance.GetAPIResult(indexsymbol);
                // Any value other than Yahoo, including Google, falls through to Google.
                default:
                    return global::Casino.Models._3rdPartyAPI.GOOGLE.Finance.GetAPIResult(indexsymbol);
            }
        }

        public static decimal? GetPrice(string apiresult, StockMarketIndex.DataSource DataSource)
        {
            switch (DataSource)
            {
                case StockMarketIndex.DataSource.Yahoo:
                    return global::Casino.Models._3rdPartyAPI.Yahoo.Finance.GetPrice(apiresult);
                // This is the same fallback as in GetAPIResult, so unmatched sources are parsed as
                // Google JSON.
                default:
                    return global::Casino.Models._3rdPartyAPI.GOOGLE.Finance.GetPrice(apiresult);
            }
        }

        #endregion
    }

}
