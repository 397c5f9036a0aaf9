/*
 * Holds one row linking a master-detail record to a package header, with package dates, guest
 * counts and sub-folio, plus checks run before saving it. Validate checks the key fields;
 * ValidateUpdate and ValidateInsert build on it to decide whether an update or an insert may
 * proceed.
 */
namespace Belsatra
{
    using System;
    using Belsatra.Model;

    public class MASTER_DETAIL_PACKAGE_HEADER
    {
        /// <summary>
        /// Starts false and is read only by ValidateUpdate, so a caller must set it true before an
        /// update can pass.
        /// </summary>
        public bool IsModified { get; set; }
        public Belsatra.Model.Database Database { get; set; }

        public MASTER_DETAIL_PACKAGE_HEADER()
        {
            IsModified = false;
        }
		
        public virtual System.Int32 RECORD_NO { get; set; }
		
        public virtual System.Int32 MD_RECORD_NO { get; set; }
		
        public virtual System.Int32 PH_RECORD_NO { get; set; }
		
        public virtual System.Int16 PACKAGE_NUMBER { get; set; }
		
        public virtual System.DateTime START_DATE { get; set; }
		
        public virtual System.DateTime END_DATE { get; set; }
		
        public virtual System.Nullable<System.DateTime> CHARGED_START_DATE { get; set; }
		
        public virtual System.Nullable<System.DateTime> CHARGED_END_DATE { get; set; }
		
        public virtual System.Char SUB_FOLIO { get; set; }
		
        public virtual System.Int16 NUMBER_ADULTS { get; set; }
		
        public virtual System.Int16 NUMBER_TEENS { get; set; }
		
        public virtual System.Int16 NUMBER_CHILDREN { get; set; }
		
        public virtual System.Int16 EDIT_MODE { get; set; }
		
        public virtual System.Int16 PACKAGE_TYPE { get; set; }
		
        public virtual System.DateTime START_TIME { get; set; }
	
        public virtual PACKAGE_HEADER PACKAGE_HEADER { get; set; }
		
        public bool Validate()
        {
            // Zero is allowed for RECORD_NO because ValidateInsert requires it, but both linked
            // record numbers must be at least 1.
            if (RECORD_NO < 0 || MD_RECORD_NO < 1 || PH_RECORD_NO < 1)
                return false;

            return true;
        }

        public bool ValidateUpdate()
        {
            // Fails quietly with false, unlike ValidateInsert, which throws on bad fields.
            if (IsModified && RECORD_NO != 0)
            {
               if(Validate())
                  return true; 
            }

            return false; 
        }

        public bool ValidateInsert()
        {
            // A nonzero RECORD_NO returns false before Validate runs, so such an object never
            // throws here.
            if (RECORD_NO != 0)
                return false;

            if(!Validate())
                throw new Exception("Some fields are incorrect, can't insert MASTER_DETAIL_PACKAGE_HEADER object."); 
            
            return true;
        }
    }
}
