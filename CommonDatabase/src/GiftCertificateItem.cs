/*
 * Builds one gift certificate record and saves it through a database interface, reporting the
 * outcome to a contract log. Insert replaces the held record with a new one filled from its
 * arguments and marks an insert request. Save then checks that request with CommonContract, writes
 * the record and logs success, or logs any failure without rethrowing. The database, log manager
 * and log information chosen by a constructor are the objects Save uses.
 */
using Belsatra;
using LogManagement;
using LormeRa;
using static LormeRa.Constant;
using Structure;
using System;

namespace CommonDatabase
{
  public class GiftCertificateItem
  {
    /// <summary>
    /// This field is public and is replaced wholesale by Insert. Save writes whatever record it
    /// holds at call time, so a caller may also assign it directly.
    /// </summary>
    public Belsatra.GIFT_CERTIFICATE DBGiftCertificateRecord = new Belsatra.GIFT_CERTIFICATE();
    /// <summary>
    /// Starts as NoneDone and becomes AskInsert in Insert. Save passes it to the request check but
    /// does not reset it afterwards, so a later Save still sees AskInsert.
    /// </summary>
    private RequestEnum request = RequestEnum.NoneDone;
    private readonly ICommonLogManager contractLogManager = null;
    private readonly ICommonDatabase database = null;
    private readonly InformationContractLog informationContractLog = null;
    private ICommonDatabase commonDatabase;
    private ICommonDatabase database1;
    private ICommonLogManager commonLogManager;
    private object contractLogManager1;
    private InformationContractLog informationContractLog1;
    private object informationContractLog2;

    /// <summary>
    /// An instance built with this constructor leaves database and
    /// contractLogManager null, so Save would fail on them.
    /// </summary>
    public GiftCertificateItem()
    {

    }
    public GiftCertificateItem( ICommonDatabase database, ICommonLogManager contractLogManager, InformationContractLog informationContractLog )
    {
      // All three dependencies must be non-null. Otherwise the constructor throws, with the
      // message naming the three.
      if ( ( database == null ) || ( contractLogManager == null ) || ( informationContractLog == null ) )
        throw new Exception( DictionaryMessages.GetMessage( DictionaryMessages.ErrorMessageId.EmptyCode ) + " database/LogManager/informationContractLog" );

      this.database = database;
      this.contractLogManager = contractLogManager;
      this.informationContractLog = informationContractLog;

    }

    /// <summary>
    /// Each dependency arrives as a pair of candidates, and the first non-null one in each pair is
    /// kept. This constructor checks nothing, so a dependency is left null when both of its
    /// candidates are null or unusable.
    /// </summary>
    public GiftCertificateItem(ICommonDatabase commonDatabase, ICommonDatabase database1, ICommonLogManager commonLogManager, object contractLogManager1, InformationContractLog informationContractLog1, object informationContractLog2)
    {
            this.commonDatabase = commonDatabase;
            this.database1 = database1;
            this.commonLogManager = commonLogManager;
            this.contractLogManager1 = contractLogManager1;
            this.informationContractLog1 = informationContractLog1;
            this.informationContractLog2 = informationContractLog2;
            this.database = commonDatabase ?? database1;
            // The as cast binds before ??, so the second candidate is used only if it really is an
            // ICommonLogManager. For example, with commonLogManager null and contractLogManager1 a
            // string, contractLogManager ends up null.
            this.contractLogManager = commonLogManager ?? contractLogManager1 as ICommonLogManager;
            // The same cast rule applies here. informationContractLog2 counts only when it is an
            // InformationContractLog.
            this.informationContractLog = informationContractLog1 ?? informationContractLog2 as InformationContractLog;
        }

