/*
 * Checks and fills in a CONTACT before it is saved. ValidateInsert handles new objects, marked by
 * CONTACT_CODE zero. ValidateUpdate handles modified objects with a nonzero code. Both delegate to
 * Validate, which throws on bad field values and then fills in defaults.
 */
#region using

using System;

#endregion

namespace Belsatra
{
	public partial class CONTACT:IExtend
	{
		#region Constructors
		public CONTACT ()
		{
			IsModified = false;
		}
		
		#endregion
		
		#region Implement IExtend Members
		
		public bool IsModified { get; set; }
		public Belsatra.Model.Database Database {get;set;}
	
		public bool Validate()
		{
			// A failed check throws instead of returning false, so ValidateInsert and
			// ValidateUpdate surface bad data as an exception. A null STATUS skips the enum check.
			if (
				CONTACT_CODE < 0 ||
				string.IsNullOrWhiteSpace(FIRST_NAME) ||
				string.IsNullOrWhiteSpace(LAST_NAME) ||
				MC_RECORD_NO < 0 ||
				EMAIL_INVOICE_AUTOMATICALLY < 0 ||
				RECEIVE_MARKETING_EMAIL < 0 ||
				
				ValidateContactType() ||
				
				(STATUS != null && !Enum.IsDefined(typeof(LormeRa.ConstantContact.Status), (int)STATUS.Value))
				
				)
			{
				throw new Exception("Can't validate the CONTACT fields, can't save CONTACT object.");
			}
			
			

			// Defaults are applied only after every check has passed. So a null or zero
			// CONTACT_TYPE, GENDER or STATUS is replaced only on an object that validated.
			if (CONTACT_TYPE == null || CONTACT_TYPE == 0) CONTACT_TYPE = (short)LormeRa.ConstantContact.Type.Guest; //This is the default value
			if (GENDER == null || GENDER == 0) GENDER = 2; //This is the default value
			if (STATUS == null || STATUS == 0) STATUS = (short)LormeRa.ConstantContact.Status.ACTIVE_RECORD; //This is the default value
			
			
			return true;
		}
		
		public bool ValidateUpdate()
		{
			// Unmodified objects and objects with CONTACT_CODE zero return false without running
			// Validate.
			if (IsModified == true && CONTACT_CODE != 0)
				if (Validate() == true)
					return true;
			return false;
		}
		
		public bool ValidateInsert()
		{
			if(CONTACT_CODE == 0 && Validate()) return true;//CONTACT_CODE == 0 is New object
			else
				if(CONTACT_CODE == 0) throw new Exception("Some fields are incorrect, can't insert CONTACT object.");
			return false;
		}
		
		
		/// <summary>
		/// Returns true when the type is out of range, and that makes Validate reject the object. A
		/// null type counts as acceptable here because Validate defaults it later.
		/// </summary>
		private bool ValidateContactType()
		{
			if (CONTACT_TYPE == null) return false;
			
			// Sum of all enum values
			int enumSum=0;
			try
			{
				foreach (object en in Enum.GetValues(typeof(LormeRa.ConstantContact.Type)))
					enumSum += (int)((LormeRa.ConstantContact.Type)en);
			}
			catch{ }
			
			// Tum id'lerin toplamindan maximum degeri bulunuyorusa hata veriyor
			if ( CONTACT_TYPE < 0 || CONTACT_TYPE > enumSum ) return true;
			else return false;
		}
		#endregion
	}
}
