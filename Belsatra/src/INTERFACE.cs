/*
 * Holds one configuration record as a partial class implementing IExtend. Plain field-backed
 * properties store its settings: file names, start and end positions, serial-port values, five
 * inventory code and charge type pairs, tax values, credentials, amounts and start/end time
 * windows. Three methods decide whether the record may be inserted or updated. IsModified starts
 * false and no setter here changes it, so a caller must raise it after editing or ValidateUpdate
 * keeps failing. ValidateInsert accepts only a record whose INTERFACE_NUMBER is still zero, and
 * Validate rejects negative numbers.
 */
namespace Belsatra {
    using System;
    using Telerik.OpenAccess.SPI.dataobjects;
    using Telerik.OpenAccess;
    using OA_PersistenceCapableExtensions = Telerik.OpenAccess.PersistenceCapableExtensions;


    /// <summary>
    /// For transactions with several external systems (telephone, reservations,...)
    /// </summary>
    public partial class INTERFACE : IExtend
    {
        /// <summary>
        /// A new instance leaves every persistent field at its type default: null for the nullable
        /// ones, zero for INTERFACE_NUMBER, DESK_FOLIO_CODE and GENERATE_LINE_NIGHT_AUDIT. Because
        /// INTERFACE_NUMBER is zero, a freshly built object takes the insert path of
        /// ValidateInsert.
        /// </summary>
        public INTERFACE()
        {
            // Starting unmodified means ValidateUpdate returns false for a new or just-loaded
            // object until some caller sets the flag after changing it.
            this.IsModified = false;
        }

        #region IExtend members
        /// <summary>
        /// Property setters in this class never touch this flag, so changes made through them are
        /// not tracked automatically. Whoever edits the record has to set it to true, and reset it
        /// if that is wanted, for ValidateUpdate to pass.
        /// </summary>
        public bool IsModified { get; set; }
        /// <summary>
        /// No member of this class reads or assigns it, so it stays null until a caller sets it.
        /// </summary>
        public Belsatra.Model.Database Database { get; set; }

        /// <summary>
        /// Checks only INTERFACE_NUMBER; all other settings are accepted whatever they hold,
        /// including nulls. Examples: -1 gives false, 0 gives true, 12 gives true.
        /// </summary>
        public bool Validate()
        {
            // A negative number is the only rejected case, so zero counts as valid here even
            // though ValidateInsert treats zero specially.
            if (this.INTERFACE_NUMBER < 0)
                return false;
            return true;
        }

        /// <summary>
        /// Reports false rather than throwing, and needs both the caller-maintained flag and a
        /// passing Validate. Examples: IsModified false with number 4 gives false; IsModified true
        /// with number 4 gives true; IsModified true with number -2 gives false.
        /// </summary>
        public bool ValidateUpdate()
        {
            // The || short-circuits, so Validate is not called at all when IsModified is false.
            if (!this.IsModified || !this.Validate())
                return false;
            return true;
        }

        /// <summary>
        /// Unlike ValidateUpdate, this can throw instead of returning false. For a number of zero
        /// it returns true when Validate passes and throws otherwise. For any other number,
        /// positive or negative, it returns false without calling Validate.
        /// </summary>
        public bool ValidateInsert()
        {
            // Zero is the default for a new object, so it marks a record that has not been given a
            // number yet. Example: a fresh instance reaches this branch, while one with number 7
            // does not.
            if (this.INTERFACE_NUMBER == 0)
            {
                if (this.Validate())
                    return true;
                else
                    throw new Exception("Some fields are incorrect, can't insert INTERFACE object.");
            }
            // Reached for every nonzero number, so a record that already has one, or a negative
            // one, is reported as not insertable without any exception.
            return false;
        }

        #endregion

        #region Persistent properties
        private int _iNTERFACE_NUMBER;
        /// <summary>
        /// Non-nullable, so it can never be null and defaults to zero; that zero is what
        /// ValidateInsert relies on and what Validate accepts.
        /// </summary>
        public virtual int INTERFACE_NUMBER
        {
            get { return this._iNTERFACE_NUMBER; }
            set { this._iNTERFACE_NUMBER = value; }
        }

