/*
 * Holds one lookup row with a code, three description texts and update stamps, and decides whether
 * it may be inserted or updated. ValidateInsert and ValidateUpdate both go through Validate, which
 * checks the required fields and stamps server time on an existing modified row. RECORD_NO doubles
 * as state: zero means not yet stored, and a positive value means an existing row.
 */
using System;

namespace Belsatra
{
    public class LOOKUP : IExtend
    {
        private int _rECORD_NO;
        private string _lOOKUP_CODE;
        private string _hOTEL_DESCRIPTION_1;
        private string _hOTEL_DESCRIPTION_2;
        private string _hOTEL_DESCRIPTION_3;
        private DateTime? _uPDATE_DATE;
        private DateTime? _uPDATE_TIME;
        private int? _uPDATE_BY;

        public LOOKUP()
        {
            // IsModified starts false, so ValidateUpdate rejects a fresh object until a caller
            // sets the flag.
            IsModified = false;
        }

        public bool IsModified { get; set; }

        public Model.Database Database { get; set; }

        public bool Validate()
        {
            // Rejects a negative id or any blank text field; zero passes here so that new rows can
            // be validated before they get an id.
            if (RECORD_NO < 0 || string.IsNullOrWhiteSpace(LOOKUP_CODE) || string.IsNullOrWhiteSpace(HOTEL_DESCRIPTION_1) ||
               string.IsNullOrWhiteSpace(HOTEL_DESCRIPTION_2) || string.IsNullOrWhiteSpace(HOTEL_DESCRIPTION_3))
                return false;

            // Only existing, modified rows get stamped, and both stamps receive the same server
            // value; a failed fetch leaves them unchanged and the method still returns true.
            if (RECORD_NO > 0 && IsModified)
            {
                try
                {
                    var dt = Database.GetDBServerDateTime();
                    UPDATE_DATE = dt;
                    UPDATE_TIME = dt;
                }
                catch { /*Nothing to do.*/}
            }
            return true;
        }

        public bool ValidateUpdate()
        {
            //Because it's only updating the changes, so IsModified will be true.
            if (IsModified && RECORD_NO != 0)
            {
                // For example, RECORD_NO 5 with IsModified true and all texts filled passes and is
                // stamped, while RECORD_NO 0 returns false without validating.
                if (!Validate())
                    return false;
            }
            else
                return false;

            return true;
        }

        public bool ValidateInsert()
        {
            if (RECORD_NO == 0)
            {
                if (Validate())
                {
                    // Validate ran while RECORD_NO was still zero, so no stamp was set; an id of
                    // zero from GetNextId is treated as failure.
                    RECORD_NO = Database.GetNextId("last_lookups");
                    if (RECORD_NO == 0)
                        throw new Exception("Can't get the next Id error, can't insert LOOKUPS object.");
                    return true;
                }
                else
                    throw new Exception("Some fields are incorrect, can't insert LOOKUPS object.");
            }
            // A row that already has a nonzero id is not inserted, and the method returns false
            // instead of throwing.
            return false;
        }

        public virtual int RECORD_NO
        {
            get { return _rECORD_NO; }
            set { _rECORD_NO = value; }
        }

        public virtual string LOOKUP_CODE
        {
            get { return _lOOKUP_CODE; }
            set { _lOOKUP_CODE = value; }
        }

        public virtual string HOTEL_DESCRIPTION_1
        {
            get { return _hOTEL_DESCRIPTION_1; }
            set { _hOTEL_DESCRIPTION_1 = value; }
        }

        public virtual string HOTEL_DESCRIPTION_2
        {
            get { return _hOTEL_DESCRIPTION_2; }
            set { _hOTEL_DESCRIPTION_2 = value; }
        }

        public virtual string HOTEL_DESCRIPTION_3
        {
            get { return _hOTEL_DESCRIPTION_3; }
            set { _hOTEL_DESCRIPTION_3 = value; }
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
    }
}
