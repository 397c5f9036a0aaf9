/*
 * Gives the application a Telerik OpenAccess data context over a Firebird database, exposing one
 * queryable set per mapped entity type, wrappers for three stored procedures, and the IUnitOfWork
 * operations. Each constructor hands the base context a connection, a backend configuration and a
 * metadata source, falling back to the static fields near the end of the class for any it is not
 * given. The stored-procedure wrappers build a list of named, typed parameter descriptors and pass
 * the values separately in the same positional order as the '?' placeholders in the command text.
 * Only the availability-log wrapper copies its outputs back into the caller's ref arguments; the
 * other two return the raw result array and leave reading it to the caller.
 */
#pragma warning disable 1591

using System;
using System.Linq;
using Telerik.OpenAccess;

namespace Database {

	#region Classes

	/// <summary>
	/// These settings control how OpenAccess turns names into SQL identifiers: words are split on
	/// underscores, reserved words are resolved, and identifiers are emitted delimited, which in
	/// Firebird makes them case-sensitive.
	/// </summary>
	[global::Telerik.OpenAccess.NamingSettings(WordBreak = "_", ResolveReservedWords = true, UseDelimitedSQL = true)]
	public sealed class FirebirdYieldManagementModel : OpenAccessContext, IFirebirdYieldManagementModelUnitOfWork {

		/// <summary>
		/// Returns the object scope obtained from the base GetScope, so code outside the class can
		/// use the lower-level scope API of this same context instance.
		/// </summary>
		public global::Telerik.OpenAccess.IObjectScope GetInternalScope() {
			return base.GetScope();
		}

