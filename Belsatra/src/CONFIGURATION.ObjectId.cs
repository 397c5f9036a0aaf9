namespace Belsatra
{
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;

    public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (OpenAccessEnhancedInheritedFieldCount + 291);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // Always throws MemberAccessException, whatever id is passed; in this class the key
            // moves the other way, from an IntIdentity into _iNDEX_NUMBER.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // The cast needs an IntIdentity: any other IObjectId throws InvalidCastException, and
            // a null id passes the cast but then fails with NullReferenceException at getKey.
            Telerik.OpenAccess.RT.OID.IntIdentity key = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            this._iNDEX_NUMBER = key.getKey();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Wraps the current _iNDEX_NUMBER with this type, so an object whose _iNDEX_NUMBER is
            // 7 yields an IntIdentity for CONFIGURATION built from 7, which
            // OpenAccessEnhancedCopyKeyFieldsFromObjectId reads back through getKey.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.CONFIGURATION), _iNDEX_NUMBER);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // Builds the identity from text rather than from the field, so this object's own key
            // is neither read nor changed.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Belsatra.CONFIGURATION), idString);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Creates a fresh CONFIGURATION, attaches the given state manager, resets the flags,
            // then loads _iNDEX_NUMBER from id, so id must be an IntIdentity as the cast below
            // requires.
            Belsatra.CONFIGURATION result = new Belsatra.CONFIGURATION();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Takes the same steps as the overload above but skips the key copy, so _iNDEX_NUMBER
            // keeps whatever value the parameterless constructor leaves.
            Belsatra.CONFIGURATION result = new Belsatra.CONFIGURATION();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