        public void Insert ( long barCode, int contactCode, int contactCodeBuyer, int createdBy, DateTime createdDate, DateTime expiryDate, Boolean hideValue, string hotelNote, string identification, string inventoryCode, int mlRecordNoCreated, int mlRecordNoPayment, string note, int updateBy, DateTime updateDate, decimal value )
    {
      // Each Insert replaces the record with a new one. CREATED_TIME and UPDATE_TIME reuse the
      // date values.
      DBGiftCertificateRecord = new Belsatra.GIFT_CERTIFICATE();
      DBGiftCertificateRecord.BAR_CODE = barCode;
      DBGiftCertificateRecord.CONTACT_CODE = contactCode;
      DBGiftCertificateRecord.CONTACT_CODE_BUYER = contactCodeBuyer;
      DBGiftCertificateRecord.CREATED_BY = createdBy;
      DBGiftCertificateRecord.CREATED_DATE = createdDate;
      DBGiftCertificateRecord.CREATED_TIME = createdDate;
      DBGiftCertificateRecord.EXPIRY_DATE = expiryDate;
      // The flag is stored as a short, with true giving 1 and false giving 0.
      DBGiftCertificateRecord.HIDE_VALUE = (short)( hideValue ? 1 : 0 );
      DBGiftCertificateRecord.HOTEL_NOTE = hotelNote;
      DBGiftCertificateRecord.IDENTIFICATION = identification;
      DBGiftCertificateRecord.INVENTORY_CODE = inventoryCode;
      DBGiftCertificateRecord.ML_RECORD_NO_CREATED = mlRecordNoCreated;
      DBGiftCertificateRecord.ML_RECORD_NO_PAYMENT = mlRecordNoPayment;
      DBGiftCertificateRecord.NOTE = note;
      DBGiftCertificateRecord.UPDATE_BY = updateBy;
      DBGiftCertificateRecord.UPDATE_DATE = updateDate;
      DBGiftCertificateRecord.UPDATE_TIME = updateDate;
      DBGiftCertificateRecord.VALUE = value;
      request = RequestEnum.AskInsert;
    }

    public void Save( Boolean isCommit = true )
    {

      try
      {
        // Both this call and the save run inside the try, so any failure is caught and logged. It
        // is logged once as a warning and once as the full exception text, and is not rethrown.
        var contractIdentification = CommonContract.ComposeUpdatingMessage( (int)DBGiftCertificateRecord.CONTACT_CODE,
            DBGiftCertificateRecord.ML_RECORD_NO_CREATED.ToString() + "-" + DBGiftCertificateRecord.RECORD_NO.ToString(),
            DictionaryMessages.GetMessage( DictionaryMessages.ProcessMessageId.Other_Name ) );

        // Nothing is saved or logged when the request is rejected. The identification string
        // combines the contact, the created record number and the record number. For a record not
        // yet saved, the record number is likely still 0.
        if ( !CommonContract.ValidateRequestDatabase( DBGiftCertificateRecord.IsModified, request, contractIdentification, contractLogManager, informationContractLog ) )
          return;

        // Written through the database chosen by the constructor, with isCommit passed through
        // unchanged.
        database.SaveObject( DBGiftCertificateRecord, isCommit );

        // On success a single entry records the contract identification, tagged with the
        // database-module origin.
        contractLogManager.LogProblem( informationContractLog,
            String.Empty,
            DictionaryMessages.GetMessage( DictionaryMessages.ProcessMessageId.InTheDatabase, new object[] { contractIdentification } ),
            ErrorOrigin.HARIANE_MODULE_DATABASE );

      }
      catch ( Exception ex )
      {
        // The first failure entry is a Warning for the unsaved certificate, logged with the flag
        // set to true. The second entry carries the full exception text.
        contractLogManager.LogProblem( informationContractLog,
            new Warning( String.Empty,
              DictionaryMessages.GetMessage( DictionaryMessages.WarningMessageId.UnableSave, new object[] { DictionaryMessages.GetMessage( DictionaryMessages.ProcessMessageId.Other_Name ) } ) ),
            true );

        contractLogManager.LogProblem( informationContractLog,
            String.Empty,
            ex.ToString(),
            ErrorOrigin.HARIANE_MODULE_DATABASE );
      }
    }
  }
}
