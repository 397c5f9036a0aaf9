/*
 * Holds one record's numeric links, dates and short status codes as settable properties with no
 * logic, so every value comes from whoever creates or fills the object.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;



namespace Belsatra {
  public class REP_SETUP {


    /// <summary>
    /// Non-nullable ints like this one, ORIGIN and GH_RECORD_NO read zero on a new instance, not
    /// null.
    /// </summary>
    public virtual int RECORD_NO { get; set; }

    public virtual int ORIGIN { get; set; }

    public virtual string PARENT_LINK { get; set; }

    /// <summary>
    /// Nullable properties start as null, so an unset value stays distinct from zero.
    /// </summary>
    public virtual int? RR_RECORD_NO { get; set; }

    public virtual int? RG_RECORD_NO { get; set; }

    public virtual short? ACTION_TYPE { get; set; }

    public virtual int GH_RECORD_NO { get; set; }

    public virtual DateTime? START_DATE { get; set; }

    public virtual DateTime? END_DATE { get; set; }

    public virtual DateTime? CREATED_DATE { get; set; }

    public virtual DateTime? CREATED_TIME { get; set; }

    public virtual short? REP_STATUS { get; set; }

    public virtual short? REP_STATUS_1 { get; set; }

    public virtual short? REP_STATUS_2 { get; set; }

    public virtual short? REP_STATUS_3 { get; set; }

    public virtual short? REP_STATUS_4 { get; set; }

    public virtual short? REP_STATUS_5 { get; set; }
  }


}
