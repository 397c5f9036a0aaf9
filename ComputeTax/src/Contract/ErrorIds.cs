/*
 * Codes for a response's ErrorId; InternalTax sets None, InvalidParameter or Exception.
 */
namespace ComputeTax.Contract
{
    public enum ErrorIds
    {
        None = 0,
        Exception = 1,
        InvalidParameter = 2,
        CantConnectToDB = 3
    }
}
