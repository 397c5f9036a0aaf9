/*
 * Maps one row of the ROOMS table to a persistent class for Telerik OpenAccess, with one virtual
 * auto-property per column and no logic of its own. Column name, SQL type, length, scale and
 * nullability for each property are declared in its Column attribute, so the mapping lives
 * entirely in attributes. Columns declared IsNullable = true use string or Nullable<T>, and
 * columns declared not nullable use plain value types. The database assigns the key, and updates
 * are checked with optimistic concurrency.
 */
using System;
using Telerik.OpenAccess;

#pragma warning disable 1591

namespace Database
{
	#region ROOM
	/// <summary>
	/// With ChangedFields, the optimistic check on an update compares only the fields this instance
	/// changed, so two writers touching different columns of the same room do not conflict.
	/// Identity key generation leaves the key to the database rather than to the application.
	/// </summary>
	[Telerik.OpenAccess.ConcurrencyControl(Telerik.OpenAccess.OptimisticConcurrencyControlStrategy.ChangedFields)]
	[Telerik.OpenAccess.KeyGenerator(Telerik.OpenAccess.Metadata.KeyGenerator.Identity)]
	[Telerik.OpenAccess.Table("ROOMS")]
	public class ROOM
	{
		
		#region Properties
		
        /// <summary>
        /// The primary key is an identity column marked IsBackendCalculated, so a new ROOM holds
        /// the int default 0 here until the row is inserted and the database supplies the value.
        /// Setting it by hand does not choose the key.
        /// </summary>
        [Telerik.OpenAccess.Column(@"RECORD_NO", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, IsNullable = false, Length = 0, Scale = 0, IsPrimaryKey = true, IsBackendCalculated = true, SqlType= @"INTEGER" )]
		public virtual int RECORD_NO{ get; set; }
		
                /// <summary>
                /// The column holds at most 10 characters and may be null, so code reading it must
                /// allow for a missing room number.
                /// </summary>
                [Telerik.OpenAccess.Column(@"ROOM_NUMBER", OpenAccessType = Telerik.OpenAccess.OpenAccessType.StringVarChar, IsNullable = true, Length = 10, Scale = 0, IsPrimaryKey = false, SqlType= @"VARCHAR" )]
		public virtual string ROOM_NUMBER{ get; set; }
		
                /// <summary>
                /// Not nullable, so a new instance stores 0 unless set. Because ROOM_NUMBER is
                /// text, ordering by it would put "10" before "9"; this numeric column gives an
                /// ordering that does not depend on that text.
                /// </summary>
                [Telerik.OpenAccess.Column(@"ROOM_NUMBER_SORT_ORDER", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = false, Length = 0, Scale = 0, IsPrimaryKey = false, SqlType= @"SMALLINT" )]
		public virtual short ROOM_NUMBER_SORT_ORDER{ get; set; }
		
                /// <summary>
                /// Nullable&lt;int&gt;, so null is distinct from 0 and from any stored door number.
                /// </summary>
                [Telerik.OpenAccess.Column(@"DOOR_NUMBER", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, IsPrimaryKey = false, SqlType= @"INTEGER" )]
		public virtual Nullable<int> DOOR_NUMBER{ get; set; }
		
                /// <summary>
                /// The three hotel description columns each allow 100 characters, while the
                /// customer description columns below allow 300.
                /// </summary>
                [Telerik.OpenAccess.Column(@"HOTEL_DESCRIPTION_1", OpenAccessType = Telerik.OpenAccess.OpenAccessType.StringVarChar, IsNullable = true, Length = 100, Scale = 0, IsPrimaryKey = false, SqlType= @"VARCHAR" )]
		public virtual string HOTEL_DESCRIPTION_1{ get; set; }
		
                [Telerik.OpenAccess.Column(@"HOTEL_DESCRIPTION_2", OpenAccessType = Telerik.OpenAccess.OpenAccessType.StringVarChar, IsNullable = true, Length = 100, Scale = 0, IsPrimaryKey = false, SqlType= @"VARCHAR" )]
		public virtual string HOTEL_DESCRIPTION_2{ get; set; }
		
                [Telerik.OpenAccess.Column(@"HOTEL_DESCRIPTION_3", OpenAccessType = Telerik.OpenAccess.OpenAccessType.StringVarChar, IsNullable = true, Length = 100, Scale = 0, IsPrimaryKey = false, SqlType= @"VARCHAR" )]
		public virtual string HOTEL_DESCRIPTION_3{ get; set; }
		
                /// <summary>
                /// Four customer description columns of up to 300 characters each, all nullable and
                /// independent of one another.
                /// </summary>
                [Telerik.OpenAccess.Column(@"CUSTOMER_DESCRIPTION_1", OpenAccessType = Telerik.OpenAccess.OpenAccessType.StringVarChar, IsNullable = true, Length = 300, Scale = 0, IsPrimaryKey = false, SqlType= @"VARCHAR" )]
		public virtual string CUSTOMER_DESCRIPTION_1{ get; set; }
		