        private string _rEGISTERED_WORKSTATION;
        public virtual string REGISTERED_WORKSTATION
        {
            get { return this._rEGISTERED_WORKSTATION; }
            set { this._rEGISTERED_WORKSTATION = value; }
        }

        /// <summary>
        /// Date and time are kept as two separate nullable values rather than one combined
        /// timestamp, so a caller that needs both must read both.
        /// </summary>
        private DateTime? _rEGISTERED_DATE;
        public virtual DateTime? REGISTERED_DATE
        {
            get { return this._rEGISTERED_DATE; }
            set { this._rEGISTERED_DATE = value; }
        }

        private DateTime? _rEGISTERED_TIME;
        public virtual DateTime? REGISTERED_TIME
        {
            get { return this._rEGISTERED_TIME; }
            set { this._rEGISTERED_TIME = value; }
        }

        /// <summary>
        /// Nullable, unlike INTERFACE_NUMBER, so it may be absent; no method here reads it.
        /// </summary>
        private int? _rEGISTERED_SEQUENCE;
        public virtual int? REGISTERED_SEQUENCE
        {
            get { return this._rEGISTERED_SEQUENCE; }
            set { this._rEGISTERED_SEQUENCE = value; }
        }

        private string _dESCRIPTION;
        public virtual string DESCRIPTION
        {
            get { return this._dESCRIPTION; }
            set { this._dESCRIPTION = value; }
        }

        private int? _pROTOCOL;
        public virtual int? PROTOCOL
        {
            get { return this._pROTOCOL; }
            set { this._pROTOCOL = value; }
        }

        private string _pROTOCOL_VERSION;
        public virtual string PROTOCOL_VERSION
        {
            get { return this._pROTOCOL_VERSION; }
            set { this._pROTOCOL_VERSION = value; }
        }

        private int? _tIMER_SECONDS;
        public virtual int? TIMER_SECONDS
        {
            get { return this._tIMER_SECONDS; }
            set { this._tIMER_SECONDS = value; }
        }

        private string _wRITE_FILENAME;
        public virtual string WRITE_FILENAME
        {
            get { return this._wRITE_FILENAME; }
            set { this._wRITE_FILENAME = value; }
        }

        private string _wRITE_FILENAME_2;
        public virtual string WRITE_FILENAME_2
        {
            get { return this._wRITE_FILENAME_2; }
            set { this._wRITE_FILENAME_2 = value; }
        }

        private string _rEAD_FILENAME;
        public virtual string READ_FILENAME
        {
            get { return this._rEAD_FILENAME; }
            set { this._rEAD_FILENAME = value; }
        }

        private string _iNDEX_START;
        public virtual string INDEX_START
        {
            get { return this._iNDEX_START; }
            set { this._iNDEX_START = value; }
        }

        private string _iNDEX_END;
        public virtual string INDEX_END
        {
            get { return this._iNDEX_END; }
            set { this._iNDEX_END = value; }
        }

        private string _iNDEX_FORMAT;
        public virtual string INDEX_FORMAT
        {
            get { return this._iNDEX_FORMAT; }
            set { this._iNDEX_FORMAT = value; }
        }

        /// <summary>
        /// Each START/END pair from here to CALL_TYPE_POSITION_END is an independent nullable
        /// short. Nothing in this class checks that a start is set when its end is, or that start
        /// is not greater than end.
        /// </summary>
        private short? _dATE_POSITION_START;
        public virtual short? DATE_POSITION_START
        {
            get { return this._dATE_POSITION_START; }
            set { this._dATE_POSITION_START = value; }
        }

        private short? _dATE_POSITION_END;
        public virtual short? DATE_POSITION_END
        {
            get { return this._dATE_POSITION_END; }
            set { this._dATE_POSITION_END = value; }
        }

        /// <summary>
        /// DATE_FORMAT, TIME_FORMAT and INDEX_FORMAT are stored as plain strings and are not parsed
        /// or checked in this class.
        /// </summary>
        private string _dATE_FORMAT;
        public virtual string DATE_FORMAT
        {
            get { return this._dATE_FORMAT; }
            set { this._dATE_FORMAT = value; }
        }

        private short? _rOOM_NUMBER_POSITION_START;
        public virtual short? ROOM_NUMBER_POSITION_START
        {
            get { return this._rOOM_NUMBER_POSITION_START; }
            set { this._rOOM_NUMBER_POSITION_START = value; }
        }

