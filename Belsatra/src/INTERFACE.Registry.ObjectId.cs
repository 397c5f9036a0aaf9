/*
 * Registers the INTERFACE class with the Telerik OpenAccess persistence runtime and provides the
 * hooks that runtime calls to build object identities and new instances. The static constructor
 * describes all 70 persistent fields by reflection and registers them together with an integer
 * identity type and a creation callback. The identity methods map between the single key field
 * `_iNTERFACE_NUMBER` and an `IntIdentity`, in both directions. The two
 * `OpenAccessEnhancedNewInstance` overloads create a blank object, attach a state manager, and
 * reset its flags; the overload that takes an id then copies the key in.
 */
namespace Belsatra
{
	using System;
	using System.Reflection;
	using System.ComponentModel;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Metadata;
	using Telerik.OpenAccess.Data.Common;
	using Telerik.OpenAccess.Metadata.Fluent;
	using Telerik.OpenAccess.Metadata.Fluent.Advanced;
	using Telerik.OpenAccess.Query;
	using Telerik.OpenAccess.FetchOptimization;
	using Telerik.OpenAccess.Data.Common.Utilities;
	using Telerik.OpenAccess.Exceptions;
	using Telerik.OpenAccess.RT;
	using static Telerik.OpenAccess.RT.PersistentClassesRegistry;
	using Telerik.OpenAccess.RT.OID;

