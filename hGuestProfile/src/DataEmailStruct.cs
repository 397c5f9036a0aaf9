/*
 * Holds one record of report settings as plain settable properties: a report id and area
 * reference, two descriptions, a day number, two flags, and four parallel per-language groups of
 * file name, object text and body text numbered 1 to 4. Nothing here validates or reads the
 * values. A record is filled either through the setters after the empty constructor or all at once
 * through the full constructor, whose parameters map one-to-one onto the properties.
 */
namespace hGuestProfile
{
    public class DataEmailStruct
    {
        public int ReportId { get; set; }
        public int AreaRef { get; set; }
        public string Description { get; set; }
        public string DescriptionFrench { get; set; }
        public int EmailDay { get; set; }
        public bool EmailWebOnly { get; set; }
        public bool ExcludeMeetingRoomReservation { get; set; }
        public string FilenameLanguage1 { get; set; }
        public string FilenameLanguage2 { get; set; }
        public string FilenameLanguage3 { get; set; }
        public string FilenameLanguage4 { get; set; }
        public string ObjectLanguage1 { get; set; }
        public string ObjectLanguage2 { get; set; }
        public string ObjectLanguage3 { get; set; }
        public string ObjectLanguage4 { get; set; }
        public string BodyLanguage1 { get; set; }
        public string BodyLanguage2 { get; set; }
        public string BodyLanguage3 { get; set; }
        public string BodyLanguage4 { get; set; }

        /// <summary>
        /// Leaves no string property null, so they can be compared or concatenated without null
        /// checks. EmailDay, EmailWebOnly and ExcludeMeetingRoomReservation are not assigned here
        /// and keep their defaults of 0, false and false.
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
        /// Copies each argument into the property of the matching name with no trimming or null
        /// replacement. A null string passed here stays null, unlike the empty-string defaults of
        /// the parameterless constructor.
        /// </summary>
        public DataEmailStruct(int reportId, int areaRef, string description, string descriptionFrench, int emailDay, bool emailWebOnly, bool excludeMeetingRoomReservation, string filenameLanguage1, string filenameLanguage2, string filenameLanguage3, string filenameLanguage4,
                                                                                           string objectLanguage1, string objectLanguage2, string objectLanguage3, string objectLanguage4,
                                                                                           string bodyLanguage1, string bodyLanguage2, string bodyLanguage3, string bodyLanguage4)
        {
            ReportId = reportId;
            AreaRef = areaRef;
            Description = description;
            DescriptionFrench = descriptionFrench;
            EmailDay = emailDay;
            EmailWebOnly = emailWebOnly;
            ExcludeMeetingRoomReservation = excludeMeetingRoomReservation;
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
