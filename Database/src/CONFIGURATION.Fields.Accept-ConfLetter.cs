/*
 * Reads and writes the stored settings of a CONFIGURATION instance through static helpers that
 * each take the owning object as their first argument. Each field has a fixed position from 0 to
 * 17, and its index is that position plus OpenAccessEnhancedInheritedFieldCount, so these fields
 * are numbered after the inherited ones. A getter asks the state manager for the value only when
 * OpenAccessEnhancedFlags is positive, a state manager is attached and the field is not yet
 * loaded; in every other case it returns the backing field. A setter passes the old and new values
 * to the state manager whenever the flags are nonzero and one is attached, and otherwise assigns
 * the backing field directly.
 */
using System;
using Telerik.OpenAccess;

namespace Database
{
	public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// The attribute hides this helper from editor completion. It is static, so callers pass
		/// the CONFIGURATION instance explicitly. The field sits at position 0, so its index equals
		/// OpenAccessEnhancedInheritedFieldCount itself: with 4 inherited fields the index would be
		/// 4.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aCCEPTMOREROOMTHANBLOCKED(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			// Any nonzero flag value, negative included, sends the write to the state manager. The
			// getters in this class test for a positive value instead, so a negative flag value
			// routes writes but not reads through the state manager. A null owner throws here,
			// before any field is touched.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				// If the flags are set but no state manager is attached, control falls through to
				// the plain assignment below, so the object is treated as unmanaged for this
				// write.
				if (stateManager != null)
				{
					// Passes the current backing value as the old value alongside the new one. The
					// early return means this method does not assign the backing field, so
					// updating it is left to the state manager.
					stateManager.SetNullableField<System.Int16>(owner, 0 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._aCCEPTMOREROOMTHANBLOCKED, value);
					return;
				}
			}
			// Reached only when the flags are zero or no state manager is attached. The field is
			// nullable, so a null value is stored as it is.
			owner._aCCEPTMOREROOMTHANBLOCKED = value;
		}

		/// <summary>
		/// Reads position 1. The setter that follows uses the same index expression, and the two
		/// must stay in step, or reads and writes would address different slots in the state
		/// manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_aLLOTMENTRELEASETIME(CONFIGURATION owner)
		{
			// Only a strictly positive flag value takes the managed path. Zero and negative values
			// both read the backing field directly.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// For example, with OpenAccessEnhancedInheritedFieldCount equal to 3, the
					// index is 1 + 3 = 4.
					int fieldIndex = 1 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					// A field that is already loaded is read straight from the backing field, even
					// when a state manager is attached, so no call is made into the state manager.
					if (!stateManager.IsLoaded(owner, fieldIndex))
					{
						// Hands the current backing value to the state manager and returns its
						// answer. This method does not copy that answer into the backing field, so
						// the next read runs the same loaded check again.
						return stateManager.GetNullableField<System.DateTime>(owner, fieldIndex, owner._aLLOTMENTRELEASETIME);
					}
				}
			}
			// Covers three cases: the flags are not positive, no state manager is attached, or the
			// field is already loaded.
			return owner._aLLOTMENTRELEASETIME;
		}

		/// <summary>
		/// Writes position 1, the same index the getter above reads. A null DateTime passes
		/// unchanged through either SetNullableField or the direct assignment.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aLLOTMENTRELEASETIME(CONFIGURATION owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// The old value goes first and the new value second, and the early return
					// skips the direct write below.
					stateManager.SetNullableField<System.DateTime>(owner, 1 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._aLLOTMENTRELEASETIME, value);
					return;
				}
			}
			owner._aLLOTMENTRELEASETIME = value;
		}

		/// <summary>
		/// This field is a plain Int16, so the read uses GetField rather than GetNullableField and
		/// can never yield null. An unloaded field still defers to the state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Int16 OpenAccessEnhancedGet_aLLOWDOUBLEBOOKING(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Position 2: with 3 inherited fields the index is 2 + 3 = 5.
					int fieldIndex = 2 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex))
					{
						// Same deferral as the nullable getters, but through the non-nullable
						// GetField<Int16> overload.
						return stateManager.GetField<System.Int16>(owner, fieldIndex, owner._aLLOWDOUBLEBOOKING);
					}
				}
			}
			return owner._aLLOWDOUBLEBOOKING;
		}

		/// <summary>
		/// Writes the non-nullable Int16 at position 2 through SetField. The parameter type rules
		/// out passing null.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aLLOWDOUBLEBOOKING(CONFIGURATION owner, System.Int16 value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// The index expression must match the one at position 2 in the getter above.
					stateManager.SetField<System.Int16>(owner, 2 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._aLLOWDOUBLEBOOKING, value);
					return;
				}
			}
			owner._aLLOWDOUBLEBOOKING = value;
		}

		/// <summary>
		/// Follows the same loaded check and fallback as position 1, typed as a nullable Int16 at
		/// position 3.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_aLLOWTENTATIVEGROUPS(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// With 3 inherited fields the index is 3 + 3 = 6.
					int fieldIndex = 3 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex))
					{
						return stateManager.GetNullableField<System.Int16>(owner, fieldIndex, owner._aLLOWTENTATIVEGROUPS);
					}
				}
			}
			return owner._aLLOWTENTATIVEGROUPS;
		}

		/// <summary>
		/// Writes position 3. It routes through SetNullableField&lt;Int16&gt; when the flags are
		/// nonzero and a state manager exists, and assigns directly otherwise.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aLLOWTENTATIVEGROUPS(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, 3 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._aLLOWTENTATIVEGROUPS, value);
					return;
				}
			}
			owner._aLLOWTENTATIVEGROUPS = value;
		}

		/// <summary>
		/// Reads the nullable Int16 at position 4, so with 3 inherited fields the index is 7.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_aLLOWVOIDING(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldIndex = 4 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex))
					{
						return stateManager.GetNullableField<System.Int16>(owner, fieldIndex, owner._aLLOWVOIDING);
					}
				}
			}
			return owner._aLLOWVOIDING;
		}

		/// <summary>
		/// Writes position 4 under the same rule: a nonzero flag plus a state manager means the
		/// state manager receives both values.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aLLOWVOIDING(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, 4 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._aLLOWVOIDING, value);
					return;
				}
			}
			owner._aLLOWVOIDING = value;
		}

		/// <summary>
		/// Reads the nullable Int16 at position 5. A loaded field or a non-positive flag value
		/// returns the backing field unchanged.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_aSKTENTATIVEDEFINITIVE(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldIndex = 5 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex))
					{
						return stateManager.GetNullableField<System.Int16>(owner, fieldIndex, owner._aSKTENTATIVEDEFINITIVE);
					}
				}
			}
			return owner._aSKTENTATIVEDEFINITIVE;
		}

		/// <summary>
		/// Writes position 5. The index 5 + OpenAccessEnhancedInheritedFieldCount has to agree with
		/// the getter above.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aSKTENTATIVEDEFINITIVE(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, 5 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._aSKTENTATIVEDEFINITIVE, value);
					return;
				}
			}
			owner._aSKTENTATIVEDEFINITIVE = value;
		}

		/// <summary>
		/// Reads the nullable DateTime at position 6 through GetNullableField&lt;DateTime&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_aUDITDATE(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// With 3 inherited fields the index is 6 + 3 = 9.
					int fieldIndex = 6 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex))
					{
						return stateManager.GetNullableField<System.DateTime>(owner, fieldIndex, owner._aUDITDATE);
					}
				}
			}
			return owner._aUDITDATE;
		}

		/// <summary>
		/// Writes position 6. When the value goes to the state manager, the early return leaves the
		/// backing field as it was in this method.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aUDITDATE(CONFIGURATION owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.DateTime>(owner, 6 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._aUDITDATE, value);
					return;
				}
			}
			owner._aUDITDATE = value;
		}

		/// <summary>
		/// Reads the nullable Int16 at position 7, with the same loaded check before any call into
		/// the state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_aUTOLEARNPOSTALCODES(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldIndex = 7 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex))
					{
						return stateManager.GetNullableField<System.Int16>(owner, fieldIndex, owner._aUTOLEARNPOSTALCODES);
					}
				}
			}
			return owner._aUTOLEARNPOSTALCODES;
		}

		/// <summary>
		/// Writes position 7. The direct assignment is used when the flags are zero or no state
		/// manager is attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aUTOLEARNPOSTALCODES(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, 7 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._aUTOLEARNPOSTALCODES, value);
					return;
				}
			}
			owner._aUTOLEARNPOSTALCODES = value;
		}

		/// <summary>
		/// Reads the nullable Int16 at position 8. With 3 inherited fields the index is 11.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_aUTOMATICRELEASEGROUPBLOCK(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldIndex = 8 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex))
					{
						return stateManager.GetNullableField<System.Int16>(owner, fieldIndex, owner._aUTOMATICRELEASEGROUPBLOCK);
					}
				}
			}
			return owner._aUTOMATICRELEASEGROUPBLOCK;
		}

		/// <summary>
		/// Writes position 8, with the old value taken from the backing field at the moment of the
		/// call.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_aUTOMATICRELEASEGROUPBLOCK(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, 8 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._aUTOMATICRELEASEGROUPBLOCK, value);
					return;
				}
			}
			owner._aUTOMATICRELEASEGROUPBLOCK = value;
		}

		/// <summary>
		/// Reads the only string field in this group, at position 9, through GetStringField,
		/// passing the current reference along with the index. A loaded field returns that
		/// reference as it is, null included.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_bACKUPDIRECTORY(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// With 3 inherited fields the index is 9 + 3 = 12.
					int fieldIndex = 9 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex))
					{
						return stateManager.GetStringField(owner, fieldIndex, owner._bACKUPDIRECTORY);
					}
				}
			}
			return owner._bACKUPDIRECTORY;
		}

		/// <summary>
		/// Writes position 9 through SetStringField with the old and new references. The direct
		/// path replaces the reference, and null is accepted.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_bACKUPDIRECTORY(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 9 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._bACKUPDIRECTORY, value);
					return;
				}
			}
			owner._bACKUPDIRECTORY = value;
		}

		/// <summary>
		/// Reads the nullable Int16 at position 10. The index is 10 +
		/// OpenAccessEnhancedInheritedFieldCount, which is 13 with 3 inherited fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_bALANCEFORWARDMODE(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldIndex = 10 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex))
					{
						return stateManager.GetNullableField<System.Int16>(owner, fieldIndex, owner._bALANCEFORWARDMODE);
					}
				}
			}
			return owner._bALANCEFORWARDMODE;
		}

		/// <summary>
		/// Writes position 10 under the same nonzero-flag and state-manager rule as the other
		/// setters.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_bALANCEFORWARDMODE(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, 10 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._bALANCEFORWARDMODE, value);
					return;
				}
			}
			owner._bALANCEFORWARDMODE = value;
		}

		/// <summary>
		/// Reads the only 32-bit field in this group, at position 11. It is non-nullable, so it
		/// uses GetField&lt;Int32&gt; and always yields a number.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Int32 OpenAccessEnhancedGet_cANCELLATIONPOLICYRECORDNO(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// With 3 inherited fields the index is 11 + 3 = 14.
					int fieldIndex = 11 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex))
					{
						return stateManager.GetField<System.Int32>(owner, fieldIndex, owner._cANCELLATIONPOLICYRECORDNO);
					}
				}
			}
			return owner._cANCELLATIONPOLICYRECORDNO;
		}

		/// <summary>
		/// Writes the Int32 at position 11 through SetField&lt;Int32&gt;. Null cannot be passed.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cANCELLATIONPOLICYRECORDNO(CONFIGURATION owner, System.Int32 value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<System.Int32>(owner, 11 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._cANCELLATIONPOLICYRECORDNO, value);
					return;
				}
			}
			owner._cANCELLATIONPOLICYRECORDNO = value;
		}

		/// <summary>
		/// Reads the non-nullable Int16 at position 12 through GetField, like position 2. It never
		/// returns null.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Int16 OpenAccessEnhancedGet_cAPITALIZEWORD(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// With 3 inherited fields the index is 12 + 3 = 15.
					int fieldIndex = 12 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex))
					{
						return stateManager.GetField<System.Int16>(owner, fieldIndex, owner._cAPITALIZEWORD);
					}
				}
			}
			return owner._cAPITALIZEWORD;
		}

		/// <summary>
		/// Writes position 12 through SetField&lt;Int16&gt;, or assigns directly when unmanaged.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cAPITALIZEWORD(CONFIGURATION owner, System.Int16 value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<System.Int16>(owner, 12 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._cAPITALIZEWORD, value);
					return;
				}
			}
			owner._cAPITALIZEWORD = value;
		}

		/// <summary>
		/// Reads the nullable DateTime at position 13, using the same three fallback cases as
		/// position 1.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cHECKINTIME(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldIndex = 13 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex))
					{
						return stateManager.GetNullableField<System.DateTime>(owner, fieldIndex, owner._cHECKINTIME);
					}
				}
			}
			return owner._cHECKINTIME;
		}

		/// <summary>
		/// Writes position 13. A null DateTime is passed through to the state manager or stored
		/// directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cHECKINTIME(CONFIGURATION owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.DateTime>(owner, 13 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._cHECKINTIME, value);
					return;
				}
			}
			owner._cHECKINTIME = value;
		}

		/// <summary>
		/// Reads the nullable DateTime at position 14. With 3 inherited fields the index is 17.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cHECKOUTTIME(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldIndex = 14 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex))
					{
						return stateManager.GetNullableField<System.DateTime>(owner, fieldIndex, owner._cHECKOUTTIME);
					}
				}
			}
			return owner._cHECKOUTTIME;
		}

		/// <summary>
		/// Writes position 14, taking the old value from the backing field before the state manager
		/// call.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cHECKOUTTIME(CONFIGURATION owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.DateTime>(owner, 14 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._cHECKOUTTIME, value);
					return;
				}
			}
			owner._cHECKOUTTIME = value;
		}

		/// <summary>
		/// Reads the nullable Int16 at position 15. A non-positive flag value skips the state
		/// manager entirely.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_cHECKZEROBALANCE(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldIndex = 15 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex))
					{
						return stateManager.GetNullableField<System.Int16>(owner, fieldIndex, owner._cHECKZEROBALANCE);
					}
				}
			}
			return owner._cHECKZEROBALANCE;
		}

		/// <summary>
		/// Writes position 15. The index expression must agree with the getter above.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cHECKZEROBALANCE(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, 15 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._cHECKZEROBALANCE, value);
					return;
				}
			}
			owner._cHECKZEROBALANCE = value;
		}

		/// <summary>
		/// Reads the nullable Int16 at position 16. With 3 inherited fields the index is 16 + 3 =
		/// 19.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_cHILDRENALLOWED(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldIndex = 16 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex))
					{
						return stateManager.GetNullableField<System.Int16>(owner, fieldIndex, owner._cHILDRENALLOWED);
					}
				}
			}
			return owner._cHILDRENALLOWED;
		}

		/// <summary>
		/// Writes position 16 under the usual rule: nonzero flags plus a state manager route the
		/// write away from the backing field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cHILDRENALLOWED(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, 16 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._cHILDRENALLOWED, value);
					return;
				}
			}
			owner._cHILDRENALLOWED = value;
		}

		/// <summary>
		/// Reads the nullable Int16 at position 17, the highest position in this group.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_cONFLETTERMULTIPLEUSERS(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// With 3 inherited fields the index is 17 + 3 = 20.
					int fieldIndex = 17 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex))
					{
						return stateManager.GetNullableField<System.Int16>(owner, fieldIndex, owner._cONFLETTERMULTIPLEUSERS);
					}
				}
			}
			return owner._cONFLETTERMULTIPLEUSERS;
		}

		/// <summary>
		/// Writes position 17. Its index has to match the getter above, or the two would address
		/// different fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cONFLETTERMULTIPLEUSERS(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Int16>(owner, 17 + global::Database.CONFIGURATION.OpenAccessEnhancedInheritedFieldCount, owner._cONFLETTERMULTIPLEUSERS, value);
					return;
				}
			}
			// Reached when the flags are zero or no state manager is attached. A null value is
			// stored because the field is nullable.
			owner._cONFLETTERMULTIPLEUSERS = value;
		}
    }
}
