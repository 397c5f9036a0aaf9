namespace Belsatra
{
    /// <summary>
    /// Identity of a CFG_CREDIT_CARD record: its int RECORD_NO. ROOM_TYPE's foreign key to
    /// CFG_CREDIT_CARD names it as the id type of the target.
    /// </summary>
    public class CFGINT : Telerik.OpenAccess.RT.OID.IntIdentity
    {
        public CFGINT(System.Type type, int key) : base(type, key)
        {
        }
    }
}
