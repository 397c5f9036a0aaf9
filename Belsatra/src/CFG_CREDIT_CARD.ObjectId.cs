/*
 * Implements the OpenAccess persistence-capable identity members for CFG_CREDIT_CARD, whose single
 * integer key is held in _cFGCC_RECORD_NO. Identities are built as IntIdentity values from that
 * field or from a string, and a key can be copied back from an identity into the field. Both
 * NewInstance factories create an empty object, attach the given state manager and reset its
 * flags; the overload taking an id then copies the key from it last.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using System.ComponentModel;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Exceptions;
using Telerik.OpenAccess.Query;
using Telerik.OpenAccess.SPI;

namespace Belsatra
{
    #region CFG_CREDIT_CARD

    public partial class CFG_CREDIT_CARD : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        #region IPersistenceCapable methods

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // The count is this class's 94 managed fields plus those reported for base classes by
            // OpenAccessEnhancedInheritedFieldCount.
            return 94 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
            // Copying from the fields into an id is refused with MemberAccessException; with this
            // single-field id, OpenAccessEnhancedNewObjectIdInstance builds the identity from the
            // key instead.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
            // The cast throws InvalidCastException if id is not an IntIdentity, so callers must
            // pass identities of this single-int-key form.
            Telerik.OpenAccess.RT.OID.IntIdentity k = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            this._cFGCC_RECORD_NO = k.getKey();
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // The identity carries both the type and the current value of _cFGCC_RECORD_NO.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(CFG_CREDIT_CARD), this._cFGCC_RECORD_NO);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(String idString)
        {
            // Parsing of idString is left to IntIdentity; this overload reads no field of this
            // instance.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(CFG_CREDIT_CARD), idString);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, IObjectId id)
        {
            CFG_CREDIT_CARD res = new CFG_CREDIT_CARD();
            // The state manager is attached before the key is copied, so the object is already
            // managed when its key field is set.
            res.OpenAccessEnhancedReplaceStateManager(stateManager);
            res.OpenAccessEnhancedReplaceFlags();
            res.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return res;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Without an id, the key field keeps whatever value the parameterless constructor
            // leaves.
            CFG_CREDIT_CARD result = new CFG_CREDIT_CARD();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        #endregion
    }

    #endregion
}
