/*
 * Holds one guest folio replication row as plain fields behind virtual properties, together with
 * the IExtend state flags and checks. A caller sets IsInserted or IsModified, then asks
 * ValidateInsert or ValidateUpdate whether the object may be written. Both of those rest on
 * Validate, whose only rule is a positive RECORD_NO. No property setter touches the flags, so
 * changing a value does not mark the object as modified.
 */
using Belsatra.Model;
using System;

namespace Belsatra
{
    public class GUEST_FOLIO_REPLICATION : IExtend
    {
        private int _rECORD_NO;
        private int _gF_ID;
        private int _mD_RECORD_NO;
        private short _rESERVATION_STATUS;
        private int _fIELD_BITMAP;
        private DateTime? _gF_CREATED_DATE;
        private DateTime? _gF_CREATED_TIME;
        private DateTime? _gF_UPDATED_DATE;
        private DateTime? _gF_UPDATED_TIME;
        private int _sIGN_IN_COUNT;
        private string _uNSUBSCRIPTION_REASON;
        private DateTime? _uNSUBSCRIPTION_CREATED_DATE;
        private DateTime? _uNSUBSCRIPTION_CREATED_TIME;
        private string _lINK_RESERVATION;
        private string _lINK_GUEST;
        private short? _rEP_STATUS;
        private DateTime? _cREATED_DATE;
        private DateTime? _cREATED_TIME;
        private int? _cREATED_BY;
        private int _cONTACT_CODE;

        /// <summary>
        /// Both flags start false, so a fresh object passes neither ValidateInsert nor
        /// ValidateUpdate until a caller sets one of them.
        /// </summary>
        public GUEST_FOLIO_REPLICATION()
        {
            IsInserted = false;
            IsModified = false;
        }

        #region IExtend implementation
        public bool IsInserted { get; set; }

        public bool IsModified { get; set; }

        public Model.Database Database { get; set; }

        /// <summary>
        /// RECORD_NO is the only field checked, and 0 or any negative value fails. Every other
        /// property may hold any value, including null strings and null dates.
        /// </summary>
        public bool Validate()
        {
            if (RECORD_NO <= 0) return false;
            return true;
        }

        public bool ValidateUpdate()
        {
            // Returns true only when IsModified is set and RECORD_NO is positive. For example,
            // IsModified true with RECORD_NO -3 passes the zero test but then fails through
            // Validate.
            if (!IsModified || RECORD_NO == 0 || !Validate()) return false;
            return true;
        }

        public bool ValidateInsert()
        {
            // The else binds to the inner if, which gives three outcomes. If the object is not
            // inserted, the method returns false without validating. If it is inserted and valid,
            // it returns true. If it is inserted with RECORD_NO 0, it throws instead of returning
            // false.
            if (IsInserted)
                if (Validate()) return true;
                else throw new Exception("Some fields are incorrect, can't insert GUEST_FOLIO_REPLICATION object.");
            return false;
        }
        #endregion

        /// <summary>
        /// Nothing in this class assigns the key. It stays 0, and so fails Validate, until a caller
        /// sets it.
        /// </summary>
        public virtual int RECORD_NO
        {
            get { return _rECORD_NO; }
            set { _rECORD_NO = value; }
        }

        public virtual int GF_ID
        {
            get { return _gF_ID; }
            set { _gF_ID = value; }
        }

        public virtual int MD_RECORD_NO
        {
            get { return _mD_RECORD_NO; }
            set { _mD_RECORD_NO = value; }
        }

        public virtual short RESERVATION_STATUS
        {
            get { return _rESERVATION_STATUS; }
            set { _rESERVATION_STATUS = value; }
        }

        public virtual int FIELD_BITMAP
        {
            get { return _fIELD_BITMAP; }
            set { _fIELD_BITMAP = value; }
        }

        /// <summary>
        /// Dates and times are stored as separate nullable DateTime values, and null means unset
        /// rather than a default date.
        /// </summary>
        public virtual DateTime? GF_CREATED_DATE
        {
            get { return _gF_CREATED_DATE; }
            set { _gF_CREATED_DATE = value; }
        }

        public virtual DateTime? GF_CREATED_TIME
        {
            get { return _gF_CREATED_TIME; }
            set { _gF_CREATED_TIME = value; }
        }

        public virtual DateTime? GF_UPDATED_DATE
        {
            get { return _gF_UPDATED_DATE; }
            set { _gF_UPDATED_DATE = value; }
        }

        public virtual DateTime? GF_UPDATED_TIME
        {
            get { return _gF_UPDATED_TIME; }
            set { _gF_UPDATED_TIME = value; }
        }

        public virtual int SIGN_IN_COUNT
        {
            get { return _sIGN_IN_COUNT; }
            set { _sIGN_IN_COUNT = value; }
        }

        public virtual string UNSUBSCRIPTION_REASON
        {
            get { return _uNSUBSCRIPTION_REASON; }
            set { _uNSUBSCRIPTION_REASON = value; }
        }

        public virtual DateTime? UNSUBSCRIPTION_CREATED_DATE
        {
            get { return _uNSUBSCRIPTION_CREATED_DATE; }
            set { _uNSUBSCRIPTION_CREATED_DATE = value; }
        }

        public virtual DateTime? UNSUBSCRIPTION_CREATED_TIME
        {
            get { return _uNSUBSCRIPTION_CREATED_TIME; }
            set { _uNSUBSCRIPTION_CREATED_TIME = value; }
        }

        public virtual string LINK_RESERVATION
        {
            get { return _lINK_RESERVATION; }
            set { _lINK_RESERVATION = value; }
        }

        public virtual string LINK_GUEST
        {
            get { return _lINK_GUEST; }
            set { _lINK_GUEST = value; }
        }

        /// <summary>
        /// Nullable, so null stays distinct from status 0, unlike RESERVATION_STATUS, which reads
        /// as 0 when unset.
        /// </summary>
        public virtual short? REP_STATUS
        {
            get { return _rEP_STATUS; }
            set { _rEP_STATUS = value; }
        }

        public virtual DateTime? CREATED_DATE
        {
            get { return _cREATED_DATE; }
            set { _cREATED_DATE = value; }
        }

        public virtual DateTime? CREATED_TIME
        {
            get { return _cREATED_TIME; }
            set { _cREATED_TIME = value; }
        }

        public virtual int? CREATED_BY
        {
            get { return _cREATED_BY; }
            set { _cREATED_BY = value; }
        }

        /// <summary>
        /// Not nullable, so an unset contact code reads as 0, and Validate does not reject it.
        /// </summary>
        public virtual int CONTACT_CODE
        {
            get { return _cONTACT_CODE; }
            set { _cONTACT_CODE = value; }
        }
    }
}
