// Stands in here for the ExcelLibrary spreadsheet writer's binary file format namespace
// (ExcelLibrary.BinaryFileFormat), which solraTix (030) imports and from which it names no type.
namespace ExcelLibrary.BinaryFileFormat
{
    internal static class NamespaceHolder
    {
    }
}
