/*
 * Resolves a guest to a CONTACT row and saves it together with its company, salutation lookup,
 * credit card link and child rows. Get searches first by numeric external ID, then by name plus
 * address, phone or email. Only when both fail does it build a new contact, from the guest data
 * and from the current records of the postal code, company and lookup items. Save writes the
 * company and the lookup without committing, fills in the contact's company code, salutation and
 * card number, and saves the contact. It then saves the CONTACTS_GUEST row and, when a card is
 * linked, an MCardContactItem. Get must come before Save, because it sets the request kind and the
 * user written to UPDATE_BY.
 */
using CommonDatabase;
using LormeRa;
using static LormeRa.Constant;
using Belsatra;
using System;
using Structure;

namespace hAPIReservation.CommonContract
{
    public class ContactItem
    {
        private CommonDatabase.ICommonLogManager contractLogManager;     
       
        
        

        private CommonDatabase.ICommonDatabase database;
        private CommonDatabase.InformationContractLog informationContractLog;

        /// <summary>
        /// The constructor replaces this value and rejects null. It supplies the preferred currency
        /// for new contacts.
        /// </summary>
        private CommonDatabase.HotelInfo hotelInfo = new CommonDatabase.HotelInfo();
        /// <summary>
        /// Ignore until Get sets Insert or Update; Save and RecordWillBeUpdatedBy both read it.
        /// </summary>
        private RequestEnum request = RequestEnum.Ignore;

        private CreditCardItem creditCardItem;
        private LookupItem lookupItem;
        private CompanyItem companyItem;
        private PostalCodeItem postalCodeItem;

        /// <summary>
        /// User id stored by Get. It is written to UPDATE_BY on insert and whenever Save changes
        /// the contact.
        /// </summary>
        private int recordUpdatedBy;
        /// <summary>
        /// The parsed external ID. 0 means none was given or it could not be parsed, and that value
        /// is written to EXTERNAL_ID of new contacts.
        /// </summary>
        private int crsExternalId;
        
        /// <summary>
        /// A collaborator that is passed in lets its already loaded records feed Get and Save. A
        /// null one is replaced by a new item built on the same database, log manager and contract
        /// log.
        /// </summary>
        public ContactItem(CommonDatabase.ICommonDatabase database,
            CommonDatabase.ICommonLogManager contractLogManager,
            CommonDatabase.InformationContractLog informationContractLog,
            CommonDatabase.HotelInfo hotelInfo,
            LookupItem lookupItem,
            CompanyItem companyItem,
            PostalCodeItem postalCodeItem,
            CreditCardItem creditCardItem)
        {
            //validar las variables 
            if (!(contractLogManager != null && database != null) || informationContractLog == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.RequestIncompleteInformation) + 
                    " database/LogManager/informationContractLog"); 

            // HotelInfo vacio no es posible; 
            if (hotelInfo == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.RequestWithEmptyValues));

            this.database = database;
            this.contractLogManager = contractLogManager;         
            this.hotelInfo = hotelInfo;
            this.informationContractLog = informationContractLog; 
            
            if (lookupItem == null)
                this.lookupItem = new LookupItem(database, contractLogManager, informationContractLog);
            else
                this.lookupItem = lookupItem;

            if (companyItem == null)
               this.companyItem = new CompanyItem(database, contractLogManager, informationContractLog);
            else
                this.companyItem = companyItem;

            if (postalCodeItem == null)
               this.postalCodeItem = new PostalCodeItem(database, contractLogManager, informationContractLog);
            else
                this.postalCodeItem = postalCodeItem;

            if (creditCardItem == null)
               this.creditCardItem = new CreditCardItem(database, contractLogManager, informationContractLog);
            else
                this.creditCardItem = creditCardItem;

