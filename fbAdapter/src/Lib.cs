/*
 * Converts a raw database value to T and gives a fallback when the value is DBNull.
 */
using System;

namespace fbAdapter
{
    public static class Lib
    {
        public static T NVL<T>(object value, T defaultValue = default(T))
        {
            var functionReturnValue = defaultValue;
            // DBNull returns defaultValue, but a conversion that throws returns default(T),
            // because the result is reset here and the exception is swallowed; NVL<int>("abc", 5)
            // gives 0 while NVL<int>(DBNull.Value, 5) gives 5.
            functionReturnValue = default(T);
            if (!Convert.IsDBNull(value))
                try
                {
                    // T's short type name, upper-cased, picks the conversion.
                    switch (typeof(T).Name.ToUpper())
                    {
                        case "STRING":
                            functionReturnValue = (T) (object) value.ToString();
                            break;
                        case "INT32":
                            functionReturnValue = (T) (object) Convert.ToInt32(value);
                            break;
                        case "INT16":
                            functionReturnValue = (T) (object) Convert.ToInt16(value);
                            break;
                        case "DECIMAL":
                            functionReturnValue = (T) (object) Convert.ToDecimal(value);
                            break;
                        case "DOUBLE":
                            functionReturnValue = (T) (object) Convert.ToDouble(value);
                            break;
                        case "BOOLEAN":
                            functionReturnValue = (T) (object) Convert.ToBoolean(value);
                            break;
                        case "BIT":
                            // BIT yields 1 only when the value's text is exactly True, otherwise
                            // 0.
                            functionReturnValue = (T) (object) (value.ToString() == "True" ? 1 : 0);
                            break;
                        case "GUID":
                            // Unboxing needs the value to already be a Guid; a string throws here
                            // and the catch leaves default(T).
                            functionReturnValue = (T) (object) (Guid) value;
                            break;
                        case "DATETIME":
                            functionReturnValue = (T) (object) Convert.ToDateTime(value);
                            break;
                        case "TIMESPAN":
                            functionReturnValue = (T) (object) TimeSpan.Parse(value.ToString());
                            break;
                        default:
                            // Any other type goes through Convert.ChangeType; a failed change is
                            // caught and leaves default(T).
                            functionReturnValue = (T) Convert.ChangeType(value, typeof(T));
                            break;
                    }
                }
                catch (Exception)
                {
                }
            else
                functionReturnValue = defaultValue;

            return functionReturnValue;
        }
    }
}