                [Telerik.OpenAccess.Column(@"CUSTOMER_DESCRIPTION_2", OpenAccessType = Telerik.OpenAccess.OpenAccessType.StringVarChar, IsNullable = true, Length = 300, Scale = 0, IsPrimaryKey = false, SqlType= @"VARCHAR" )]
		public virtual string CUSTOMER_DESCRIPTION_2{ get; set; }
		
                [Telerik.OpenAccess.Column(@"CUSTOMER_DESCRIPTION_3", OpenAccessType = Telerik.OpenAccess.OpenAccessType.StringVarChar, IsNullable = true, Length = 300, Scale = 0, IsPrimaryKey = false, SqlType= @"VARCHAR" )]
		public virtual string CUSTOMER_DESCRIPTION_3{ get; set; }
		
                [Telerik.OpenAccess.Column(@"CUSTOMER_DESCRIPTION_4", OpenAccessType = Telerik.OpenAccess.OpenAccessType.StringVarChar, IsNullable = true, Length = 300, Scale = 0, IsPrimaryKey = false, SqlType= @"VARCHAR" )]
		public virtual string CUSTOMER_DESCRIPTION_4{ get; set; }
		
                /// <summary>
                /// Stored as a nullable SMALLINT, and no named set of values is declared here, so
                /// the property accepts any short or null.
                /// </summary>
                [Telerik.OpenAccess.Column(@"ROOM_STATUS", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, IsPrimaryKey = false, SqlType= @"SMALLINT" )]
		public virtual Nullable<short> ROOM_STATUS{ get; set; }
		
                /// <summary>
                /// Kept as text of up to 5 characters rather than a number, so floor values are
                /// compared and sorted as strings.
                /// </summary>
                [Telerik.OpenAccess.Column(@"FLOOR_NUMBER", OpenAccessType = Telerik.OpenAccess.OpenAccessType.StringVarChar, IsNullable = true, Length = 5, Scale = 0, IsPrimaryKey = false, SqlType= @"VARCHAR" )]
		public virtual string FLOOR_NUMBER{ get; set; }
		
                [Telerik.OpenAccess.Column(@"DIRECTIONS", OpenAccessType = Telerik.OpenAccess.OpenAccessType.StringVarChar, IsNullable = true, Length = 100, Scale = 0, IsPrimaryKey = false, SqlType= @"VARCHAR" )]
		public virtual string DIRECTIONS{ get; set; }
		
                [Telerik.OpenAccess.Column(@"NUMBER_USES", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, IsPrimaryKey = false, SqlType= @"INTEGER" )]
		public virtual Nullable<int> NUMBER_USES{ get; set; }
		
                [Telerik.OpenAccess.Column(@"TELEPHONE_NUMBER", OpenAccessType = Telerik.OpenAccess.OpenAccessType.StringVarChar, IsNullable = true, Length = 20, Scale = 0, IsPrimaryKey = false, SqlType= @"VARCHAR" )]
		public virtual string TELEPHONE_NUMBER{ get; set; }
		
                [Telerik.OpenAccess.Column(@"DATA_TELEPHONE_NUMBER", OpenAccessType = Telerik.OpenAccess.OpenAccessType.StringVarChar, IsNullable = true, Length = 20, Scale = 0, IsPrimaryKey = false, SqlType= @"VARCHAR" )]
		public virtual string DATA_TELEPHONE_NUMBER{ get; set; }
		
                [Telerik.OpenAccess.Column(@"INTERNET_ID", OpenAccessType = Telerik.OpenAccess.OpenAccessType.StringVarChar, IsNullable = true, Length = 50, Scale = 0, IsPrimaryKey = false, SqlType= @"VARCHAR" )]
		public virtual string INTERNET_ID{ get; set; }
		
