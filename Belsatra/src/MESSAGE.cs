/*
 * Holds one message record as nullable fields behind virtual properties, with checks that decide
 * whether the record may be inserted or updated. RECORD_NO works as the key: zero marks a record
 * not yet stored, and any positive value marks a stored one. The IsModified flag, set by callers,
 * gates updates. When a modified record is validated, the code reads the time from the database
 * server and writes it into UPDATE_DATE and UPDATE_TIME before the record goes on.
 */
using System;
using Telerik.OpenAccess;

namespace Belsatra
{
    public class MESSAGE : IExtend
    {
        /// <summary>
        /// Backing field for RECORD_NO; Validate rejects negative values, and the insert and update
        /// checks read zero as not yet stored.
        /// </summary>
        private int _rECORD_NO;
        private int? _mESSAGE_TYPE;
        private int? _oTHER_NAMES;
        private string _uSER_FROM;
        private string _uSER_LOCATION;
        private string _uSER_TELEPHONE_NUMBER;
        private string _sUBJECT;
        private short? _iS_URGENT;
        private short? _wILL_CALL_BACK;
        private short? _tELEPHONED;
        private short? _sTOPPED_BY;
        private short? _pLEASE_CALL;
        private short? _rETURNING_CALL;
        /// <summary>
        /// The date and time of each event are kept in separate fields, such as MESSAGE_DATE and
        /// MESSAGE_TIME here.
        /// </summary>
        private DateTime? _mESSAGE_DATE;
        private DateTime? _mESSAGE_TIME;
        private int? _mESSAGE_BY;
        private DateTime? _pRINTED_DATE;
        private DateTime? _pRINTED_TIME;
        private int? _pRINTED_BY;
        private string _mESSAGE_TEXT;
        private DateTime? _dELIVERED_DATE;
        private DateTime? _dELIVERED_TIME;
        private int? _dELIVERED_BY;
        private DateTime? _uPDATE_DATE;
        private DateTime? _uPDATE_TIME;
        private int? _uPDATE_BY;

        public MESSAGE()
        {
            // A new instance starts unmodified, so ValidateUpdate refuses it until a caller sets
            // IsModified.
            IsModified = false;
        }

        /// <summary>
        /// None of the property setters here change this flag; callers must set it after editing a
        /// record.
        /// </summary>
        public bool IsModified { get; set; }
        /// <summary>
        /// Supplies the server clock that Validate uses; if it is null, the call inside Validate
        /// throws and the catch swallows the error.
        /// </summary>
        public Belsatra.Model.Database Database { get; set; }

        /// <summary>
        /// Returns false only for a negative RECORD_NO; otherwise it returns true, even when the
        /// timestamp could not be written.
        /// </summary>
        public bool Validate()
        {
            if (this.RECORD_NO < 0) return false;
            try
            {
                if (this.IsModified)
                {
                    // Both fields receive the same value from a single read, so the date and time
                    // stamps always agree.
                    DateTime d = Database.GetDBServerDateTime();
                    this.UPDATE_DATE = d;
                    this.UPDATE_TIME = d;
                }
            }
            catch { }
            return true;
        }

        public bool ValidateUpdate()
        {
            // Short-circuit order matters: with IsModified false, Validate is never called, so no
            // timestamp is written. For example, RECORD_NO 5 with IsModified true passes and is
            // stamped, while RECORD_NO 0 is refused.
            if (!this.IsModified || this.RECORD_NO == 0 || !Validate()) return false;
            return true;
        }

        public bool ValidateInsert()
        {
            // Only an unsaved record passes. With RECORD_NO 0, the first test is false, Validate
            // stamps the record if IsModified is set, and the method returns true.
            if (this.RECORD_NO != 0 || !Validate()) return false;
            return true;
        }

        public virtual int RECORD_NO
        {
            get { return _rECORD_NO; }
            set { _rECORD_NO = value; }
        }

