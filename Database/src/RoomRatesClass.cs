using System;

namespace Database {
    /// <summary>
    /// Plain record for a rate class. Nothing is validated, so a null description or null creation
    /// fields pass through as given.
    /// </summary>
    public sealed class RoomRatesClass {
        // preliminary work - nested types only. classes, enumerations and so on.
        
        // end of preliminary work - nested types only.
            
        // preliminary work - fields only.
        private int recordNo;
        private string description;
        /// <summary>
        /// Creation date and time are separate nullable values, so either may be null on its own.
        /// </summary>
        private DateTime? createdDate;
        private DateTime? createdTime;
        private int? createdBy;
        // end of preliminary work - fields only.

        // preliminary work - properties only. constants, events, readonly fields.
        public int RecordNo { get { return recordNo; } set { recordNo = value; } }
        public string Description { get { return description; } set { description = value; } }
        public DateTime? CreatedDate { get { return createdDate; } set { createdDate = value; } }
        public DateTime? CreatedTime { get { return createdTime; } set { createdTime = value; } }
        public int? CreatedBy { get { return createdBy; } set { createdBy = value; } }
        // end of preliminary work - properties only. constants, events, readonly fields.

        // constructor/destructor (1 default, 1 init, 1 copy, 1 destructor only)
        public RoomRatesClass(int recordNo, string description, DateTime? createdDatedDate, DateTime? createdTime, int? createdBy) {
            this.recordNo = recordNo;
            this.description = description;
            // The constructor parameter createdDatedDate supplies this field.
            this.createdDate = createdDatedDate;
            this.createdTime = createdTime;
            this.createdBy = createdBy;
        }
        // end of constructor/destructor (1 default, 1 init, 1 copy, 1 destructor only)

        // every other remaining methods
        // end of every other remaining methods
    }
}
