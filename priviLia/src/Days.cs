/*
 * Weekday flags from Sunday 1 to Monday 64; Monday | Friday gives 68.
 */
using System;

namespace priviLia
{
    [Flags]
            public enum Days
    {
        Monday = 64,
        Tuesday = 32,
        Wednesday = 16,
        Thursday = 8,
        Friday = 4,
        Saturday = 2,
        Sunday = 1
    }
}
