/*
 * Fetches a one-day CSV quote series for a symbol from Yahoo's chart API and reads the latest
 * price from it. GetAPIResult returns the trimmed ASCII text. GetPrice drops every line containing
 * ':' and takes the second comma field of the last line left.
 */
using System.Linq;
using System.Net;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Casino.Models._3rdPartyAPI.Yahoo
{
    public class Finance
    {
        #region Static Methods

        public static string GetAPIResult(string indexsymbol)
        {
            string apiUrlSpecific = "http://chartapi.finance.yahoo.com/instrument/1.0/{0}/chartdata;type=quote;range=1d/csv";
            apiUrlSpecific = string.Format(apiUrlSpecific, indexsymbol);
            using (WebClient client = new WebClient())
            {
                string finances = System.Text.Encoding.ASCII.GetString(client.DownloadData(apiUrlSpecific));
                return finances.Trim();
            }

        }

        public static decimal? GetPrice(string apiresult)
        {
            // Splitting on each newline character leaves empty entries between "\r" and "\n". They
            // contain no ':' so they stay, but the trimmed text ends in a data row.
            List<string> rows = apiresult.Split(Environment.NewLine.ToCharArray()).Where(a=>!a.Contains(":")).ToList();
            if (rows.Count() > 0)
            {
                // A last row of "1500000000,123.45,..." gives 123.45m. A row with no comma throws
                // IndexOutOfRangeException, and decimal.Parse uses the current culture.
                return decimal.Parse(rows.Last().Split(',')[1]);
            }
            return null;

        }
        #endregion
    }
}
