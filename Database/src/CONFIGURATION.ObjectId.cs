/*
 * Lets the Telerik OpenAccess runtime create and identify CONFIGURATION objects through a single
 * integer key held in _iNDEXNUMBER. Object IDs are IntIdentity values built from that field or
 * from a string, and an ID's key can be written back into the field. Both NewInstance overloads
 * create an object, attach the given state manager and replace its flags; the one taking an ID
 * also copies the key in. Copying the key out into an ID is not supported.
 */
using System;
using Telerik.OpenAccess;
using FirebirdSql.Data.FirebirdClient;
namespace Database
{
    public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() { return 356+OpenAccessEnhancedInheritedFieldCount; }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // Always throws MemberAccessException, whatever id is passed.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // The cast throws InvalidCastException if id is not an IntIdentity.
            Telerik.OpenAccess.RT.OID.IntIdentity oid = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            this._iNDEXNUMBER = oid.getKey();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Uses _iNDEXNUMBER as it is at call time, so a later key change is not reflected in
            // this ID.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Database.CONFIGURATION),this._iNDEXNUMBER);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // How idString is parsed is left to IntIdentity.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Database.CONFIGURATION), idString);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            global::Database.CONFIGURATION instance = new global::Database.CONFIGURATION();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            // The key is copied only after the state manager and flags are set, which is the only
            // step this overload adds to the one below.
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Here _iNDEXNUMBER keeps whatever value the constructor leaves it.
            global::Database.CONFIGURATION instance = new global::Database.CONFIGURATION();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

    }

}
#pragma warning restore 1591
