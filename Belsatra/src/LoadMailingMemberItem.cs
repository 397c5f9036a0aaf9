/*
 * Carries one mailing-list member record as eighteen values fixed at construction. The constructor
 * copies each argument into a property with a private setter, so instances are read-only to
 * outside code. Numeric and date values are nullable, and strings are stored exactly as passed,
 * with no validation or trimming.
 */
using System;
using Telerik.OpenAccess.Exceptions;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Query;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.Query.Impl;
using System.Data.SqlClient;

namespace Belsatra
{
    public class LoadMailingMemberItem
    {
        /// <summary>
        /// ActionType is the last parameter here, whereas LoadGuestFolioReservationItem takes it
        /// second, so argument lists cannot be carried over between the two classes by position.
        /// </summary>
        public LoadMailingMemberItem(System.Nullable<int> recordNo, System.Nullable<int> id, System.Nullable<int> contactCode, string emailAddress, string firstName, string lastName, string languageCode, string gender, System.Nullable<System.DateTime> birthDate, string postalCode, string note, string customField1, string customField2, string customField3, string customField4, string customField5, string groupList, System.Nullable<short> actionType)
        {
            RecordNo = recordNo;
            Id = id;
            ContactCode = contactCode;
            EmailAddress = emailAddress;
            FirstName = firstName;
            LastName = lastName;
            LanguageCode = languageCode;
            Gender = gender;
            BirthDate = birthDate;
            PostalCode = postalCode;
            Note = note;
            // The five custom fields share the string type and sit next to each other in the
            // parameter list, so the compiler does not catch an argument given in the wrong order.
            CustomField1 = customField1;
            CustomField2 = customField2;
            CustomField3 = customField3;
            CustomField4 = customField4;
            CustomField5 = customField5;
            // GroupList is kept as one string; this class does not split or parse any list inside
            // it.
            GroupList = groupList;
            ActionType = actionType;
        }

        public System.Nullable<int> RecordNo { get; private set; } 
        public System.Nullable<int> Id { get; private set; } 
        public System.Nullable<int> ContactCode { get; private set; } 
        public string EmailAddress { get; private set; } 
        public string FirstName { get; private set; } 
        public string LastName { get; private set; } 
        public string LanguageCode { get; private set; } 
        public string Gender { get; private set; } 
        public System.Nullable<System.DateTime> BirthDate { get; private set; } 
        public string PostalCode { get; private set; } 
        public string Note { get; private set; } 
        public string CustomField1 { get; private set; } 
        public string CustomField2 { get; private set; } 
        public string CustomField3 { get; private set; } 
        public string CustomField4 { get; private set; } 
        public string CustomField5 { get; private set; } 
        public string GroupList { get; private set; } 
        public System.Nullable<short> ActionType { get; private set; } 

    }
}
