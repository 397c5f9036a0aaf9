/*
 * Stores the settings of one report email: the report id and area reference, two descriptions, a
 * day number, three flags, and four numbered language slots, each with a filename, object text and
 * body text. It only carries values; the parameterless constructor gives empty strings and zero or
 * false defaults, while the second constructor copies all twenty arguments in order.
 */
namespace hMailDesigner.Structure
{
    public class DataEmailStruct
    {
        public int ReportId { get; set; }
        public int AreaRef { get; set; }
        public string Description { get; set; }
        public string DescriptionFrench { get; set; }
        /// <summary>
        /// EmailDay accepts any int; nothing in this class limits it to a range.
        /// </summary>
        public int EmailDay { get; set; }
        public bool EmailWebOnly { get; set; }
        public bool ExcludeMeetingRoomReservation { get; set; }
        public bool ReportExists { get; set; }
        /// <summary>
        /// The filename, object and body sets each have slots numbered 1 to 4; this class does not
        /// check that slots are filled or that they match across sets.
        /// </summary>
        public string FilenameLanguage1 { get; set; }
        public string FilenameLanguage2 { get; set; }
        public string FilenameLanguage3 { get; set; }
        public string FilenameLanguage4 { get; set; }
        public string ObjectLanguage1 { get; set; }
        public string ObjectLanguage2 { get; set; }
        public string ObjectLanguage3 { get; set; }
        public string ObjectLanguage4 { get; set; }

        /// <summary>
        /// Starting the backing field at "" makes the getter return an empty string rather than
        /// null until a setter runs; the setter stores whatever it is given, null included.
        /// </summary>
        private string _bodyLanguage1 = "";
        public string BodyLanguage1
        {
            get { return _bodyLanguage1; }
            set
            {
                _bodyLanguage1 = value;
            }
        }

        private string _bodyLanguage2 = "";
        public string BodyLanguage2
        {
            get { return _bodyLanguage2; }
            set { _bodyLanguage2 = value; }
        }

        private string _bodyLanguage3 = "";
        public string BodyLanguage3
        {
            get { return _bodyLanguage3; }
            set { _bodyLanguage3 = value; }
        }

        private string _bodyLanguage4 = "";
        public string BodyLanguage4
        {
            get { return _bodyLanguage4; }
            set
            {
                _bodyLanguage4 = value;
            }
        }

        /// <summary>
        /// Every string is set to "", while EmailDay stays 0 and EmailWebOnly,
        /// ExcludeMeetingRoomReservation and ReportExists stay false from default initialization.
        /// </summary>
        public DataEmailStruct()
        {
            ReportId = 0;
            AreaRef = 0;
            Description = "";
            DescriptionFrench = "";
            FilenameLanguage1 = "";
            FilenameLanguage2 = "";
            FilenameLanguage3 = "";
            FilenameLanguage4 = "";
            ObjectLanguage1 = "";
            ObjectLanguage2 = "";
            ObjectLanguage3 = "";
            ObjectLanguage4 = "";
            BodyLanguage1 = "";
            BodyLanguage2 = "";
            BodyLanguage3 = "";
            BodyLanguage4 = "";
        }

        /// <summary>
        /// Each argument goes straight into its property with no null or range check, so passing
        /// null for bodyLanguage2, for example, replaces the "" default and BodyLanguage2 then
        /// returns null.
        /// </summary>
        public DataEmailStruct(int reportId,
            int areaRef,
            string description,
            string descriptionFrench,
            int emailDay,
            bool emailWebOnly,
            bool excludeMeetingRoomReservation,
            bool reportExists,
            string filenameLanguage1,
            string filenameLanguage2,
            string filenameLanguage3,
            string filenameLanguage4,
            string objectLanguage1,
            string objectLanguage2,
            string objectLanguage3,
            string objectLanguage4,
            string bodyLanguage1,
            string bodyLanguage2,
            string bodyLanguage3,
            string bodyLanguage4)
        {
            ReportId = reportId;
            AreaRef = areaRef;
            Description = description;
            DescriptionFrench = descriptionFrench;
            EmailDay = emailDay;
            EmailWebOnly = emailWebOnly;
            ExcludeMeetingRoomReservation = excludeMeetingRoomReservation;
            ReportExists = reportExists;
            FilenameLanguage1 = filenameLanguage1;
            FilenameLanguage2 = filenameLanguage2;
            FilenameLanguage3 = filenameLanguage3;
            FilenameLanguage4 = filenameLanguage4;
            ObjectLanguage1 = objectLanguage1;
            ObjectLanguage2 = objectLanguage2;
            ObjectLanguage3 = objectLanguage3;
            ObjectLanguage4 = objectLanguage4;
            BodyLanguage1 = bodyLanguage1;
            BodyLanguage2 = bodyLanguage2;
            BodyLanguage3 = bodyLanguage3;
            BodyLanguage4 = bodyLanguage4;
        }
    }
}
