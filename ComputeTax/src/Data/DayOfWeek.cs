/*
 * Bit-flag set of weekdays, so several days combine into one value.
 */
using System;

namespace ComputeTax.Data
{
	[Flags()]
	public enum DayOfWeek
	{
		None = 0,
		Sunday = 1,
		/// <summary>
		/// Bits descend from Monday (64) to Saturday (2), with Sunday at 1.
		/// </summary>
		Monday = 64,
		Tuesday = 32,
		Wednesday = 16,
		Thursday = 8,
		Friday = 4,
		Saturday = 2
	}
}
