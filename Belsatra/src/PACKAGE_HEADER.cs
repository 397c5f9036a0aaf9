/*
 * Holds one package header record as plain values: an integer key, a package code, three hotel and
 * four customer description strings, update stamps, flags and optional reference numbers, each
 * kept in a private backing field behind a virtual get/set property. A list of
 * MASTER_DETAIL_PACKAGE_HEADER items hangs off each instance. The class has no logic, no
 * validation and no required call order; any caller may set any property at any time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;


namespace Belsatra
{
 public class PACKAGE_HEADER
 {
  private int _rECORD_NO;
  private string _pACKAGE_CODE;
  private string _hOTEL_DESCRIPTION_1;
  private string _hOTEL_DESCRIPTION_2;
  private string _hOTEL_DESCRIPTION_3;
  private string _cUSTOMER_DESCRIPTION_1;
  private string _cUSTOMER_DESCRIPTION_2;
  private string _cUSTOMER_DESCRIPTION_3;
  private string _cUSTOMER_DESCRIPTION_4;
  /// <summary>
  /// Date and time are stored as two separate nullable values, and nothing here combines or checks
  /// them against each other, so either can be null while the other is set.
  /// </summary>
  private DateTime? _uPDATE_DATE;
  private DateTime? _uPDATE_TIME;
  /// <summary>
  /// Nullable, so a record may carry no updater at all.
  /// </summary>
  private int? _uPDATE_BY;
  /// <summary>
  /// A non-nullable short rather than a bool, so a new instance starts at 0 until assigned, and any
  /// short value is accepted.
  /// </summary>
  private short _iS_ACTIVE;
  /// <summary>
  /// GH_RECORD_NO is non-nullable and defaults to 0, while RR_RECORD_NO and the family number may
  /// stay null.
  /// </summary>
  private int _gH_RECORD_NO;
  private int? _rR_RECORD_NO;
  private int? _mINIMUM_DAYS;
  /// <summary>
  /// Unlike IS_ACTIVE this flag is nullable, so null is a third state beside any short value.
  /// </summary>
  private short? _uSE_WEB;
  private int? _pACKAGE_FAMILY_RECORD_NO;

  public virtual int RECORD_NO
  {
   get
   {
    return _rECORD_NO;
   }
   set
   {
    _rECORD_NO = value;
   }
  }

  public virtual string PACKAGE_CODE
  {
   get
   {
    return _pACKAGE_CODE;
   }
   set
   {
    _pACKAGE_CODE = value;
   }
  }

  public virtual string HOTEL_DESCRIPTION_1
  {
   get
   {
    return _hOTEL_DESCRIPTION_1;
   }
   set
   {
    _hOTEL_DESCRIPTION_1 = value;
   }
  }

  public virtual string HOTEL_DESCRIPTION_2
  {
   get
   {
    return _hOTEL_DESCRIPTION_2;
   }
   set
   {
    _hOTEL_DESCRIPTION_2 = value;
   }
  }

  public virtual string HOTEL_DESCRIPTION_3
  {
   get
   {
    return _hOTEL_DESCRIPTION_3;
   }
   set
   {
    _hOTEL_DESCRIPTION_3 = value;
   }
  }

  public virtual string CUSTOMER_DESCRIPTION_1
  {
   get
   {
    return _cUSTOMER_DESCRIPTION_1;
   }
   set
   {
    _cUSTOMER_DESCRIPTION_1 = value;
   }
  }

  public virtual string CUSTOMER_DESCRIPTION_2
  {
   get
   {
    return _cUSTOMER_DESCRIPTION_2;
   }
   set
   {
    _cUSTOMER_DESCRIPTION_2 = value;
   }
  }

  public virtual string CUSTOMER_DESCRIPTION_3
  {
   get
   {
    return _cUSTOMER_DESCRIPTION_3;
   }
   set
   {
    _cUSTOMER_DESCRIPTION_3 = value;
   }
  }

  public virtual string CUSTOMER_DESCRIPTION_4
  {
   get
   {
    return _cUSTOMER_DESCRIPTION_4;
   }
   set
   {
    _cUSTOMER_DESCRIPTION_4 = value;
   }
  }

  public virtual DateTime? UPDATE_DATE
  {
   get
   {
    return _uPDATE_DATE;
   }
   set
   {
    _uPDATE_DATE = value;
   }
  }

  public virtual DateTime? UPDATE_TIME
  {
   get
   {
    return _uPDATE_TIME;
   }
   set
   {
    _uPDATE_TIME = value;
   }
  }

  public virtual int? UPDATE_BY
  {
   get
   {
    return _uPDATE_BY;
   }
   set
   {
    _uPDATE_BY = value;
   }
  }

  public virtual short IS_ACTIVE
  {
   get
   {
    return _iS_ACTIVE;
   }
   set
   {
    _iS_ACTIVE = value;
   }
  }

  public virtual int GH_RECORD_NO
  {
   get
   {
    return _gH_RECORD_NO;
   }
   set
   {
    _gH_RECORD_NO = value;
   }
  }

  public virtual int? RR_RECORD_NO
  {
   get
   {
    return _rR_RECORD_NO;
   }
   set
   {
    _rR_RECORD_NO = value;
   }
  }

  public virtual int? MINIMUM_DAYS
  {
   get
   {
    return _mINIMUM_DAYS;
   }
   set
   {
    _mINIMUM_DAYS = value;
   }
  }

  public virtual short? USE_WEB
  {
   get
   {
    return _uSE_WEB;
   }
   set
   {
    _uSE_WEB = value;
   }
  }

  public virtual int? PACKAGE_FAMILY_RECORD_NO
  {
   get
   {
    return _pACKAGE_FAMILY_RECORD_NO;
   }
   set
   {
    _pACKAGE_FAMILY_RECORD_NO = value;
   }
  }

  /// <summary>
  /// There is no setter: callers change the contents of the returned list, but cannot replace the
  /// list itself.
  /// </summary>
  public virtual IList<MASTER_DETAIL_PACKAGE_HEADER> MASTER_DETAIL_PACKAGE_HEADERs
  {
   get
   {
    return _mASTER_DETAIL_PACKAGE_HEADERs;
   }
  }

  /// <summary>
  /// Created at construction, so each instance gets its own empty list and the getter never hands
  /// out null.
  /// </summary>
  private IList<MASTER_DETAIL_PACKAGE_HEADER> _mASTER_DETAIL_PACKAGE_HEADERs = new global::System.Collections.Generic.List<global::Belsatra.MASTER_DETAIL_PACKAGE_HEADER>();
 }
}
