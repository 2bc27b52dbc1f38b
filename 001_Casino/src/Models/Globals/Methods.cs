/*
 * Static helpers for listing system time zones, reading an enum member's Description text, and
 * building and checking authorization keys. A key holds the customer and site GUIDs joined by a
 * delimiter, then an HMAC-SHA256 signature of that text, all Base64-encoded. ParseAuthorizationKey
 * reverses GetAuthorizationKey. It returns the GUIDs only when the signature, recomputed with the
 * same configured secret, matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Reflection;
using System.ComponentModel;
using System.Configuration;
using System.Security.Cryptography;

namespace Casino.Models.Globals
{
    public class Methods
    {
        public static List<TimeZoneInfo> GetTimeZoneInfoList()
        {
            return TimeZoneInfo.GetSystemTimeZones().ToList();
        }
        public static string GetEnumDescription(Enum value)
        {
            // Expects a named member of its enum, so that GetField finds a field. Falls back to
            // the member name when the field has no Description attribute.
            FieldInfo fi = value.GetType().GetField(value.ToString());

            DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

            return attributes.Length > 0 ? attributes[0].Description : value.ToString();
        }
        /// <summary>
        /// The customer GUID goes into {0} and the site GUID into {1}. This same text is what gets
        /// signed, so building and parsing must format it identically.
        /// </summary>
        public static string AuthorizationFormat = "{0}??@--@??{1}";
        public static string AuthorizationDel = "??@--@??";
        /// <summary>
        /// The key carries the identifiers and their signature with the AUTHORIZATION_SECRET setting,
        /// so only a holder of the secret can make one.
        /// </summary>
        public static string GetAuthorizationKey(Guid customerid, Guid siteid)
        {
            string identifiers = String.Format(AuthorizationFormat,
                            customerid.ToString(), siteid.ToString());
            return EncodeTo64(identifiers + AuthorizationDel + SignAuthorization(identifiers));
        }
        private static string SignAuthorization(string identifiers)
        {
            // The setting must be present, because Encoding.GetBytes throws on a null string.
            string secret = ConfigurationManager.AppSettings[global::Casino.Model.Globals.Parameters.WebConfig.AUTHORIZATION_SECRET];
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secret)))
            {
                return System.Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(identifiers)));
            }
        }
        public static void ParseAuthorizationKey(string input, out Guid? customerid, out Guid? siteid)
        {
            customerid = null;
            siteid= null;
            string decoded;
            // Input that is not valid Base64 leaves both outputs null instead of throwing.
            try { decoded = DecodeFrom64(input); }
            catch (FormatException) { return; }
            if (decoded.Contains(AuthorizationDel))
            { 
                // The delimiter is swapped for a single backslash before splitting. GUID text and
                // Base64 contain no backslash, so a well-formed key yields exactly three parts:
                // customer, site and signature.
                string[] output = decoded.Replace(AuthorizationDel, "\\").Split("\\".ToCharArray());
                // If either GUID part was changed, the recomputed signature differs and both
                // outputs stay null.
                if (output.Count() == 3 && output[2] == SignAuthorization(String.Format(AuthorizationFormat, output[0], output[1])))
                {
                    // A signed part that is not a GUID yields null for that output alone.
                    customerid = TryToParse(output[0]);
                    siteid = TryToParse(output[1]);
                }
            }
        }
        public static Guid? TryToParse(string input)
        {
            Guid p;
            if (Guid.TryParse(input, out p))
            {
                return p;
            }
            else { return null; }
        }
        public static string EncodeTo64(string toEncode)
        {
            // Keys passed through here hold only GUID text, the delimiter and Base64, all of which
            // are ASCII.
            return System.Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(toEncode));
        }
        public static string DecodeFrom64(string encodedData)
        {
            return System.Text.Encoding.ASCII.GetString(System.Convert.FromBase64String(encodedData));
        }

        /// <summary>
        /// Adds the span to today's midnight, so 13:30 gives today at 13:30. A span of a day or
        /// more lands on a later date.
        /// </summary>
        public static DateTime TimeSpanToDateTime(TimeSpan ts)
        { return DateTime.Today.Add(ts); }
    }
}
