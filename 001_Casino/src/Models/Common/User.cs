using System;

namespace Casino.Models.Common
{
    public class User : BaseDataRowModel
    {
        #region Enum

        /// <summary>
        /// Authorize sends this role as its enum name in the query string, so renaming members
        /// changes what the API receives.
        /// </summary>
        public enum UserRole
        {
            Admin,
            Player,
            Business,
            Customer,
            Employee,
            Employer
        }

        /// <summary>
        /// Members are serialized by name or position, so reordering or renaming them changes
        /// stored and sent values.
        /// </summary>
        public enum AuthenticationModel
        {
            Pasword,
            Facebook,
            Google
        }
        #endregion

        #region Properties

        /// <summary>
        /// This is sent and held as plain text in the model.
        /// </summary>
        public string Password { get; set; }
        public string Email { get; set; }
        public UserRole CurrentUserRole { get; set; }
        public decimal CurrentBalance { get; set; }
        public Guid RegisteredSiteID { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public AuthenticationModel UserAuthenticationMode { get; set; }
        public ExternalCredential Facebook { get; set; }
        public int? ProfileID { get; set; }
        #endregion
    }

    /// <summary>
    /// An Class Can Be Introduced Here To As 
    /// Store Additional Information Regarding A User Not to be Cached
    /// </summary>
    public class Employee : User
    {
        ///<summary>
        /// EmployeeID is InternalID , and Company ID = same as SiteID as such
        /// their is no companyID exposed in the model
        ///</summary>

        #region Properties

        public int? EmployeeID { get; set; }
        /// <summary>
        /// CustomerID is separate from the inherited ID and from UserID.
        /// </summary>
        public Guid CustomerID { get; set; }
        public Guid UserID { get; set; }
        public string Title { get; set; }
        #endregion
    }
}
