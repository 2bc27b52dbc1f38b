/*
 * Holds whether a user is logged in and, optionally, which user.
 */
using Casino.Models.Casino;
using Casino.Models.Menu;
using System;

namespace Casino.Models.Common
{
    public class Session
    {
        public bool IsLoggedIn { get; set; }
        public Guid? UserID { get; set; }
    }
}
