using System.ComponentModel;
using System.Data;

namespace solraTix
{
    /// <summary>
    /// The data set that the report windows' binding sources and the postal code chart are bound to at design time:
    /// the tables GROUPS, POSTAL_CODE and RATE_TYPE. The windows fill their grids from Sql; these tables stay empty.
    /// </summary>
    public class BelsatraDataSet : DataSet
    {
        public BelsatraDataSet()
        {
            DataSetName = "BelsatraDataSet";
            DataTable groups = Tables.Add("GROUPS");
            groups.Columns.Add("GROUP_CODE", typeof(string));
            groups.Columns.Add("DESCRIPTION", typeof(string));
            // The columns of Sql.PostalCodeData, which the postal code grid's columns name.
            DataTable postalCode = Tables.Add("POSTAL_CODE");
            postalCode.Columns.Add("postal_code", typeof(string));
            postalCode.Columns.Add("number_reservations", typeof(int));
            postalCode.Columns.Add("nights", typeof(int));
            postalCode.Columns.Add("room_revenue", typeof(decimal));
            postalCode.Columns.Add("person_count", typeof(int));
            DataTable rateType = Tables.Add("RATE_TYPE");
            rateType.Columns.Add("RATE_CODE", typeof(string));
            rateType.Columns.Add("DESCRIPTION", typeof(string));
        }
    }
}

namespace solraTix.BelsatraDataSetTableAdapters
{
    /// <summary>
    /// Adapters of the BelsatraDataSet tables, as the designer places them; the windows read their data from Sql.
    /// </summary>
    public class GROUPSTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }

    public class POSTAL_CODETableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }

    public class RATE_TYPETableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }
}
