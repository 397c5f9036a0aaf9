/*
 * Holds a report's id, area reference and description; the empty constructor gives 0, 0 and an
 * empty string, and the other copies its three arguments unchanged.
 */
namespace hGuestProfile
{
    public class ReportStruct
    {
        public int Id { get; set;}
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
