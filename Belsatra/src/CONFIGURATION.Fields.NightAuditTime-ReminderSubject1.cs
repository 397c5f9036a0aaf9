/*
 * Static accessors let the Telerik OpenAccess runtime intercept reads and writes of
 * CONFIGURATION's persistent fields numbered 152 through 169, each offset by the count of fields
 * inherited from persistent base types. A getter goes through the object's StateManager only when
 * the enhancement flags are positive, a manager is attached and the field is not yet loaded; in
 * every other case it returns the backing field. A setter hands the field number, old value and
 * new value to the manager whenever the flags are non-zero and a manager exists, and otherwise
 * assigns the backing field directly. The state these methods share is the instance's flags, its
 * state manager and its private backing fields.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;


namespace Belsatra
{
	
	public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Reads the nullable date-time field, which the state manager may supply when the object
		/// is managed and field 152 (plus the inherited count) is not yet loaded. The owner
		/// argument is dereferenced without a check, so a null owner throws NullReferenceException
		/// here and in every accessor below.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_nIGHT_AUDIT_TIME(CONFIGURATION owner)
		{
			// A zero or negative flag value skips the manager entirely and falls through to the
			// backing field.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				// The cast to object forces a reference comparison, so any overloaded equality
				// operator on StateManager is bypassed. A null manager also falls back to the
				// field.
				if ((object)dataobject2 != null)
				{
					// The absolute field number is this class's own index shifted past the base
					// types' persistent fields. For example, with 5 inherited fields this resolves
					// to 157. The setter uses the same expression, because the manager identifies
					// the field only by this number.
					int field = 152 + OpenAccessEnhancedInheritedFieldCount;
					// Only an unloaded field is fetched through the manager, which receives the
					// current backing value along with the number. A loaded field is read directly
					// below.
					if (!dataobject2.IsLoaded(owner, field)) return dataobject2.GetNullableField<System.DateTime>(owner, field, owner._nIGHT_AUDIT_TIME);
				}
			}
			// Reached when the flags are not positive, no manager is attached, or the field is
			// already loaded.
			return owner._nIGHT_AUDIT_TIME;
		}

		/// <summary>
		/// Writes the nullable date-time field. When managed, the manager gets the field number,
		/// the old backing value and the new value, and this method leaves the field itself alone.
		/// Otherwise the value is stored directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nIGHT_AUDIT_TIME(CONFIGURATION owner, System.Nullable<System.DateTime> value)
		{
			// Unlike the getter, which tests for a positive value, any non-zero flag value,
			// including a negative one, sends the write toward the manager.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					// The old value is read from the backing field before the call, so the manager
					// sees the value as it stood before this write.
					dataobject2.SetNullableField<System.DateTime>(owner, 152 + OpenAccessEnhancedInheritedFieldCount, owner._nIGHT_AUDIT_TIME, value);
					// Returning here leaves the assignment to the manager. Falling through would
					// also write the field outside the manager's handling.
					return;
				}
			}
			// Detached path: a plain assignment with no involvement from the persistence runtime.
			owner._nIGHT_AUDIT_TIME = value;
		}
		/// <summary>
		/// Getter for the nullable short at index 153. It uses GetNullableField so that a null
		/// stored value can pass through the manager unchanged.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_oFFER_BEST_RATE(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					int field = 153 + OpenAccessEnhancedInheritedFieldCount;
					// As in every getter here, an IsLoaded result of true skips this return, and
					// the backing field is returned instead.
					if (!dataobject2.IsLoaded(owner, field)) return dataobject2.GetNullableField<short>(owner, field, owner._oFFER_BEST_RATE);
				}
			}
			return owner._oFFER_BEST_RATE;
		}

		/// <summary>
		/// Setter for index 153. Null is a valid value and is forwarded or assigned like any other.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oFFER_BEST_RATE(CONFIGURATION owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					dataobject2.SetNullableField<short>(owner, 153 + OpenAccessEnhancedInheritedFieldCount, owner._oFFER_BEST_RATE, value);
					return;
				}
			}
			owner._oFFER_BEST_RATE = value;
		}
		/// <summary>
		/// Getter for the nullable short at index 154. It follows the same flags, manager and
		/// IsLoaded checks as the other getters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_oPEN_FOLIO_BEFORE_CHECK_IN(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					int field = 154 + OpenAccessEnhancedInheritedFieldCount;
					if (!dataobject2.IsLoaded(owner, field)) return dataobject2.GetNullableField<short>(owner, field, owner._oPEN_FOLIO_BEFORE_CHECK_IN);
				}
			}
			return owner._oPEN_FOLIO_BEFORE_CHECK_IN;
		}

		/// <summary>
		/// Setter for index 154. The number passed to the manager must stay equal to the getter's
		/// 154 offset, or reads and writes would address different fields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oPEN_FOLIO_BEFORE_CHECK_IN(CONFIGURATION owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					dataobject2.SetNullableField<short>(owner, 154 + OpenAccessEnhancedInheritedFieldCount, owner._oPEN_FOLIO_BEFORE_CHECK_IN, value);
					return;
				}
			}
			owner._oPEN_FOLIO_BEFORE_CHECK_IN = value;
		}
		/// <summary>
		/// Getter for the nullable short at index 155.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_oVERLAP_RESERVATIONS_WARNING(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					int field = 155 + OpenAccessEnhancedInheritedFieldCount;
					if (!dataobject2.IsLoaded(owner, field)) return dataobject2.GetNullableField<short>(owner, field, owner._oVERLAP_RESERVATIONS_WARNING);
				}
			}
			return owner._oVERLAP_RESERVATIONS_WARNING;
		}

		/// <summary>
		/// Setter for index 155. When detached, the write goes straight to the backing field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oVERLAP_RESERVATIONS_WARNING(CONFIGURATION owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					dataobject2.SetNullableField<short>(owner, 155 + OpenAccessEnhancedInheritedFieldCount, owner._oVERLAP_RESERVATIONS_WARNING, value);
					return;
				}
			}
			owner._oVERLAP_RESERVATIONS_WARNING = value;
		}
		/// <summary>
		/// Getter for the string at index 156. String fields go through GetStringField rather than
		/// the generic GetField, and a null reference is a possible result.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_oVERRIDE_RL_PASSWORD(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					int field = 156 + OpenAccessEnhancedInheritedFieldCount;
					// The manager is only consulted for an unloaded field. Once loaded, the string
					// is returned from the backing field without a manager call.
					if (!dataobject2.IsLoaded(owner, field)) return dataobject2.GetStringField(owner, field, owner._oVERRIDE_RL_PASSWORD);
				}
			}
			return owner._oVERRIDE_RL_PASSWORD;
		}

		/// <summary>
		/// Setter for the string at index 156. It uses SetStringField with the old reference and
		/// the new one.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oVERRIDE_RL_PASSWORD(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					dataobject2.SetStringField(owner, 156 + OpenAccessEnhancedInheritedFieldCount, owner._oVERRIDE_RL_PASSWORD, value);
					return;
				}
			}
			owner._oVERRIDE_RL_PASSWORD = value;
		}
		/// <summary>
		/// Getter for the nullable short at index 157.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_pETS_ALLOWED(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					int field = 157 + OpenAccessEnhancedInheritedFieldCount;
					if (!dataobject2.IsLoaded(owner, field)) return dataobject2.GetNullableField<short>(owner, field, owner._pETS_ALLOWED);
				}
			}
			return owner._pETS_ALLOWED;
		}

		/// <summary>
		/// Setter for index 157.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pETS_ALLOWED(CONFIGURATION owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					dataobject2.SetNullableField<short>(owner, 157 + OpenAccessEnhancedInheritedFieldCount, owner._pETS_ALLOWED, value);
					return;
				}
			}
			owner._pETS_ALLOWED = value;
		}
		/// <summary>
		/// Getter for the nullable short at index 158.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<short> OpenAccessEnhancedGet_pRINT_PACKAGE_DETAIL(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					int field = 158 + OpenAccessEnhancedInheritedFieldCount;
					if (!dataobject2.IsLoaded(owner, field)) return dataobject2.GetNullableField<short>(owner, field, owner._pRINT_PACKAGE_DETAIL);
				}
			}
			return owner._pRINT_PACKAGE_DETAIL;
		}

		/// <summary>
		/// Setter for index 158.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pRINT_PACKAGE_DETAIL(CONFIGURATION owner, System.Nullable<short> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					dataobject2.SetNullableField<short>(owner, 158 + OpenAccessEnhancedInheritedFieldCount, owner._pRINT_PACKAGE_DETAIL, value);
					return;
				}
			}
			owner._pRINT_PACKAGE_DETAIL = value;
		}
		/// <summary>
		/// Getter for the non-nullable int at index 159. It uses GetField&lt;int&gt;, so this field
		/// can never yield null, unlike the nullable shorts above.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_rECEIPT_PRINTER_RECORD_NO(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					int field = 159 + OpenAccessEnhancedInheritedFieldCount;
					if (!dataobject2.IsLoaded(owner, field)) return dataobject2.GetField<int>(owner, field, owner._rECEIPT_PRINTER_RECORD_NO);
				}
			}
			return owner._rECEIPT_PRINTER_RECORD_NO;
		}

		/// <summary>
		/// Setter for the int at index 159. It forwards through SetField&lt;int&gt; when managed.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rECEIPT_PRINTER_RECORD_NO(CONFIGURATION owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					dataobject2.SetField<int>(owner, 159 + OpenAccessEnhancedInheritedFieldCount, owner._rECEIPT_PRINTER_RECORD_NO, value);
					return;
				}
			}
			owner._rECEIPT_PRINTER_RECORD_NO = value;
		}
		/// <summary>
		/// Getter for the non-nullable int at index 160.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_rEFERENCE_RR_RECORD_NO(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					int field = 160 + OpenAccessEnhancedInheritedFieldCount;
					if (!dataobject2.IsLoaded(owner, field)) return dataobject2.GetField<int>(owner, field, owner._rEFERENCE_RR_RECORD_NO);
				}
			}
			return owner._rEFERENCE_RR_RECORD_NO;
		}

		/// <summary>
		/// Setter for the int at index 160.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rEFERENCE_RR_RECORD_NO(CONFIGURATION owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					dataobject2.SetField<int>(owner, 160 + OpenAccessEnhancedInheritedFieldCount, owner._rEFERENCE_RR_RECORD_NO, value);
					return;
				}
			}
			owner._rEFERENCE_RR_RECORD_NO = value;
		}
		/// <summary>
		/// Getter for the string at index 161.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_rEGISTRATION_KEY(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					int field = 161 + OpenAccessEnhancedInheritedFieldCount;
					if (!dataobject2.IsLoaded(owner, field)) return dataobject2.GetStringField(owner, field, owner._rEGISTRATION_KEY);
				}
			}
			return owner._rEGISTRATION_KEY;
		}

		/// <summary>
		/// Setter for the string at index 161. It goes through SetStringField like the other string
		/// setters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rEGISTRATION_KEY(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					dataobject2.SetStringField(owner, 161 + OpenAccessEnhancedInheritedFieldCount, owner._rEGISTRATION_KEY, value);
					return;
				}
			}
			owner._rEGISTRATION_KEY = value;
		}
		/// <summary>
		/// Getter for the first of four language-numbered strings. Language n sits at index 161 +
		/// n, so language 1 is 162 and language 4 is 165.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_rEMINDER_BODY_LANGUAGE_1(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					int field = 162 + OpenAccessEnhancedInheritedFieldCount;
					if (!dataobject2.IsLoaded(owner, field)) return dataobject2.GetStringField(owner, field, owner._rEMINDER_BODY_LANGUAGE_1);
				}
			}
			return owner._rEMINDER_BODY_LANGUAGE_1;
		}

		/// <summary>
		/// Setter for index 162. Each language variant has its own index, so writing one never
		/// touches the others.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rEMINDER_BODY_LANGUAGE_1(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					dataobject2.SetStringField(owner, 162 + OpenAccessEnhancedInheritedFieldCount, owner._rEMINDER_BODY_LANGUAGE_1, value);
					return;
				}
			}
			owner._rEMINDER_BODY_LANGUAGE_1 = value;
		}
		/// <summary>
		/// Getter for the language 2 string at index 163.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_rEMINDER_BODY_LANGUAGE_2(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					int field = 163 + OpenAccessEnhancedInheritedFieldCount;
					if (!dataobject2.IsLoaded(owner, field)) return dataobject2.GetStringField(owner, field, owner._rEMINDER_BODY_LANGUAGE_2);
				}
			}
			return owner._rEMINDER_BODY_LANGUAGE_2;
		}

		/// <summary>
		/// Setter for index 163.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rEMINDER_BODY_LANGUAGE_2(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					dataobject2.SetStringField(owner, 163 + OpenAccessEnhancedInheritedFieldCount, owner._rEMINDER_BODY_LANGUAGE_2, value);
					return;
				}
			}
			owner._rEMINDER_BODY_LANGUAGE_2 = value;
		}
		/// <summary>
		/// Getter for the language 3 string at index 164.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_rEMINDER_BODY_LANGUAGE_3(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					int field = 164 + OpenAccessEnhancedInheritedFieldCount;
					if (!dataobject2.IsLoaded(owner, field)) return dataobject2.GetStringField(owner, field, owner._rEMINDER_BODY_LANGUAGE_3);
				}
			}
			return owner._rEMINDER_BODY_LANGUAGE_3;
		}

		/// <summary>
		/// Setter for index 164.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rEMINDER_BODY_LANGUAGE_3(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					dataobject2.SetStringField(owner, 164 + OpenAccessEnhancedInheritedFieldCount, owner._rEMINDER_BODY_LANGUAGE_3, value);
					return;
				}
			}
			owner._rEMINDER_BODY_LANGUAGE_3 = value;
		}
		/// <summary>
		/// Getter for the language 4 string at index 165, the last of the four consecutive language
		/// indices.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_rEMINDER_BODY_LANGUAGE_4(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					int field = 165 + OpenAccessEnhancedInheritedFieldCount;
					if (!dataobject2.IsLoaded(owner, field)) return dataobject2.GetStringField(owner, field, owner._rEMINDER_BODY_LANGUAGE_4);
				}
			}
			return owner._rEMINDER_BODY_LANGUAGE_4;
		}

		/// <summary>
		/// Setter for index 165.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rEMINDER_BODY_LANGUAGE_4(CONFIGURATION owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					dataobject2.SetStringField(owner, 165 + OpenAccessEnhancedInheritedFieldCount, owner._rEMINDER_BODY_LANGUAGE_4, value);
					return;
				}
			}
			owner._rEMINDER_BODY_LANGUAGE_4 = value;
		}
		/// <summary>
		/// Getter for the non-nullable short at index 166. It uses GetField&lt;short&gt;, so no
		/// null result is possible.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_rEMINDER_EMAIL_DAYS(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					int field = 166 + OpenAccessEnhancedInheritedFieldCount;
					if (!dataobject2.IsLoaded(owner, field)) return dataobject2.GetField<short>(owner, field, owner._rEMINDER_EMAIL_DAYS);
				}
			}
			return owner._rEMINDER_EMAIL_DAYS;
		}

		/// <summary>
		/// Setter for the short at index 166.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rEMINDER_EMAIL_DAYS(CONFIGURATION owner, short value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					dataobject2.SetField<short>(owner, 166 + OpenAccessEnhancedInheritedFieldCount, owner._rEMINDER_EMAIL_DAYS, value);
					return;
				}
			}
			owner._rEMINDER_EMAIL_DAYS = value;
		}
		/// <summary>
		/// Getter for the non-nullable short at index 167.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_rEMINDER_EMAIL_WEB_ONLY(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					int field = 167 + OpenAccessEnhancedInheritedFieldCount;
					if (!dataobject2.IsLoaded(owner, field)) return dataobject2.GetField<short>(owner, field, owner._rEMINDER_EMAIL_WEB_ONLY);
				}
			}
			return owner._rEMINDER_EMAIL_WEB_ONLY;
		}

		/// <summary>
		/// Setter for the short at index 167.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rEMINDER_EMAIL_WEB_ONLY(CONFIGURATION owner, short value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					dataobject2.SetField<short>(owner, 167 + OpenAccessEnhancedInheritedFieldCount, owner._rEMINDER_EMAIL_WEB_ONLY, value);
					return;
				}
			}
			owner._rEMINDER_EMAIL_WEB_ONLY = value;
		}
		/// <summary>
		/// Getter for the non-nullable short at index 168.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short OpenAccessEnhancedGet_rEMINDER_EXCLUDE_MEETING_ROOM(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					int field = 168 + OpenAccessEnhancedInheritedFieldCount;
					if (!dataobject2.IsLoaded(owner, field)) return dataobject2.GetField<short>(owner, field, owner._rEMINDER_EXCLUDE_MEETING_ROOM);
				}
			}
			return owner._rEMINDER_EXCLUDE_MEETING_ROOM;
		}

		/// <summary>
		/// Setter for the short at index 168.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rEMINDER_EXCLUDE_MEETING_ROOM(CONFIGURATION owner, short value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					dataobject2.SetField<short>(owner, 168 + OpenAccessEnhancedInheritedFieldCount, owner._rEMINDER_EXCLUDE_MEETING_ROOM, value);
					return;
				}
			}
			owner._rEMINDER_EXCLUDE_MEETING_ROOM = value;
		}
		/// <summary>
		/// Getter for the string at index 169, the highest number in this group. It applies the
		/// same positive-flag, attached-manager and unloaded-field checks before consulting the
		/// manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_rEMINDER_SUBJECT_LANGUAGE_1(CONFIGURATION owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager dataobject2 = owner.OpenAccessEnhancedStateManager;
				if ((object)dataobject2 != null)
				{
					int field = 169 + OpenAccessEnhancedInheritedFieldCount;
					// When the field is unloaded, the manager receives index 169 plus the
					// inherited count together with the current backing string.
					if (!dataobject2.IsLoaded(owner, field)) return dataobject2.GetStringField(owner, field, owner._rEMINDER_SUBJECT_LANGUAGE_1);
				}
			}
			return owner._rEMINDER_SUBJECT_LANGUAGE_1;
		}
	}
}
