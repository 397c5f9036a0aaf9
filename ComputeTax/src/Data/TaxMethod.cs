/*
 * Bit flags naming how a tax is computed, so several methods can combine.
 */
using System;

namespace ComputeTax.Data
{
	[Flags()]
	public enum TaxMethod
	{
		PercentageAccumulated = 1,
		PercentageExclusive = 2,
		PercentageInclusive = 4,
		FlatPerNights = 8,
		FlatPerAdult = 16,
		FlatPerTeen = 32,
		FlatPerChild = 64
	}
}
