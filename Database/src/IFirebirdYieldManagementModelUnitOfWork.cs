namespace Database
{
	/// <summary>
	/// The unit of work FirebirdYieldManagementModel offers: the IUnitOfWork members and one set per table of the
	/// model. Each set is a LINQ IQueryable, so filters composed on it are not run until the query is enumerated.
	/// </summary>
	public interface IFirebirdYieldManagementModelUnitOfWork : global::Telerik.OpenAccess.IUnitOfWork
	{
		System.Linq.IQueryable<global::Database.ROOM_RATES_GROUP> ROOM_RATES_GROUPs { get; }
		System.Linq.IQueryable<global::Database.ROOM_RATES_DETAIL_Status> ROOM_RATES_DETAIL_Status { get; }
		System.Linq.IQueryable<global::Database.ROOM_RATES_DETAIL> ROOM_RATES_DETAILs { get; }
		System.Linq.IQueryable<global::Database.ROOM_RATES_CLAss> ROOM_RATES_CLAsses { get; }
		System.Linq.IQueryable<global::Database.ROOM_RATE> ROOM_RATEs { get; }
		System.Linq.IQueryable<global::Database.RATE_GROUP> RATE_GROUPs { get; }
		System.Linq.IQueryable<global::Database.INVENTORY> INVENTORies { get; }
		System.Linq.IQueryable<global::Database.SPECIAL_EVENT> SPECIAL_EVENTs { get; }
		System.Linq.IQueryable<global::Database.ROOM_RATES_DETAIL_LOG> ROOM_RATES_DETAIL_LOGs { get; }
		System.Linq.IQueryable<global::Database.CONTACT> CONTACTs { get; }
		System.Linq.IQueryable<global::Database.ROOM_RATES_BR_LOG> ROOM_RATES_BR_LOGs { get; }
		System.Linq.IQueryable<global::Database.CONFIGURATION_BR_LOG> CONFIGURATION_BR_LOGs { get; }
		System.Linq.IQueryable<global::Database.RESERVATION_RULE> RESERVATION_RULEs { get; }
		System.Linq.IQueryable<global::Database.CONFIGURATION> CONFIGURATIONs { get; }
		System.Linq.IQueryable<global::Database.ROOM_RATES_DETAIL_STATUS_LOG> ROOM_RATES_DETAIL_STATUS_LOGs { get; }
		System.Linq.IQueryable<global::Database.YIELD_ROOM_RATES_OPTION> YIELD_ROOM_RATES_OPTIONs { get; }
		System.Linq.IQueryable<global::Database.YIELD_OPTION> YIELD_OPTIONs { get; }
		System.Linq.IQueryable<global::Database.YIELD_GROUPING_CODE_OPTION> YIELD_GROUPING_CODE_OPTIONs { get; }
		System.Linq.IQueryable<global::Database.ROOM> ROOMs { get; }
		System.Linq.IQueryable<global::Database.ROOM_TYPE> ROOM_TYPEs { get; }
	}
}