        private short? _rOOM_NUMBER_POSITION_END;
        public virtual short? ROOM_NUMBER_POSITION_END
        {
            get { return this._rOOM_NUMBER_POSITION_END; }
            set { this._rOOM_NUMBER_POSITION_END = value; }
        }

        private short? _tIME_POSITION_START;
        public virtual short? TIME_POSITION_START
        {
            get { return this._tIME_POSITION_START; }
            set { this._tIME_POSITION_START = value; }
        }

        private short? _tIME_POSITION_END;
        public virtual short? TIME_POSITION_END
        {
            get { return this._tIME_POSITION_END; }
            set { this._tIME_POSITION_END = value; }
        }

        private string _tIME_FORMAT;
        public virtual string TIME_FORMAT
        {
            get { return this._tIME_FORMAT; }
            set { this._tIME_FORMAT = value; }
        }

        private short? _dURATION_POSITION_START;
        public virtual short? DURATION_POSITION_START
        {
            get { return this._dURATION_POSITION_START; }
            set { this._dURATION_POSITION_START = value; }
        }

        private short? _dURATION_POSITION_END;
        public virtual short? DURATION_POSITION_END
        {
            get { return this._dURATION_POSITION_END; }
            set { this._dURATION_POSITION_END = value; }
        }

        private short? _cHARGE_POSITION_START;
        public virtual short? CHARGE_POSITION_START
        {
            get { return this._cHARGE_POSITION_START; }
            set { this._cHARGE_POSITION_START = value; }
        }

        private short? _cHARGE_POSITION_END;
        public virtual short? CHARGE_POSITION_END
        {
            get { return this._cHARGE_POSITION_END; }
            set { this._cHARGE_POSITION_END = value; }
        }

        private short? _tELEPHONE_NUMBER_POSITION_START;
        public virtual short? TELEPHONE_NUMBER_POSITION_START
        {
            get { return this._tELEPHONE_NUMBER_POSITION_START; }
            set { this._tELEPHONE_NUMBER_POSITION_START = value; }
        }

        private short? _tELEPHONE_NUMBER_POSITION_END;
        public virtual short? TELEPHONE_NUMBER_POSITION_END
        {
            get { return this._tELEPHONE_NUMBER_POSITION_END; }
            set { this._tELEPHONE_NUMBER_POSITION_END = value; }
        }

        private short? _cALL_TYPE_POSITION_START;
        public virtual short? CALL_TYPE_POSITION_START
        {
            get { return this._cALL_TYPE_POSITION_START; }
            set { this._cALL_TYPE_POSITION_START = value; }
        }

        private short? _cALL_TYPE_POSITION_END;
        public virtual short? CALL_TYPE_POSITION_END
        {
            get { return this._cALL_TYPE_POSITION_END; }
            set { this._cALL_TYPE_POSITION_END = value; }
        }

        /// <summary>
        /// COM_PORT through TIMEOUT hold serial-line settings exactly as assigned; PARITY is free
        /// text and the numeric ones are nullable, so a consumer must handle null.
        /// </summary>
        private string _cOM_PORT;
        public virtual string COM_PORT
        {
            get { return this._cOM_PORT; }
            set { this._cOM_PORT = value; }
        }

        private int? _bAUD_RATE;
        public virtual int? BAUD_RATE
        {
            get { return this._bAUD_RATE; }
            set { this._bAUD_RATE = value; }
        }

        private short? _dATA_BITS;
        public virtual short? DATA_BITS
        {
            get { return this._dATA_BITS; }
            set { this._dATA_BITS = value; }
        }

        private string _pARITY;
        public virtual string PARITY
        {
            get { return this._pARITY; }
            set { this._pARITY = value; }
        }

        private short? _sTOP_BITS;
        public virtual short? STOP_BITS
        {
            get { return this._sTOP_BITS; }
            set { this._sTOP_BITS = value; }
        }

        private short? _tIMEOUT;
        public virtual short? TIMEOUT
        {
            get { return this._tIMEOUT; }
            set { this._tIMEOUT = value; }
        }

