/*
 * Maps one row of the M_CARD_TRX table to an object through Telerik OpenAccess. The FieldAlias
 * attributes tie each public property name to the private field that stores it, and the Index
 * attribute declares MCT_RECORD_NO as the unique clustered key. The IExtend members give callers a
 * check before saving. ValidateInsert and ValidateUpdate each first decide whether the object
 * counts as new or stored, from MCT_RECORD_NO and IsModified, and then call Validate. Validate
 * fills CREATED_DATE and CREATED_TIME from the database server's clock when they are empty.
 */
using System;
using System.Data.SqlClient;

using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace Belsatra
{
   /// <summary>
   /// (This type defines a persistent type.)
   /// </summary>
   [System.SerializableAttribute]
   [global::Telerik.OpenAccess.PersistentAttribute("M_CARD_TRX", "test")]
   [global::Telerik.OpenAccess.FieldAlias("MCT_RECORD_NO", "mCT_RECORD_NO")]
   [global::Telerik.OpenAccess.FieldAlias("MC_RECORD_NO", "mC_RECORD_NO")]
   [global::Telerik.OpenAccess.FieldAlias("INTERFACE_USED", "iNTERFACE_USED")]
   [global::Telerik.OpenAccess.FieldAlias("SEQUENCE_NO", "sEQUENCE_NO")]
   [global::Telerik.OpenAccess.FieldAlias("SELECTION", "sELECTION")]
   [global::Telerik.OpenAccess.FieldAlias("IS_SWIPED", "iS_SWIPED")]
   [global::Telerik.OpenAccess.FieldAlias("TRAN_CODE", "tRAN_CODE")]
   [global::Telerik.OpenAccess.FieldAlias("P_RECORD_NO", "p_RECORD_NO")]
   [global::Telerik.OpenAccess.FieldAlias("AUTH_CODE", "aUTH_CODE")]
   [global::Telerik.OpenAccess.FieldAlias("NO_BATCH_CLOSE", "nO_BATCH_CLOSE")]
   [global::Telerik.OpenAccess.FieldAlias("AVS_RESULT", "aVS_RESULT")]
   [global::Telerik.OpenAccess.FieldAlias("CVV_RESULT", "cVV_RESULT")]
   [global::Telerik.OpenAccess.FieldAlias("REF_NO", "rEF_NO")]
   [global::Telerik.OpenAccess.FieldAlias("INVOICE_NO", "iNVOICE_NO")]
   [global::Telerik.OpenAccess.FieldAlias("AMOUNT_PURCHASE", "aMOUNT_PURCHASE")]
   [global::Telerik.OpenAccess.FieldAlias("AMOUNT_TAX", "aMOUNT_TAX")]
   [global::Telerik.OpenAccess.FieldAlias("AMOUNT_AUTHORIZE", "aMOUNT_AUTHORIZE")]
   [global::Telerik.OpenAccess.FieldAlias("AMOUNT_GRATUITY", "aMOUNT_GRATUITY")]
   [global::Telerik.OpenAccess.FieldAlias("AMOUNT_CASHBACK", "aMOUNT_CASHBACK")]
   [global::Telerik.OpenAccess.FieldAlias("AMOUNT_BALANCE", "aMOUNT_BALANCE")]
   [global::Telerik.OpenAccess.FieldAlias("ACQ_REF_DATA", "aCQ_REF_DATA")]
   [global::Telerik.OpenAccess.FieldAlias("PRE_PAID_EXP", "pRE_PAID_EXP")]
   [global::Telerik.OpenAccess.FieldAlias("LANGUAGE", "lANGUAGE")]
   [global::Telerik.OpenAccess.FieldAlias("BANK_RESP_CODE", "bANK_RESP_CODE")]
   [global::Telerik.OpenAccess.FieldAlias("ISO_RESPONSE_CODE", "iSO_RESPONSE_CODE")]
   [global::Telerik.OpenAccess.FieldAlias("TRAN_DATE", "tRAN_DATE")]
   [global::Telerik.OpenAccess.FieldAlias("TRAN_TIME", "tRAN_TIME")]
   [global::Telerik.OpenAccess.FieldAlias("CREATED_DATE", "cREATED_DATE")]
   [global::Telerik.OpenAccess.FieldAlias("CREATED_TIME", "cREATED_TIME")]
   [global::Telerik.OpenAccess.FieldAlias("CREATED_BY", "cREATED_BY")]
   [global::Telerik.OpenAccess.FieldAlias("CFGCC_RECORD_NO", "cFGCC_RECORD_NO")]
   [global::Telerik.OpenAccess.FieldAlias("PROCESS_DATA", "pROCESS_DATA")]
   [global::Telerik.OpenAccess.FieldAlias("CFG_CREDIT_CARD", "cFG_CREDIT_CARD")]
   [global::Telerik.OpenAccess.Index("PK_Belsatra_M_CARD_TRX", IsUnique = true, Members = new string[] {"MCT_RECORD_NO"}, IsClustered = true)]
   public class M_CARD_TRX:
        IExtend
   {
      // Key value that all three validation methods read: 0 means the row is not stored yet, a
      // positive value means it is stored, and Validate rejects any negative value.
      private int _mCT_RECORD_NO;
      private int? _mC_RECORD_NO;
      private short? _iNTERFACE_USED;
      private string _sEQUENCE_NO;
      private short _sELECTION;
      private short _iS_SWIPED;
      private short? _tRAN_CODE;
      private int _p_RECORD_NO;
      private string _aUTH_CODE;
      private int _nO_BATCH_CLOSE;
      private string _aVS_RESULT;
      private string _cVV_RESULT;
      private string _rEF_NO;
      private string _iNVOICE_NO;
      private decimal? _aMOUNT_PURCHASE;
      private decimal? _aMOUNT_TAX;
      private decimal? _aMOUNT_AUTHORIZE;
      private decimal? _aMOUNT_GRATUITY;
      private decimal? _aMOUNT_CASHBACK;
      private decimal? _aMOUNT_BALANCE;
      private string _aCQ_REF_DATA;
      private DateTime? _pRE_PAID_EXP;
      private string _lANGUAGE;
      private string _bANK_RESP_CODE;
      private string _iSO_RESPONSE_CODE;
      private DateTime? _tRAN_DATE;
      private DateTime? _tRAN_TIME;
      private DateTime? _cREATED_DATE;
      private DateTime? _cREATED_TIME;
      private int? _cREATED_BY;
      // This number and the CFG_CREDIT_CARD reference below are separate fields, and neither
      // setter here changes the other.
      private int _cFGCC_RECORD_NO;
      private string _pROCESS_DATA;
      private CFG_CREDIT_CARD _cFG_CREDIT_CARD;

      public M_CARD_TRX()
      {
        // New objects start unmodified, so ValidateUpdate returns false until a caller sets
        // IsModified to true. None of the property setters in this class set it.
        IsModified = false;
      }

    #region IExtend

    // Change flag that callers set by hand. ValidateUpdate requires it to be true, and the update
    // branch of Validate stamps a stored record only when it is true.
    public bool IsModified { get; set; }

    // Source of the server time used for the created stamps. If it is not set, the call on it
    // throws inside the try blocks in Validate, the exception is swallowed, and the created fields
    // stay null.
    public Belsatra.Model.Database Database { get; set; }

    // Returns false only for a negative key; every other case returns true. The only side effect
    // is filling empty created stamps, once in the insert branch and once in the update branch.
    public bool Validate()
    {
        #region insert

        // A negative key is rejected before any stamping, so such an object is left unchanged.
        if (MCT_RECORD_NO < 0) return false;
        if (MCT_RECORD_NO == 0)
        {
            // An existing CREATED_DATE is never overwritten, so calling Validate again on a new
            // object keeps its first stamp.
            if (!CREATED_DATE.HasValue)
            {
                try
                {
                    // The time comes from Database rather than the local clock, so stamps written
                    // here follow the database server's time.
                    DateTime now = Database.GetDBServerDateTime();

                    // Both fields get the same full DateTime value; the date and time parts are
                    // not split here.
                    CREATED_DATE = now;
                    CREATED_TIME = now;
                }
                catch { }
            }
        }

        #endregion

        #region update

        // On update the created date and time are kept; only a record stored without a created
        // date gets the server time here.
        if (MCT_RECORD_NO > 0 && IsModified && !CREATED_DATE.HasValue)
        {
            // As in the insert branch, a failure to get the server time is swallowed, so Validate
            // still returns true with CREATED_DATE left null.
            try
            {
                DateTime now = Database.GetDBServerDateTime();

                CREATED_DATE = now;
                CREATED_TIME = now;
            }
            catch { }
        }

        #endregion

        // Reached for key 0 and for any positive key, whether or not a stamp was written.
        return true;
    }

    // Worked example: with MCT_RECORD_NO = 5 and IsModified = false, the method returns false
    // without calling Validate. With IsModified = true, it calls Validate, which stamps the
    // created fields only if CREATED_DATE is null, and returns true.
    public bool ValidateUpdate()
    {
        if (!IsModified || MCT_RECORD_NO == 0)
            return false;

        // Passes on Validate's result. Since the key is already known to be non-zero here, that
        // result is false only for a negative key.
        return Validate() ? true : false;
    }

    // Used for new rows only. Returns true when the key is 0 and Validate passes, throws when the
    // key is 0 and Validate fails, and returns false for any non-zero key.
    public bool ValidateInsert()
    {
        if (MCT_RECORD_NO == 0)
        {
            // Validate cannot return false when the key is 0, so with the current Validate the
            // exception below is not reached from this path.
            if (Validate())
                return true;
            else
                throw new Exception("Some fields are incorrect, can't insert M_CARD_TRX object."); 
        }
        // A stored or negative key lands here without calling Validate, so no created stamp is
        // written on this path.
        return false;
    }

    #endregion

      // Every property below only reads or writes its own backing field. None of them sets
      // IsModified or checks its value.
      public virtual int MCT_RECORD_NO
      {
        get { return _mCT_RECORD_NO; }
        set { _mCT_RECORD_NO = value; }
      }

      public virtual int? MC_RECORD_NO
      {
        get { return _mC_RECORD_NO; }
        set { _mC_RECORD_NO = value; }
      }

      public virtual short? INTERFACE_USED
      {
        get { return _iNTERFACE_USED; }
        set { _iNTERFACE_USED = value; }
      }

      public virtual string SEQUENCE_NO
      {
        get { return _sEQUENCE_NO; }
        set { _sEQUENCE_NO = value; }
      }

      public virtual short SELECTION
      {
        get { return _sELECTION; }
        set { _sELECTION = value; }
      }

      public virtual short IS_SWIPED
      {
        get { return _iS_SWIPED; }
        set { _iS_SWIPED = value; }
      }

      public virtual short? TRAN_CODE
      {
        get { return _tRAN_CODE; }
        set { _tRAN_CODE = value; }
      }

      public virtual int P_RECORD_NO
      {
        get { return _p_RECORD_NO; }
        set { _p_RECORD_NO = value; }
      }

      public virtual string AUTH_CODE
      {
        get { return _aUTH_CODE; }
        set { _aUTH_CODE = value; }
      }

      public virtual int NO_BATCH_CLOSE
      {
        get { return _nO_BATCH_CLOSE; }
        set { _nO_BATCH_CLOSE = value; }
      }

      public virtual string AVS_RESULT
      {
        get { return _aVS_RESULT; }
        set { _aVS_RESULT = value; }
      }

      public virtual string CVV_RESULT
      {
        get { return _cVV_RESULT; }
        set { _cVV_RESULT = value; }
      }

      public virtual string REF_NO
      {
        get { return _rEF_NO; }
        set { _rEF_NO = value; }
      }

      public virtual string INVOICE_NO
      {
        get { return _iNVOICE_NO; }
        set { _iNVOICE_NO = value; }
      }

      public virtual decimal? AMOUNT_PURCHASE
      {
        get { return _aMOUNT_PURCHASE; }
        set { _aMOUNT_PURCHASE = value; }
      }

      public virtual decimal? AMOUNT_TAX
      {
        get { return _aMOUNT_TAX; }
        set { _aMOUNT_TAX = value; }
      }

      public virtual decimal? AMOUNT_AUTHORIZE
      {
        get { return _aMOUNT_AUTHORIZE; }
        set { _aMOUNT_AUTHORIZE = value; }
      }

      public virtual decimal? AMOUNT_GRATUITY
      {
        get { return _aMOUNT_GRATUITY; }
        set { _aMOUNT_GRATUITY = value; }
      }

      public virtual decimal? AMOUNT_CASHBACK
      {
        get { return _aMOUNT_CASHBACK; }
        set { _aMOUNT_CASHBACK = value; }
      }

      public virtual decimal? AMOUNT_BALANCE
      {
        get { return _aMOUNT_BALANCE; }
        set { _aMOUNT_BALANCE = value; }
      }

      public virtual string ACQ_REF_DATA
      {
        get { return _aCQ_REF_DATA; }
        set { _aCQ_REF_DATA = value; }
      }

      public virtual DateTime? PRE_PAID_EXP
      {
        get { return _pRE_PAID_EXP; }
        set { _pRE_PAID_EXP = value; }
      }

      public virtual string LANGUAGE
      {
        get { return _lANGUAGE; }
        set { _lANGUAGE = value; }
      }

      public virtual string BANK_RESP_CODE
      {
        get { return _bANK_RESP_CODE; }
        set { _bANK_RESP_CODE = value; }
      }

      public virtual string ISO_RESPONSE_CODE
      {
        get { return _iSO_RESPONSE_CODE; }
        set { _iSO_RESPONSE_CODE = value; }
      }

      // TRAN_DATE and TRAN_TIME are kept as two separate nullable values, and nothing in this
      // class fills or syncs them.
      public virtual DateTime? TRAN_DATE
      {
        get { return _tRAN_DATE; }
        set { _tRAN_DATE = value; }
      }

      public virtual DateTime? TRAN_TIME
      {
        get { return _tRAN_TIME; }
        set { _tRAN_TIME = value; }
      }

      // When null on a new record, or on a modified stored record, this is filled by Validate
      // together with CREATED_TIME.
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

      public virtual int CFGCC_RECORD_NO
      {
        get { return _cFGCC_RECORD_NO; }
        set { _cFGCC_RECORD_NO = value; }
      }

      public virtual string PROCESS_DATA
      {
        get { return _pROCESS_DATA; }
        set { _pROCESS_DATA = value; }
      }

      // Object reference stored in its own field and mapped through the CFG_CREDIT_CARD alias.
      // Assigning it does not update CFGCC_RECORD_NO in this class.
      public virtual CFG_CREDIT_CARD CFG_CREDIT_CARD
      {
        get { return _cFG_CREDIT_CARD; }
        set { _cFG_CREDIT_CARD = value; }
      }
   }
}
