/*
 * A plain settable record tying an authorization string to two record numbers.
 */
namespace hConvertCreditCard
{
    public class AuthorizationItem
    {
        public int MCPARecordNo { get; set; } 
        public int MCRecordNo { get; set; } 
        public string Authorization { get; set; } 

    
    }
}
