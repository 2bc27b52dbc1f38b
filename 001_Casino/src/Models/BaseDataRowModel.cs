/*
 * Base class for data row models. It holds a nullable Guid ID, a nullable int InternalID, a name,
 * a description, insert and update times, and an active flag.
 */
using System;

namespace Casino.Models
{
    public class BaseDataRowModel
    {
        #region Properties

        /// <summary>
        /// ID is nullable, so a row can exist before it has one.
        /// </summary>
        public Guid? ID { get; set; }
        public int? InternalID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime? InsertedWhen { get; set; }
        public DateTime? UpdatedWhen { get; set; }
        public bool IsActive { get; set; }
        #endregion
        
    }
}