        public virtual int? MESSAGE_TYPE
        {
            get { return _mESSAGE_TYPE; }
            set { _mESSAGE_TYPE = value; }
        }

        public virtual int? OTHER_NAMES
        {
            get { return _oTHER_NAMES; }
            set { _oTHER_NAMES = value; }
        }

        public virtual string USER_FROM
        {
            get { return _uSER_FROM; }
            set { _uSER_FROM = value; }
        }

        public virtual string USER_LOCATION
        {
            get { return _uSER_LOCATION; }
            set { _uSER_LOCATION = value; }
        }

        public virtual string USER_TELEPHONE_NUMBER
        {
            get { return _uSER_TELEPHONE_NUMBER; }
            set { _uSER_TELEPHONE_NUMBER = value; }
        }

        public virtual string SUBJECT
        {
            get { return _sUBJECT; }
            set { _sUBJECT = value; }
        }

        public virtual short? IS_URGENT
        {
            get { return _iS_URGENT; }
            set { _iS_URGENT = value; }
        }

        public virtual short? WILL_CALL_BACK
        {
            get { return _wILL_CALL_BACK; }
            set { _wILL_CALL_BACK = value; }
        }

        public virtual short? TELEPHONED
        {
            get { return _tELEPHONED; }
            set { _tELEPHONED = value; }
        }

        public virtual short? STOPPED_BY
        {
            get { return _sTOPPED_BY; }
            set { _sTOPPED_BY = value; }
        }

        public virtual short? PLEASE_CALL
        {
            get { return _pLEASE_CALL; }
            set { _pLEASE_CALL = value; }
        }

        public virtual short? RETURNING_CALL
        {
            get { return _rETURNING_CALL; }
            set { _rETURNING_CALL = value; }
        }

        public virtual DateTime? MESSAGE_DATE
        {
            get { return _mESSAGE_DATE; }
            set { _mESSAGE_DATE = value; }
        }

        public virtual DateTime? MESSAGE_TIME
        {
            get { return _mESSAGE_TIME; }
            set { _mESSAGE_TIME = value; }
        }

        public virtual int? MESSAGE_BY
        {
            get { return _mESSAGE_BY; }
            set { _mESSAGE_BY = value; }
        }

        public virtual DateTime? PRINTED_DATE
        {
            get { return _pRINTED_DATE; }
            set { _pRINTED_DATE = value; }
        }

        public virtual DateTime? PRINTED_TIME
        {
            get { return _pRINTED_TIME; }
            set { _pRINTED_TIME = value; }
        }

        public virtual int? PRINTED_BY
        {
            get { return _pRINTED_BY; }
            set { _pRINTED_BY = value; }
        }

        public virtual string MESSAGE_TEXT
        {
            get { return _mESSAGE_TEXT; }
            set { _mESSAGE_TEXT = value; }
        }

        public virtual DateTime? DELIVERED_DATE
        {
            get { return _dELIVERED_DATE; }
            set { _dELIVERED_DATE = value; }
        }

        public virtual DateTime? DELIVERED_TIME
        {
            get { return _dELIVERED_TIME; }
            set { _dELIVERED_TIME = value; }
        }

        public virtual int? DELIVERED_BY
        {
            get { return _dELIVERED_BY; }
            set { _dELIVERED_BY = value; }
        }

        /// <summary>
        /// Overwritten by Validate with server time whenever the record is marked modified.
        /// </summary>
        public virtual DateTime? UPDATE_DATE
        {
            get { return _uPDATE_DATE; }
            set { _uPDATE_DATE = value; }
        }

        public virtual DateTime? UPDATE_TIME
        {
            get { return _uPDATE_TIME; }
            set { _uPDATE_TIME = value; }
        }

        /// <summary>
        /// Validate does not set this field, so the caller must fill it in.
        /// </summary>
        public virtual int? UPDATE_BY
        {
            get { return _uPDATE_BY; }
            set { _uPDATE_BY = value; }
        }
    }
}