		/// <summary>
		/// Runs COMPUTE_YIELD_AVAILABILITY_LOG with twelve inputs and five InputOutput values, then
		/// copies the first five columns of the first result element into the ref arguments. The
		/// ref values are also sent to the procedure as inputs, so whatever the caller holds in
		/// them goes in before being overwritten.
		/// </summary>
		public object[] COMPUTEYIELDAVAILABILITYLOG(System.DateTime iNAUDITDATE, System.DateTime iNSTARTDATE, int iNNUMBERDAYS, string iNRRRECORDNOLISTSTRING, string iNGROUPINGCODELISTSTRING, short iNINDIVIDUALRESERVATION, short iNGROUPRESERVATION, short iNALLOTMENTRESERVATION, short iNGROUPDEF, short iNGROUPTENT, short iNALLOTMENT, short iNOUTOFSERVICE, ref decimal oUTOCCUPANCYRATE, ref decimal oUTADR, ref decimal oUTREVPAR, ref decimal oUTREVPAC, ref System.DateTime oUTDATE) {
			// The descriptors carry only a name and a type; the matching values are the trailing
			// arguments of ExecuteStoredProcedure, bound by position, so descriptor order and
			// value order must match each other and the placeholders.
			var INAUDITDATE = new global::Telerik.OpenAccess.SqlParameter("INAUDITDATE", global::Telerik.OpenAccess.OpenAccessType.Date);
			var INSTARTDATE = new global::Telerik.OpenAccess.SqlParameter("INSTARTDATE", global::Telerik.OpenAccess.OpenAccessType.Date);
			var INNUMBERDAYS = new global::Telerik.OpenAccess.SqlParameter("INNUMBERDAYS", global::Telerik.OpenAccess.OpenAccessType.Int32);
			var INRRRECORDNOLISTSTRING = new global::Telerik.OpenAccess.SqlParameter("INRRRECORDNOLISTSTRING", global::Telerik.OpenAccess.OpenAccessType.Varchar);
			var INGROUPINGCODELISTSTRING = new global::Telerik.OpenAccess.SqlParameter("INGROUPINGCODELISTSTRING", global::Telerik.OpenAccess.OpenAccessType.Varchar);
			var ININDIVIDUALRESERVATION = new global::Telerik.OpenAccess.SqlParameter("ININDIVIDUALRESERVATION", global::Telerik.OpenAccess.OpenAccessType.Int16);
			var INGROUPRESERVATION = new global::Telerik.OpenAccess.SqlParameter("INGROUPRESERVATION", global::Telerik.OpenAccess.OpenAccessType.Int16);
			var INALLOTMENTRESERVATION = new global::Telerik.OpenAccess.SqlParameter("INALLOTMENTRESERVATION", global::Telerik.OpenAccess.OpenAccessType.Int16);
			var INGROUPDEF = new global::Telerik.OpenAccess.SqlParameter("INGROUPDEF", global::Telerik.OpenAccess.OpenAccessType.Int16);
			var INGROUPTENT = new global::Telerik.OpenAccess.SqlParameter("INGROUPTENT", global::Telerik.OpenAccess.OpenAccessType.Int16);
			var INALLOTMENT = new global::Telerik.OpenAccess.SqlParameter("INALLOTMENT", global::Telerik.OpenAccess.OpenAccessType.Int16);
			var INOUTOFSERVICE = new global::Telerik.OpenAccess.SqlParameter("INOUTOFSERVICE", global::Telerik.OpenAccess.OpenAccessType.Int16);
			// These five are InputOutput so the procedure can return them; OUTDATE uses the Date
			// type, so any time part of the value passed in is not expected to survive.
			var OUTOCCUPANCYRATE = new global::Telerik.OpenAccess.SqlParameter("OUTOCCUPANCYRATE", global::Telerik.OpenAccess.OpenAccessType.Decimal, global::Telerik.OpenAccess.ParameterMode.InputOutput);
			var OUTADR = new global::Telerik.OpenAccess.SqlParameter("OUTADR", global::Telerik.OpenAccess.OpenAccessType.Decimal, global::Telerik.OpenAccess.ParameterMode.InputOutput);
			var REVPAR = new global::Telerik.OpenAccess.SqlParameter("REVPAR", global::Telerik.OpenAccess.OpenAccessType.Decimal, global::Telerik.OpenAccess.ParameterMode.InputOutput);
			var REVPAC = new global::Telerik.OpenAccess.SqlParameter("REVPAC", global::Telerik.OpenAccess.OpenAccessType.Decimal, global::Telerik.OpenAccess.ParameterMode.InputOutput);
			var OUTDATE = new global::Telerik.OpenAccess.SqlParameter("OUTDATE", global::Telerik.OpenAccess.OpenAccessType.Date, global::Telerik.OpenAccess.ParameterMode.InputOutput);
			// The out argument of ExecuteStoredProcedure replaces this instance; the ref results
			// further down are read from the returned row, not from this dictionary.
			global::System.Collections.Generic.IDictionary<string, object> outputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
			// Seventeen placeholders, one per descriptor (twelve inputs plus five InputOutput);
			// adding or removing a parameter means changing the placeholder count, the descriptor
			// list and the value list together.
			object[] result = base.ExecuteStoredProcedure<object>(@"'COMPUTE_YIELD_AVAILABILITY_LOG' ?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?".ToString()
				, new global::System.Collections.Generic.List<global::Telerik.OpenAccess.SqlParameter> { INAUDITDATE, INSTARTDATE, INNUMBERDAYS, INRRRECORDNOLISTSTRING, INGROUPINGCODELISTSTRING, ININDIVIDUALRESERVATION, INGROUPRESERVATION, INALLOTMENTRESERVATION, INGROUPDEF, INGROUPTENT, INALLOTMENT, INOUTOFSERVICE, OUTOCCUPANCYRATE, OUTADR, REVPAR, REVPAC, OUTDATE }
				, out outputParameters, iNAUDITDATE, iNSTARTDATE, iNNUMBERDAYS, iNRRRECORDNOLISTSTRING, iNGROUPINGCODELISTSTRING, iNINDIVIDUALRESERVATION, iNGROUPRESERVATION, iNALLOTMENTRESERVATION, iNGROUPDEF, iNGROUPTENT, iNALLOTMENT, iNOUTOFSERVICE, oUTOCCUPANCYRATE, oUTADR, oUTREVPAR, oUTREVPAC, oUTDATE);
			// If the first element is not an object array, resultFetched becomes null and every
			// read below throws and falls back to its default; an empty result throws here
			// instead, because this line sits outside the try blocks.
			object[] resultFetched = result[0] as object[];
			// Each column is read in its own try block so one failed read does not stop the
			// others. A null column, a short row or a boxed value of another type (a boxed double
			// cannot be unboxed as decimal) all end in the catch; for example a row of {0.82,
			// null, 95.5, 60.0, date} leaves ADR at 0 while the rest are set.
			try {
				oUTOCCUPANCYRATE = (decimal)resultFetched[0];
			} catch (Exception) {
				oUTOCCUPANCYRATE = default(decimal);
			}
			try {
				oUTADR = (decimal)resultFetched[1];
			} catch (Exception) {
				oUTADR = default(decimal);
			}
			try {
				oUTREVPAR = (decimal)resultFetched[2];
			} catch (Exception) {
				oUTREVPAR = default(decimal);
			}
			try {
				oUTREVPAC = (decimal)resultFetched[3];
			} catch (Exception) {
				oUTREVPAC = default(decimal);
			}
			// Unlike the decimals, which fall back to zero, a date that cannot be read becomes the
			// local clock time at the moment of the call.
			try {
				oUTDATE = (DateTime)resultFetched[4];
			} catch (Exception) {
				oUTDATE = DateTime.Now;
			}
			// The full result is returned as well, so callers can read any columns beyond the five
			// copied above.
			return result;
		}

