/*
 * Holds one printer's configuration record: a record number, a name, a location, a column count, a
 * run of string settings and a second short setting, each kept in a private field behind a plain
 * get/set property. The IExtend members add a Database reference, an IsModified flag and three
 * checks that decide whether the record may be inserted or updated. ValidateInsert and
 * ValidateUpdate both rely on Validate, then split on RECORD_NO: zero marks a record not yet
 * stored, and a nonzero value marks one that already exists. No setter validates its value or has
 * side effects.
 */
using Belsatra.Model;
using Belsatra;
using Telerik.OpenAccess.SPI;

namespace Belsatra
{  
    public class PRINTER : IExtend 
    {
        /// <summary>
        /// Record key. Validate rejects any negative value, ValidateInsert requires exactly 0, and
        /// ValidateUpdate requires a nonzero value.
        /// </summary>
        private int _rECORD_NO;
        private string _pRINTER_NAME;
        private string _lOCATION;
        /// <summary>
        /// Stored as given; no range check is applied, so zero or negative column counts pass every
        /// validation method.
        /// </summary>
        private short _nUMBER_COLUMNS;
        /// <summary>
        /// The string settings from here to the end are stored unchanged, and nothing in this class
        /// checks them for null or content.
        /// </summary>
        private string _iNITIALIZE_PRINTER;
        private string _fEED_PAPER_N_LINES;
        private string _fULL_CUT_PAPER;
        private string _pARTIAL_CUT_PAPER;
        private string _sET_LEFT_JUSTIFICATION;
        private string _sET_RIGHT_JUSTIFICATION;
        private string _sET_CENTER_JUSTIFICATION;
        private string _uNDERLINE_MODE_ON;
        private string _uNDERLINE_MODE_OFF;
        private string _eMPHASIS_MODE_ON;
        private string _eMPHASIS_MODE_OFF;
        private string _rEVERSE_MODE_ON;
        private string _rEVERSE_MODE_OFF;
        private string _rED_MODE_ON;
        private string _rED_MODE_OFF;
        private string _dOUBLE_WIDTH_ON;
        private string _dOUBLE_WIDTH_OFF;
        private string _cASH_DRAWER;
        private short _aNSI_TO_ASCII;
        private string _eND_OF_LINE;

        public PRINTER()
        {
            // A new record starts unmodified, and the setters below never change the flag, so
            // ValidateUpdate returns false until a caller sets IsModified to true.
            this.IsModified = false;
        }


        #region IExtend Implementation

        public bool IsModified { get; set; }
        /// <summary>
        /// Assigned from outside; nothing in this class reads it.
        /// </summary>
        public Belsatra.Model.Database Database { get; set; }
        /// <summary>
        /// The only rule shared by insert and update is that RECORD_NO is not negative. For
        /// example, -1 fails while 0 and 7 pass, and no other field is checked.
        /// </summary>
        public bool Validate()
        { 
            if(this.RECORD_NO < 0)
                return false;
            return true;
        }
        public bool ValidateUpdate()
        {
            // All three conditions must hold. With IsModified true and RECORD_NO 7 this passes,
            // but RECORD_NO 0 fails even when modified, because 0 marks an unsaved record.
            if (!this.IsModified || this.RECORD_NO == 0 || !Validate()) return false;
            return true;
        }
        public bool ValidateInsert()
        {
            // Only RECORD_NO 0 passes here, and since 0 always satisfies Validate, the result
            // equals RECORD_NO == 0. A record with RECORD_NO 5 fails.
            if (this.RECORD_NO != 0 || !Validate()) return false;
             return true;
        }
        #endregion

        /// <summary>
        /// Declared virtual, like every property below, so a subclass can override the accessors.
        /// </summary>
        public virtual int RECORD_NO
        {
            get { return this._rECORD_NO; }
            set { this._rECORD_NO = value; }
        }

        public virtual string PRINTER_NAME
        {
            get { return this._pRINTER_NAME; }
            set { this._pRINTER_NAME = value; }
        }

        public virtual string LOCATION
        {
            get { return this._lOCATION; }
            set { this._lOCATION = value; }
        }