	public partial class INTERFACE : IExtend, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Runs once, before the first use of INTERFACE. It fills a 70-entry field table and passes
		/// it to `PersistentClassesRegistry.RegisterType`. Each entry pairs a private instance
		/// field, found by its exact name string, with three flags and a column-style name. Because
		/// `Type.GetField` returns null when no field matches the name and binding flags, renaming
		/// a backing field without changing its string here would hand a null `FieldInfo` to the
		/// registry.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		static INTERFACE()
		{
			// This count must match both the array length below and the literal 70 in
			// `OpenAccessEnhancedGetManagedFieldCount`. Adding or removing a persistent field
			// means changing all three together.
			OpenAccessEnhancedSlotCount = 70;
			// An entry's array index is its slot number. Inserting a field in the middle moves
			// every later index up by one, so each following assignment has to be renumbered to
			// keep the table dense, with no gaps and no overwrites.
			RegistryFieldInfo[] opaFields = new RegistryFieldInfo[70];
			// Entries follow the alphabetical order of the names in the last argument, from AMOUNT
			// at slot 0 to WRITE_FILENAME_2 at slot 69. All non-key entries use the flag pattern
			// false, true, false.
			opaFields[0] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_aMOUNT", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "AMOUNT");
			opaFields[1] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_bAUD_RATE", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "BAUD_RATE");
			opaFields[2] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_cALL_TYPE_POSITION_END", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "CALL_TYPE_POSITION_END");
			opaFields[3] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_cALL_TYPE_POSITION_START", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "CALL_TYPE_POSITION_START");
			opaFields[4] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_cHARGE_POSITION_END", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "CHARGE_POSITION_END");
			opaFields[5] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_cHARGE_POSITION_START", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "CHARGE_POSITION_START");
			opaFields[6] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_cHARGE_TYPE_1", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "CHARGE_TYPE_1");
			opaFields[7] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_cHARGE_TYPE_2", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "CHARGE_TYPE_2");
			opaFields[8] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_cHARGE_TYPE_3", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "CHARGE_TYPE_3");
			opaFields[9] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_cHARGE_TYPE_4", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "CHARGE_TYPE_4");
			opaFields[10] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_cHARGE_TYPE_5", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "CHARGE_TYPE_5");
			opaFields[11] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_cOM_PORT", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "COM_PORT");
			opaFields[12] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_dATA_BITS", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DATA_BITS");
			opaFields[13] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_dATE_FORMAT", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DATE_FORMAT");
			opaFields[14] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_dATE_POSITION_END", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DATE_POSITION_END");
			opaFields[15] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_dATE_POSITION_START", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DATE_POSITION_START");
			opaFields[16] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_dELETEAFTERRESERVATION", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DELETEAFTERRESERVATION");
			opaFields[17] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_dESCRIPTION", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DESCRIPTION");
			opaFields[18] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_dESK_FOLIO_CODE", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DESK_FOLIO_CODE");
			opaFields[19] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_dURATION_POSITION_END", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DURATION_POSITION_END");
			opaFields[20] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_dURATION_POSITION_START", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DURATION_POSITION_START");
			opaFields[21] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_eMAIL_FROM", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "EMAIL_FROM");
			opaFields[22] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_eND_CHECK_IN_TIME", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "END_CHECK_IN_TIME");
			opaFields[23] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_eND_CHECK_OUT_TIME", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "END_CHECK_OUT_TIME");
			opaFields[24] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_eND_WALKIN_TIME", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "END_WALKIN_TIME");
			opaFields[25] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_eRROR_LAST_RECEIVE_DATE", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ERROR_LAST_RECEIVE_DATE");
			opaFields[26] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_eRROR_RECEIVE_TIME", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ERROR_RECEIVE_TIME");
			opaFields[27] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_gENERATE_LINE_NIGHT_AUDIT", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "GENERATE_LINE_NIGHT_AUDIT");
			opaFields[28] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_iNDEX_END", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "INDEX_END");
			opaFields[29] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_iNDEX_FORMAT", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "INDEX_FORMAT");
			opaFields[30] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_iNDEX_START", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "INDEX_START");
			// This is the only entry whose flags read true, false, false instead of false, true,
			// false. The field it names, `_iNTERFACE_NUMBER`, is the one the identity methods
			// below read and write, so it acts as the key.
			opaFields[31] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_iNTERFACE_NUMBER", BindingFlags.NonPublic | BindingFlags.Instance), true, false, false, "INTERFACE_NUMBER");
			opaFields[32] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_iNVENTORY_CODE_1", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "INVENTORY_CODE_1");
			opaFields[33] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_iNVENTORY_CODE_2", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "INVENTORY_CODE_2");
			opaFields[34] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_iNVENTORY_CODE_3", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "INVENTORY_CODE_3");
			opaFields[35] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_iNVENTORY_CODE_4", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "INVENTORY_CODE_4");
			opaFields[36] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_iNVENTORY_CODE_5", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "INVENTORY_CODE_5");
			opaFields[37] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_mAX_AMOUNT", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "MAX_AMOUNT");
			opaFields[38] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_oTHER_TAX", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "OTHER_TAX");
			opaFields[39] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_pARITY", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "PARITY");
			opaFields[40] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_pASSWORD_", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "PASSWORD_");
			opaFields[41] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_pROTOCOL", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "PROTOCOL");
			opaFields[42] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_pROTOCOL_VERSION", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "PROTOCOL_VERSION");
			opaFields[43] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_rATE_TYPE", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "RATE_TYPE");
			opaFields[44] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_rEAD_FILENAME", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "READ_FILENAME");
			opaFields[45] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_rEGISTERED_DATE", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "REGISTERED_DATE");
			opaFields[46] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_rEGISTERED_SEQUENCE", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "REGISTERED_SEQUENCE");
			opaFields[47] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_rEGISTERED_TIME", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "REGISTERED_TIME");
			opaFields[48] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_rEGISTERED_WORKSTATION", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "REGISTERED_WORKSTATION");
			opaFields[49] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_rOOM_NUMBER_POSITION_END", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ROOM_NUMBER_POSITION_END");
			opaFields[50] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_rOOM_NUMBER_POSITION_START", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ROOM_NUMBER_POSITION_START");
			opaFields[51] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_sERVER", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "SERVER");
			opaFields[52] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_sTART_CHECK_IN_TIME", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "START_CHECK_IN_TIME");
			opaFields[53] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_sTART_CHECK_OUT_TIME", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "START_CHECK_OUT_TIME");
			opaFields[54] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_sTART_WALKIN_TIME", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "START_WALKIN_TIME");
			opaFields[55] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_sTOP_BITS", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "STOP_BITS");
			opaFields[56] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_tAX1", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "TAX1");
			opaFields[57] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_tAX2", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "TAX2");
			opaFields[58] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_tAX3", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "TAX3");
			opaFields[59] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_tELEPHONE_NUMBER_POSITION_END", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "TELEPHONE_NUMBER_POSITION_END");
			opaFields[60] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_tELEPHONE_NUMBER_POSITION_START", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "TELEPHONE_NUMBER_POSITION_START");
			opaFields[61] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_tIMEOUT", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "TIMEOUT");
			opaFields[62] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_tIMER_SECONDS", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "TIMER_SECONDS");
			opaFields[63] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_tIME_FORMAT", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "TIME_FORMAT");
			opaFields[64] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_tIME_POSITION_END", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "TIME_POSITION_END");
			opaFields[65] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_tIME_POSITION_START", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "TIME_POSITION_START");
			opaFields[66] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_tRAVEL_AGENT_GL_ACCOUNT", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "TRAVEL_AGENT_GL_ACCOUNT");
			opaFields[67] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_uSER_", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "USER_");
			opaFields[68] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_wRITE_FILENAME", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "WRITE_FILENAME");
			// Slot 69 is the last valid index of a 70-element array. Another entry here needs a
			// larger array and a higher slot count.
			opaFields[69] = new RegistryFieldInfo(typeof(INTERFACE).GetField("_wRITE_FILENAME_2", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "WRITE_FILENAME_2");
			// A null base class registers INTERFACE with no persistent parent type, so the
			// inherited part of the managed field count comes only from
			// `OpenAccessEnhancedInheritedFieldCount`.
			System.Type baseClass = null;
			// The identity type is `IntIdentity`, a single-field integer key. This matches the key
			// handling in the methods below, which cast to `IntIdentity` and build it from
			// `_iNTERFACE_NUMBER`.
			System.Type idClass = typeof(IntIdentity);
			// The last argument gives the registry the factory delegate for creating INTERFACE
			// instances, alongside the field table and identity type. Registration sits at the end
			// of the static constructor, so the table is complete before the registry receives it.
			PersistentClassesRegistry.RegisterType(typeof(INTERFACE), idClass, opaFields, baseClass, OpenAccessEnhancedCreateInstance);
		}
		/// <summary>
		/// Reports the total number of managed fields as this class's own 70 plus
		/// `OpenAccessEnhancedInheritedFieldCount`. For example, if the inherited count is 0, the
		/// result is 70.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 70 + OpenAccessEnhancedInheritedFieldCount;
		}
		/// <summary>
		/// Copying key fields into an identity object is not supported for this single-field
		/// identity, so every call throws. Callers get an identity through
		/// `OpenAccessEnhancedNewObjectIdInstance` instead.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
		{
			// The exception type is `MemberAccessException`, and its message states the
			// single-field reason; code catching this failure can depend on both.
			throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		/// <summary>
		/// Restores the key field from an identity. Any id that is not an `IntIdentity` fails the
		/// cast with `InvalidCastException`. A null id passes the cast but then fails with
		/// `NullReferenceException` at `getKey`.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
		{
			IntIdentity typedId = (IntIdentity)id;
			// Only the key field is written here; the other 69 fields keep whatever values they
			// already hold.
			_iNTERFACE_NUMBER = typedId.getKey();
		}
		/// <summary>
		/// Builds an identity from the current key value and this class's type. An object whose key
		/// was never assigned produces an identity holding the int default of 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// Passing `typeof(INTERFACE)` rather than `GetType()` ties the identity to this class
			// even when called on an instance of another type.
			return new IntIdentity(typeof(INTERFACE), _iNTERFACE_NUMBER);
		}
		/// <summary>
		/// Builds an identity from a string form of the key instead of from the field. How the
		/// string becomes a key is left to the `IntIdentity` constructor.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new IntIdentity(typeof(INTERFACE), idString);
		}
		/// <summary>
		/// Creates an object for a known identity. The steps run in a fixed order: construct the
		/// object, attach the state manager, reset the flags, then copy the key from the id.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, IObjectId id)
		{
			INTERFACE instance = new INTERFACE();
			// The state manager is attached before anything else, so the flag reset and the key
			// copy that follow act on an object that already has its manager.
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			// Resetting the flags comes after the state manager is set; the overload below without
			// an id keeps this same order.
			instance.OpenAccessEnhancedReplaceFlags();
			// Copying the key last means a wrong id type throws only after the object is built and
			// wired. The half-built instance is then never returned, because the exception leaves
			// the method.
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}
		/// <summary>
		/// Same as the overload above but without an id, so `_iNTERFACE_NUMBER` keeps its default
		/// value of 0 until something assigns it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			INTERFACE instance = new INTERFACE();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			// The returned object has a state manager and reset flags, but none of its persistent
			// fields, key included, has been loaded or set.
			return instance;
		}
	}
}