		/// <summary>
		/// Runs COMPUTE_YIELD_AVAIL_LOG_DETAIL with fourteen inputs and seventeen InputOutput
		/// values and returns the raw result; none of the outputs are copied back, so callers take
		/// room type, counts, rates and date from the returned array.
		/// </summary>
		public object[] COMPUTEYIELDAVAILABILITYLOGDETAIL(bool isLog, short iNRATEFLAG, System.DateTime iNAUDITDATE, System.DateTime iNSTARTDATE, int iNNUMBERDAYS, string iNRRRECORDNOLISTSTRING, string iNGROUPINGCODELISTSTRING, int iNRGRECORDNO, short iNINDIVIDUALRESERVATION, short iNGROUPRESERVATION, short iNALLOTMENTRESERVATION, short iNGROUPDEF, short iNGROUPTENT, short iNALLOTMENT, short iNOUTOFSERVICE) {
			var INRATEFLAG = new global::Telerik.OpenAccess.SqlParameter("INRATEFLAG", global::Telerik.OpenAccess.OpenAccessType.Int16);
			var INAUDITDATE = new global::Telerik.OpenAccess.SqlParameter("INAUDITDATE", global::Telerik.OpenAccess.OpenAccessType.Date);
			var INSTARTDATE = new global::Telerik.OpenAccess.SqlParameter("INSTARTDATE", global::Telerik.OpenAccess.OpenAccessType.Date);
			var INNUMBERDAYS = new global::Telerik.OpenAccess.SqlParameter("INNUMBERDAYS", global::Telerik.OpenAccess.OpenAccessType.Int32);
			var INRRRECORDNOLISTSTRING = new global::Telerik.OpenAccess.SqlParameter("INRRRECORDNOLISTSTRING", global::Telerik.OpenAccess.OpenAccessType.Varchar);
			var INGROUPINGCODELISTSTRING = new global::Telerik.OpenAccess.SqlParameter("INGROUPINGCODELISTSTRING", global::Telerik.OpenAccess.OpenAccessType.Varchar);
			var INRGRECORDNO = new global::Telerik.OpenAccess.SqlParameter("INRGRECORDNO", global::Telerik.OpenAccess.OpenAccessType.Int32);
			var ININDIVIDUALRESERVATION = new global::Telerik.OpenAccess.SqlParameter("ININDIVIDUALRESERVATION", global::Telerik.OpenAccess.OpenAccessType.Int16);
			var INGROUPRESERVATION = new global::Telerik.OpenAccess.SqlParameter("INGROUPRESERVATION", global::Telerik.OpenAccess.OpenAccessType.Int16);
			var INALLOTMENTRESERVATION = new global::Telerik.OpenAccess.SqlParameter("INALLOTMENTRESERVATION", global::Telerik.OpenAccess.OpenAccessType.Int16);
			var INGROUPDEF = new global::Telerik.OpenAccess.SqlParameter("INGROUPDEF", global::Telerik.OpenAccess.OpenAccessType.Int16);
			var INGROUPTENT = new global::Telerik.OpenAccess.SqlParameter("INGROUPTENT", global::Telerik.OpenAccess.OpenAccessType.Int16);
			var INALLOTMENT = new global::Telerik.OpenAccess.SqlParameter("INALLOTMENT", global::Telerik.OpenAccess.OpenAccessType.Int16);
			var INOUTOFSERVICE = new global::Telerik.OpenAccess.SqlParameter("INOUTOFSERVICE", global::Telerik.OpenAccess.OpenAccessType.Int16);
			// Declared fixed-length, so a returned room type may carry trailing padding up to the
			// column width; trim before comparing.
			var OUTROOMTYPE = new global::Telerik.OpenAccess.SqlParameter("OUTROOMTYPE", global::Telerik.OpenAccess.OpenAccessType.StringFixedLength, global::Telerik.OpenAccess.ParameterMode.InputOutput);
			var OUTRRRECORDNO = new global::Telerik.OpenAccess.SqlParameter("OUTRRRECORDNO", global::Telerik.OpenAccess.OpenAccessType.Int32, global::Telerik.OpenAccess.ParameterMode.InputOutput);
			var OUTSOLDCOUNT = new global::Telerik.OpenAccess.SqlParameter("OUTSOLDCOUNT", global::Telerik.OpenAccess.OpenAccessType.Int32, global::Telerik.OpenAccess.ParameterMode.InputOutput);
			var OUTSOLDSAMEDAYCOUNT = new global::Telerik.OpenAccess.SqlParameter("OUTSOLDSAMEDAYCOUNT", global::Telerik.OpenAccess.OpenAccessType.Int32, global::Telerik.OpenAccess.ParameterMode.InputOutput);
			var OUTTOTALROOMS = new global::Telerik.OpenAccess.SqlParameter("OUTTOTALROOMS", global::Telerik.OpenAccess.OpenAccessType.Int32, global::Telerik.OpenAccess.ParameterMode.InputOutput);
			var OUTOCCUPANCYRATE = new global::Telerik.OpenAccess.SqlParameter("OUTOCCUPANCYRATE", global::Telerik.OpenAccess.OpenAccessType.Decimal, global::Telerik.OpenAccess.ParameterMode.InputOutput);
			var OUTADR = new global::Telerik.OpenAccess.SqlParameter("OUTADR", global::Telerik.OpenAccess.OpenAccessType.Decimal, global::Telerik.OpenAccess.ParameterMode.InputOutput);
			var OUTREVPAR = new global::Telerik.OpenAccess.SqlParameter("OUTREVPAR", global::Telerik.OpenAccess.OpenAccessType.Decimal, global::Telerik.OpenAccess.ParameterMode.InputOutput);
			var OUTREVPAC = new global::Telerik.OpenAccess.SqlParameter("OUTREVPAC", global::Telerik.OpenAccess.OpenAccessType.Decimal, global::Telerik.OpenAccess.ParameterMode.InputOutput);
			var OUTDATE = new global::Telerik.OpenAccess.SqlParameter("OUTDATE", global::Telerik.OpenAccess.OpenAccessType.Date, global::Telerik.OpenAccess.ParameterMode.InputOutput);
			var OUTINDIVIDUALSOLD = new global::Telerik.OpenAccess.SqlParameter("OUTINDIVIDUALSOLD", global::Telerik.OpenAccess.OpenAccessType.Int32, global::Telerik.OpenAccess.ParameterMode.InputOutput);
			var OUTGROUPSOLD = new global::Telerik.OpenAccess.SqlParameter("OUTGROUPSOLD", global::Telerik.OpenAccess.OpenAccessType.Int32, global::Telerik.OpenAccess.ParameterMode.InputOutput);
			var OUTALLOTMENTSOLD = new global::Telerik.OpenAccess.SqlParameter("OUTALLOTMENTSOLD", global::Telerik.OpenAccess.OpenAccessType.Int32, global::Telerik.OpenAccess.ParameterMode.InputOutput);
			var OUTGROUPTENTSOLD = new global::Telerik.OpenAccess.SqlParameter("OUTGROUPTENTSOLD", global::Telerik.OpenAccess.OpenAccessType.Int32, global::Telerik.OpenAccess.ParameterMode.InputOutput);
			var OUTALLOTMENTTENTSOLD = new global::Telerik.OpenAccess.SqlParameter("OUTALLOTMENTTENTSOLD", global::Telerik.OpenAccess.OpenAccessType.Int32, global::Telerik.OpenAccess.ParameterMode.InputOutput);
			var OUTOUTOFSERVICE = new global::Telerik.OpenAccess.SqlParameter("OUTOUTOFSERVICE", global::Telerik.OpenAccess.OpenAccessType.Int32, global::Telerik.OpenAccess.ParameterMode.InputOutput);
			var OUTUNAVAILABLE = new global::Telerik.OpenAccess.SqlParameter("OUTUNAVAILABLE", global::Telerik.OpenAccess.OpenAccessType.Int32, global::Telerik.OpenAccess.ParameterMode.InputOutput);
			// Receives the procedure's output parameters through the out argument, but the method
			// does not read it, so those values stop here.
			global::System.Collections.Generic.IDictionary<string, object> outputParameters = new global::System.Collections.Generic.Dictionary<string, object>();
			// These locals only seed the InputOutput parameters with empty or zero values; they
			// are passed by value, so the call does not update them. outdate starts at
			// DateTime.MinValue.
			string outroomType = string.Empty;
			int outrrrecordNo = default(int);
			int outsoldCount = default(int);
			int outsoldSameDayCount = default(int);
			int outtotalRooms = default(int);
			decimal outoccupancyRate = default(decimal);
			decimal outadr = default(decimal);
			decimal outrevpar = default(decimal);
			decimal outrevpac = default(decimal);
			DateTime outdate = default(DateTime);
			int outindividualSold = default(int);
			int outgroupSold = default(int);
			int outallotmentSold = default(int);
			int outgroupTentSold = default(int);
			int outallotmentTentSold = default(int);
			int outoutOfService = default(int);
			int outunavailable = default(int);
			// Thirty-one placeholders match the fourteen inputs plus seventeen InputOutput
			// descriptors, in the same order as the value arguments that follow.
			object[] result = base.ExecuteStoredProcedure<object>(@"'COMPUTE_YIELD_AVAIL_LOG_DETAIL' ?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?".ToString()
				, new global::System.Collections.Generic.List<global::Telerik.OpenAccess.SqlParameter> { INRATEFLAG, INAUDITDATE, INSTARTDATE, INNUMBERDAYS, INRRRECORDNOLISTSTRING, INGROUPINGCODELISTSTRING, INRGRECORDNO, ININDIVIDUALRESERVATION, INGROUPRESERVATION, INALLOTMENTRESERVATION, INGROUPDEF, INGROUPTENT, INALLOTMENT, INOUTOFSERVICE, OUTROOMTYPE, OUTRRRECORDNO, OUTSOLDCOUNT, OUTSOLDSAMEDAYCOUNT, OUTTOTALROOMS, OUTOCCUPANCYRATE, OUTADR, OUTREVPAR, OUTREVPAC, OUTDATE, OUTINDIVIDUALSOLD, OUTGROUPSOLD, OUTALLOTMENTSOLD, OUTGROUPTENTSOLD, OUTALLOTMENTTENTSOLD, OUTOUTOFSERVICE, OUTUNAVAILABLE }
				, out outputParameters, iNRATEFLAG, iNAUDITDATE, iNSTARTDATE, iNNUMBERDAYS, iNRRRECORDNOLISTSTRING, iNGROUPINGCODELISTSTRING, iNRGRECORDNO, iNINDIVIDUALRESERVATION, iNGROUPRESERVATION, iNALLOTMENTRESERVATION, iNGROUPDEF, iNGROUPTENT, iNALLOTMENT, iNOUTOFSERVICE, outroomType, outrrrecordNo, outsoldCount, outsoldSameDayCount, outtotalRooms, outoccupancyRate, outadr, outrevpar, outrevpac, outdate, outindividualSold, outgroupSold, outallotmentSold, outgroupTentSold, outallotmentTentSold, outoutOfService, outunavailable);
			return result;
		}

