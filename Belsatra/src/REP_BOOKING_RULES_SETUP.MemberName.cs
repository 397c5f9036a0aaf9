namespace Belsatra
{
    using System.ComponentModel;

    public partial class REP_BOOKING_RULES_SETUP
    {
        /// <summary>
        /// Name of the field in a slot, for the slot errors of OpenAccessEnhancedReplaceField and
        /// OpenAccessEnhancedProvideField. The slots follow the registry in the static constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static string OpenAccessEnhancedGetMemberName(int fieldNumber)
        {
            var names = new string[] { "_eFFECTIVE_NIGHTS_BITMAP", "_eND_DATE", "_oRIGIN", "_pARENT_LINK", "_pARENT_TYPE", "_rECORD_NO", "_rEP_STATUS", "_sTART_DATE", "_uPDATE_DATE", "_uPDATE_TIME" };
            var slot = fieldNumber - OpenAccessEnhancedInheritedFieldCount;
            return slot >= 0 && slot < names.Length ? names[slot] : null;
        }
    }
}
