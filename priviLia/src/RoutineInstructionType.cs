/*
 * Routine instruction kinds: Merge is 0 and Split is 1.
 */
namespace priviLia
{
    public enum RoutineInstructionType
    {
        Merge,
        Split
    }
}