		/// <summary>
		/// Runs UPDATE_ROOM_RATES_DETAIL_YIELD with twelve nullable inputs and no outputs. The
		/// attributes record each parameter's SQL type; the base prices are Numeric with length 15
		/// and scale 5, so values with more than five decimal places may be rounded by the
		/// database.
		/// </summary>
		public object[] UPDATEROOMRATESDETAILYIELD([global::Telerik.OpenAccess.Parameter("INTHISDATE", IsNullable = true, Length = 4, OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.DateTime, SqlType = "date")] global::System.DateTime? iNTHISDATE, [global::Telerik.OpenAccess.Parameter("INRRRECORDNO", IsNullable = true, Length = 4, OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Int32, SqlType = "integer")] int? iNRRRECORDNO, [global::Telerik.OpenAccess.Parameter("INRGRECORDNO", IsNullable = true, Length = 4, OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Int32, SqlType = "integer")] int? iNRGRECORDNO, [global::Telerik.OpenAccess.Parameter("INRATEBITMAP", IsNullable = true, Length = 2, OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Int16, SqlType = "smallint")] short? iNRATEBITMAP, [global::Telerik.OpenAccess.Parameter("INADULTS1BASE", IsNullable = true, Length = 15, OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Numeric, Scale = 5, SqlType = "decimal")] decimal? iNADULTS1BASE, [global::Telerik.OpenAccess.Parameter("INADULTS2BASE", IsNullable = true, Length = 15, OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Numeric, Scale = 5, SqlType = "decimal")] decimal? iNADULTS2BASE, [global::Telerik.OpenAccess.Parameter("INADULTS3BASE", IsNullable = true, Length = 15, OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Numeric, Scale = 5, SqlType = "decimal")] decimal? iNADULTS3BASE, [global::Telerik.OpenAccess.Parameter("INADULTS4BASE", IsNullable = true, Length = 15, OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Numeric, Scale = 5, SqlType = "decimal")] decimal? iNADULTS4BASE, [global::Telerik.OpenAccess.Parameter("INEXTRAADULTBASE", IsNullable = true, Length = 15, OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Numeric, Scale = 5, SqlType = "decimal")] decimal? iNEXTRAADULTBASE, [global::Telerik.OpenAccess.Parameter("INEXTRATEENBASE", IsNullable = true, Length = 15, OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Numeric, Scale = 5, SqlType = "decimal")] decimal? iNEXTRATEENBASE, [global::Telerik.OpenAccess.Parameter("INEXTRACHILDBASE", IsNullable = true, Length = 15, OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Numeric, Scale = 5, SqlType = "decimal")] decimal? iNEXTRACHILDBASE, [global::Telerik.OpenAccess.Parameter("INLOGINUSER", IsNullable = true, Length = 4, OpenAccessType = global::Telerik.OpenAccess.OpenAccessType.Int32, SqlType = "integer")] int? iNLOGINUSER) {
			var INTHISDATE = new global::Telerik.OpenAccess.SqlParameter("INTHISDATE", global::Telerik.OpenAccess.OpenAccessType.DateTime);
			var INRRRECORDNO = new global::Telerik.OpenAccess.SqlParameter("INRRRECORDNO", global::Telerik.OpenAccess.OpenAccessType.Int32);
			var INRGRECORDNO = new global::Telerik.OpenAccess.SqlParameter("INRGRECORDNO", global::Telerik.OpenAccess.OpenAccessType.Int32);
			var INRATEBITMAP = new global::Telerik.OpenAccess.SqlParameter("INRATEBITMAP", global::Telerik.OpenAccess.OpenAccessType.Int16);
			var INADULTS1BASE = new global::Telerik.OpenAccess.SqlParameter("INADULTS1BASE", global::Telerik.OpenAccess.OpenAccessType.Numeric);
			var INADULTS2BASE = new global::Telerik.OpenAccess.SqlParameter("INADULTS2BASE", global::Telerik.OpenAccess.OpenAccessType.Numeric);
			var INADULTS3BASE = new global::Telerik.OpenAccess.SqlParameter("INADULTS3BASE", global::Telerik.OpenAccess.OpenAccessType.Numeric);
			var INADULTS4BASE = new global::Telerik.OpenAccess.SqlParameter("INADULTS4BASE", global::Telerik.OpenAccess.OpenAccessType.Numeric);
			var INEXTRAADULTBASE = new global::Telerik.OpenAccess.SqlParameter("INEXTRAADULTBASE", global::Telerik.OpenAccess.OpenAccessType.Numeric);
			var INEXTRATEENBASE = new global::Telerik.OpenAccess.SqlParameter("INEXTRATEENBASE", global::Telerik.OpenAccess.OpenAccessType.Numeric);
			var INEXTRACHILDBASE = new global::Telerik.OpenAccess.SqlParameter("INEXTRACHILDBASE", global::Telerik.OpenAccess.OpenAccessType.Numeric);
			var INLOGINUSER = new global::Telerik.OpenAccess.SqlParameter("INLOGINUSER", global::Telerik.OpenAccess.OpenAccessType.Int32);
			// Uses the overload without an output dictionary, since the procedure declares no
			// output parameters; the twelve placeholders match the twelve descriptors and values,
			// and a null nullable argument is passed through as a null value.
			object[] result = base.ExecuteStoredProcedure<object>(@"'UPDATE_ROOM_RATES_DETAIL_YIELD' ?,?,?,?,?,?,?,?,?,?,?,?".ToString()
				, new global::System.Collections.Generic.List<global::Telerik.OpenAccess.SqlParameter> { INTHISDATE, INRRRECORDNO, INRGRECORDNO, INRATEBITMAP, INADULTS1BASE, INADULTS2BASE, INADULTS3BASE, INADULTS4BASE, INEXTRAADULTBASE, INEXTRATEENBASE, INEXTRACHILDBASE, INLOGINUSER }
				, iNTHISDATE, iNRRRECORDNO, iNRGRECORDNO, iNRATEBITMAP, iNADULTS1BASE, iNADULTS2BASE, iNADULTS3BASE, iNADULTS4BASE, iNEXTRAADULTBASE, iNEXTRATEENBASE, iNEXTRACHILDBASE, iNLOGINUSER);
			// Returns whatever rows the procedure produced; callers decide from it whether the
			// update took effect.
			return result;
		}

