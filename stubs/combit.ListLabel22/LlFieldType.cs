// Stands in for combit's List & Label 22 here: the types of the fields and variables handed to a report.
namespace combit.ListLabel22
{
    public enum LlFieldType
    {
        Text = 1,
        Numeric = 2,
        Date = 3,
        Boolean = 4,
        Drawing = 5,
        Barcode = 6
    }
}
