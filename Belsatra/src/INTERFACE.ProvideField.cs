/*
 * Lets the Telerik OpenAccess state manager read this entity's persistent values and refresh its
 * flags. The state manager asks for a field by its absolute number. OpenAccessEnhancedProvideField
 * subtracts the inherited field count and passes the matching backing field back through a typed
 * Provided call, and OpenAccessEnhancedProvideFields repeats that over an array.
 * OpenAccessEnhancedPreSerialize and OpenAccessEnhancedReplaceFlags both delegate to the same
 * OpenAccessEnhancedStateManager and do nothing while it is null. A private static factory yields
 * a new INTERFACE typed as PersistenceCapable. Warning 1591 (missing XML comment on a public
 * member) is disabled for the whole file and restored at its end.
 */
#pragma warning disable 1591

namespace Belsatra
{
	#region Entity Belsatra.INTERFACE

	/// <summary>
	/// There are no comments for Belsatra.INTERFACE in the schema.
	/// </summary>
	public partial class INTERFACE : 
		IExtend,
		Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region OpenAccess Defined Methods
		
		/// <summary>
		/// EditorBrowsableState.Never hides this member from editor completion, as it does the
		/// other members here. The method returns nothing; it hands the object, the absolute field
		/// number and the current value to the state manager in a single call.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Field numbers count across the type hierarchy, so subtracting
			// OpenAccessEnhancedInheritedFieldCount gives this class's local slot, 0 to 69. For
			// example, with an inherited count of 5, field number 16 becomes slot 11 and provides
			// _cOM_PORT. The slot order here must match the numbering the state manager uses for
			// this class, or values reach the wrong fields.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				// The cases appear in alphabetical order of the backing field names. Inserting a
				// case in the middle renumbers every later slot, so the replacing side must change
				// in step.
				case  0:
				{
					// Nullable value types go through ProvidedNullableField<T>, with T as the
					// underlying type, so a null _aMOUNT is passed on as null rather than as zero.
					// The same form serves Int16, Int32 and DateTime fields below.
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Decimal>(this, fieldNumber, this._aMOUNT);
				}
				break;
				case  1:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, this._bAUD_RATE);
				}
				break;
				case  2:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._cALL_TYPE_POSITION_END);
				}
				break;
				case  3:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._cALL_TYPE_POSITION_START);
				}
				break;
				case  4:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._cHARGE_POSITION_END);
				}
				break;
				case  5:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._cHARGE_POSITION_START);
				}
				break;
				case  6:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._cHARGE_TYPE_1);
				}
				break;
				case  7:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._cHARGE_TYPE_2);
				}
				break;
				case  8:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._cHARGE_TYPE_3);
				}
				break;
				case  9:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._cHARGE_TYPE_4);
				}
				break;
				case  10:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._cHARGE_TYPE_5);
				}
				break;
				case  11:
				{
					// String fields use the dedicated ProvidedStringField call instead of the
					// generic forms.
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cOM_PORT);
				}
				break;
				case  12:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._dATA_BITS);
				}
				break;
				case  13:
				{
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dATE_FORMAT);
				}
				break;
				case  14:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._dATE_POSITION_END);
				}
				break;
				case  15:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._dATE_POSITION_START);
				}
				break;
				case  16:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._dELETEAFTERRESERVATION);
				}
				break;
				case  17:
				{
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._dESCRIPTION);
				}
				break;
				case  18:
				{
					// _dESK_FOLIO_CODE is provided as a non-nullable int through
					// ProvidedField<int>, unlike the nullable fields around it. _iNTERFACE_NUMBER
					// at slot 31 is handled the same way.
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._dESK_FOLIO_CODE);
				}
				break;
				case  19:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._dURATION_POSITION_END);
				}
				break;
				case  20:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._dURATION_POSITION_START);
				}
				break;
				case  21:
				{
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._eMAIL_FROM);
				}
				break;
				case  22:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._eND_CHECK_IN_TIME);
				}
				break;
				case  23:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._eND_CHECK_OUT_TIME);
				}
				break;
				case  24:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._eND_WALKIN_TIME);
				}
				break;
				case  25:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._eRROR_LAST_RECEIVE_DATE);
				}
				break;
				case  26:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._eRROR_RECEIVE_TIME);
				}
				break;
				case  27:
				{
					// _gENERATE_LINE_NIGHT_AUDIT is one of the few non-nullable fields here, so it
					// uses ProvidedField<short> rather than the nullable Int16 form.
					this.OpenAccessEnhancedStateManager.ProvidedField<short>(this, fieldNumber, this._gENERATE_LINE_NIGHT_AUDIT);
				}
				break;
				case  28:
				{
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iNDEX_END);
				}
				break;
				case  29:
				{
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iNDEX_FORMAT);
				}
				break;
				case  30:
				{
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iNDEX_START);
				}
				break;
				case  31:
				{
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._iNTERFACE_NUMBER);
				}
				break;
				case  32:
				{
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iNVENTORY_CODE_1);
				}
				break;
				case  33:
				{
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iNVENTORY_CODE_2);
				}
				break;
				case  34:
				{
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iNVENTORY_CODE_3);
				}
				break;
				case  35:
				{
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iNVENTORY_CODE_4);
				}
				break;
				case  36:
				{
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iNVENTORY_CODE_5);
				}
				break;
				case  37:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Decimal>(this, fieldNumber, this._mAX_AMOUNT);
				}
				break;
				case  38:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._oTHER_TAX);
				}
				break;
				case  39:
				{
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pARITY);
				}
				break;
				case  40:
				{
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pASSWORD_);
				}
				break;
				case  41:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, this._pROTOCOL);
				}
				break;
				case  42:
				{
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pROTOCOL_VERSION);
				}
				break;
				case  43:
				{
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._rATE_TYPE);
				}
				break;
				case  44:
				{
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._rEAD_FILENAME);
				}
				break;
				case  45:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._rEGISTERED_DATE);
				}
				break;
				case  46:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, this._rEGISTERED_SEQUENCE);
				}
				break;
				case  47:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._rEGISTERED_TIME);
				}
				break;
				case  48:
				{
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._rEGISTERED_WORKSTATION);
				}
				break;
				case  49:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._rOOM_NUMBER_POSITION_END);
				}
				break;
				case  50:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._rOOM_NUMBER_POSITION_START);
				}
				break;
				case  51:
				{
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._sERVER);
				}
				break;
				case  52:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._sTART_CHECK_IN_TIME);
				}
				break;
				case  53:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._sTART_CHECK_OUT_TIME);
				}
				break;
				case  54:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._sTART_WALKIN_TIME);
				}
				break;
				case  55:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._sTOP_BITS);
				}
				break;
				case  56:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._tAX1);
				}
				break;
				case  57:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._tAX2);
				}
				break;
				case  58:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._tAX3);
				}
				break;
				case  59:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._tELEPHONE_NUMBER_POSITION_END);
				}
				break;
				case  60:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._tELEPHONE_NUMBER_POSITION_START);
				}
				break;
				case  61:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._tIMEOUT);
				}
				break;
				case  62:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, this._tIMER_SECONDS);
				}
				break;
				case  63:
				{
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._tIME_FORMAT);
				}
				break;
				case  64:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._tIME_POSITION_END);
				}
				break;
				case  65:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int16>(this, fieldNumber, this._tIME_POSITION_START);
				}
				break;
				case  66:
				{
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, this._tRAVEL_AGENT_GL_ACCOUNT);
				}
				break;
				case  67:
				{
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._uSER_);
				}
				break;
				case  68:
				{
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._wRITE_FILENAME);
				}
				break;
				case  69:
				{
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._wRITE_FILENAME_2);
				}
				break;
				default:
					// Any local slot outside 0 to 69 ends here with MemberAccessException. That
					// includes a negative slot, which comes from a field number below the
					// inherited count. The message text is fixed and does not carry the actual
					// number.
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			// With no state manager attached there is nothing to prepare, so the call returns with
			// no effect.
			if (this.OpenAccessEnhancedStateManager == null) return;
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (this.OpenAccessEnhancedStateManager == null) return;
			// The flags are overwritten with whatever the state manager returns for this instance;
			// they are not merged with the previous value. Without a state manager the existing
			// flags are left as they are.
			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// Numbers are handled in array order. An empty array does nothing, and a null array
			// throws NullReferenceException on Length. If one entry fails, the loop stops, but the
			// entries before it have already been replaced.
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			// Each number goes through OpenAccessEnhancedProvideField in array order. An invalid
			// number throws MemberAccessException after the earlier fields have already been
			// handed to the state manager. An empty array provides nothing, and a null array
			// throws on Length.
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
		#endregion
		
		#region Methods, Queries, Inner Classes
		
		#pragma warning disable 1591
		
		/// <summary>
		/// Returns a newly constructed INTERFACE typed as PersistenceCapable. It takes no
		/// arguments, sets no fields itself and does not attach a state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new Belsatra.INTERFACE();
		}
		
		#pragma warning restore 1591
		#endregion
	}
	#endregion
	
}
#pragma warning restore 1591