		/// <summary>
		/// Uses the connection string named by connectionStringName together with the static
		/// backend and metadata defined further down.
		/// </summary>
		public FirebirdYieldManagementModel() : 
				base(connectionStringName, backend, metadataSource) {
		}
		
		/// <summary>
		/// The argument may be a full connection string or the name of one; the static backend and
		/// metadata are used.
		/// </summary>
		public FirebirdYieldManagementModel(string connection) : 
				base(connection, backend, metadataSource) {
		}
		
		/// <summary>
		/// Lets callers supply their own backend settings, for example a copy from
		/// GetBackendConfiguration with other logging or pooling.
		/// </summary>
		public FirebirdYieldManagementModel(global::Telerik.OpenAccess.BackendConfiguration backendConfiguration) : 
				base(connectionStringName, backendConfiguration, metadataSource) {
		}
		
		/// <summary>
		/// The metadataSource parameter hides the static field of the same name, so the mapping
		/// passed in is the one used.
		/// </summary>
		public FirebirdYieldManagementModel(string connection, global::Telerik.OpenAccess.Metadata.MetadataSource metadataSource) : 
				base(connection, backend, metadataSource) {
		}
		
		/// <summary>
		/// Every value is supplied by the caller and none of the static defaults is used.
		/// </summary>
		public FirebirdYieldManagementModel(string connection, global::Telerik.OpenAccess.BackendConfiguration backendConfiguration, global::Telerik.OpenAccess.Metadata.MetadataSource metadataSource) : 
				base(connection, backendConfiguration, metadataSource) {
		}

