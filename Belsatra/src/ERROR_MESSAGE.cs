/*
 * Holds one error-message record as plain properties and checks whether it may be inserted or
 * updated. Validate is the shared rule: RECORD_NO must not be negative and CODE must not be blank.
 * ValidateInsert and ValidateUpdate both call it and use a RECORD_NO of zero to tell a new record
 * from a stored one. IsModified starts false, and the property setters never change it, so callers
 * must set it.
 */
using System;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.RT.OID;
using Belsatra.Model;
using Telerik.OpenAccess;

namespace Belsatra
{
    public class ERROR_MESSAGE : IExtend
    {
        private int _rECORD_NO;
        private string _cODE;
        private int _cREATED_BY;
        private DateTime _cREATED_DATE;
        private DateTime _cREATED_TIME;
        private int? _uPDATED_BY;
        private DateTime? _uPDATED_DATE;
        private DateTime? _uPDATED_TIME;
        private string _eXTERNAL_ID;

        public ERROR_MESSAGE()
        {
            // Starts unmodified, so ValidateUpdate returns false for a fresh object until a caller
            // sets IsModified to true.
            IsModified = false;
        }

        public bool IsModified { get; set; }
        public Belsatra.Model.Database Database { get; set; }

        public virtual int RECORD_NO
        {
            get { return _rECORD_NO; }
            set { _rECORD_NO = value; }
        }

        public virtual string CODE
        {
            get { return _cODE; }
            set { _cODE = value; }
        }

        public virtual int CREATED_BY
        {
            get { return _cREATED_BY; }
            set { _cREATED_BY = value; }
        }

        public virtual DateTime CREATED_DATE
        {
            get { return _cREATED_DATE; }
            set { _cREATED_DATE = value; }
        }

        public virtual DateTime CREATED_TIME
        {
            get { return _cREATED_TIME; }
            set { _cREATED_TIME = value; }
        }

        public virtual int? UPDATED_BY
        {
            get { return _uPDATED_BY; }
            set { _uPDATED_BY = value; }
        }

        public virtual DateTime? UPDATED_DATE
        {
            get { return _uPDATED_DATE; }
            set { _uPDATED_DATE = value; }
        }

        public virtual DateTime? UPDATED_TIME
        {
            get { return _uPDATED_TIME; }
            set { _uPDATED_TIME = value; }
        }

        public virtual string EXTERNAL_ID
        {
            get { return _eXTERNAL_ID; }
            set { _eXTERNAL_ID = value; }
        }

        public bool Validate()
        {
            // Zero passes here, so new and stored records both pass and only negatives fail. A
            // CODE that is null, empty or only whitespace fails.
            if (this.RECORD_NO < 0 || string.IsNullOrWhiteSpace(this.CODE)) return false;
            return true;
        }

        public bool ValidateUpdate()
        {
            // Example: IsModified true, RECORD_NO 5 and CODE "E1" give true. The same object with
            // RECORD_NO 0 gives false, because zero marks an unsaved record.
            if (!this.IsModified || this.RECORD_NO == 0 || !this.Validate()) return false;
            return true;
        }

        public bool ValidateInsert()
        {
            // Unlike ValidateUpdate, a new record that fails Validate throws instead of returning
            // false. A nonzero RECORD_NO returns false without calling Validate.
            if (this.RECORD_NO == 0)
            {
                if (this.Validate()) return true;
                throw new Exception("Some fields are incorrect, can't insert ERROR_MESSAGE object.");
            }
            return false;
        }

    }
}