                [Telerik.OpenAccess.Column(@"ROOM_TYPE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.StringVarChar, IsNullable = true, Length = 10, Scale = 0, IsPrimaryKey = false, SqlType= @"VARCHAR" )]
		public virtual string ROOM_TYPE{ get; set; }
		
                /// <summary>
                /// This and the other allowed-flags below are nullable SMALLINT columns rather than
                /// bool, so the type does not limit them to two values, and null stays distinct
                /// from any stored number.
                /// </summary>
                [Telerik.OpenAccess.Column(@"ACCESSIBLE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, IsPrimaryKey = false, SqlType= @"SMALLINT" )]
		public virtual Nullable<short> ACCESSIBLE{ get; set; }
		
                [Telerik.OpenAccess.Column(@"PRIORITY_RANKING", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, IsPrimaryKey = false, SqlType= @"INTEGER" )]
		public virtual Nullable<int> PRIORITY_RANKING{ get; set; }
		
                [Telerik.OpenAccess.Column(@"PETS_ALLOWED", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, IsPrimaryKey = false, SqlType= @"SMALLINT" )]
		public virtual Nullable<short> PETS_ALLOWED{ get; set; }
		
                [Telerik.OpenAccess.Column(@"CHILDREN_ALLOWED", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, IsPrimaryKey = false, SqlType= @"SMALLINT" )]
		public virtual Nullable<short> CHILDREN_ALLOWED{ get; set; }
		
                [Telerik.OpenAccess.Column(@"SMOKING_ALLOWED", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, IsPrimaryKey = false, SqlType= @"SMALLINT" )]
		public virtual Nullable<short> SMOKING_ALLOWED{ get; set; }
		
                /// <summary>
                /// Nullable short, so its range is -32768 to 32767 when set, and null when not set.
                /// </summary>
                [Telerik.OpenAccess.Column(@"MAXIMUM_PERSONS", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, IsPrimaryKey = false, SqlType= @"SMALLINT" )]
		public virtual Nullable<short> MAXIMUM_PERSONS{ get; set; }
		
                /// <summary>
                /// Holds up to 255 characters. Any path longer than that will not fit the column.
                /// </summary>
                [Telerik.OpenAccess.Column(@"IMAGE_PATH", OpenAccessType = Telerik.OpenAccess.OpenAccessType.StringVarChar, IsNullable = true, Length = 255, Scale = 0, IsPrimaryKey = false, SqlType= @"VARCHAR" )]
		public virtual string IMAGE_PATH{ get; set; }
		
                [Telerik.OpenAccess.Column(@"OWNER", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, IsPrimaryKey = false, SqlType= @"INTEGER" )]
		public virtual Nullable<int> OWNER{ get; set; }
		
                /// <summary>
                /// DECIMAL(18,7) keeps 7 digits after the point and 11 before it, so 12.5 is stored
                /// as 12.5000000 and the largest magnitude is just under 100000000000.
                /// </summary>
                [Telerik.OpenAccess.Column(@"COMMISSION_PERCENTAGE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, IsPrimaryKey = false, SqlType= @"DECIMAL" )]
		public virtual Nullable<decimal> COMMISSION_PERCENTAGE{ get; set; }
		
                [Telerik.OpenAccess.Column(@"NOTES", OpenAccessType = Telerik.OpenAccess.OpenAccessType.StringVarChar, IsNullable = true, Length = 255, Scale = 0, IsPrimaryKey = false, SqlType= @"VARCHAR" )]
		public virtual string NOTES{ get; set; }
		
                /// <summary>
                /// The update moment is split across two columns. DATE keeps only the calendar day,
                /// so a full timestamp is UPDATE_DATE.Value.Date + UPDATE_TIME.Value.TimeOfDay. For
                /// example, a day of 2 March combined with a time of 14:30:00 gives 2 March
                /// 14:30:00.
                /// </summary>
                [Telerik.OpenAccess.Column(@"UPDATE_DATE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, IsPrimaryKey = false, SqlType= @"DATE" )]
		public virtual Nullable<DateTime> UPDATE_DATE{ get; set; }
		
                /// <summary>
                /// The TIME column keeps only the time of day, so the date part of this DateTime
                /// carries no stored meaning.
                /// </summary>
                [Telerik.OpenAccess.Column(@"UPDATE_TIME", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Time, IsNullable = true, Length = 0, Scale = 0, IsPrimaryKey = false, SqlType= @"TIME" )]
		public virtual Nullable<DateTime> UPDATE_TIME{ get; set; }
		
                /// <summary>
                /// Nullable int, left null when no updater is recorded.
                /// </summary>
                [Telerik.OpenAccess.Column(@"UPDATE_BY", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, IsPrimaryKey = false, SqlType= @"INTEGER" )]
		public virtual Nullable<int> UPDATE_BY{ get; set; }
		
                [Telerik.OpenAccess.Column(@"FOLIO_CODE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, IsPrimaryKey = false, SqlType= @"INTEGER" )]
		public virtual Nullable<int> FOLIO_CODE{ get; set; }
		
                /// <summary>
                /// Not nullable, so a new instance stores 0 unless it is set.
                /// </summary>
                [Telerik.OpenAccess.Column(@"VIRTUAL_ROOM_COUNT", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = false, Length = 0, Scale = 0, IsPrimaryKey = false, SqlType= @"SMALLINT" )]
		public virtual short VIRTUAL_ROOM_COUNT{ get; set; }
		
                /// <summary>
                /// Only the time of day is stored for this column and the end column below. Nothing
                /// here requires the start to fall before the end, or both to be set together.
                /// </summary>
                [Telerik.OpenAccess.Column(@"CLOSED_START_TIME", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Time, IsNullable = true, Length = 0, Scale = 0, IsPrimaryKey = false, SqlType= @"TIME" )]
		public virtual Nullable<DateTime> CLOSED_START_TIME{ get; set; }
		
                /// <summary>
                /// Because both values are times of day, a start of 22:00 with an end of 06:00 is
                /// representable, and code reading the pair must decide how to treat such a range.
                /// </summary>
                [Telerik.OpenAccess.Column(@"CLOSED_END_TIME", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Time, IsNullable = true, Length = 0, Scale = 0, IsPrimaryKey = false, SqlType= @"TIME" )]
		public virtual Nullable<DateTime> CLOSED_END_TIME{ get; set; }

		#endregion
	}
	#endregion
	
}
#pragma warning restore 1591