        public virtual short NUMBER_COLUMNS
        {
            get { return this._nUMBER_COLUMNS; }
            set { this._nUMBER_COLUMNS = value; }
        }

        public virtual string INITIALIZE_PRINTER
        {
            get { return this._iNITIALIZE_PRINTER; }
            set { this._iNITIALIZE_PRINTER = value; }
        }

        public virtual string FEED_PAPER_N_LINES
        {
            get { return this._fEED_PAPER_N_LINES; }
            set { this._fEED_PAPER_N_LINES = value; }
        }

        public virtual string FULL_CUT_PAPER
        {
            get { return this._fULL_CUT_PAPER; }
            set { this._fULL_CUT_PAPER = value; }
        }

        public virtual string PARTIAL_CUT_PAPER
        {
            get { return this._pARTIAL_CUT_PAPER; }
            set { this._pARTIAL_CUT_PAPER = value; }
        }

        public virtual string SET_LEFT_JUSTIFICATION
        {
            get { return this._sET_LEFT_JUSTIFICATION; }
            set { this._sET_LEFT_JUSTIFICATION = value; }
        }

        public virtual string SET_RIGHT_JUSTIFICATION
        {
            get { return this._sET_RIGHT_JUSTIFICATION; }
            set { this._sET_RIGHT_JUSTIFICATION = value; }
        }

        public virtual string SET_CENTER_JUSTIFICATION
        {
            get { return this._sET_CENTER_JUSTIFICATION; }
            set { this._sET_CENTER_JUSTIFICATION = value; }
        }

        public virtual string UNDERLINE_MODE_ON
        {
            get { return this._uNDERLINE_MODE_ON; }
            set { this._uNDERLINE_MODE_ON = value; }
        }

        public virtual string UNDERLINE_MODE_OFF
        {
            get { return this._uNDERLINE_MODE_OFF; }
            set { this._uNDERLINE_MODE_OFF = value; }
        }

        public virtual string EMPHASIS_MODE_ON
        {
            get { return this._eMPHASIS_MODE_ON; }
            set { this._eMPHASIS_MODE_ON = value; }
        }

        public virtual string EMPHASIS_MODE_OFF
        {
            get { return this._eMPHASIS_MODE_OFF; }
            set { this._eMPHASIS_MODE_OFF = value; }
        }

        public virtual string REVERSE_MODE_ON
        {
            get { return this._rEVERSE_MODE_ON; }
            set { this._rEVERSE_MODE_ON = value; }
        }

        public virtual string REVERSE_MODE_OFF
        {
            get { return this._rEVERSE_MODE_OFF; }
            set { this._rEVERSE_MODE_OFF = value; }
        }

        public virtual string RED_MODE_ON
        {
            get { return this._rED_MODE_ON; }
            set { this._rED_MODE_ON = value; }
        }

        public virtual string RED_MODE_OFF
        {
            get { return this._rED_MODE_OFF; }
            set { this._rED_MODE_OFF = value; }
        }

        public virtual string DOUBLE_WIDTH_ON
        {
            get { return this._dOUBLE_WIDTH_ON; }
            set { this._dOUBLE_WIDTH_ON = value; }
        }

        public virtual string DOUBLE_WIDTH_OFF
        {
            get { return this._dOUBLE_WIDTH_OFF; }
            set { this._dOUBLE_WIDTH_OFF = value; }
        }

        public virtual string CASH_DRAWER
        {
            get { return this._cASH_DRAWER; }
            set { this._cASH_DRAWER = value; }
        }

        /// <summary>
        /// Held as a short rather than a bool, so any short value is accepted and stored.
        /// </summary>
        public virtual short ANSI_TO_ASCII
        {
            get { return this._aNSI_TO_ASCII; }
            set { this._aNSI_TO_ASCII = value; }
        }

        /// <summary>
        /// Last of the string settings, stored like the others with no check on its content.
        /// </summary>
        public virtual string END_OF_LINE
        {
            get { return this._eND_OF_LINE; }
            set { this._eND_OF_LINE = value; }
        }
    }
}
