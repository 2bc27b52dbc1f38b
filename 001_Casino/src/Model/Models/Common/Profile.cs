/*
 * Holds a person's profile data and derives two read-only values from it: a middle initial taken
 * from MiddleName, and an age in whole years computed from DateOfBirth against today's date.
 */
using Casino.Models;
using System;
using System.Linq;
using System.Web;
using System.ComponentModel;

namespace Casino.Model.Models.Common
{
    public class Profile : BaseDataRowModel
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public DateTime? DateOfBirth { get; set; }

        public string Email { get; set; }

        public string PhoneNumber { get; set; }

        public string MiddleName { get; set; }

        public char? MiddleInitial
        {
            get
            {
                // A null or empty MiddleName gives null. Otherwise the result is the first
                // character, so "Ann" gives 'A'.
                return string.IsNullOrEmpty(this.MiddleName) ? (char?)null : this.MiddleName.FirstOrDefault();
            }
        }

        /// <summary>
        /// Null when DateOfBirth is unset. For someone born in June and checked in March 24 years
        /// later, the year difference is 24. The birthday shifted into this year is still ahead, so
        /// the result is 23.
        /// </summary>
        public int? Age
        {
            get
            {
                // A year counts once this year's birthday is reached.
                return this.DateOfBirth.HasValue ? (DateTime.Today.Year - this.DateOfBirth.Value.Year
                    - (this.DateOfBirth.Value.Date.AddYears(DateTime.Today.Year - this.DateOfBirth.Value.Year) > DateTime.Today ? 1 : 0)) : (int?)null;
            }
        }

        public string Language { get; set; }

        /// <summary>
        /// Each member's underlying value is the character code of its letter, so a stored 'M' maps
        /// to Male.
        /// </summary>
        public enum Gender
        {
            [Description("Male")]
            Male = 'M',
            [Description("Female")]
            Female = 'F',
            [Description("Unknown")]
            Unknown = 'U'
        }

        public Gender ProfileGender { get; set; }


    }
}
