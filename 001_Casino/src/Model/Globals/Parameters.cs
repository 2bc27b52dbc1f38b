/*
 * Holds key names, not values: WebConfig keys are looked up in the app settings, and Session keys
 * name values kept in session state.
 */
namespace Casino.Model.Globals
{
    public class Parameters
    {
        public struct WebConfig
        {
            /// <summary>
            /// This is the key the ApiAccess classes use to read the REST base URL.
            /// </summary>
            public static string API_URL = "API_URL";
            public static string SITE_ID = "SITE_ID";
            public static string AUTHORIZATION_SECRET = "AUTHORIZATION_SECRET";
        }

        public struct Session
        {
            public static string RECENT_ACCESS_TIME = "RECENT_ACCESS_TIME";
            public static string USER_SESSION = "USER_SESSION";
            public static string CUSTOMER_ID = "CUSTOMER_ID";
            /// <summary>
            /// It has the same text as WebConfig.SITE_ID, but it is used in the other store.
            /// </summary>
            public static string SITE_ID = "SITE_ID";
            public static string EMPLOYEE_SESSION = "EMPLOYEE_SESSION";
            public static string ORDER_BASKET = "ORDER_BASKET";
        }
    }
}
