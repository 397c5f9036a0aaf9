/*
 * Holds a record index, a field index and a dark flag, set together by the constructor and
 * publicly settable afterwards.
 */
namespace dorraTec
{
    public sealed class HighlightRecordStruct
    {
        public int @record { get; set; }
        public int @field { get; set; }
        public bool isDark { get; set; }

        public HighlightRecordStruct(int @record, int @field, bool isDark)
        {
            this.@record = @record;
            this.@field = @field;
            this.isDark = isDark;
        }
    }
}
