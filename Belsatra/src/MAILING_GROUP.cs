/*
 * Holds one mailing group record as plain fields behind virtual properties, plus two flags a
 * caller sets to mark the object as new or changed. ValidateInsert and ValidateUpdate each check
 * the flag for their own operation first and only then run the shared field check in Validate. The
 * group's contact links live in a list created with the object, so callers add or remove entries
 * through that same list.
 */
using System;
using System.Collections.Generic;

namespace Belsatra
{
    public class MAILING_GROUP: IExtend
    {
        private int _iD;
        private string _tITLE;
        private short? _iS_PUBLIC;
        private string _lANGUAGE_CODE;
        private int? _mEMBERS_COUNT;
        private int? _mAILINGS_COUNT;
        private short? _iS_DEFAULT;
        private DateTime? _cREATED_DATE;
        private DateTime? _cREATED_TIME;
        private int? _cREATED_BY;
        private DateTime? _uPDATE_DATE;
        private DateTime? _uPDATE_TIME;
        private int? _uPDATE_BY;
        /// <summary>
        /// Created at declaration, so the list is never null, even before any contacts are added.
        /// </summary>
        private IList<MAILING_CONTACT_GROUP> _mAILING_CONTACT_GROUPs = new List<MAILING_CONTACT_GROUP>();

        public MAILING_GROUP()
        {
            // With both flags cleared, a new object passes neither ValidateInsert nor
            // ValidateUpdate until a caller sets one.
            IsInserted = false;
            IsModified = false;
        }

		public bool IsInserted { get; set; }
        public bool IsModified { get; set; }

        public Belsatra.Model.Database Database { get; set; }

        public bool Validate()
        {
            // Needs a positive ID and a title and language code that are not null, empty or
            // whitespace; the nullable fields are not checked. For example, ID 0 or TITLE " "
            // gives false.
            if (ID <= 0 || String.IsNullOrWhiteSpace(TITLE) || String.IsNullOrWhiteSpace(LANGUAGE_CODE)) return false;

            return true;
        }

        public bool ValidateUpdate()
        {

            // An unmodified object gives false rather than an exception; a negative ID passes here
            // but then fails Validate.
            if (!IsModified || ID == 0)
                return false;

            if (!Validate()) return false;

            return true;
        }

        public bool ValidateInsert()
        {
            // A marked object with bad fields throws instead of returning false, while an unmarked
            // object returns false without any field check.
            if (IsInserted)
            {
                if (Validate())
                    return true;
                else
                    throw new Exception("Some fields are incorrect, can't insert MAILING_GROUP object.");
            }

            return false;
        }

        public virtual int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public virtual string TITLE
        {
            get { return _tITLE; }
            set { _tITLE = value; }
        }

        public virtual short? IS_PUBLIC
        {
            get { return _iS_PUBLIC; }
            set { _iS_PUBLIC = value; }
        }

        public virtual string LANGUAGE_CODE
        {
            get { return _lANGUAGE_CODE; }
            set { _lANGUAGE_CODE = value; }
        }

        public virtual int? MEMBERS_COUNT
        {
            get { return _mEMBERS_COUNT; }
            set { _mEMBERS_COUNT = value; }
        }

        public virtual int? MAILINGS_COUNT
        {
            get { return _mAILINGS_COUNT; }
            set { _mAILINGS_COUNT = value; }
        }

        public virtual short? IS_DEFAULT
        {
            get { return _iS_DEFAULT; }
            set { _iS_DEFAULT = value; }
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

        public virtual int? UPDATE_BY
        {
            get { return _uPDATE_BY; }
            set { _uPDATE_BY = value; }
        }

        /// <summary>
        /// With no setter, callers can change the list's contents but cannot replace the list
        /// itself.
        /// </summary>
        public virtual IList<MAILING_CONTACT_GROUP> MAILING_CONTACT_GROUPs
        {
            get { return _mAILING_CONTACT_GROUPs; }
        }
    }
}
