/*
 * Holds one report's ReportNumber, Description, DescriptionFrench, Type, NumberSection and
 * FileName as settable properties, filled either by setters or by the six-argument constructor.
 */
namespace solraTix
{
    internal class ReportStruct
    {
        /// <summary>
        /// ReportNumber
        /// </summary>
        public int ReportNumber { get; set; }
        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// DescriptionFrench
        /// </summary>
        public string DescriptionFrench { get; set; }
        /// <summary>
        /// Type
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// NumberSection
        /// </summary>
        public int NumberSection { get; set; }
        /// <summary>
        /// FileName
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// Leaves both integer properties at zero and all four string properties null until they
        /// are set.
        /// </summary>
        public ReportStruct()
        {
        }
        /// <summary>
        /// Runs the empty constructor first, then copies each argument into its property without
        /// checks, so nulls and negative numbers are kept as given.
        /// </summary>
        public ReportStruct(int reportNumber, string description, string descriptionFrench, string type, int numberSection, string fileName) : this()
        {
            ReportNumber = reportNumber;
            Description = description;
            DescriptionFrench = descriptionFrench;
            Type = type;
            NumberSection = numberSection;
            FileName = fileName;
        }
    }
}
