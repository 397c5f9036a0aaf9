/*
 * Tax kind, flat amount or percentage; the default value 0 matches neither member.
 */
namespace ComputeTax.Data
{
	public enum TaxTypes
	{
		FlatAmount = 1,
		Percentage = 2
	}
}