		/// <summary>
		/// Each of these properties calls GetAll on every access and returns a deferred query;
		/// nothing is read from the database until it is enumerated, and each enumeration runs the
		/// query again.
		/// </summary>
		public IQueryable<ROOM_RATES_GROUP> ROOM_RATES_GROUPs {
			get {
				return this.GetAll<ROOM_RATES_GROUP>();
			}
		}

		/// <summary>
		/// The property has the same name as its entity type, which C# allows; inside this class a
		/// bare use of that name resolves by context, so qualify it where the meaning is unclear.
		/// </summary>
		public IQueryable<ROOM_RATES_DETAIL_Status> ROOM_RATES_DETAIL_Status {
			get {
				return this.GetAll<ROOM_RATES_DETAIL_Status>();
			}
		}

		public IQueryable<ROOM_RATES_DETAIL> ROOM_RATES_DETAILs {
			get {
				return this.GetAll<ROOM_RATES_DETAIL>();
			}
		}

		public IQueryable<ROOM_RATES_CLAss> ROOM_RATES_CLAsses {
			get {
				return this.GetAll<ROOM_RATES_CLAss>();
			}
		}

		public IQueryable<ROOM_RATE> ROOM_RATEs {
			get {
				return this.GetAll<ROOM_RATE>();
			}
		}

