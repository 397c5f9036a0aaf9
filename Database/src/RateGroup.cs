namespace Database {
    /// <summary>
    /// Plain record for a rate group. The constructor stores both values exactly as given, with no
    /// checks, so a null description stays null.
    /// </summary>
    public sealed class RateGroup {
        // preliminary work - nested types only. classes, enumerations and so on.
        
        // end of preliminary work - nested types only.
            
        // preliminary work - fields only.
        private int recordNo;
        private string description;
        // end of preliminary work - fields only.

        // preliminary work - properties only. constants, events, readonly fields.
        public int RecordNo { get { return recordNo; } set { recordNo = value; } }
        public string Description { get { return description; } set { description = value; } }
        // end of preliminary work - properties only. constants, events, readonly fields.

        // constructor/destructor (1 default, 1 init, 1 copy, 1 destructor only)
        public RateGroup(int recordNo, string description) {
            this.recordNo = recordNo;
            this.description = description;
        }
        // end of constructor/destructor (1 default, 1 init, 1 copy, 1 destructor only)

        // every other remaining methods
        // end of every other remaining methods
    }
}
