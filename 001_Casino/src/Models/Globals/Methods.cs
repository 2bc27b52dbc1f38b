using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Reflection;
using System.ComponentModel;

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
            FieldInfo fi = value.GetType().GetField(value.ToString());

            DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

            return attributes.Length > 0 ? attributes[0].Description : value.ToString();
        }
        public static string AuthorizationFormat = "{0}??@--@??{1}";
        public static string AuthorizationDel = "??@--@??";
        public static string GetAuthorizationKey(Guid customerid, Guid siteid)
        {
            return EncodeTo64(String.Format(AuthorizationFormat,
                            customerid.ToString(), siteid.ToString()));
        }
        public static void ParseAuthorizationKey(string input, out Guid? customerid, out Guid? siteid)
        {
            customerid = null;
            siteid= null;
            string decoded = DecodeFrom64(input);
            if (decoded.Contains(AuthorizationDel))
            { 
                string[] output = decoded.Replace(AuthorizationDel, "\\").Split("\\".ToCharArray());
                if (output.Count() == 2)
                {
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
            byte[] toEncodeAsBytes
                  = System.Text.Encoding.ASCII.GetBytes(toEncode);
            string returnValue
                  = System.Convert.ToBase64String(toEncodeAsBytes);
            return returnValue;
        }
        public static string DecodeFrom64(string encodedData)
        {
            byte[] encodedDataAsBytes
                = System.Convert.FromBase64String(encodedData);
            string returnValue =
               System.Text.Encoding.ASCII.GetString(encodedDataAsBytes);
            return returnValue;
        }

        public static DateTime TimeSpanToDateTime(TimeSpan ts)
        { return DateTime.Today.Add(ts); }
    }
}