		public IQueryable<RATE_GROUP> RATE_GROUPs {
			get {
				return this.GetAll<RATE_GROUP>();
			}
		}

		/// <summary>
		/// Queries are composed in LINQ and translated by OpenAccess, so filters added before
		/// enumeration run in the database rather than in memory.
		/// </summary>
		public IQueryable<INVENTORY> INVENTORies {
			get {
				return this.GetAll<INVENTORY>();
			}
		}

		public IQueryable<SPECIAL_EVENT> SPECIAL_EVENTs {
			get {
				return this.GetAll<SPECIAL_EVENT>();
			}
		}

		public IQueryable<ROOM_RATES_DETAIL_LOG> ROOM_RATES_DETAIL_LOGs {
			get {
				return this.GetAll<ROOM_RATES_DETAIL_LOG>();
			}
		}

		public IQueryable<CONTACT> CONTACTs {
			get {
				return this.GetAll<CONTACT>();
			}
		}

		public IQueryable<ROOM_RATES_BR_LOG> ROOM_RATES_BR_LOGs {
			get {
				return this.GetAll<ROOM_RATES_BR_LOG>();
			}
		}

		public IQueryable<CONFIGURATION_BR_LOG> CONFIGURATION_BR_LOGs {
			get {
				return this.GetAll<CONFIGURATION_BR_LOG>();
			}
		}

		public IQueryable<RESERVATION_RULE> RESERVATION_RULEs {
			get {
				return this.GetAll<RESERVATION_RULE>();
			}
		}

		public IQueryable<CONFIGURATION> CONFIGURATIONs {
			get {
				return this.GetAll<CONFIGURATION>();
			}
		}

		public IQueryable<ROOM_RATES_DETAIL_STATUS_LOG> ROOM_RATES_DETAIL_STATUS_LOGs {
			get {
				return this.GetAll<ROOM_RATES_DETAIL_STATUS_LOG>();
			}
		}
		
