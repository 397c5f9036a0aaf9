/*
 * Period a tax applies over; members start at 1, so default 0 is unnamed.
 */
namespace ComputeTax.Data
{
	public enum TaxPeriod
	{
		None = 1,
		Nights = 2,
		Rate = 3
	}
}
