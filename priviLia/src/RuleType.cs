/*
 * Fixed or percentage rules, per day or per stay, numbered 0 to 3.
 */
namespace priviLia
{
    public enum RuleType
    {
        FixAmountPerDay,
        FixAmountPerStay,
        PercentagePerDay,
        PercentagePerStay
    }
}
