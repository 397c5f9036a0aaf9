/*
 * Lets Telerik OpenAccess handle MASTER_DETAIL as a persistent object identified by the single int
 * field _rECORD_NO. Identity objects are IntIdentity values built from that field or from a
 * string. Reading an id back copies its key into the field. New instances get the given state
 * manager, then their flags replaced, then (in one overload) the key copied from an id.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlTypes;

using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Atlas;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

using Belsatra;

using Telerik.OpenAccess.SPI;
#pragma warning disable 1591

namespace Belsatra
{
	public partial class MASTER_DETAIL
	{
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			// Only copying from an id into the fields is supported here, so any call to this
			// method throws MemberAccessException.
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			// The cast throws InvalidCastException unless id is an IntIdentity, such as the ones
			// the NewObjectIdInstance overloads below return.
			Telerik.OpenAccess.RT.OID.IntIdentity k = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			this._rECORD_NO = k.getKey(); ;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// The id reflects the key at call time; for example, with _rECORD_NO equal to 42 this
			// yields an IntIdentity for MASTER_DETAIL with key 42.
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Belsatra.MASTER_DETAIL), this._rECORD_NO);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			// Turning idString into a key is left to IntIdentity.
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::Belsatra.MASTER_DETAIL), idString);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 105 + OpenAccessEnhancedInheritedFieldCount;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			global::Belsatra.MASTER_DETAIL result = new global::Belsatra.MASTER_DETAIL();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			// The key is copied last, after the state manager and flags are in place, so the new
			// object carries the identity of id.
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Unlike the overload above, no id is copied, so _rECORD_NO keeps its int default of 0
			// unless something else sets it.
			global::Belsatra.MASTER_DETAIL result = new global::Belsatra.MASTER_DETAIL();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
	}
}
#pragma warning restore 1591
