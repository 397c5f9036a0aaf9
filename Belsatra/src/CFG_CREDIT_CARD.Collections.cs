/*
 * Declares part of CFG_CREDIT_CARD: a parameterless constructor and three private lists of related
 * records.
 */
using System.Collections;
using System.Collections.Generic;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
namespace Belsatra
{
    #region Domain Classes
    public partial class CFG_CREDIT_CARD
    {
        public CFG_CREDIT_CARD()
        {
        }

        /// <summary>
        /// Each list is created empty here, so a new instance never starts with a null collection.
        /// </summary>
        private IList<ROOM_TYPE> _rOOM_TYPEs = new List<ROOM_TYPE>();

        private IList<M_CARD_TRX> _m_CARD_TRXes = new List<M_CARD_TRX>();

        private IList<M_CARD_PRE_AUTO> _m_CARD_PRE_AUTOs = new List<M_CARD_PRE_AUTO>();

    }

    #endregion
}