            DBContactRecord = new CONTACT();
        }
      
        public CONTACT DBContactRecord { get; private set; }
     
        public void Get(string crsExternalId, string crsLastName, string crsFirstName, string crsAddress1, string crsAddress2,
            string crsTelephone1, string crsTelephone2, string crsEmailAddress, DateTime? crsBirthDate, 
            CreditCardItem creditCardItem, int recordUpdatedBy)
        {
            // Stored first, because Save uses it later. The lookup order is external ID, then name
            // plus contact details, then a new record; each step runs only while CONTACT_CODE is
            // still 0.
            this.recordUpdatedBy = recordUpdatedBy; 

            //Extraer la información en función de crsExternalId --> 
            if (!string.IsNullOrWhiteSpace(crsExternalId))
                GetContactFromCRSExternalId(crsExternalId);

            //Como no se encontro la información en función de crsExternalId, se debe buscar 
            if (DBContactRecord.CONTACT_CODE.Equals(0))
            {
                //Extraer la información, en función de la información disponible del huésped
                //- firstname + lastname + (addres1)
                //- firstname + lastname + (telephone1)
                //- firstname + lastname + (telephone2)
                //- firstname + lastname + (emailaddress)
                CONTACT dbContactRecord = new CONTACT() {
                    FIRST_NAME = crsFirstName,
                    LAST_NAME = crsLastName,
                    ADDRESS_LINE_1 = crsAddress1,
                    EMAIL_ADDRESS = crsEmailAddress,
                    TELEPHONE_1 = crsTelephone1,
                    TELEPHONE_2 = crsTelephone2,
                    BIRTH_DATE = crsBirthDate
                };

                // The probe record holds the guest data only for matching. Birth date is set on
                // it, but the search in GetContact never compares it. A match replaces
                // DBContactRecord.
                GetContact(dbContactRecord);

                //Si no se encontró información, así que debe registrar una, y e registros del huésped
                if (DBContactRecord.CONTACT_CODE.Equals(0))
                {
                    // Still no match, so the constructor's empty CONTACT is filled in place. City,
                    // postal code, company code and salutation come from whatever the postal code,
                    // company and lookup items hold at this moment, so those items must already be
                    // loaded for these fields to carry values.
                    DBContactRecord.ADDRESS_LINE_1 = crsAddress1;
                    DBContactRecord.ADDRESS_LINE_2 = crsAddress2;
                    DBContactRecord.BIRTH_DATE = crsBirthDate;
                    DBContactRecord.CITY_ID = postalCodeItem.DBZipCodeRecord.CITY_ID;
                    DBContactRecord.COMPANY_CODE = companyItem.DBCompanyRecord.COMPANY_CODE;
                    DBContactRecord.EMAIL_ADDRESS = crsEmailAddress;
                    // Uses the parsed number, so a missing or non-numeric external ID stores 0.
                    DBContactRecord.EXTERNAL_ID = this.crsExternalId;
                    DBContactRecord.FIRST_NAME = crsFirstName;
                    // New contacts are flagged as replicated and are opted in to marketing email
                    // by default.
                    DBContactRecord.IS_REPLICATED = (short)1;
                    DBContactRecord.LAST_NAME = crsLastName;
                    DBContactRecord.POSTAL_CODE = postalCodeItem.DBZipCodeRecord.ZIP_CODE1;
                    DBContactRecord.PREFERRED_CURRENCY = hotelInfo.GetPreferredCurrency();
                    DBContactRecord.RECEIVE_MARKETING_EMAIL = (short)1;
                    DBContactRecord.SALUTATION = lookupItem.DBLookupRecord.HOTEL_DESCRIPTION_1;
                    DBContactRecord.TELEPHONE_1 = crsTelephone1;
                    DBContactRecord.TELEPHONE_2 = crsTelephone2;
                    DBContactRecord.UPDATE_BY = recordUpdatedBy;

                    // Postal Code si no lo encontró, agregar la 
                    if (string.IsNullOrWhiteSpace(postalCodeItem.DBZipCodeRecord.ZIP_CODE1))
                        if (string.IsNullOrWhiteSpace(DBContactRecord.ADDRESS_LINE_1))
                            DBContactRecord.ADDRESS_LINE_1 = postalCodeItem.ToString();
                        else
                            if (string.IsNullOrWhiteSpace(DBContactRecord.ADDRESS_LINE_2))
                            DBContactRecord.ADDRESS_LINE_2 = postalCodeItem.ToString();
                        else
                            DBContactRecord.ADDRESS_LINE_2 += " " + postalCodeItem?.ToString();
                    // Indica que el registro será modificado

                    request = RequestEnum.Insert;
                    // The creation log names the external ID only when one was supplied.
                    string externalIdString = string.IsNullOrWhiteSpace(crsExternalId) ? string.Empty : DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.GuestWithExternalId, crsExternalId);

                    contractLogManager.LogProblem(informationContractLog, string.Empty,
                        DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ContactCreated,
                        crsFirstName, crsLastName, externalIdString), ErrorOrigin.Gateway);
                }
                else
                {
                    // Matched by name and contact details, so the found row is updated instead of
                    // a second one being created.
                    request = RequestEnum.Update;
                }
            } else
            {
                // Matched by external ID, so that row is updated.
                request = RequestEnum.Update;
            }
            
        }

        /// <summary>
        /// The order matters. Parents are saved first so their codes can be copied in; then come
        /// the card link, the contact, and the child rows, which use the contact's code and card
        /// number. Any exception ends up as logged warnings and does not reach the caller.
        /// </summary>
        public void Save(Boolean isCommit = true)
        {
            try
            {                
                // Company and lookup are saved with isCommit false. This step may change
                // COMPANY_CODE and SALUTATION on the contact.
                SaveParentRecord();
                //ACTUALIZAR TARJETA DE CRÉDITO DEL CLIENTE; ASIGNADA
                if (creditCardItem.MustAttachToContact() && !DBContactRecord.MC_RECORD_NO.Equals(creditCardItem.DBCreditCardRecord.MC_RECORD_NO))
                {
                    // Copied only when the card item asks to be attached and its number differs,
                    // so an unchanged card does not mark the record modified.
                    DBContactRecord.MC_RECORD_NO = creditCardItem.DBCreditCardRecord.MC_RECORD_NO;
                    RecordWillBeUpdatedBy(); 
                }  
                
                //mantener la guardada el Guest Id 
                string message = CommonDatabase.CommonContract.ComposeUpdatingMessage(DBContactRecord.CONTACT_CODE, DBContactRecord.FIRST_NAME + " " + DBContactRecord.LAST_NAME, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ContactInformation));
                // Returning here also skips SaveChildRecord.
                if (!CommonDatabase.CommonContract.ValidateRequestDatabase(DBContactRecord.IsModified, request, message, contractLogManager, informationContractLog))
                    return; 

                // Contact Record 
                database.SaveObject<CONTACT>(DBContactRecord, isCommit);
                contractLogManager.LogProblem(informationContractLog, string.Empty,
                       DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.DataListRecordHasBeenUpdated, message), ErrorOrigin.Gateway);

                //CONTACTS_GUEST
                SaveChildRecord(); 
            }
            catch (Exception ex)
            {
                contractLogManager.LogProblem(informationContractLog,
                    new Warning(string.Empty,
                    DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.CurrentRecordNotUpdate,
                    DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ContactInformation))),
                    true);

                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, ex.ToString()), false);
            }
        }



        #region Private Setter 

        private void GetContact(CONTACT dbContactRecord)
        {
            // LimitString adjusts the probe values before they are compared with stored rows.
            database.LimitString<CONTACT>(dbContactRecord);
            
            // A missing name part only logs a warning; the search below still runs with the blank
            // name.
            if (string.IsNullOrWhiteSpace(dbContactRecord.FIRST_NAME) || string.IsNullOrWhiteSpace(dbContactRecord.LAST_NAME))
                contractLogManager.LogProblem(informationContractLog, new Warning("", DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.GuestNameMisingOrIncomplete)), true);

            if (!(string.IsNullOrWhiteSpace(dbContactRecord.ADDRESS_LINE_1) && string.IsNullOrWhiteSpace(dbContactRecord.EMAIL_ADDRESS) &&
                string.IsNullOrWhiteSpace(dbContactRecord.TELEPHONE_1) && string.IsNullOrWhiteSpace(dbContactRecord.TELEPHONE_2)
                ))
            {
                 var myDBContactList = database.LoadAllObjects<CONTACT>(item =>
                    item.FIRST_NAME.Equals(dbContactRecord.FIRST_NAME) && item.LAST_NAME.Equals(dbContactRecord.LAST_NAME) &&
                   (((string.IsNullOrWhiteSpace(dbContactRecord.ADDRESS_LINE_1)) ? false : item.ADDRESS_LINE_1.Equals(dbContactRecord.ADDRESS_LINE_1))
                    ||
                    (string.IsNullOrWhiteSpace(dbContactRecord.TELEPHONE_1) ? false : item.TELEPHONE_1.Equals(dbContactRecord.TELEPHONE_1) || item.TELEPHONE_2.Equals(dbContactRecord.TELEPHONE_1))
                    ||
                    (string.IsNullOrWhiteSpace(dbContactRecord.TELEPHONE_2) ? false : item.TELEPHONE_1.Equals(dbContactRecord.TELEPHONE_2) || item.TELEPHONE_2.Equals(dbContactRecord.TELEPHONE_2))
                    ||
                    (string.IsNullOrWhiteSpace(dbContactRecord.EMAIL_ADDRESS) ? false : item.EMAIL_ADDRESS.Equals(dbContactRecord.EMAIL_ADDRESS)))
                    );

                // Several rows can match; the first in list order is taken.
                if (myDBContactList.Count > 0)
                    SetDBContactRecord(myDBContactList[0]);
            }

        }

        /// <summary>
        /// Parses the external ID and loads the first contact with that EXTERNAL_ID. A non-numeric
        /// or out-of-range value such as 'A12' or '99999999999' makes Convert.ToInt32 throw. The
        /// warning is logged and crsExternalId keeps its previous value, 0 on a fresh item, so no
        /// lookup follows.
        /// </summary>
        private void GetContactFromCRSExternalId(string crsExternalId)
        {
            try
            {
                this.crsExternalId = Convert.ToInt32(crsExternalId);
            } catch (Exception)
            {
                contractLogManager.LogProblem(informationContractLog, new Warning("", DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.IncorrectGuestExternalId)), false);
            }
            

            // An ID of 0 is treated as no ID and is never queried.
            if (this.crsExternalId != 0)
            {
                var myDBContactList = database.LoadAllObjects<CONTACT>(contact => contact.EXTERNAL_ID.Equals(this.crsExternalId));
                if (myDBContactList.Count > 0)
                    SetDBContactRecord(myDBContactList[0]);
            }
        }

        /// <summary>
        /// Stamps the user on every change. IsModified is raised only for an Update; for an Insert
        /// it is left unchanged.
        /// </summary>
        private void RecordWillBeUpdatedBy()
        {
            DBContactRecord.UPDATE_BY = recordUpdatedBy;
            if (request == RequestEnum.Update)
                DBContactRecord.IsModified = true; 
        }

        /// <summary>
        /// Runs after the contact is saved and uses its CONTACT_CODE as it stands at that point.
        /// The guest row is saved with the default commit. The card link is saved only for a
        /// positive MC_RECORD_NO, inside its own try, so its failure is logged here and does not
        /// reach Save's catch. That includes UPDATE_BY.Value throwing when UPDATE_BY is null.
        /// </summary>
        private void SaveChildRecord()
        {
            ContactGuestItem contactGuestItem = new ContactGuestItem(contractLogManager, database, informationContractLog);
            contactGuestItem.DBContactGuestRecord.CONTACT_CODE = DBContactRecord.CONTACT_CODE; 
            contactGuestItem.Get(DBContactRecord.CONTACT_CODE);
            contactGuestItem.Save();

            if (DBContactRecord.MC_RECORD_NO > 0)
            {
                try
                {
                    MCardContactItem mCardContactItem = new MCardContactItem(contractLogManager, database, informationContractLog);

                    mCardContactItem.Get(DBContactRecord.CONTACT_CODE, DBContactRecord.MC_RECORD_NO, DBContactRecord.UPDATE_BY.Value);
                    mCardContactItem.Save();
                }
                catch (Exception ex)
                {
                    contractLogManager.LogProblem(informationContractLog, new Warning("", ex.ToString()), false);
                }
            }
        }

        /// <summary>
        /// A new contact (code 0) always takes the company code and the salutation. An existing
        /// contact only has blanks filled: COMPANY_CODE 0 with a non-zero company code, or an empty
        /// salutation with a non-empty lookup description. Example: an existing contact with
        /// COMPANY_CODE 0 and a company item holding code 12 gets 12 and is marked modified.
        /// </summary>
        private void SaveParentRecord()
        {
            companyItem.Save(false); 
            lookupItem.Save(false);
            
            if (DBContactRecord.CONTACT_CODE == 0)
            {
                DBContactRecord.COMPANY_CODE = companyItem.DBCompanyRecord.COMPANY_CODE;
                DBContactRecord.SALUTATION = lookupItem.DBLookupRecord.HOTEL_DESCRIPTION_1;
                RecordWillBeUpdatedBy();
            } else {
                if (DBContactRecord.COMPANY_CODE == 0 && companyItem.DBCompanyRecord.COMPANY_CODE != 0)
                {
                    DBContactRecord.COMPANY_CODE = companyItem.DBCompanyRecord.COMPANY_CODE;
                    RecordWillBeUpdatedBy();
                }
                    
                if (string.IsNullOrWhiteSpace(DBContactRecord.SALUTATION) && !string.IsNullOrWhiteSpace(lookupItem.DBLookupRecord.HOTEL_DESCRIPTION_1))
                {
                    DBContactRecord.SALUTATION = lookupItem.DBLookupRecord.HOTEL_DESCRIPTION_1;
                    RecordWillBeUpdatedBy();
                }
  
            }
        }

        /// <summary>
        /// Both lookup paths use this. The found row replaces the current record, and the match is
        /// logged with its name and code.
        /// </summary>
        private void SetDBContactRecord(CONTACT dbContactRecord)
        {
            DBContactRecord = dbContactRecord;
            contractLogManager.LogProblem(informationContractLog, string.Empty, 
                DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ContactUpdated, 
                DBContactRecord.FIRST_NAME, DBContactRecord.LAST_NAME, DBContactRecord.CONTACT_CODE), ErrorOrigin.Gateway);
        }

        #endregion Private 
    }
}
