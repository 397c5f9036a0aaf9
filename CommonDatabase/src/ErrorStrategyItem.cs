/*
 * Keeps one error-strategy record in memory, fills it through Insert or Change, and stages
 * interface links, interface deletions and translated descriptions in lists that Save writes
 * through the ICommonDatabase. Get(int) and Delete load a record by its record number. The Get
 * overload used when an error occurs picks a strategy by numeric code range, exact code or
 * description, filtered by interface protocol. It falls back to the default strategy and turns the
 * result into a Strategy, or null. The private request field and the record's IsModified flag
 * decide whether Save writes anything, and Clear replaces the record and its lists between edits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Belsatra;
using LogManagement;
using LormeRa;
using static LormeRa.Constant;

namespace CommonDatabase
{
  public class ErrorStrategyItem
  {
    /// <summary>
    /// Interface records queued by DeleteInterface; Save deletes each through the database before
    /// saving the record, then empties this list.
    /// </summary>
    private readonly List<ErrorStrategyInterfaceItem> errorStrategyInterfaceItemListToDelete;
    /// <summary>
    /// Last requested action: AddTranslation, AddInterface and Insert set AskInsert, Change sets
    /// AskChange. Save passes it with IsModified to ValidateRequestDatabase to decide whether to
    /// write at all.
    /// </summary>
    private RequestEnum request = RequestEnum.NoneDone;
    /// <summary>
    /// A new code captured by Change. Save writes the record under its old CODE first, then stores
    /// this code in a second save and resets it to empty.
    /// </summary>
    private string newCodeErrorStrategy = string.Empty;

    public ErrorStrategyItem( ICommonDatabase database )
    {
      if ( database == null )
        throw new Exception( DictionaryMessages.GetMessage( DictionaryMessages.ErrorMessageId.EmptyCode ) + " database" );

      Database = database;
      DBErrorStrategyList = new List<ERROR_STRATEGy>();
      WebCustomerDescriptionList = new List<WebCustomerDescriptionItem>();
      ErrorStrategyInterfaceItemList = new List<ErrorStrategyInterfaceItem>();
      errorStrategyInterfaceItemListToDelete = new List<ErrorStrategyInterfaceItem>();

      DBErrorStrategyItemRecord = new ERROR_STRATEGy();
      LanguageCodeItem = new LanguageCodeItem( database );
      DBWebCustomerDescriptionItem = new WebCustomerDescriptionItem( database );

    }

    /// <summary>
    /// Swaps in the given list without reading the database; the language list argument is not
    /// used.
    /// </summary>
    public void SetErrorListUnitTest( List<ERROR_STRATEGy> myDBERROR_MESSAGEList, List<LANGUAGE_CODE> languageCodeList )
    {
      DBErrorStrategyList = myDBERROR_MESSAGEList;
    }

    #region Etat

    /// <summary>
    /// The record being edited. Insert fills it in place, Get and Delete replace it with a loaded
    /// row, and Clear replaces it with an empty one.
    /// </summary>
    public ERROR_STRATEGy DBErrorStrategyItemRecord
    {
      get;
      set;
    }

    /// <summary>
    /// Translations queued for Save, which calls each item's own Save after the record is written.
    /// </summary>
    public List<WebCustomerDescriptionItem> WebCustomerDescriptionList
    {
      get;
      private set;
    }

    public WebCustomerDescriptionItem DBWebCustomerDescriptionItem
    {
      get;
      private set;
    }

    /// <summary>
    /// Newly staged interface links; Save appends their records to the record's
    /// ERROR_STRATEGY_INTERFACEs before saving it.
    /// </summary>
    public List<ErrorStrategyInterfaceItem> ErrorStrategyInterfaceItemList
    {
      get;
      private set;
    }

    /// <summary>
    /// Reloaded by GetAll in CODE order. Exist, ExistStrategyDefault and the matching LoadRecord
    /// all call GetAll first, so they always see fresh rows.
    /// </summary>
    public List<ERROR_STRATEGy> DBErrorStrategyList
    {
      get;
      set;
    }

    public LanguageCodeItem LanguageCodeItem
    {
      get;
      private set;
    }

    public ICommonDatabase Database
    {
      get;
    }

    #endregion Etat

    #region Méthodes

    /// <summary>
    /// Returns early only when both arguments are blank; if just one is blank it carries on. The
    /// language must equal a code in DBLanguageCodeList exactly, and that list is filled by
    /// LoadLanguages. On an unknown language request still becomes AskInsert but nothing is queued.
    /// </summary>
    public void AddTranslation( string language, string description )
    {

      if ( ( String.IsNullOrWhiteSpace( language ) ) && ( String.IsNullOrWhiteSpace( description ) ) )
        return;

      request = RequestEnum.AskInsert;

      var foundlanguageCode = LanguageCodeItem.DBLanguageCodeList.Find( _languageCode => _languageCode.LANGUAGE_CODE1.Equals( language ) );
      if ( foundlanguageCode != null )
        AddWebCustomerDescription( language, description );
    }

    /// <summary>
    /// Applies the new text to an existing translation and queues it for Save; passing the same
    /// item twice queues and saves it twice.
    /// </summary>
    public void ChangeTranslation( WebCustomerDescriptionItem myWebCustomerDescriptionItem, string description )
    {

      myWebCustomerDescriptionItem.Change( description );
      WebCustomerDescriptionList.Add( myWebCustomerDescriptionItem );
    }

    /// <summary>
    /// Finds the protocol whose ProtocolToOrigin value, as a string, equals the description, taking
    /// the first match. An unknown description leaves request at AskInsert but stages nothing. No
    /// check against links the record already has is made here.
    /// </summary>
    public void AddInterface( string description, int userCode )
    {

      if ( String.IsNullOrWhiteSpace( description ) )
        return;

      request = RequestEnum.AskInsert;
      int interfaceEnum = -1;

      foreach ( var prot in ProtocolToOrigin )
      {
        if ( prot.Value.ToString().Equals( description ) )
        {
          interfaceEnum = (int)prot.Key;
          break;
        }
      }
      if ( interfaceEnum != -1 )
        AddErrorStrategyInterface( interfaceEnum, userCode );
    }

    /// <summary>
    /// Uses the same protocol lookup and returns true only if the loaded record already holds an
    /// interface with that protocol. Links staged by AddInterface but not yet saved are not
    /// counted.
    /// </summary>
    public bool ExistInterface( string description )
    {
      int protocolInterface = -1;

      foreach ( var prot in ProtocolToOrigin )
      {
        if ( prot.Value.ToString().Equals( description ) )
        {
          protocolInterface = (int)prot.Key;
          break;
        }
      }
      return ( protocolInterface != -1 ) ? DBErrorStrategyItemRecord.ERROR_STRATEGY_INTERFACEs.Count( item => item.PROTOCOL == protocolInterface ) > 0 : false;
    }

    /// <summary>
    /// Queues only the first loaded interface with the matching protocol. The row stays in the
    /// record's collection until Save deletes it, and request is not changed here.
    /// </summary>
    public void DeleteInterface( string description )
    {

      int protocolInterface = -1;

      foreach ( var prot in ProtocolToOrigin )
      {
        if ( prot.Value.ToString().Equals( description ) )
        {
          protocolInterface = (int)prot.Key;
          break;
        }
      }

      if ( protocolInterface != -1 )
      {
        ERROR_STRATEGY_INTERFACE foundInterface = DBErrorStrategyItemRecord.ERROR_STRATEGY_INTERFACEs.FirstOrDefault( item => item.PROTOCOL == protocolInterface );
        if ( foundInterface != null )
        {
          var errorStrategyInterfaceItem = new ErrorStrategyInterfaceItem( Database );
          errorStrategyInterfaceItem.DBErrorStrategyInterfaceItemRecord = foundInterface;
          errorStrategyInterfaceItemListToDelete.Add( errorStrategyInterfaceItem );
        }
      }
    }

    /// <summary>
    /// Mirrors Insert, but leaves CODE alone, marks the record modified and sets AskChange so Save
    /// will write it.
    /// </summary>
    public void Change( string errorCode, bool strategyDefault, bool strategyStandard,
        bool originCRS, bool originPMS, bool originAll,
        bool applyAllErrorsWarnings,
        bool identificationByCode, string identificationStart, string identificationEnd,
        string identificationDescription,
        bool applyAllInterfaces,
        bool rateNever, int rateMinutes,
        bool sendMailAdmin, bool sendWarningBELSATRA, bool sendEmailBELSATRA,
        bool loggerError, int userCode )
    {

      if ( String.IsNullOrWhiteSpace( errorCode ) )
        return;

      DateTime today = Database.GetDBServerDateTime();

      // A different code is held back until Save, which writes the record once with the old code
      // and then again with this one.
      if ( !DBErrorStrategyItemRecord.CODE.Equals( errorCode ) )
        newCodeErrorStrategy = errorCode;

      DBErrorStrategyItemRecord.IS_DEFAULT = (Int16)( strategyDefault ? 1 : 0 );
      DBErrorStrategyItemRecord.IS_STANDARD = (Int16)( strategyStandard ? 1 : 0 );

      // ORIGIN is set only when exactly one of the three flags is true. Any other mix leaves the
      // value the record already had.
      if ( originCRS && !originPMS && !originAll )
        DBErrorStrategyItemRecord.ORIGIN = (Int16)ReservationOrigin.CRS;
      else if ( !originCRS && originPMS && !originAll )
        DBErrorStrategyItemRecord.ORIGIN = (Int16)ReservationOrigin.PMS;
      else if ( !originCRS && !originPMS && originAll )
        DBErrorStrategyItemRecord.ORIGIN = (Int16)ReservationOrigin.ALL;

      // Code-range identification applies only when identificationByCode is true and
      // applyAllErrorsWarnings is false; the description is kept only when both are false.
      // Example: byCode=true, applyAll=true stores type DESCRIPTION with empty START_CODE,
      // END_CODE and description.
      DBErrorStrategyItemRecord.IDENTIFICATION_TYPE = (Int16)( ( identificationByCode ) && ( !applyAllErrorsWarnings ) ?
          IdentificationType.CODE :
          IdentificationType.DESCRIPTION );
      DBErrorStrategyItemRecord.START_CODE = ( ( identificationByCode ) && ( !applyAllErrorsWarnings ) ? identificationStart : String.Empty );
      DBErrorStrategyItemRecord.END_CODE = ( ( identificationByCode ) && ( !applyAllErrorsWarnings ) ? identificationEnd : String.Empty );
      DBErrorStrategyItemRecord.IDENTIFICATION_DESCRIPTION = ( ( !identificationByCode ) && ( !applyAllErrorsWarnings ) ? identificationDescription : String.Empty );
      DBErrorStrategyItemRecord.APPLY_ALL_ERRORS = (Int16)( applyAllErrorsWarnings ? 1 : 0 );
      DBErrorStrategyItemRecord.APPLY_ALL_INTERFACES = (Int16)( applyAllInterfaces ? 1 : 0 );
      // With rateNever true, 0 is stored whatever rateMinutes holds; with rateNever false and
      // rateMinutes 15, 15 is stored.
      DBErrorStrategyItemRecord.FREQUENCY = (Int16)( rateNever ? 0 : rateMinutes );

      // The parameter names differ from the columns: sendMailAdmin feeds SEND_EMAIL_HOTEL,
      // sendEmailBELSATRA feeds SEND_EMAIL_SUPPORT and sendWarningBELSATRA feeds
      // SEND_ALERT_BELSATRA.
      DBErrorStrategyItemRecord.SEND_EMAIL_HOTEL = (Int16)( sendMailAdmin ? 1 : 0 );
      DBErrorStrategyItemRecord.SEND_EMAIL_SUPPORT = (Int16)( sendEmailBELSATRA ? 1 : 0 );
      DBErrorStrategyItemRecord.SEND_ALERT_BELSATRA = (Int16)( sendWarningBELSATRA ? 1 : 0 );
      DBErrorStrategyItemRecord.LOG_ERROR = (Int16)( loggerError ? 1 : 0 );

      // UPDATED_DATE and UPDATED_TIME both receive the same database-server timestamp.
      DBErrorStrategyItemRecord.UPDATED_BY = userCode;
      DBErrorStrategyItemRecord.UPDATED_DATE = today;
      DBErrorStrategyItemRecord.UPDATED_TIME = today;
      DBErrorStrategyItemRecord.IsModified = true;

      request = RequestEnum.AskChange;

    }

    /// <summary>
    /// Throws through LoadRecord when no row has this record number.
    /// </summary>
    public void Get( int record_noERROR_STRATEGIES )
    {

      DBErrorStrategyItemRecord = LoadRecord( record_noERROR_STRATEGIES );
    }

    /// <summary>
    /// Returns null when no strategy matches and there is no default, or when the chosen one has
    /// all four action flags at 0. Otherwise WriteDatabase is always true and each other flag is
    /// true only when its column holds exactly 1.
    /// </summary>
    public Strategy Get( Protocol protocol, ErrorType errorType, ErrorOrigin origin, string code, string description, ConfigurationDatabaseLog configurationDatabaseLog )
    {

      ERROR_STRATEGy strategy = LoadRecord( protocol, code, description );

      Strategy newStrategy = null;

      if ( ( strategy == null )
          || ( ( strategy.LOG_ERROR == 0 ) && ( strategy.SEND_EMAIL_HOTEL == 0 ) && ( strategy.SEND_EMAIL_SUPPORT == 0 ) && ( strategy.SEND_ALERT_BELSATRA == 0 ) ) )
      {
        // pas de stratégie OU pas de vérification des erreurs...
        newStrategy = null;
      }
      else
      {
        newStrategy = new Strategy( errorType, origin, code, description, configurationDatabase:null );
        newStrategy.WriteLog = ( strategy.LOG_ERROR == 1 );
        newStrategy.WriteDatabase = true;
        newStrategy.Frequency = strategy.FREQUENCY;
        newStrategy.SendBelsatraAlert = ( strategy.SEND_ALERT_BELSATRA == 1 );
        newStrategy.SendEmailSupport = ( strategy.SEND_EMAIL_SUPPORT == 1 );
        newStrategy.SendEmailHotel = ( strategy.SEND_EMAIL_HOTEL == 1 );
      }

      return newStrategy;
    }

    /// <summary>
    /// A blank code returns false without touching the database. Otherwise it reloads every
    /// strategy and compares CODE case-sensitively.
    /// </summary>
    public bool Exist( string code )
    {

      if ( String.IsNullOrWhiteSpace( code ) )
        return false;

      GetAll();

      return DBErrorStrategyList.Count( item => item.CODE.Equals( code ) ) > 0;
    }

    /// <summary>
    /// Reloads the list and reports whether any strategy has IS_DEFAULT set to 1.
    /// </summary>
    public bool ExistStrategyDefault()
    {

      GetAll();

      return DBErrorStrategyList.Count( item => item.IS_DEFAULT == 1 ) > 0;
    }

    public void GetAll()
    {

      // A null filter loads every row. Ordering by CODE decides which strategy wins in LoadRecord
      // when several match.
      DBErrorStrategyList = Database.LoadAllObjects<ERROR_STRATEGy>( null, item => item.CODE );
    }

    /// <summary>
    /// The default strategy cannot be deleted and raises an error, and a missing record number
    /// throws from LoadRecord. Only the strategy row is deleted here, not its staged interfaces or
    /// translations.
    /// </summary>
    public void Delete( int record_noERROR_STRATEGIES )
    {

      DBErrorStrategyItemRecord = LoadRecord( record_noERROR_STRATEGIES );

      if ( DBErrorStrategyItemRecord.IS_DEFAULT == 1 )
        throw new Exception( DictionaryMessages.GetMessage( DictionaryMessages.ErrorMessageId.ErrorDBStrategy ) );

      Database.DeleteObject( DBErrorStrategyItemRecord );
    }

    /// <summary>
    /// Fills whatever record is current rather than creating one; after Clear that is a fresh empty
    /// record. IsModified is not set here, so Save relies on request being AskInsert.
    /// </summary>
    public void Insert( string errorCode, bool strategyDefault, bool strategyStandard,
        bool originCRS, bool originPMS, bool originAll,
        bool applyAllErrorsWarnings,
        bool identificationByCode, string identificationStart, string identificationEnd,
        string identificationDescription,
        bool applyAllInterfaces,
        bool rateNever, int rateMinutes,
        bool sendMailAdmin, bool sendWarningBELSATRA, bool sendEmailBELSATRA, bool loggerError,
        int userCode )
    {

      if ( String.IsNullOrWhiteSpace( errorCode ) )
        return;

      DateTime today = Database.GetDBServerDateTime();

      DBErrorStrategyItemRecord.CODE = errorCode;
      DBErrorStrategyItemRecord.IS_DEFAULT = (Int16)( strategyDefault ? 1 : 0 );
      DBErrorStrategyItemRecord.IS_STANDARD = (Int16)( strategyStandard ? 1 : 0 );

      if ( originCRS && !originPMS && !originAll )
        DBErrorStrategyItemRecord.ORIGIN = (Int16)ReservationOrigin.CRS;
      else if ( !originCRS && originPMS && !originAll )
        DBErrorStrategyItemRecord.ORIGIN = (Int16)ReservationOrigin.PMS;
      else if ( !originCRS && !originPMS && originAll )
        DBErrorStrategyItemRecord.ORIGIN = (Int16)ReservationOrigin.ALL;

      DBErrorStrategyItemRecord.IDENTIFICATION_TYPE = (Int16)( ( identificationByCode ) && ( !applyAllErrorsWarnings ) ?
          IdentificationType.CODE :
          IdentificationType.DESCRIPTION );
      DBErrorStrategyItemRecord.START_CODE = ( ( identificationByCode ) && ( !applyAllErrorsWarnings ) ? identificationStart : String.Empty );
      DBErrorStrategyItemRecord.END_CODE = ( ( identificationByCode ) && ( !applyAllErrorsWarnings ) ? identificationEnd : String.Empty );
      DBErrorStrategyItemRecord.IDENTIFICATION_DESCRIPTION = ( ( !identificationByCode ) && ( !applyAllErrorsWarnings ) ? identificationDescription : String.Empty );
      DBErrorStrategyItemRecord.APPLY_ALL_ERRORS = (Int16)( applyAllErrorsWarnings ? 1 : 0 );
      DBErrorStrategyItemRecord.APPLY_ALL_INTERFACES = (Int16)( applyAllInterfaces ? 1 : 0 );
      DBErrorStrategyItemRecord.FREQUENCY = (Int16)( rateNever ? 0 : rateMinutes );

      DBErrorStrategyItemRecord.SEND_EMAIL_HOTEL = (Int16)( sendMailAdmin ? 1 : 0 );
      DBErrorStrategyItemRecord.SEND_EMAIL_SUPPORT = (Int16)( sendEmailBELSATRA ? 1 : 0 );
      DBErrorStrategyItemRecord.SEND_ALERT_BELSATRA = (Int16)( sendWarningBELSATRA ? 1 : 0 );
      DBErrorStrategyItemRecord.LOG_ERROR = (Int16)( loggerError ? 1 : 0 );

      DBErrorStrategyItemRecord.CREATED_BY = userCode;
      DBErrorStrategyItemRecord.CREATED_DATE = today;
      DBErrorStrategyItemRecord.CREATED_TIME = today;

      request = RequestEnum.AskInsert;
    }

    public void LoadLanguages()
    {
      LanguageCodeItem.LoadLanguages();
    }

    /// <summary>
    /// Order matters: staged links are attached, queued deletions run, the record is saved,
    /// translations are saved, and then any deferred code change is saved.
    /// </summary>
    public void Save( bool isCommit = true )
    {

      // Nothing is written, and the deletion queue is not cleared, when this check fails.
      if ( !CommonErrorMessages.ValidateRequestDatabase( DBErrorStrategyItemRecord.IsModified, request ) )
        return;

      // Attaching the staged records to the record's collection lets one SaveObject store them
      // with the strategy.
      foreach ( var _errorStrategyInterfaceItem in ErrorStrategyInterfaceItemList )
        DBErrorStrategyItemRecord.ERROR_STRATEGY_INTERFACEs.Add( _errorStrategyInterfaceItem.DBErrorStrategyInterfaceItemRecord );

      foreach ( var errorStrategyInterfaceItem in errorStrategyInterfaceItemListToDelete )
        Database.DeleteObject( errorStrategyInterfaceItem.DBErrorStrategyInterfaceItemRecord );

      Database.SaveObject( DBErrorStrategyItemRecord, isCommit );

      // Each translation is saved with the same isCommit value as the record.
      foreach ( var _webCustomerDescriptionItemInList in WebCustomerDescriptionList )
        _webCustomerDescriptionItemInList.Save( isCommit );

      // The second save applies the code captured by Change, with IsModified set again so the row
      // is written.
      if ( !String.IsNullOrWhiteSpace( newCodeErrorStrategy ) )
      {
        DBErrorStrategyItemRecord.CODE = newCodeErrorStrategy;
        DBErrorStrategyItemRecord.IsModified = true;
        Database.SaveObject( DBErrorStrategyItemRecord, isCommit );
        newCodeErrorStrategy = string.Empty;
      }

      errorStrategyInterfaceItemListToDelete.Clear();
    }

    /// <summary>
    /// Only the record, lists and helper items are replaced; request, newCodeErrorStrategy and the
    /// deletion queue keep their values.
    /// </summary>
    public void Clear()
    {
      DBErrorStrategyItemRecord = new ERROR_STRATEGy();
      WebCustomerDescriptionList = new List<WebCustomerDescriptionItem>();
      DBWebCustomerDescriptionItem = new WebCustomerDescriptionItem( Database );
      ErrorStrategyInterfaceItemList = new List<ErrorStrategyInterfaceItem>();
      DBErrorStrategyList = new List<ERROR_STRATEGy>();
      LanguageCodeItem = new LanguageCodeItem( Database );
    }

    #endregion Méthodes

    #region Private

    /// <summary>
    /// Throws a formatted not-found error when no row has the record number, so callers never
    /// receive null from this overload.
    /// </summary>
    private ERROR_STRATEGy LoadRecord( int record_noERROR_STRATEGIES )
    {

      List<ERROR_STRATEGy> strategies = Database.LoadAllObjects<ERROR_STRATEGy>( item => item.RECORD_NO == record_noERROR_STRATEGIES );

      var merrorStrategyItem = strategies.Count > 0 ? strategies[0] : null;

      if ( strategies.Count <= 0 )
        throw new Exception( String.Format( DictionaryMessages.GetMessage( DictionaryMessages.ErrorMessageId.StrategyNotFoundForRecordNo ), record_noERROR_STRATEGIES ) );

      return merrorStrategyItem;
    }

    /// <summary>
    /// Reloads all strategies and returns the first, in CODE order, that matches the error, or the
    /// default strategy if none does. The result can still be null when no default exists.
    /// </summary>
    private ERROR_STRATEGy LoadRecord( Protocol protocol, string code, string description )
    {
      // Only receives TryParse outputs, which are thrown away; the checks just confirm that the
      // values parse.
      int testConvert = 0;
      ERROR_STRATEGy foundStrategy = null;

      GetAll();

      // When nothing matches, or reading a strategy's interfaces fails, foundStrategy stays null
      // and the default strategy below is used. Only the first match in CODE order wins.
      try
      {
        // The numeric range applies when START_CODE, END_CODE and code all parse as integers.
        // Example: START "100", END "199", code "150" matches. Otherwise a strategy matches when
        // code equals both START_CODE and END_CODE, or when its description equals or is a
        // substring of the given description, such as "timeout" in "connection timeout". Either
        // way APPLY_ALL_INTERFACES must equal TriState.True, or equal TriState.False with a linked
        // interface for this protocol.
        foundStrategy = DBErrorStrategyList.
            Select( strategyItem => new { canApplyCodeByRange = ( !string.IsNullOrWhiteSpace( strategyItem.START_CODE ) && Int32.TryParse( strategyItem.START_CODE, out testConvert ) && !string.IsNullOrWhiteSpace( strategyItem.END_CODE ) && Int32.TryParse( strategyItem.END_CODE, out testConvert ) && !String.IsNullOrWhiteSpace( code ) && Int32.TryParse( code, out testConvert ) ), strategyItem } ).
            Where( strategyQuery => ( ( strategyQuery.canApplyCodeByRange )
                && Convert.ToInt32( code ) >= Convert.ToInt32( strategyQuery.strategyItem.START_CODE )
                && Convert.ToInt32( code ) <= Convert.ToInt32( strategyQuery.strategyItem.END_CODE )
                && ( ( strategyQuery.strategyItem.APPLY_ALL_INTERFACES == (Int16)TriState.True )
                || ( ( strategyQuery.strategyItem.APPLY_ALL_INTERFACES == (Int16)TriState.False )
                && ( strategyQuery.strategyItem.ERROR_STRATEGY_INTERFACEs.Count( interfaceItem => interfaceItem.PROTOCOL == (int)protocol ) > 0 ) ) ) )
                || ( ( !strategyQuery.canApplyCodeByRange )
                   && ( ( !string.IsNullOrWhiteSpace( code ) && code.Equals( strategyQuery.strategyItem.START_CODE ) && code.Equals( strategyQuery.strategyItem.END_CODE ) )
                     || ( ( !string.IsNullOrWhiteSpace( description ) )
                         && ( !string.IsNullOrWhiteSpace( strategyQuery.strategyItem.IDENTIFICATION_DESCRIPTION ) )
                         && ( ( strategyQuery.strategyItem.IDENTIFICATION_DESCRIPTION == description ) || ( description.Contains( strategyQuery.strategyItem.IDENTIFICATION_DESCRIPTION ) ) ) ) )
                       && ( ( strategyQuery.strategyItem.APPLY_ALL_INTERFACES == (Int16)TriState.True )
                         || ( ( strategyQuery.strategyItem.APPLY_ALL_INTERFACES == (Int16)TriState.False )
                           && ( strategyQuery.strategyItem.ERROR_STRATEGY_INTERFACEs.Count( interfaceItem => interfaceItem.PROTOCOL == (int)protocol ) > 0 ) ) ) ) ).
                        Select( strategyQuery => new { WasStrategyFound = true, strategy = strategyQuery.strategyItem } ).
                        ToList().
                        FirstOrDefault()?.strategy;
      }
      catch ( Exception ex )
      {
        // do nothing on error...
      }

      // The default is also used when the query above threw.
      if ( foundStrategy == null )
        foundStrategy = DBErrorStrategyList.Find( item => item.IS_DEFAULT == 1 );

      return foundStrategy;
    }

    /// <summary>
    /// Keys the translation by CODE as it is at call time. Because Change defers a new code until
    /// Save, translations queued after a Change carry the old code.
    /// </summary>
    private void AddWebCustomerDescription( string language, string description )
    {

      var newWebCustomerDescriptionItem = new WebCustomerDescriptionItem( Database );
      newWebCustomerDescriptionItem.Insert( DBErrorStrategyItemRecord.CODE, language, description, "error_strategies" );

      WebCustomerDescriptionList.Add( newWebCustomerDescriptionItem );
    }

    /// <summary>
    /// Builds the interface record for the protocol and stages it for Save, which attaches it to
    /// the strategy.
    /// </summary>
    private void AddErrorStrategyInterface( int protocolInterface, int userCode )
    {

      var newErrorStrategyInterfaceItem = new ErrorStrategyInterfaceItem( Database );
      newErrorStrategyInterfaceItem.Insert( protocolInterface, userCode );

      ErrorStrategyInterfaceItemList.Add( newErrorStrategyInterfaceItem );
    }

    #endregion Private

  }

}
