namespace dorraTec
{
    /// <summary>
    /// One statistic shown under a rate cell: its type, whether it is shown, its label, its amount
    /// (null when unknown) with the text that follows the amount, and, for a relative rate, its
    /// base amount, margin and relation type.
    /// </summary>
    public struct StatStruct
    {
        public Constant.StatType statType;
        public bool isVisible;
        public string label;
        public double? amount;
        public string format;
        public bool showBaseRate;
        public double? baseAmount;
        public double? margin;
        public Constant.RelationAmountTypes relationAmountType;

        public StatStruct(Constant.StatType statType, bool isVisible, string label, double? amount, string format)
        {
            this.statType = statType;
            this.isVisible = isVisible;
            this.label = label;
            this.amount = amount;
            this.format = format;
            showBaseRate = false;
            baseAmount = null;
            margin = null;
            relationAmountType = Constant.RelationAmountTypes.Unknown;
        }
    }
}
