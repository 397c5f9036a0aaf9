/*
 * Maps the nullable tax columns of the CONFIGURATION table onto properties of the CONFIGURATION
 * persistent class for the Telerik OpenAccess ORM. Each property has a Column attribute and a
 * Storage attribute. The Column attribute fixes the column name, OpenAccess type, SQL type,
 * length, scale and nullability. The Storage attribute names the backing field the runtime uses.
 * Neither accessor touches that field itself: the getter calls an OpenAccessEnhancedGet_ method
 * and the setter calls the matching OpenAccessEnhancedSet_ method, each passing this instance. The
 * columns cover tax rates, period types, period starts and ends, original ranks, tax methods and
 * one GL account code, and every one of them accepts null.
 */
using System;
using Database;

namespace Database {

	[global::Telerik.OpenAccess.TableAttribute("CONFIGURATION")]
	[global::Telerik.OpenAccess.CacheStrategyAttribute(global::Telerik.OpenAccess.Metadata.CacheStrategy.No)]
	public partial class CONFIGURATION : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {

		/// <summary>
		/// Length 18 and Scale 7 make this a DECIMAL with 18 digits of precision, seven of them
		/// after the point, so at most eleven digits sit before it. A value of 0.0825 is stored as
		/// 0.0825000. IsNullable true lets a null decimal? map to SQL NULL, so readers must handle
		/// a missing value rather than assume zero.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_RATE_2_2", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXRATE22")]
		public virtual decimal? TAX_RATE_2_2 {
			// Returns whatever the enhanced getter yields for this instance, null included, so
			// callers needing a number should apply ?? or GetValueOrDefault.
			get
			{
				// Passing this lets the shared accessor method know which object's field to read.
				return OpenAccessEnhancedGet_tAXRATE22(this);
			}
			// Hands the new value, null included, to the enhanced setter together with this
			// instance, rather than assigning the backing field directly.
			set
			{
				// The setter name, the Storage attribute field name and the getter name share the
				// same stem, _tAXRATE22. Renaming the column means changing all three together.
				OpenAccessEnhancedSet_tAXRATE22(this, value);
			}
		}

		/// <summary>
		/// Uses the same nullable DECIMAL(18,7) shape as TAX_RATE_2_2. Only the column name, the
		/// storage field and the accessor pair differ, and those must stay in step with each other.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_RATE_2_1", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXRATE21")]
		public virtual decimal? TAX_RATE_2_1 {
			get
			{
				// Comparing this value with a number uses lifted operators: when it is null, both
				// > 0 and < 0 are false.
				return OpenAccessEnhancedGet_tAXRATE21(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXRATE21(this, value);
			}
		}

		/// <summary>
		/// Scale 7 cannot hold a value with more than seven decimal places, such as 0.12345678.
		/// What happens to the extra digit is left to the provider and database, so round before
		/// assigning if exact storage matters.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_RATE_1_3", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXRATE13")]
		public virtual decimal? TAX_RATE_1_3 {
			get
			{
				return OpenAccessEnhancedGet_tAXRATE13(this);
			}
			set
			{
				// Assigning null here stores SQL NULL, which IsNullable true on the column
				// permits.
				OpenAccessEnhancedSet_tAXRATE13(this, value);
			}
		}

		/// <summary>
		/// C# decimal carries up to 28 or 29 significant digits, far more than the column's 18. A
		/// value can therefore fit the property but not the column. For example, 123456789012.5 has
		/// twelve integer digits, one more than the eleven this scale leaves.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_RATE_1_2", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXRATE12")]
		public virtual decimal? TAX_RATE_1_2 {
			get
			{
				// Reads through the enhanced getter like every other property here, so the value
				// seen is the one the ORM holds for this instance.
				return OpenAccessEnhancedGet_tAXRATE12(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXRATE12(this, value);
			}
		}

		/// <summary>
		/// Null and 0 are distinct here. Null means no stored value, while 0 is a stored zero, and
		/// code summing rates must decide how to treat null.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_RATE_1_1", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXRATE11")]
		public virtual decimal? TAX_RATE_1_1 {
			get
			{
				return OpenAccessEnhancedGet_tAXRATE11(this);
			}
			set
			{
				// The setter accepts any decimal? without range checks. Precision and scale limits
				// are applied only when the value reaches the column.
				OpenAccessEnhancedSet_tAXRATE11(this, value);
			}
		}

		/// <summary>
		/// SMALLINT maps to Nullable&lt;short&gt;, whose range is -32768 to 32767. Length and Scale
		/// are 0 because they have no meaning for integer columns. An unchecked cast of a larger
		/// int wraps before reaching the setter: (short)40000 becomes -25536.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_TYPE_5", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODTYPE5")]
		public virtual Nullable<short> TAX_PERIOD_TYPE_5 {
			get
			{
				// The getter returns short?, so comparing it with an int literal is lifted. When
				// the value is null, == 1 is false and != 1 is true.
				return OpenAccessEnhancedGet_tAXPERIODTYPE5(this);
			}
			set
			{
				// Assigning an int variable needs an explicit cast to short, since C# has no
				// implicit narrowing from int.
				OpenAccessEnhancedSet_tAXPERIODTYPE5(this, value);
			}
		}

		/// <summary>
		/// Same nullable SMALLINT mapping as TAX_PERIOD_TYPE_5, stored through the _tAXPERIODTYPE4
		/// field.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_TYPE_4", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODTYPE4")]
		public virtual Nullable<short> TAX_PERIOD_TYPE_4 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODTYPE4(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODTYPE4(this, value);
			}
		}

		/// <summary>
		/// Nullable SMALLINT, read and written through the _tAXPERIODTYPE3 accessor pair.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_TYPE_3", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODTYPE3")]
		public virtual Nullable<short> TAX_PERIOD_TYPE_3 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODTYPE3(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODTYPE3(this, value);
			}
		}