        /// <summary>
        /// INVENTORY_CODE_n and CHARGE_TYPE_n come in five numbered pairs, 1 to 5, each member
        /// nullable and set independently. Nothing here requires a code to have a matching charge
        /// type.
        /// </summary>
        private string _iNVENTORY_CODE_1;
        public virtual string INVENTORY_CODE_1
        {
            get { return this._iNVENTORY_CODE_1; }
            set { this._iNVENTORY_CODE_1 = value; }
        }

        private short? _cHARGE_TYPE_1;
        public virtual short? CHARGE_TYPE_1
        {
            get { return this._cHARGE_TYPE_1; }
            set { this._cHARGE_TYPE_1 = value; }
        }

        private string _iNVENTORY_CODE_2;
        public virtual string INVENTORY_CODE_2
        {
            get { return this._iNVENTORY_CODE_2; }
            set { this._iNVENTORY_CODE_2 = value; }
        }

        private short? _cHARGE_TYPE_2;
        public virtual short? CHARGE_TYPE_2
        {
            get { return this._cHARGE_TYPE_2; }
            set { this._cHARGE_TYPE_2 = value; }
        }

        private string _iNVENTORY_CODE_3;
        public virtual string INVENTORY_CODE_3
        {
            get { return this._iNVENTORY_CODE_3; }
            set { this._iNVENTORY_CODE_3 = value; }
        }

        private short? _cHARGE_TYPE_3;
        public virtual short? CHARGE_TYPE_3
        {
            get { return this._cHARGE_TYPE_3; }
            set { this._cHARGE_TYPE_3 = value; }
        }

        private string _iNVENTORY_CODE_4;
        public virtual string INVENTORY_CODE_4
        {
            get { return this._iNVENTORY_CODE_4; }
            set { this._iNVENTORY_CODE_4 = value; }
        }

        private short? _cHARGE_TYPE_4;
        public virtual short? CHARGE_TYPE_4
        {
            get { return this._cHARGE_TYPE_4; }
            set { this._cHARGE_TYPE_4 = value; }
        }

        private string _iNVENTORY_CODE_5;
        public virtual string INVENTORY_CODE_5
        {
            get { return this._iNVENTORY_CODE_5; }
            set { this._iNVENTORY_CODE_5 = value; }
        }

        private short? _cHARGE_TYPE_5;
        public virtual short? CHARGE_TYPE_5
        {
            get { return this._cHARGE_TYPE_5; }
            set { this._cHARGE_TYPE_5 = value; }
        }

        /// <summary>
        /// TAX1, TAX2, TAX3 and OTHER_TAX are nullable shorts taken as given; no method here
        /// combines or validates them.
        /// </summary>
        private short? _tAX1;
        public virtual short? TAX1
        {
            get { return this._tAX1; }
            set { this._tAX1 = value; }
        }

        private short? _tAX2;
        public virtual short? TAX2
        {
            get { return this._tAX2; }
            set { this._tAX2 = value; }
        }

        private short? _tAX3;
        public virtual short? TAX3
        {
            get { return this._tAX3; }
            set { this._tAX3 = value; }
        }

        private short? _oTHER_TAX;
        public virtual short? OTHER_TAX
        {
            get { return this._oTHER_TAX; }
            set { this._oTHER_TAX = value; }
        }

        private string _sERVER;
        public virtual string SERVER
        {
            get { return this._sERVER; }
            set { this._sERVER = value; }
        }

        private string _uSER_;
        public virtual string USER_
        {
            get { return this._uSER_; }
            set { this._uSER_ = value; }
        }

        /// <summary>
        /// Stored and returned as an ordinary string, exactly like USER_, with no processing in
        /// this class.
        /// </summary>
        private string _pASSWORD_;
        public virtual string PASSWORD_
        {
            get { return this._pASSWORD_; }
            set { this._pASSWORD_ = value; }
        }

        private short? _dELETEAFTERRESERVATION;
        public virtual short? DELETEAFTERRESERVATION
        {
            get { return this._dELETEAFTERRESERVATION; }
            set { this._dELETEAFTERRESERVATION = value; }
        }

        private string _rATE_TYPE;
        public virtual string RATE_TYPE
        {
            get { return this._rATE_TYPE; }
            set { this._rATE_TYPE = value; }
        }

        private string _eMAIL_FROM;
        public virtual string EMAIL_FROM
        {
            get { return this._eMAIL_FROM; }
            set { this._eMAIL_FROM = value; }
        }

