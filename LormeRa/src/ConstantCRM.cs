/*
 * Holds shared constants and lookup tables that convert between enum values, configuration words,
 * file extensions, encodings, type names and SQL fragments. The StringTo... tables map words to
 * enum values or types, and the ...ToSql tables map enum values to SQL text. Several enums give
 * extra names to existing members, so an alias has the same value as its member and reaches the
 * same dictionary entry. All tables are static and shared process-wide, and those not marked
 * readonly can be reassigned by any caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LormeRa
{
	public class ConstantCRM
	{
		public const char VariableSymbol = '@';
		public const char VariableSymbolLeftOperand = '~';

		public const string Where = "where";
		public const string From = "from";
		public const string GroupBy = "group by";
		public const string OrderBy = "order by";
		/// <summary>
		/// All keywords are lowercase, and GroupBy and OrderBy are two words separated by a single
		/// space.
		/// </summary>
		public const string Select = "select";

		public const string Distinct = "distinct";
		public const string First = "first";
		public const string Skip = "skip";
		public const string Descending = "desc";

		#region Mode
		/// <summary>
		/// Each alias shares its target's value, so ModeToString[Mode.ByDisk] returns "File", and
		/// ToString on such a value may print either name. ByFtpTls aliases FTP and
		/// ByFtpImplicitSsl aliases FTPS.
		/// </summary>
		public enum Mode
		{
			Email,
			WebService,
			File,
			FTP,
			FTPS,
			SFTP,

			MailWithAttachment = Email,
			ByWebService = WebService,
			ByDisk = File,
			ByFtpTls = FTP,
			ByFtpImplicitSsl = FTPS,
			BySsh = SFTP
		}

		/// <summary>
		/// There is one entry per distinct value, so the aliases need no entries of their own.
		/// </summary>
		public static Dictionary<Mode, string> ModeToString = new Dictionary<Mode, string>() {
			{ Mode.Email, "Email" },
			{ Mode.WebService, "WebService" },
			{ Mode.File, "File" },
			{ Mode.FTP, "FTP" },
			{ Mode.FTPS, "FTPS" },
			{ Mode.SFTP, "SFTP" }
		};

		/// <summary>
		/// Keys are uppercase and the default comparer is case-sensitive, so callers must uppercase
		/// first; "Email" from ModeToString is not found here.
		/// </summary>
		public static Dictionary<string, Mode> StringToMode = new Dictionary<string, Mode>() {
			{ "EMAIL", Mode.Email },
			{ "WEBSERVICE", Mode.WebService },
			{ "FILE", Mode.File },
			{ "FTP", Mode.FTP },
			{ "FTPS", Mode.FTPS },
			{ "SFTP", Mode.SFTP },
		};
		#endregion 

		#region FileType
		/// <summary>
		/// TEXT aliases CacheMaxime, so both map to "txt".
		/// </summary>
		public enum FileType
		{
			Excel,
			Csv,
			Xml,
			CacheMaxime,

			TEXT = CacheMaxime
		}

		/// <summary>
		/// Excel maps to the "xls" extension, so a reverse lookup of "xlsx" finds no key and the
		/// indexer throws.
		/// </summary>
		public static Dictionary<FileType, string> FileTypeToString = new Dictionary<FileType, string>() {
			{ FileType.Csv, "csv" },
			{ FileType.Excel, "xls" },
			{ FileType.Xml, "xml" },
			{ FileType.CacheMaxime, "txt" }
		};

		/// <summary>
		/// Keys are lowercase, matching the values of FileTypeToString; CacheMaxime uses the "txt"
		/// extension.
		/// </summary>
		public static Dictionary<string, FileType> StringToFileType = new Dictionary<string, FileType>() {
			{ "csv", FileType.Csv },
			{ "xls", FileType.Excel },
			{ "xml", FileType.Xml },
			{ "txt", FileType.CacheMaxime }
		};
		#endregion

		#region Encoding
		/// <summary>
		/// Lookup uses Encoding.Equals, so only encodings equal to these two static instances are
		/// found.
		/// </summary>
		public static Dictionary<Encoding, string> EncodingToString = new Dictionary<Encoding, string>() {
			{ Encoding.ASCII, "ASCII" },
			{ Encoding.UTF8, "UTF8" }
		};

		/// <summary>
		/// Keys match exactly, so "utf8" or "UTF-8" is not found.
		/// </summary>
		public static Dictionary<string, Encoding> StringToEncoding = new Dictionary<string, Encoding>() {
			{ "ASCII", Encoding.ASCII },
			{ "UTF8", Encoding.UTF8 }
		};
		#endregion

		/// <summary>
		/// Each key starts with VariableSymbol and is replaced by the SQL fragment on its right.
		/// </summary>
		public static Dictionary<string, string> VariableSubstitution = new Dictionary<string, string>()
		{
			{ "@AUDITDATE", "(select audit_date from configuration)" },
			{ "@BLANK", "''" },
			{ "@COUNT", "count(*)" },
			{ "@DATE", "CURRENT_DATE" },
			{ "@SYSTEMDATE", "(select cast(substr(current_date || ' ' || current_time,1,19) as timestamp) from configuration)" }
		};

		public static Dictionary<string, string> FilenameVariableSubstitution = new Dictionary<string, string>()
		{
			{ "@AUDITDATE", "select audit_date || 'T00:00:00' from configuration" },
			{ "@EXECUTEDATE", null },
			{ "@SYSTEMDATE", "select substr(current_date || 'T' || current_time,1,19) from configuration" }
		};

		#region FilterOperator
		/// <summary>
		/// EMPTY and NONE both alias None, and NEXT and GROUP_START have no SQL text in
		/// FilterOperatorToSql.
		/// </summary>
		public enum FilterOperator
		{
			And,
			None,
			Or,
			NEXT,
			GROUP_START,

			AND = And,
			NONE = None,
			EMPTY = None,
			OR = Or
		}

		/// <summary>
		/// None has no entry, so the indexer throws KeyNotFoundException for it.
		/// </summary>
		public static readonly Dictionary<FilterOperator, string> FilterOperatorToSql = new Dictionary<FilterOperator, string>()
		{
			{FilterOperator.And, "and"},
			{FilterOperator.Or, "or"}
		};
		#endregion

		#region Operator
		/// <summary>
		/// EQUALS and IN alias Equal and In. None has no SQL text and no string key.
		/// </summary>
		public enum Operator
		{
			Equal,
			Greater,
			GreaterOrEqual,
			In,
			Less,
			LessOrEqual,
			None,
			NotEqual,

			EQUALS = Equal,
			IN = In
		}

		/// <summary>
		/// Operator.None is absent and throws on lookup.
		/// </summary>
		public static readonly Dictionary<Operator, string> OperatorToSql = new Dictionary<Operator, string>()
		{
			{Operator.Equal, "="},
			{Operator.Greater, ">"},
			{Operator.GreaterOrEqual, ">="},
			{Operator.In, "in"},
			{Operator.Less, "<"},
			{Operator.LessOrEqual, "<="},
			{Operator.NotEqual, "<>"}
		};
		#endregion
		#region Join
		/// <summary>
		/// Keys are uppercase and hyphenated, so "LEFT-JOIN" yields "left join" and "LEFT JOIN" is
		/// not found.
		/// </summary>
		public static readonly Dictionary<string, string> JoinToSql = new Dictionary<string, string>() {
			{ "JOIN", "join" },
			{ "LEFT-JOIN", "left join" }
		};
		#endregion

		/// <summary>
		/// Keys are the uppercase primary member names only. "EQUALS" is not a key even though the
		/// enum has that alias.
		/// </summary>
		public static readonly Dictionary<string, Operator> StringToOperator = new Dictionary<string, Operator>()
		{
			{"EQUAL", Operator.Equal},
			{"GREATER", Operator.Greater},
			{"GREATEROREQUAL", Operator.GreaterOrEqual},
			{"IN", Operator.In},
			{"LESS", Operator.Less},
			{"LESSOREQUAL", Operator.LessOrEqual},
			{"NOTEQUAL", Operator.NotEqual}
		};

		#region ExpressionOperator
		/// <summary>
		/// UNKNOWN aliases None, and no string key maps to None.
		/// </summary>
		public enum ExpressionOperator
		{
			None,
			Plus,
			Minus,
			Divide,
			Multiply,
			Concat,

			UNKNOWN = None,
			PLUS = Plus,
			MINUS = Minus,
			DIVIDE = Divide,
			MULTIPLY = Multiply,
			CONCAT = Concat
		}

		/// <summary>
		/// Chaining with ExpressionOperatorToSQL turns a configuration word into SQL, for example
		/// "CONCAT" gives Concat, which gives "||".
		/// </summary>
		public static readonly Dictionary<string, ConstantCRM.ExpressionOperator> StringToExpressionOperator = new Dictionary<string, ExpressionOperator>()
		{
			{"PLUS", ConstantCRM.ExpressionOperator.Plus},
			{"MINUS", ConstantCRM.ExpressionOperator.Minus},
			{"DIVIDE", ConstantCRM.ExpressionOperator.Divide},
			{"MULTIPLY", ConstantCRM.ExpressionOperator.Multiply},
			{"CONCAT", ConstantCRM.ExpressionOperator.Concat}
		};

		/// <summary>
		/// ExpressionOperator.None is absent and throws on lookup.
		/// </summary>
		public static readonly Dictionary<ConstantCRM.ExpressionOperator, string> ExpressionOperatorToSQL = new Dictionary<ExpressionOperator, string>() {
			{ ExpressionOperator.Plus, "+" },
			{ ExpressionOperator.Minus, "-" },
			{ ExpressionOperator.Divide, "/" },
			{ ExpressionOperator.Multiply, "*" },
			{ ExpressionOperator.Concat, "||" }
		};
		#endregion
		/// <summary>
		/// Keys are case-sensitive, so "date" is not found. DATE maps to DateTime and TIME maps to
		/// TimeSpan.
		/// </summary>
		public static readonly Dictionary<string, Type> StringToDataType = new Dictionary<string, Type>()
		{
			{"DATE", typeof(DateTime)},
			{"DECIMAL", typeof(decimal)},
			{"INT", typeof(int)},
			{"SHORT", typeof(short)},
			{"STRING", typeof(string)},
			{"TIME", typeof(TimeSpan)}
		};

		/// <summary>
		/// Inverse of StringToDataType, so both must gain or lose entries together.
		/// </summary>
		public static readonly Dictionary<Type, string> DataTypeToString = new Dictionary<Type, string>()
		{
			{typeof(DateTime), "DATE"},
			{typeof(decimal), "DECIMAL"},
			{typeof(int), "INT"},
			{typeof(short), "SHORT"},
			{typeof(string), "STRING"},
			{typeof(TimeSpan), "TIME"}
		};

	}
}