		public IQueryable<YIELD_ROOM_RATES_OPTION> YIELD_ROOM_RATES_OPTIONs {
			get {
				return this.GetAll<YIELD_ROOM_RATES_OPTION>();
			}
		}
		
		public IQueryable<YIELD_OPTION> YIELD_OPTIONs {
			get {
				return this.GetAll<YIELD_OPTION>();
			}
		}
		
		public IQueryable<YIELD_GROUPING_CODE_OPTION> YIELD_GROUPING_CODE_OPTIONs {
			get {
				return this.GetAll<YIELD_GROUPING_CODE_OPTION>();
			}
		}
		
		/// <summary>
		/// Like the sets above, this reads through the context's change tracking, so entities
		/// already loaded by this instance are returned as the same tracked objects.
		/// </summary>
		public IQueryable<ROOM> ROOMs {
			get {
				return this.GetAll<ROOM>();
			}
		}
		
		public IQueryable<ROOM_TYPE> ROOM_TYPEs {
			get {
				return this.GetAll<ROOM_TYPE>();
			}
		}
			
		/// <summary>
		/// Builds a fresh configuration on every call: Firebird backend, the
		/// FirebirdSql.Data.FirebirdClient provider, logging limited to errors and not sent to
		/// trace, a metric snapshot interval of zero, and a full connection pool. Callers may
		/// adjust the returned object before passing it to a constructor.
		/// </summary>
		public static global::Telerik.OpenAccess.BackendConfiguration GetBackendConfiguration() {
			global::Telerik.OpenAccess.BackendConfiguration backend = new global::Telerik.OpenAccess.BackendConfiguration();
			backend.Backend = "Firebird";
			backend.ProviderName = "FirebirdSql.Data.FirebirdClient";
			backend.Logging.LogEvents = global::Telerik.OpenAccess.LoggingLevel.Errors;
			backend.Logging.LogEventsToTrace = false;
			backend.Logging.MetricStoreSnapshotInterval = 0;
			backend.ConnectionPool.Pool = global::Telerik.OpenAccess.ConnectionPoolType.FullPool;
			return backend;
		}
			
		/// <summary>
		/// Name looked up in the application's connection-string configuration by the constructors
		/// that take no connection argument.
		/// </summary>
		private static string connectionStringName = "Connection";
		/// <summary>
		/// Built once when the class is first used; all contexts created through the default or
		/// string-only constructors share this single object, so changing it later affects every
		/// such context.
		/// </summary>
		private static global::Telerik.OpenAccess.BackendConfiguration backend = GetBackendConfiguration();
		
		/// <summary>
		/// Mapping metadata is derived once from the attributes reachable from this context type
		/// and shared by every instance that does not receive its own source.
		/// </summary>
		private static global::Telerik.OpenAccess.Metadata.MetadataSource metadataSource = global::Telerik.OpenAccess.Metadata.AttributesMetadataSource.FromContext(typeof(FirebirdYieldManagementModel));
		#region IUnitOfWork Members
		/// <summary>
		/// The IUnitOfWork members are implemented explicitly and forward to the base context, so
		/// they are reachable through the interface reference while the public base members stay
		/// available on the class.
		/// </summary>
		void global::Telerik.OpenAccess.IUnitOfWork.Delete(object entity)
		{
			// Marks the entity for removal; the row is deleted only when SaveChanges runs.
			base.Delete(entity);
		}
		
		void global::Telerik.OpenAccess.IUnitOfWork.SaveChanges()
		{
			// Writes all pending adds, deletes and changes of this context to the database in one
			// commit.
			base.SaveChanges();
		}
		
		void global::Telerik.OpenAccess.IUnitOfWork.ClearChanges()
		{
			// Discards pending changes not yet saved, so entities return to the state they had at
			// the last save or load.
			base.ClearChanges();
		}
		
		void global::Telerik.OpenAccess.IUnitOfWork.Add(object entity)
		{
			// Registers a new entity with the context; it is inserted on the next SaveChanges.
			base.Add(entity);
		}
		
		IQueryable<T> global::Telerik.OpenAccess.IUnitOfWork.GetAll<T>()
		{
			// Same deferred query as the typed properties above, for any mapped type chosen by the
			// caller.
			return base.GetAll<T>();
		}
		
		T global::Telerik.OpenAccess.IUnitOfWork.GetObjectByKey<T>(global::Telerik.OpenAccess.ObjectKey key)
		{
			// Loads or returns the tracked entity for the given key, going through the same
			// context as every other member.
			return base.GetObjectByKey<T>(key);
		}
		
		#endregion
	}

	#endregion
}

#pragma warning restore 1591
