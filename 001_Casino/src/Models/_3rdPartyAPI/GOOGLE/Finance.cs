/*
 * Fetches and parses quotes from Google's finance info endpoint. GetAPIResult downloads the reply
 * for a symbol, decodes it as ASCII, trims it and removes a leading "//". GetPrice then
 * deserializes that text into a list of this class and returns the first item's l_fix. The
 * lowercase properties match the JSON field names so that Json.NET can bind them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.Net;
using System.Text;

namespace Casino.Models._3rdPartyAPI.GOOGLE
{
    public class Finance
    {
        #region Properties

        public string id { get; set; }
        public string t { get; set; }
        public string e { get; set; }
        public string l { get; set; }
        /// <summary>
        /// Because l_fix is typed decimal, Json.NET converts the field into a number; this is the
        /// only value GetPrice reads.
        /// </summary>
        public decimal l_fix { get; set; }
        public string l_cur { get; set; }
        public string s { get; set; }
        public string ltt { get; set; }
        public string lt { get; set; }
        /// <summary>
        /// lt_dts is bound as a DateTime, so Json.NET parses the timestamp when the list is
        /// deserialized.
        /// </summary>
        public DateTime lt_dts { get; set; }
        public string c { get; set; }
        public string c_fix { get; set; }
        public string cp { get; set; }
        public string cp_fix { get; set; }
        public string ccol { get; set; }
        public string pcls_fix { get; set; }
        #endregion

        #region Static Methods

        public static string GetAPIResult(string indexsymbol)
        {
            string apiUrlSpecific = "http://finance.google.com/finance/info?q={0}";
            apiUrlSpecific = string.Format(apiUrlSpecific,indexsymbol);
            string finances;
            using (WebClient client = new WebClient())
            {
                // ASCII decoding turns any byte above 127 into '?'.
                finances = Encoding.ASCII.GetString(client.DownloadData(apiUrlSpecific));
            }
            finances = finances.Trim();
            // Text that does not start with "//" passes through unchanged.
            if (finances.StartsWith("//"))
            {
                // Strips only the leading mark, so a "//" inside the quotes stays.
                finances = finances.Substring(2);
            }
            return finances;
            
        }

        public static decimal? GetPrice(string apiresult)
        {
            List<Finance> quotes = JsonConvert.DeserializeObject<List<Finance>>(apiresult);
            // An empty JSON array gives null. Otherwise the first quote wins; for example,
            // [{"l_fix":"123.45"}] returns 123.45m.
            if (quotes.Count > 0)
            {
                return quotes.First().l_fix;
            }
            return null;
            
        } 
        #endregion


    }
}
