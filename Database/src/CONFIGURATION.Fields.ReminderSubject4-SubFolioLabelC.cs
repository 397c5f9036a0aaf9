/*
 * Static read and write paths for eighteen columns of a CONFIGURATION row, each tied to a fixed
 * slot from 164 to 181 that is offset by OpenAccessEnhancedInheritedFieldCount. A getter returns
 * the private backing field unless OpenAccessEnhancedFlags is positive, a StateManager is attached
 * and that slot is not loaded. In that case the StateManager supplies the value and receives the
 * field's current content. A setter passes the old and new value to the attached StateManager
 * whenever the flags are nonzero, and writes the backing field itself only when the flags are zero
 * or no manager is attached. A getter and its setter must use the same slot number.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.SPI;

namespace Database
{
	///<summary> 
    ///<para>
    ///A class representing a row in the &lt;CONFIGURATION&gt; table.
    ///</para>
    ///</summary>
    public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
		/// <summary>
		/// Reads the string column at slot 164. The EditorBrowsable attribute keeps this static
		/// method out of IntelliSense listings.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_rEMINDERSUBJECTLANGUAGE4(CONFIGURATION owner)
		{
			// A zero or negative flag value skips the manager and falls through to the backing
			// field at the end.
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags > 0)
			{
				// The manager is read once into a local, so the null test and the calls that
				// follow all use the same instance.
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				// The flags can be positive while no manager is attached. In that case the method
				// also returns the raw field.
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// Slots of this class are numbered after any inherited ones. With an inherited
					// count of 0 this column is slot 164; with a count of 10 it is slot 174.
					int OpenAccessLocalFieldIndex = 164 + OpenAccessEnhancedInheritedFieldCount;
					// Only an unloaded slot goes to the manager. A loaded slot is already held in
					// the backing field and is read directly below.
					if (sm_.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex) == false)
					{
						// The current backing value is passed along with the slot. The result is
						// returned as it is, and this method does not store it in the field.
						return sm_.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex, ((CONFIGURATION)owner)._rEMINDERSUBJECTLANGUAGE4);
					}

				}

			}

			// Reached when the flags are not positive, no manager is attached, or slot 164 is
			// loaded. Because the column is a string, the result may be null.
			return ((CONFIGURATION)owner)._rEMINDERSUBJECTLANGUAGE4;
		}

		/// <summary>
		/// Writes slot 164. The test below is != 0 rather than &gt; 0, so a negative flag value
		/// still sends the write to the manager, while the getter's test would read the field
		/// directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rEMINDERSUBJECTLANGUAGE4(CONFIGURATION owner, string value)
		{
			// When the flags are zero, the value goes straight into the backing field at the end
			// of the method.
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags != 0)
			{
				// The same single read of the manager as in the getter, so the null check and the
				// call act on one instance.
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				// With no manager attached, the method falls through to the plain assignment even
				// though the flags are nonzero.
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// The old value, read from the backing field before any change, and the new
					// value are both passed with slot 164 plus the inherited count. This branch
					// does not assign the field.
					sm_.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, 164 + OpenAccessEnhancedInheritedFieldCount, ((CONFIGURATION)owner)._rEMINDERSUBJECTLANGUAGE4, value);
					// Returning here stops the direct assignment below from also running after the
					// manager has received the write.
					return;
				}

			}

			((CONFIGURATION)owner)._rEMINDERSUBJECTLANGUAGE4 = value;
		}

		/// <summary>
		/// Reads the non-nullable 16-bit column at slot 165. It uses the generic
		/// GetField&lt;short&gt; call instead of the string call used for slot 164.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_rEPLACEADULTSWITHROOMS(CONFIGURATION owner)
		{
			// Same gate as the other getters: only a positive flag value considers the manager.
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				// A missing manager sends the read to the backing field, whatever the flags hold.
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// With an inherited count of 3, this resolves to slot 168, which is also what
					// the serial number getter uses when the count is 0. The fixed part and the
					// offset must be read together.
					int OpenAccessLocalFieldIndex = 165 + OpenAccessEnhancedInheritedFieldCount;
					if (sm_.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex) == false)
					{
						// A short cannot be null, so this getter has no null result, unlike the
						// string and nullable columns in this class.
						return sm_.GetField<short>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex, ((CONFIGURATION)owner)._rEPLACEADULTSWITHROOMS);
					}

				}

			}

			// Direct read of the field when the manager is absent, the flags are not positive, or
			// slot 165 is loaded.
			return ((CONFIGURATION)owner)._rEPLACEADULTSWITHROOMS;
		}

		/// <summary>
		/// Writes slot 165 through SetField&lt;short&gt;, the same slot number its getter uses.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rEPLACEADULTSWITHROOMS(CONFIGURATION owner, short value)
		{
			// Any nonzero flag value, negative included, routes the write toward the manager.
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// The old and new short values go to the manager. In this branch the field
					// keeps its previous value.
					sm_.SetField<short>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, 165 + OpenAccessEnhancedInheritedFieldCount, ((CONFIGURATION)owner)._rEPLACEADULTSWITHROOMS, value);
					// Prevents the fallback assignment from also running.
					return;
				}

			}

			((CONFIGURATION)owner)._rEPLACEADULTSWITHROOMS = value;
		}

		/// <summary>
		/// Reads a nullable 16-bit column at slot 166 through GetNullableField&lt;short&gt;. Null
		/// is a valid result here.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_rEQUIRELAUNCHPROGRAM(CONFIGURATION owner)
		{
			// Flags of zero or less lead straight to the field read at the end.
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// Slot 166 is one past the adult-rooms column. The slots in this class rise by
					// one per column in the order the methods appear.
					int OpenAccessLocalFieldIndex = 166 + OpenAccessEnhancedInheritedFieldCount;
					// An already loaded slot is read from the field, not from the manager.
					if (sm_.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex) == false)
					{
						// The nullable current value, possibly null, is passed as the fallback
						// argument.
						return sm_.GetNullableField<short>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex, ((CONFIGURATION)owner)._rEQUIRELAUNCHPROGRAM);
					}

				}

			}

			// On this path a stored null is returned unchanged.
			return ((CONFIGURATION)owner)._rEQUIRELAUNCHPROGRAM;
		}

		/// <summary>
		/// Writes slot 166. A null value is accepted and handled like any other value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rEQUIRELAUNCHPROGRAM(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			// A zero flag value bypasses the manager and assigns the field directly.
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// SetNullableField<short> receives the old and new values, so either one may
					// be null.
					sm_.SetNullableField<short>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, 166 + OpenAccessEnhancedInheritedFieldCount, ((CONFIGURATION)owner)._rEQUIRELAUNCHPROGRAM, value);
					// Skips the direct assignment once the manager has taken the write.
					return;
				}

			}

			((CONFIGURATION)owner)._rEQUIRELAUNCHPROGRAM = value;
		}

		/// <summary>
		/// Reads the nullable short column at slot 167, following the same gate as the other
		/// getters.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_rESERVATIONAGE(CONFIGURATION owner)
		{
			// A non-positive flag value means the backing field answers the read.
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// With an inherited count of 0 this is slot 167; with a count of 2 it is slot
					// 169.
					int OpenAccessLocalFieldIndex = 167 + OpenAccessEnhancedInheritedFieldCount;
					// The manager is consulted only while slot 167 is unloaded.
					if (sm_.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex) == false)
					{
						// Passes the current, possibly null, field value with the slot to
						// GetNullableField<short>.
						return sm_.GetNullableField<short>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex, ((CONFIGURATION)owner)._rESERVATIONAGE);
					}

				}

			}

			// Returns the stored value, which may be null, when the manager path is not taken.
			return ((CONFIGURATION)owner)._rESERVATIONAGE;
		}

		/// <summary>
		/// Writes slot 167, the same number the matching getter computes.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rESERVATIONAGE(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			// The nonzero test sends writes to the manager for both positive and negative flag
			// values.
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// Old and new nullable values go to the manager, and the field is left as it
					// is in this branch.
					sm_.SetNullableField<short>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, 167 + OpenAccessEnhancedInheritedFieldCount, ((CONFIGURATION)owner)._rESERVATIONAGE, value);
					// The early return keeps the fallback assignment from running.
					return;
				}

			}

			((CONFIGURATION)owner)._rESERVATIONAGE = value;
		}

		/// <summary>
		/// Reads the 32-bit integer column at slot 168 through GetField&lt;int&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_sERIALNUMBER(CONFIGURATION owner)
		{
			// Only positive flags lead to the manager lookup.
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				// No manager means a plain field read, even when the flags are positive.
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// Slot 168 sits between the reservation-age column (167) and the
					// split-packages column (169).
					int OpenAccessLocalFieldIndex = 168 + OpenAccessEnhancedInheritedFieldCount;
					// A loaded slot is taken from the backing field below.
					if (sm_.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex) == false)
					{
						// As an int, the result is never null. The current field value is passed
						// with the slot.
						return sm_.GetField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex, ((CONFIGURATION)owner)._sERIALNUMBER);
					}

				}

			}

			// Direct read when the flags are not positive, no manager is attached, or slot 168 is
			// loaded.
			return ((CONFIGURATION)owner)._sERIALNUMBER;
		}

		/// <summary>
		/// Writes slot 168 through SetField&lt;int&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sERIALNUMBER(CONFIGURATION owner, int value)
		{
			// A zero flag value assigns the field directly at the end.
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// Passes the previous int and the new one, and leaves the field unassigned in
					// this branch.
					sm_.SetField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, 168 + OpenAccessEnhancedInheritedFieldCount, ((CONFIGURATION)owner)._sERIALNUMBER, value);
					// Ends the method so the field assignment below does not also run.
					return;
				}

			}

			((CONFIGURATION)owner)._sERIALNUMBER = value;
		}

		/// <summary>
		/// Reads the nullable short column at slot 169 through GetNullableField&lt;short&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Int16> OpenAccessEnhancedGet_sPLITPACKAGES(CONFIGURATION owner)
		{
			// Non-positive flags lead straight to the field read.
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// The fixed part 169 comes right after the integer column's 168.
					int OpenAccessLocalFieldIndex = 169 + OpenAccessEnhancedInheritedFieldCount;
					// The manager is used only for an unloaded slot.
					if (sm_.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex) == false)
					{
						// The nullable fallback value, which may be null, goes with the slot to
						// the manager.
						return sm_.GetNullableField<short>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex, ((CONFIGURATION)owner)._sPLITPACKAGES);
					}

				}

			}

			// The stored value, possibly null, is returned here.
			return ((CONFIGURATION)owner)._sPLITPACKAGES;
		}

		/// <summary>
		/// Writes slot 169, which matches its getter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sPLITPACKAGES(CONFIGURATION owner, System.Nullable<System.Int16> value)
		{
			// Any nonzero flag value sends the write to the manager if one is attached.
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// Both the old and new nullable values are handed over, and the field is
					// untouched in this branch.
					sm_.SetNullableField<short>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, 169 + OpenAccessEnhancedInheritedFieldCount, ((CONFIGURATION)owner)._sPLITPACKAGES, value);
					// Prevents a second, direct write of the field.
					return;
				}

			}

			((CONFIGURATION)owner)._sPLITPACKAGES = value;
		}

		/// <summary>
		/// The eight closed-date columns occupy consecutive slots in the order of their suffixes,
		/// so date N uses slot 169 + N. Date 1 is slot 170.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_sTARTCLOSEDDATE1(CONFIGURATION owner)
		{
			// Non-positive flags mean the nullable DateTime field is read directly.
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// With an inherited count of 0 this is slot 170; with a count of 4 it is slot
					// 174.
					int OpenAccessLocalFieldIndex = 170 + OpenAccessEnhancedInheritedFieldCount;
					// The manager is asked only while the slot is unloaded.
					if (sm_.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex) == false)
					{
						// GetNullableField<System.DateTime> receives the slot and the current
						// date, which may be null.
						return sm_.GetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex, ((CONFIGURATION)owner)._sTARTCLOSEDDATE1);
					}

				}

			}

			// Returns the stored date, or null when none is held.
			return ((CONFIGURATION)owner)._sTARTCLOSEDDATE1;
		}

		/// <summary>
		/// Writes closed date 1 at slot 170.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sTARTCLOSEDDATE1(CONFIGURATION owner, System.Nullable<System.DateTime> value)
		{
			// A zero flag value assigns the field directly.
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// The old and new dates, either of which may be null, go to the manager, and
					// the field is left alone here.
					sm_.SetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, 170 + OpenAccessEnhancedInheritedFieldCount, ((CONFIGURATION)owner)._sTARTCLOSEDDATE1, value);
					// Stops the fallback assignment from running.
					return;
				}

			}

			((CONFIGURATION)owner)._sTARTCLOSEDDATE1 = value;
		}

		/// <summary>
		/// Closed date 2, slot 171, which is 169 + 2.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_sTARTCLOSEDDATE2(CONFIGURATION owner)
		{
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// Slot 171 plus the inherited count, the same sum its setter computes.
					int OpenAccessLocalFieldIndex = 171 + OpenAccessEnhancedInheritedFieldCount;
					if (sm_.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex) == false)
					{
						// Passes the current nullable date as the fallback argument.
						return sm_.GetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex, ((CONFIGURATION)owner)._sTARTCLOSEDDATE2);
					}

				}

			}

			// Direct read when the manager path is not taken.
			return ((CONFIGURATION)owner)._sTARTCLOSEDDATE2;
		}

		/// <summary>
		/// Writes slot 171.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sTARTCLOSEDDATE2(CONFIGURATION owner, System.Nullable<System.DateTime> value)
		{
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// Old and new dates go to the manager, and the field keeps its value in this
					// branch.
					sm_.SetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, 171 + OpenAccessEnhancedInheritedFieldCount, ((CONFIGURATION)owner)._sTARTCLOSEDDATE2, value);
					return;
				}

			}

			((CONFIGURATION)owner)._sTARTCLOSEDDATE2 = value;
		}

		/// <summary>
		/// Closed date 3, slot 172.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_sTARTCLOSEDDATE3(CONFIGURATION owner)
		{
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// The fixed part 172 follows the rule 169 + 3.
					int OpenAccessLocalFieldIndex = 172 + OpenAccessEnhancedInheritedFieldCount;
					if (sm_.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex) == false)
					{
						// The unloaded path passes the stored date with the slot.
						return sm_.GetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex, ((CONFIGURATION)owner)._sTARTCLOSEDDATE3);
					}

				}

			}

			// Returns the stored date, which may be null.
			return ((CONFIGURATION)owner)._sTARTCLOSEDDATE3;
		}

		/// <summary>
		/// Writes slot 172, matching its getter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sTARTCLOSEDDATE3(CONFIGURATION owner, System.Nullable<System.DateTime> value)
		{
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// The manager receives the previous and new nullable dates.
					sm_.SetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, 172 + OpenAccessEnhancedInheritedFieldCount, ((CONFIGURATION)owner)._sTARTCLOSEDDATE3, value);
					return;
				}

			}

			((CONFIGURATION)owner)._sTARTCLOSEDDATE3 = value;
		}

		/// <summary>
		/// Closed date 4, slot 173.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_sTARTCLOSEDDATE4(CONFIGURATION owner)
		{
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// With an inherited count of 1 this resolves to slot 174, the fixed number of
					// closed date 5. The inherited count shifts every slot in this class.
					int OpenAccessLocalFieldIndex = 173 + OpenAccessEnhancedInheritedFieldCount;
					if (sm_.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex) == false)
					{
						// Passes the current date with the slot.
						return sm_.GetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex, ((CONFIGURATION)owner)._sTARTCLOSEDDATE4);
					}

				}

			}

			return ((CONFIGURATION)owner)._sTARTCLOSEDDATE4;
		}

		/// <summary>
		/// Writes slot 173.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sTARTCLOSEDDATE4(CONFIGURATION owner, System.Nullable<System.DateTime> value)
		{
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// Both dates go to the manager, and the field is not assigned here.
					sm_.SetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, 173 + OpenAccessEnhancedInheritedFieldCount, ((CONFIGURATION)owner)._sTARTCLOSEDDATE4, value);
					return;
				}

			}

			((CONFIGURATION)owner)._sTARTCLOSEDDATE4 = value;
		}

		/// <summary>
		/// Closed date 5, slot 174.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_sTARTCLOSEDDATE5(CONFIGURATION owner)
		{
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// Slot 174, which is 169 + 5.
					int OpenAccessLocalFieldIndex = 174 + OpenAccessEnhancedInheritedFieldCount;
					if (sm_.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex) == false)
					{
						return sm_.GetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex, ((CONFIGURATION)owner)._sTARTCLOSEDDATE5);
					}

				}

			}

			// Direct read of the stored date.
			return ((CONFIGURATION)owner)._sTARTCLOSEDDATE5;
		}

		/// <summary>
		/// Writes slot 174.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sTARTCLOSEDDATE5(CONFIGURATION owner, System.Nullable<System.DateTime> value)
		{
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// Old and new nullable dates are passed to the manager.
					sm_.SetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, 174 + OpenAccessEnhancedInheritedFieldCount, ((CONFIGURATION)owner)._sTARTCLOSEDDATE5, value);
					return;
				}

			}

			((CONFIGURATION)owner)._sTARTCLOSEDDATE5 = value;
		}

		/// <summary>
		/// Closed date 6, slot 175.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_sTARTCLOSEDDATE6(CONFIGURATION owner)
		{
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// Slot 175, which is 169 + 6.
					int OpenAccessLocalFieldIndex = 175 + OpenAccessEnhancedInheritedFieldCount;
					if (sm_.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex) == false)
					{
						return sm_.GetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex, ((CONFIGURATION)owner)._sTARTCLOSEDDATE6);
					}

				}

			}

			return ((CONFIGURATION)owner)._sTARTCLOSEDDATE6;
		}

		/// <summary>
		/// Writes slot 175.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sTARTCLOSEDDATE6(CONFIGURATION owner, System.Nullable<System.DateTime> value)
		{
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// The manager receives both dates, and the field stays as it was in this
					// branch.
					sm_.SetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, 175 + OpenAccessEnhancedInheritedFieldCount, ((CONFIGURATION)owner)._sTARTCLOSEDDATE6, value);
					return;
				}

			}

			((CONFIGURATION)owner)._sTARTCLOSEDDATE6 = value;
		}

		/// <summary>
		/// Closed date 7, slot 176.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_sTARTCLOSEDDATE7(CONFIGURATION owner)
		{
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// Slot 176, which is 169 + 7.
					int OpenAccessLocalFieldIndex = 176 + OpenAccessEnhancedInheritedFieldCount;
					if (sm_.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex) == false)
					{
						return sm_.GetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex, ((CONFIGURATION)owner)._sTARTCLOSEDDATE7);
					}

				}

			}

			return ((CONFIGURATION)owner)._sTARTCLOSEDDATE7;
		}

		/// <summary>
		/// Writes slot 176.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sTARTCLOSEDDATE7(CONFIGURATION owner, System.Nullable<System.DateTime> value)
		{
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// Old and new dates go to the manager.
					sm_.SetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, 176 + OpenAccessEnhancedInheritedFieldCount, ((CONFIGURATION)owner)._sTARTCLOSEDDATE7, value);
					return;
				}

			}

			((CONFIGURATION)owner)._sTARTCLOSEDDATE7 = value;
		}

		/// <summary>
		/// Closed date 8, slot 177, the last of the date columns.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_sTARTCLOSEDDATE8(CONFIGURATION owner)
		{
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// Slot 177, which is 169 + 8. The next column starts at 178.
					int OpenAccessLocalFieldIndex = 177 + OpenAccessEnhancedInheritedFieldCount;
					if (sm_.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex) == false)
					{
						return sm_.GetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex, ((CONFIGURATION)owner)._sTARTCLOSEDDATE8);
					}

				}

			}

			return ((CONFIGURATION)owner)._sTARTCLOSEDDATE8;
		}

		/// <summary>
		/// Writes slot 177.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sTARTCLOSEDDATE8(CONFIGURATION owner, System.Nullable<System.DateTime> value)
		{
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// Passes both dates and leaves the field unassigned in this branch.
					sm_.SetNullableField<System.DateTime>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, 177 + OpenAccessEnhancedInheritedFieldCount, ((CONFIGURATION)owner)._sTARTCLOSEDDATE8, value);
					return;
				}

			}

			((CONFIGURATION)owner)._sTARTCLOSEDDATE8 = value;
		}

		/// <summary>
		/// Reads the string column at slot 178 through the string-specific manager call.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_sTARTFISCALYEAR(CONFIGURATION owner)
		{
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// Slot 178 directly follows the final closed-date column.
					int OpenAccessLocalFieldIndex = 178 + OpenAccessEnhancedInheritedFieldCount;
					if (sm_.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex) == false)
					{
						// The current string, possibly null, is passed as the fallback argument.
						return sm_.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex, ((CONFIGURATION)owner)._sTARTFISCALYEAR);
					}

				}

			}

			// Returns the stored string, which may be null.
			return ((CONFIGURATION)owner)._sTARTFISCALYEAR;
		}

		/// <summary>
		/// Writes slot 178 through SetStringField.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sTARTFISCALYEAR(CONFIGURATION owner, string value)
		{
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// The old and new strings go to the manager, and the field is left alone here.
					sm_.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, 178 + OpenAccessEnhancedInheritedFieldCount, ((CONFIGURATION)owner)._sTARTFISCALYEAR, value);
					return;
				}

			}

			((CONFIGURATION)owner)._sTARTFISCALYEAR = value;
		}

		/// <summary>
		/// The three label columns A, B and C use consecutive slots 179, 180 and 181.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_sUBFOLIOLABELA(CONFIGURATION owner)
		{
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// Slot 179 plus the inherited count.
					int OpenAccessLocalFieldIndex = 179 + OpenAccessEnhancedInheritedFieldCount;
					if (sm_.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex) == false)
					{
						// The unloaded path passes the stored string with the slot.
						return sm_.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex, ((CONFIGURATION)owner)._sUBFOLIOLABELA);
					}

				}

			}

			return ((CONFIGURATION)owner)._sUBFOLIOLABELA;
		}

		/// <summary>
		/// Writes slot 179.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sUBFOLIOLABELA(CONFIGURATION owner, string value)
		{
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// The manager receives the previous and new strings.
					sm_.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, 179 + OpenAccessEnhancedInheritedFieldCount, ((CONFIGURATION)owner)._sUBFOLIOLABELA, value);
					return;
				}

			}

			((CONFIGURATION)owner)._sUBFOLIOLABELA = value;
		}

		/// <summary>
		/// Reads label B at slot 180.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_sUBFOLIOLABELB(CONFIGURATION owner)
		{
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// Slot 180 plus the inherited count.
					int OpenAccessLocalFieldIndex = 180 + OpenAccessEnhancedInheritedFieldCount;
					if (sm_.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex) == false)
					{
						return sm_.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex, ((CONFIGURATION)owner)._sUBFOLIOLABELB);
					}

				}

			}

			return ((CONFIGURATION)owner)._sUBFOLIOLABELB;
		}

		/// <summary>
		/// Writes slot 180.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sUBFOLIOLABELB(CONFIGURATION owner, string value)
		{
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// Old and new strings are passed with slot 180, and this branch does not
					// assign the field.
					sm_.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, 180 + OpenAccessEnhancedInheritedFieldCount, ((CONFIGURATION)owner)._sUBFOLIOLABELB, value);
					return;
				}

			}

			((CONFIGURATION)owner)._sUBFOLIOLABELB = value;
		}

		/// <summary>
		/// Reads label C at slot 181, the highest fixed slot in this class.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_sUBFOLIOLABELC(CONFIGURATION owner)
		{
			if (((CONFIGURATION)owner).OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm_ = ((CONFIGURATION)((CONFIGURATION)owner)).OpenAccessEnhancedStateManager;
				if (object.ReferenceEquals(sm_, null) == false)
				{
					// With an inherited count of 0 this is slot 181; with a count of 5 it is slot
					// 186.
					int OpenAccessLocalFieldIndex = 181 + OpenAccessEnhancedInheritedFieldCount;
					if (sm_.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex) == false)
					{
						// The current string goes to the manager as the fallback argument.
						return sm_.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(CONFIGURATION)owner, OpenAccessLocalFieldIndex, ((CONFIGURATION)owner)._sUBFOLIOLABELC);
					}

				}

			}

			// Direct read of label C when the manager path is not taken. The result may be null.
			return ((CONFIGURATION)owner)._sUBFOLIOLABELC;
		}
	}
}
