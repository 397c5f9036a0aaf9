/*
 * Holds one room rate record. Its constructor takes the raw stored codes (characters for the
 * relation settings, numeric codes for charge and rate type, shorts for the flags) and turns them
 * into the nested enums. The four ToString methods turn those enums back into display labels,
 * giving "???" for Unknown. Inside the constructor, the relation amount type is decoded before the
 * relation type because an 'A' relation then replaces it with FlatAmount. The property setters
 * store any value without checks.
 */
using System;

namespace Database {
    public sealed class RoomRate {
        // preliminary work - nested types only. classes, enumerations and so on.
        public enum ChargeTypes {
            Unknown = 0,
            Daily = 1,
            Weekly = 2,
            CalendarMonth = 3,
            ThirtyDays = 4,
            Anniversary = 5
        }

        /// <summary>
        /// These numbers run 1 to 4, while the constructor reads stored codes 1, 2, 4 and 8, so a
        /// direct cast would only agree for Standard and Group.
        /// </summary>
        public enum RateTypes {
            Unknown = 0,
            Standard = 1,
            Group = 2,
            Corporate = 3,
            Member = 4
        }

        /// <summary>
        /// Filled from a single stored character ('#', '$' or '%') in the constructor, or forced to
        /// FlatAmount when the relation type is Absolute.
        /// </summary>
        public enum RelationAmountTypes {
            Unknown = 0,
            Overwrite = 1,
            FlatAmount = 2,
            Percentage = 3
        }

        /// <summary>
        /// Filled from a stored character, 'A' or 'R', with anything else, including null, left as
        /// Unknown.
        /// </summary>
        public enum RelationTypes {
            Unknown = 0,
            Absolute = 1,
            Relative = 2
        }
        // end of preliminary work - nested types only.
            
        // preliminary work - fields only.
        private int recordNo;                                    // the record no.
        private string code;                                     // the code.
        private RelationTypes relationType;                      // relational type
        private int? relationRRRecordNo;                         // relational - room rate record no
        private int? relationRGRecordNo;                         // relational - rate group rate record no 
        private RelationAmountTypes relationAmountType;          // amount type
        private string inventoryCode;                            // the inventory code.
        private string hotelDescription;                         // hotel description.
        private string[] customerDescriptions;                   // customer descriptions.
        private short daysOfWeekArrival;                         // days of week arrival
        private short daysOfWeekRequired;                        // days of week criteria
        private short numberNightsRequired;                      // number of nights required
        private ChargeTypes chargeType;                          // charge type.        
        private bool chargeTotalStayAtCheckIn;                   // check proper charge stay at check-in.
        private DateTime? updateDate;                            // date modified.
        private DateTime? updateTime;                            // time modified.
        private int? updateBy;                                   // updated by.        
        private bool isActive;                                   // whether the row is active.
        private RateTypes rateType;                              // rate type.
        private int? classRecordNo;                                // foreign - class
        // end of preliminary work - fields only.

        // preliminary work - properties only. constants, events, readonly fields.
        public int RecordNo { get { return recordNo; } set { recordNo = value; } }
        public string Code { get { return code; } set { code = value; } }
        public RelationTypes RelationType { get { return relationType; } set { relationType = value; } }
        public int? RelationRRRecordNo { get { return relationRRRecordNo; } set { relationRRRecordNo = value; } }
        public int? RelationRGRecordNo { get { return relationRGRecordNo; } set { relationRGRecordNo = value; } }
        public RelationAmountTypes RelationAmountType { get { return relationAmountType; } set { relationAmountType = value; } }
        public string InventoryCode { get { return inventoryCode; } set { inventoryCode = value; } }
        public string HotelDescription { get { return hotelDescription; } set { hotelDescription = value; } }
        /// <summary>
        /// Both get and set pass the array reference itself, so changing an element through the
        /// returned array changes this rate's descriptions.
        /// </summary>
        public string[] CustomerDescriptions { get { return customerDescriptions; } set { customerDescriptions = value; } }
        public short DaysOfWeekArrival { get { return daysOfWeekArrival; } set { daysOfWeekArrival = value; } }
        /// <summary>
        /// Reads and writes the daysOfWeekRequired field, even though the property name is spelled
        /// differently.
        /// </summary>
        public short DaysOfWeekRequire { get { return daysOfWeekRequired; } set { daysOfWeekRequired = value; } }
        public short NumberNightsRequired { get { return numberNightsRequired; } set { numberNightsRequired = value; } }
        public ChargeTypes ChargeType { get { return chargeType; } set { chargeType = value; } }
        public bool ChargeTotalStayAtCheckIn { get { return chargeTotalStayAtCheckIn; } set { chargeTotalStayAtCheckIn = value; } }
        public DateTime? UpdateDate { get { return updateDate; } set { updateDate = value; } } 
        public DateTime? UpdateTime { get { return updateTime; } set { updateTime = value; } }
        public int? UpdateBy { get { return updateBy; } set { updateBy = value; } }
        public bool IsActive { get { return isActive; } set { isActive = value; } }  
        public RateTypes RateType { get { return rateType; } set { rateType = value; } }
        public int? ClassRecordNo { get { return classRecordNo; } set { classRecordNo = value; } }
        // end of preliminary work - properties only. constants, events, readonly fields.