		/// <summary>
		/// Nullable SMALLINT. Arithmetic on short? promotes to int?, so results must be cast back
		/// to short before assigning them here.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_TYPE_2", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODTYPE2")]
		public virtual Nullable<short> TAX_PERIOD_TYPE_2 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODTYPE2(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODTYPE2(this, value);
			}
		}

		/// <summary>
		/// The last of five period-type columns, numbered 5 down to 1. Each is a nullable SMALLINT
		/// with its own storage field.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_TYPE_1", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODTYPE1")]
		public virtual Nullable<short> TAX_PERIOD_TYPE_1 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODTYPE1(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODTYPE1(this, value);
			}
		}

		/// <summary>
		/// The period start and end columns use the same nullable DECIMAL(18,7) mapping as the rate
		/// columns, not a date or time type. They hold plain numbers, and any reading of them as
		/// dates or offsets comes from the code that uses them.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_START_5_3", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODSTART53")]
		public virtual decimal? TAX_PERIOD_START_5_3 {
			get
			{
				// Returns null when the column is NULL. Wrapping it in a non-nullable decimal
				// without a check throws InvalidOperationException via .Value.
				return OpenAccessEnhancedGet_tAXPERIODSTART53(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODSTART53(this, value);
			}
		}

		/// <summary>
		/// The start columns are named TAX_PERIOD_START_x_y. In this class x runs from 5 down to 1
		/// and y from 3 down to 1, giving fifteen start columns, each with its own storage field.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_START_5_2", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODSTART52")]
		public virtual decimal? TAX_PERIOD_START_5_2 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODSTART52(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODSTART52(this, value);
			}
		}

		/// <summary>
		/// Same mapping as the other start columns. Only the name suffix 5_1 and the accessor stem
		/// _tAXPERIODSTART51 set it apart.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_START_5_1", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODSTART51")]
		public virtual decimal? TAX_PERIOD_START_5_1 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODSTART51(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODSTART51(this, value);
			}
		}

		/// <summary>
		/// Nullable DECIMAL(18,7) start column whose first suffix digit is 4.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_START_4_3", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODSTART43")]
		public virtual decimal? TAX_PERIOD_START_4_3 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODSTART43(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODSTART43(this, value);
			}
		}

		/// <summary>
		/// Seven decimal places of scale mean a value such as 4.25 is stored as 4.2500000. Equality
		/// between decimals ignores trailing zeros, so 4.25m == 4.2500000m holds.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_START_4_2", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODSTART42")]
		public virtual decimal? TAX_PERIOD_START_4_2 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODSTART42(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODSTART42(this, value);
			}
		}

		/// <summary>
		/// Nullable DECIMAL(18,7) read and written through the _tAXPERIODSTART41 pair.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_START_4_1", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODSTART41")]
		public virtual decimal? TAX_PERIOD_START_4_1 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODSTART41(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODSTART41(this, value);
			}
		}

		/// <summary>
		/// Start column whose first suffix digit is 3, mapped like the others.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_START_3_3", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODSTART33")]
		public virtual decimal? TAX_PERIOD_START_3_3 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODSTART33(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODSTART33(this, value);
			}
		}

		/// <summary>
		/// Assigning a double needs an explicit conversion to decimal. That conversion can
		/// introduce binary rounding, for example 0.1 as double, before the value ever reaches
		/// scale 7.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_START_3_2", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODSTART32")]
		public virtual decimal? TAX_PERIOD_START_3_2 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODSTART32(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODSTART32(this, value);
			}
		}

		/// <summary>
		/// Nullable DECIMAL(18,7) start column, suffix 3_1.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_START_3_1", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODSTART31")]
		public virtual decimal? TAX_PERIOD_START_3_1 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODSTART31(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODSTART31(this, value);
			}
		}

		/// <summary>
		/// Start column whose first suffix digit is 2, mapped with the same precision and scale.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_START_2_3", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODSTART23")]
		public virtual decimal? TAX_PERIOD_START_2_3 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODSTART23(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODSTART23(this, value);
			}
		}

		/// <summary>
		/// Nullable DECIMAL(18,7) through the _tAXPERIODSTART22 accessors.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_START_2_2", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODSTART22")]
		public virtual decimal? TAX_PERIOD_START_2_2 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODSTART22(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODSTART22(this, value);
			}
		}

		/// <summary>
		/// Nullable DECIMAL(18,7) start column, suffix 2_1.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_START_2_1", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODSTART21")]
		public virtual decimal? TAX_PERIOD_START_2_1 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODSTART21(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODSTART21(this, value);
			}
		}

		/// <summary>
		/// Start column whose first suffix digit is 1, mapped like every other start column.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_START_1_3", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODSTART13")]
		public virtual decimal? TAX_PERIOD_START_1_3 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODSTART13(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODSTART13(this, value);
			}
		}

		/// <summary>
		/// Nullable DECIMAL(18,7) through the _tAXPERIODSTART12 accessors.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_START_1_2", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODSTART12")]
		public virtual decimal? TAX_PERIOD_START_1_2 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODSTART12(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODSTART12(this, value);
			}
		}

		/// <summary>
		/// The last of the fifteen start columns, mapped to TAX_PERIOD_START_1_1.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_START_1_1", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODSTART11")]
		public virtual decimal? TAX_PERIOD_START_1_1 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODSTART11(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODSTART11(this, value);
			}
		}

		/// <summary>
		/// Each end column shares its suffix with a start column; TAX_PERIOD_END_5_3 matches
		/// TAX_PERIOD_START_5_3. The mapping places no ordering rule between an end and its start,
		/// and either may be null while the other holds a value.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_END_5_3", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODEND53")]
		public virtual decimal? TAX_PERIOD_END_5_3 {
			get
			{
				// Returns the stored end value or null. Subtracting a null start from it yields
				// null under lifted arithmetic, not an exception.
				return OpenAccessEnhancedGet_tAXPERIODEND53(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODEND53(this, value);
			}
		}

		/// <summary>
		/// Nullable DECIMAL(18,7) end column, suffix 5_2.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_END_5_2", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODEND52")]
		public virtual decimal? TAX_PERIOD_END_5_2 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODEND52(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODEND52(this, value);
			}
		}

		/// <summary>
		/// End column with the same shape as its start counterpart TAX_PERIOD_START_5_1.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_END_5_1", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODEND51")]
		public virtual decimal? TAX_PERIOD_END_5_1 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODEND51(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODEND51(this, value);
			}
		}

		/// <summary>
		/// End column whose first suffix digit is 4.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_END_4_3", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODEND43")]
		public virtual decimal? TAX_PERIOD_END_4_3 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODEND43(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODEND43(this, value);
			}
		}

		/// <summary>
		/// Nullable DECIMAL(18,7) through the _tAXPERIODEND42 accessors.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_END_4_2", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODEND42")]
		public virtual decimal? TAX_PERIOD_END_4_2 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODEND42(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODEND42(this, value);
			}
		}

		/// <summary>
		/// End column paired by suffix with TAX_PERIOD_START_4_1.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_END_4_1", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODEND41")]
		public virtual decimal? TAX_PERIOD_END_4_1 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODEND41(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODEND41(this, value);
			}
		}

		/// <summary>
		/// End column whose first suffix digit is 3, mapped like the others.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_END_3_3", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODEND33")]
		public virtual decimal? TAX_PERIOD_END_3_3 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODEND33(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODEND33(this, value);
			}
		}

		/// <summary>
		/// Nullable DECIMAL(18,7) through the _tAXPERIODEND32 accessors.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_END_3_2", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODEND32")]
		public virtual decimal? TAX_PERIOD_END_3_2 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODEND32(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODEND32(this, value);
			}
		}

		/// <summary>
		/// End column paired by suffix with TAX_PERIOD_START_3_1.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_END_3_1", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODEND31")]
		public virtual decimal? TAX_PERIOD_END_3_1 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODEND31(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODEND31(this, value);
			}
		}

		/// <summary>
		/// End column whose first suffix digit is 2.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_END_2_3", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODEND23")]
		public virtual decimal? TAX_PERIOD_END_2_3 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODEND23(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODEND23(this, value);
			}
		}

		/// <summary>
		/// Nullable DECIMAL(18,7) through the _tAXPERIODEND22 accessors.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_END_2_2", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODEND22")]
		public virtual decimal? TAX_PERIOD_END_2_2 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODEND22(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODEND22(this, value);
			}
		}

		/// <summary>
		/// End column paired by suffix with TAX_PERIOD_START_2_1.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_END_2_1", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODEND21")]
		public virtual decimal? TAX_PERIOD_END_2_1 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODEND21(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODEND21(this, value);
			}
		}

		/// <summary>
		/// End column whose first suffix digit is 1.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_END_1_3", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODEND13")]
		public virtual decimal? TAX_PERIOD_END_1_3 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODEND13(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODEND13(this, value);
			}
		}

		/// <summary>
		/// Nullable DECIMAL(18,7) through the _tAXPERIODEND12 accessors.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_END_1_2", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODEND12")]
		public virtual decimal? TAX_PERIOD_END_1_2 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODEND12(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXPERIODEND12(this, value);
			}
		}

		/// <summary>
		/// The last of the fifteen end columns, paired with TAX_PERIOD_START_1_1.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_PERIOD_END_1_1", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Decimal, IsNullable = true, Length = 18, Scale = 7, SqlType = "DECIMAL")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXPERIODEND11")]
		public virtual decimal? TAX_PERIOD_END_1_1 {
			get
			{
				return OpenAccessEnhancedGet_tAXPERIODEND11(this);
			}
			set
			{
				// Setting null here leaves the column NULL regardless of what the matching start
				// column holds.
				OpenAccessEnhancedSet_tAXPERIODEND11(this, value);
			}
		}

		/// <summary>
		/// The rank columns return to nullable SMALLINT, mapped through Nullable&lt;short&gt; like
		/// the period types. The same -32768 to 32767 range and cast rules apply.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_ORIGINAL_RANK_5", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXORIGINALRANK5")]
		public virtual Nullable<short> TAX_ORIGINAL_RANK_5 {
			get
			{
				// Returns null when no rank is stored. Sorting by this value with LINQ OrderBy
				// places null before any number.
				return OpenAccessEnhancedGet_tAXORIGINALRANK5(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXORIGINALRANK5(this, value);
			}
		}

		/// <summary>
		/// Nullable SMALLINT through the _tAXORIGINALRANK4 accessors.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_ORIGINAL_RANK_4", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXORIGINALRANK4")]
		public virtual Nullable<short> TAX_ORIGINAL_RANK_4 {
			get
			{
				return OpenAccessEnhancedGet_tAXORIGINALRANK4(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXORIGINALRANK4(this, value);
			}
		}

		/// <summary>
		/// Nullable SMALLINT, suffix 3.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_ORIGINAL_RANK_3", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXORIGINALRANK3")]
		public virtual Nullable<short> TAX_ORIGINAL_RANK_3 {
			get
			{
				return OpenAccessEnhancedGet_tAXORIGINALRANK3(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXORIGINALRANK3(this, value);
			}
		}

		/// <summary>
		/// Nullable SMALLINT through the _tAXORIGINALRANK2 accessors.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_ORIGINAL_RANK_2", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXORIGINALRANK2")]
		public virtual Nullable<short> TAX_ORIGINAL_RANK_2 {
			get
			{
				return OpenAccessEnhancedGet_tAXORIGINALRANK2(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXORIGINALRANK2(this, value);
			}
		}

		/// <summary>
		/// The last of five rank columns, numbered 5 down to 1.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_ORIGINAL_RANK_1", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXORIGINALRANK1")]
		public virtual Nullable<short> TAX_ORIGINAL_RANK_1 {
			get
			{
				return OpenAccessEnhancedGet_tAXORIGINALRANK1(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXORIGINALRANK1(this, value);
			}
		}

		/// <summary>
		/// The method columns are also nullable SMALLINT. Numbering 5 down to 1 matches the rank
		/// and period-type columns.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_METHOD_5", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXMETHOD5")]
		public virtual Nullable<short> TAX_METHOD_5 {
			get
			{
				// Returns short?; a switch over it needs a null case or a default to cover a
				// missing value.
				return OpenAccessEnhancedGet_tAXMETHOD5(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXMETHOD5(this, value);
			}
		}

		/// <summary>
		/// Nullable SMALLINT through the _tAXMETHOD4 accessors.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_METHOD_4", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXMETHOD4")]
		public virtual Nullable<short> TAX_METHOD_4 {
			get
			{
				return OpenAccessEnhancedGet_tAXMETHOD4(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXMETHOD4(this, value);
			}
		}

		/// <summary>
		/// Nullable SMALLINT, suffix 3.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_METHOD_3", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXMETHOD3")]
		public virtual Nullable<short> TAX_METHOD_3 {
			get
			{
				return OpenAccessEnhancedGet_tAXMETHOD3(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXMETHOD3(this, value);
			}
		}

		/// <summary>
		/// Nullable SMALLINT through the _tAXMETHOD2 accessors.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_METHOD_2", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXMETHOD2")]
		public virtual Nullable<short> TAX_METHOD_2 {
			get
			{
				return OpenAccessEnhancedGet_tAXMETHOD2(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXMETHOD2(this, value);
			}
		}

		/// <summary>
		/// The last of five method columns, mapped like the others.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_METHOD_1", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXMETHOD1")]
		public virtual Nullable<short> TAX_METHOD_1 {
			get
			{
				return OpenAccessEnhancedGet_tAXMETHOD1(this);
			}
			set
			{
				OpenAccessEnhancedSet_tAXMETHOD1(this, value);
			}
		}

		/// <summary>
		/// INTEGER maps to Nullable&lt;int&gt;, range -2147483648 to 2147483647. It is the only
		/// Int32 mapping among these properties; the others here are short? or decimal?.
		/// </summary>
		[global::Telerik.OpenAccess.ColumnAttribute("TAX_GL_ACCOUNT_CODE_5", OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
		[global::Telerik.OpenAccess.StorageAttribute("_tAXGLACCOUNTCODE5")]
		public virtual Nullable<int> TAX_GL_ACCOUNT_CODE_5 {
			get
			{
				// Returns int? straight from the enhanced getter; no default code is substituted
				// when the column is NULL.
				return OpenAccessEnhancedGet_tAXGLACCOUNTCODE5(this);
			}
			set
			{
				// Accepts any int? value. Whether the code refers to an existing account is not
				// checked by this mapping.
				OpenAccessEnhancedSet_tAXGLACCOUNTCODE5(this, value);
			}
		}

	}
}
