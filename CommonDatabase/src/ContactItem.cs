/*
 * Holds one contact and a list of contacts read from the database. Get fills DBContactRecord by
 * contact code, GetList replaces DBContactList, and Clear resets both to empty objects.
 */
using Belsatra;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace CommonDatabase
{
    public class ContactItem : IContactItem
    {
        private readonly ICommonDatabase database;

        public ContactItem(ICommonDatabase database)
        {
            // A null database is rejected at once, so later calls use the field without checking
            // it.
            if (database == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database");
            this.database = database;
            this.DBContactList = new List<CONTACT>();
            this.DBContactRecord = new CONTACT();
        }

        public CONTACT DBContactRecord { get; set; }
        public List<CONTACT> DBContactList { get; set; }

        public void Get(int record_noCONTACT)
        {
            DBContactRecord = LoadRecord(record_noCONTACT);
        }

        public void GetList()
        {
            DBContactList = database.GetContactsBinary();
        }

        public void Clear()
        {
            DBContactRecord = new CONTACT();
            DBContactList = new List<CONTACT>();
        }

        private CONTACT LoadRecord(int record_noCONTACT)
        {
            // A code with no matching row yields a new empty CONTACT rather than an exception;
            // when several rows match, the first is used.
            List<CONTACT> listContact = database.LoadAllObjects<CONTACT>(item => item.CONTACT_CODE == record_noCONTACT);
            if (listContact.Count > 0) return listContact[0];
            else return new CONTACT();
        }
    }
}