        // constructor/destructor (1 default, 1 init, 1 copy, 1 destructor only)
        public RoomRate(int recordNo, string code, char? relationType, int? relationRRRecordNo, int? relationRGRecordNo, char? relationAmountType, string inventoryCode, string hotelDescription, string[] customerDescriptions, short daysOfWeekArrival, short daysOfWeekRequired, short numberNightsRequired, int chargeType, short chargeTotalStayAtCheckIn, DateTime? updateDate, DateTime? updateTime, int? updateBy, short isActive, short rateType, int? classRecordNo) {
            // assignments
            this.recordNo = recordNo;
            this.code = code;
            this.relationRRRecordNo = relationRRRecordNo;
            this.relationRGRecordNo = relationRGRecordNo;
            this.inventoryCode = inventoryCode;
            this.hotelDescription = hotelDescription;
            // Keeps the caller's array reference rather than a copy, so later changes to that
            // array show up here.
            this.customerDescriptions = customerDescriptions;
            this.daysOfWeekArrival = daysOfWeekArrival;
            this.daysOfWeekRequired = daysOfWeekRequired;
            this.numberNightsRequired = numberNightsRequired;            

            // Any positive short gives true, and zero or a negative value gives false, so -1
            // counts as false. The isActive flag below follows the same rule.
            this.chargeTotalStayAtCheckIn = chargeTotalStayAtCheckIn > 0;
            this.updateDate = updateDate;
            this.updateTime = updateTime;
            this.updateBy = updateBy;
            this.isActive = isActive > 0;
            this.classRecordNo = classRecordNo;
            
            // set charge type
            switch (chargeType) {
                // Stored codes 51 to 55 map in order to Daily through Anniversary. For example, 53
                // becomes CalendarMonth, whose enum value is 3. Any other code, 0 included, falls
                // to Unknown.
                case 51: this.chargeType = ChargeTypes.Daily; break; // 3
                case 52: this.chargeType = ChargeTypes.Weekly; break; // 4
                case 53: this.chargeType = ChargeTypes.CalendarMonth; break; // 5
                case 54: this.chargeType = ChargeTypes.ThirtyDays; break; // 6
                case 55: this.chargeType = ChargeTypes.Anniversary; break; // 7
                default: this.chargeType = ChargeTypes.Unknown; break;
            }            
            
            // set rate type
            switch (rateType) {
                // Only the exact codes 1, 2, 4 and 8 are recognised. For example, 4 becomes
                // Corporate (enum value 3), while 3, or any other code, becomes Unknown.
                case 1: this.rateType = RateTypes.Standard; break; // 1
                case 2: this.rateType = RateTypes.Group; break; // 2
                case 4: this.rateType = RateTypes.Corporate; break; // 3
                case 8: this.rateType = RateTypes.Member; break; // 4
                default: this.rateType = RateTypes.Unknown; break;
            }

            // set relation amount type
            switch (relationAmountType) {
                // A null character matches no case and so goes to the default branch, leaving the
                // amount type Unknown.
                case '#': this.relationAmountType = RelationAmountTypes.Overwrite; break;
                case '$': this.relationAmountType = RelationAmountTypes.FlatAmount; break;
                case '%': this.relationAmountType = RelationAmountTypes.Percentage; break;
                default: this.relationAmountType = RelationAmountTypes.Unknown; break;
            }

            // set relation type
            switch (relationType) {                
                // An absolute relation always uses a flat amount. It overwrites whatever the
                // amount-type switch above chose, so this switch must stay after that one or the
                // override would be lost.
                case 'A':
                    this.relationType = RelationTypes.Absolute;
                    this.relationAmountType = RelationAmountTypes.FlatAmount;
                    break;
                // A relative relation keeps the amount type decoded from the stored character,
                // which can be Overwrite, FlatAmount, Percentage or Unknown.
                case 'R':
                    this.relationType = RelationTypes.Relative;
                    break;
                default:
                    this.relationType = RelationTypes.Unknown;
                    break;
            }
        }
        // end of constructor/destructor (1 default, 1 init, 1 copy, 1 destructor only)

        // every other remaining methods
        public string ChargeTypeToString() {
            // Any value outside the named members, which the public setter allows (for example a
            // ChargeTypes value of 9 set by a cast), also reaches the default branch and shows as
            // "???".
            switch (this.chargeType) {
                case ChargeTypes.Anniversary: return "Anniversary";
                case ChargeTypes.CalendarMonth: return "Calendar Month";
                case ChargeTypes.Daily: return "Daily";
                // ThirtyDays has a label in digits, "30 Days", while the other labels are spelled
                // out as words.
                case ChargeTypes.ThirtyDays: return "30 Days";
                case ChargeTypes.Weekly: return "Weekly";
                default: /* ChargeTypes.Unknown */ return "???";
            }
        }

        public string RateTypeToString() {
            // The label comes from the decoded enum, not the stored code. For example, a stored 8
            // was decoded to Member and shows as "Member".
            switch (this.rateType) {
                case RateTypes.Corporate: return "Corporate";
                case RateTypes.Group: return "Group";
                case RateTypes.Member: return "Member";
                case RateTypes.Standard: return "Standard";
                default: /* RateTypes.Unknown */ return "???";
            }
        }

        /// <summary>
        /// For an Absolute relation this always returns "Flat Amount" when the constructor set it,
        /// whatever character was stored for the amount type.
        /// </summary>
        public string RelationAmountToString() {
            switch (this.relationAmountType) {
                case RelationAmountTypes.FlatAmount: return "Flat Amount";
                case RelationAmountTypes.Overwrite: return "Overwrite";
                case RelationAmountTypes.Percentage: return "Percentage";
                default: /* RelationAmountTypes.Unknown */ return "???";
            }
        }

        /// <summary>
        /// Returns "???" for a null or unrecognised stored relation character, and for any unnamed
        /// value set through the property.
        /// </summary>
        public string RelationTypeToString() {
            switch (this.relationType) {
                case RelationTypes.Absolute: return "Absolute";
                case RelationTypes.Relative: return "Relative";
                default: /* RelationTypes.Unknown */ return "???";
            }
        }
        // end of every other remaining methods
    }
}
