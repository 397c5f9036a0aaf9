/*
 * Pairs a report id and area reference with a description; the parameterless constructor gives 0,
 * 0 and "", and the other copies its arguments unchecked.
 */
namespace hMailDesigner.Structure
{
    public class ReportStruct
    {
        public int Id { get; set; }
        public int AreaRef { get; set; }
        public string Description { get; set; }

        public ReportStruct()
        {
            Id = 0;
            AreaRef = 0;
            Description = "";
        }

        public ReportStruct(int id, int areaRef, string description)
        {
            Id = id;
            AreaRef = areaRef;
            Description = description;
        }
    }
}
