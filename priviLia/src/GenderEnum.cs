/*
 * Two values for gender: Male is 0 and Female is 1.
 */
namespace priviLia
{
    public enum GenderEnum
    {
        Male,
        Female
    }
}