        /// <summary>
        /// Nullable, so a record may have no account at all; DESK_FOLIO_CODE below, by contrast,
        /// always has a value.
        /// </summary>
        private int? _tRAVEL_AGENT_GL_ACCOUNT;
        public virtual int? TRAVEL_AGENT_GL_ACCOUNT
        {
            get { return this._tRAVEL_AGENT_GL_ACCOUNT; }
            set { this._tRAVEL_AGENT_GL_ACCOUNT = value; }
        }

        /// <summary>
        /// Non-nullable, so it defaults to zero on a new instance and cannot express "not set"
        /// apart from zero.
        /// </summary>
        private int _dESK_FOLIO_CODE;
        public virtual int DESK_FOLIO_CODE
        {
            get { return this._dESK_FOLIO_CODE; }
            set { this._dESK_FOLIO_CODE = value; }
        }

        private DateTime? _eRROR_LAST_RECEIVE_DATE;
        public virtual DateTime? ERROR_LAST_RECEIVE_DATE
        {
            get { return this._eRROR_LAST_RECEIVE_DATE; }
            set { this._eRROR_LAST_RECEIVE_DATE = value; }
        }

        private DateTime? _eRROR_RECEIVE_TIME;
        public virtual DateTime? ERROR_RECEIVE_TIME
        {
            get { return this._eRROR_RECEIVE_TIME; }
            set { this._eRROR_RECEIVE_TIME = value; }
        }

        /// <summary>
        /// Also non-nullable, defaulting to zero until assigned.
        /// </summary>
        private short _gENERATE_LINE_NIGHT_AUDIT;
        public virtual short GENERATE_LINE_NIGHT_AUDIT
        {
            get { return this._gENERATE_LINE_NIGHT_AUDIT; }
            set { this._gENERATE_LINE_NIGHT_AUDIT = value; }
        }

        /// <summary>
        /// The START_ and END_ times for walk-in, check-out and check-in form three windows, and
        /// every bound is nullable. Nothing here checks that a start precedes its end, or that both
        /// bounds are present.
        /// </summary>
        private DateTime? _sTART_WALKIN_TIME;
        public virtual DateTime? START_WALKIN_TIME
        {
            get { return this._sTART_WALKIN_TIME; }
            set { this._sTART_WALKIN_TIME = value; }
        }

        private DateTime? _sTART_CHECK_OUT_TIME;
        public virtual DateTime? START_CHECK_OUT_TIME
        {
            get { return this._sTART_CHECK_OUT_TIME; }
            set { this._sTART_CHECK_OUT_TIME = value; }
        }

        private DateTime? _sTART_CHECK_IN_TIME;
        public virtual DateTime? START_CHECK_IN_TIME
        {
            get { return this._sTART_CHECK_IN_TIME; }
            set { this._sTART_CHECK_IN_TIME = value; }
        }

        /// <summary>
        /// MAX_AMOUNT and AMOUNT are separate nullable decimals, and no code here compares them or
        /// enforces either one as a limit.
        /// </summary>
        private decimal? _mAX_AMOUNT;
        public virtual decimal? MAX_AMOUNT
        {
            get { return this._mAX_AMOUNT; }
            set { this._mAX_AMOUNT = value; }
        }

        private DateTime? _eND_WALKIN_TIME;
        public virtual DateTime? END_WALKIN_TIME
        {
            get { return this._eND_WALKIN_TIME; }
            set { this._eND_WALKIN_TIME = value; }
        }

        private DateTime? _eND_CHECK_OUT_TIME;
        public virtual DateTime? END_CHECK_OUT_TIME
        {
            get { return this._eND_CHECK_OUT_TIME; }
            set { this._eND_CHECK_OUT_TIME = value; }
        }

        private DateTime? _eND_CHECK_IN_TIME;
        public virtual DateTime? END_CHECK_IN_TIME
        {
            get { return this._eND_CHECK_IN_TIME; }
            set { this._eND_CHECK_IN_TIME = value; }
        }

        private decimal? _aMOUNT;
        public virtual decimal? AMOUNT
        {
            get { return this._aMOUNT; }
            set { this._aMOUNT = value; }
        }

        #endregion
    }
}
