/*
 * Builds the data context for a Firebird database with Telerik OpenAccess and gathers every way
 * the program reaches that database in one class. Entity sets are deferred queryables over GetAll.
 * Two groups of procedure helpers call the same procedures in different ways. The ExecuteQuery
 * wrappers bind OAParameter objects and copy output values back into ref arguments. The raw
 * helpers build a provider command on this context's Connection and map the reader by column name
 * with Translate. Native SQL helpers run text either through the object scope from
 * GetInternalScope or through Connection commands, and the two update helpers call SaveChanges
 * after their command. The static connection name, backend and mapping are initialised in
 * declaration order before any constructor runs, and every constructor that doesn't receive a
 * replacement uses them.
 */
#region Using directives

using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Linq;

using Telerik.OpenAccess;
using Telerik.OpenAccess.Query;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Exceptions;
using Telerik.OpenAccess.Metadata;

#endregion

#pragma warning disable 1591

namespace Belsatra
{	
	#region Contexts

	/// <summary>
	/// Context for the hotel database. The table properties return queryables, the procedure
	/// wrappers call database procedures, and the native SQL helpers run text commands on this
	/// context's connection.
	/// </summary>
	public class EntitiesModel : OpenAccessContext, IEntitiesModelUnitOfWork
	{
		/// <summary>
		/// Name of the connection string entry that the parameterless and backend-only constructors
		/// look up.
		/// </summary>
		private static string connectionStringName = @"Connection";
		/// <summary>
		/// Built once when the type is first initialised and shared by every instance that doesn't
		/// pass its own backend configuration.
		/// </summary>
		private static BackendConfiguration backend = GetBackendConfiguration();
		/// <summary>
		/// Mapping metadata comes from the rlinq resource embedded in this assembly, so the model
		/// works only if that resource is compiled in under this exact name.
		/// </summary>
		private static MetadataSource metadataSource = XmlMetadataSource.FromAssemblyResource(@"EntitiesModel.rlinq");

		/// <summary>
		/// Uses the named connection, the shared Firebird backend and the embedded mapping.
		/// </summary>
		public EntitiesModel() : 
				base(connectionStringName, backend, metadataSource)
		{
		}
		
        /// <summary>
        /// The argument goes to the base context in the same slot as the connection string name,
        /// with the shared backend and mapping.
        /// </summary>
        public EntitiesModel(string connection) : 
                base(connection, backend, metadataSource)
        {
        }
        
        /// <summary>
        /// Lets a caller replace the backend settings while keeping the named connection and the
        /// embedded mapping.
        /// </summary>
        public EntitiesModel(BackendConfiguration backendConfiguration) : 
                base(connectionStringName, backendConfiguration, metadataSource)
        {
        }

        /// <summary>
        /// The metadataSource parameter hides the static field of the same name, so the caller's
        /// mapping is used rather than the embedded one.
        /// </summary>
        public EntitiesModel(string connection, MetadataSource metadataSource) : 
                base(connection, backend, metadataSource)
        {
        }

        /// <summary>
        /// Every piece comes from the caller, and none of the static defaults are used.
        /// </summary>
        public EntitiesModel(string connection, BackendConfiguration backendConfiguration, MetadataSource metadataSource) : 
                base(connection, backendConfiguration, metadataSource)
        {
        }
		
		/// <summary>
		/// Each table property returns a fresh GetAll query. Nothing runs until the query is
		/// enumerated, and filters added later are applied when it runs.
		/// </summary>
		public IQueryable<CONFIGURATION> CONFIGURATIONs
		{
			get
			{
				return this.GetAll<CONFIGURATION>();
			}
		}

		/// <summary>
		/// No table property caches its query. Reading ROOM_TYPEs twice yields two independent
		/// queries, so a Where composed on one leaves the other unchanged, and each one runs
		/// against the database when it is enumerated.
		/// </summary>
		public IQueryable<ROOM_TYPE> ROOM_TYPEs
		{
			get
			{
				return this.GetAll<ROOM_TYPE>();
			}
		}

		public IQueryable<ROOM_RATES_DETAIL> ROOM_RATES_DETAILs
		{
			get
			{
				return this.GetAll<ROOM_RATES_DETAIL>();
			}
		}

		public IQueryable<ROOM_RATE> ROOM_RATEs
		{
			get
			{
				return this.GetAll<ROOM_RATE>();
			}
		}

		public IQueryable<REP_ROOM_CATEGORy> REP_ROOM_CATEGORies
		{
			get
			{
				return this.GetAll<REP_ROOM_CATEGORy>();
			}
		}

		public IQueryable<REP_OPTION> REP_OPTIONs
		{
			get
			{
				return this.GetAll<REP_OPTION>();
			}
		}

		public IQueryable<REP_HOLD_TYPE> REP_HOLD_TYPEs
		{
			get
			{
				return this.GetAll<REP_HOLD_TYPE>();
			}
		}

		public IQueryable<REP_DETAIL> REP_DETAILs
		{
			get
			{
				return this.GetAll<REP_DETAIL>();
			}
		}

		public IQueryable<OTHER_NAME> OTHER_NAMEs
		{
			get
			{
				return this.GetAll<OTHER_NAME>();
			}
		}

		public IQueryable<MASTER_DETAIL_RATE> MASTER_DETAIL_RATEs
		{
			get
			{
				return this.GetAll<MASTER_DETAIL_RATE>();
			}
		}

		public IQueryable<MASTER_DETAIL_EXTRA> MASTER_DETAIL_EXTRAs
		{
			get
			{
				return this.GetAll<MASTER_DETAIL_EXTRA>();
			}
		}

		/// <summary>
		/// Queries the same entity type whose related procedure AUTO_INC_MASTER_DETAIL is wrapped
		/// twice below, once through ExecuteQuery and once through a raw command. Rows read through
		/// this property are context-managed objects, unlike the result-set objects those wrappers
		/// return.
		/// </summary>
		public IQueryable<MASTER_DETAIL> MASTER_DETAILs
		{
			get
			{
				return this.GetAll<MASTER_DETAIL>();
			}
		}

		public IQueryable<MAINTENANCE> MAINTENANCEs
		{
			get
			{
				return this.GetAll<MAINTENANCE>();
			}
		}

		public IQueryable<M_CARD_RESA> M_CARD_RESAs
		{
			get
			{
				return this.GetAll<M_CARD_RESA>();
			}
		}

		public IQueryable<M_CARD_CONTACT> M_CARD_CONTACTs
		{
			get
			{
				return this.GetAll<M_CARD_CONTACT>();
			}
		}

		public IQueryable<LOOKUP> LOOKUPs
		{
			get
			{
				return this.GetAll<LOOKUP>();
			}
		}

		/// <summary>
		/// Here the property has exactly the same name as its entity type, unlike the pluralised
		/// names around it. In the GetAll type argument, C# looks up only types, so the name still
		/// resolves to the INTERFACES_Status type and not to this property.
		/// </summary>
		public IQueryable<INTERFACES_Status> INTERFACES_Status
		{
			get
			{
				return this.GetAll<INTERFACES_Status>();
			}
		}

		public IQueryable<INTERFACES_LOG> INTERFACES_LOGs
		{
			get
			{
				return this.GetAll<INTERFACES_LOG>();
			}
		}

		public IQueryable<INTERFACES_EXTRA> INTERFACES_EXTRAs
		{
			get
			{
				return this.GetAll<INTERFACES_EXTRA>();
			}
		}

		public IQueryable<INTERFACE> INTERFACEs
		{
			get
			{
				return this.GetAll<INTERFACE>();
			}
		}

		public IQueryable<HOLD_TYPE> HOLD_TYPEs
		{
			get
			{
				return this.GetAll<HOLD_TYPE>();
			}
		}

		public IQueryable<TALMEVAN_ERROR> TALMEVAN_ERRORs
		{
			get
			{
				return this.GetAll<TALMEVAN_ERROR>();
			}
		}

		public IQueryable<EXTERNAL_ROOM_RATE> EXTERNAL_ROOM_RATEs
		{
			get
			{
				return this.GetAll<EXTERNAL_ROOM_RATE>();
			}
		}

		public IQueryable<DAILY_CHARGE> DAILY_CHARGEs
		{
			get
			{
				return this.GetAll<DAILY_CHARGE>();
			}
		}

		public IQueryable<COUNTRY> COUNTRies
		{
			get
			{
				return this.GetAll<COUNTRY>();
			}
		}

		public IQueryable<CONTACTS_USER_FIELD> CONTACTS_USER_FIELDs
		{
			get
			{
				return this.GetAll<CONTACTS_USER_FIELD>();
			}
		}

		public IQueryable<CONTACTS_GUEST> CONTACTS_GUESTs
		{
			get
			{
				return this.GetAll<CONTACTS_GUEST>();
			}
		}

		/// <summary>
		/// Contacts read through this property are tracked by the context. The CONTACT objects
		/// built by GetContactsBinary are created with an object initialiser and never passed to
		/// Add, so SaveChanges does not write changes made to them.
		/// </summary>
		public IQueryable<CONTACT> CONTACTs
		{
			get
			{
				return this.GetAll<CONTACT>();
			}
		}

		public IQueryable<COMPANY> COMPANies
		{
			get
			{
				return this.GetAll<COMPANY>();
			}
		}

		public IQueryable<CITY> CITies
		{
			get
			{
				return this.GetAll<CITY>();
			}
		}

		public IQueryable<CFG_CREDIT_CARD> CFG_CREDIT_CARDs
		{
			get
			{
				return this.GetAll<CFG_CREDIT_CARD>();
			}
		}

		/// <summary>
		/// UpdateRepSetupStatus changes rep_setup rows with a raw command and does not touch
		/// objects already loaded through this query. A REP_SETUP read before that call can
		/// therefore still show the old status value in memory.
		/// </summary>
		public IQueryable<REP_SETUP> REP_SETUPs
		{
			get
			{
				return this.GetAll<REP_SETUP>();
			}
		}

		/// <summary>
		/// UpdateRepBookingRuleSetup moves rep_status from 1 to 2 with a raw update. Rows already
		/// loaded through this property keep the values they had when they were read.
		/// </summary>
		public IQueryable<REP_BOOKING_RULES_SETUP> REP_BOOKING_RULES_SETUPs
		{
			get
			{
				return this.GetAll<REP_BOOKING_RULES_SETUP>();
			}
		}

		public IQueryable<MASTER_DETAIL_RATES_EXTRA> MASTER_DETAIL_RATES_EXTRAs
		{
			get
			{
				return this.GetAll<MASTER_DETAIL_RATES_EXTRA>();
			}
		}

		public IQueryable<M_CARD> M_CARDs
		{
			get
			{
				return this.GetAll<M_CARD>();
			}
		}

		public IQueryable<PHONE_NUMBER> PHONE_NUMBERs
		{
			get
			{
				return this.GetAll<PHONE_NUMBER>();
			}
		}

		public IQueryable<ERROR_MESSAGE> ERROR_MESSAGEs
		{
			get
			{
				return this.GetAll<ERROR_MESSAGE>();
			}
		}

		public IQueryable<WEB_CUSTOMER_DESCRIPTION> WEB_CUSTOMER_DESCRIPTIONs
		{
			get
			{
				return this.GetAll<WEB_CUSTOMER_DESCRIPTION>();
			}
		}

		public IQueryable<LANGUAGE_CODE> LANGUAGE_CODEs
		{
			get
			{
				return this.GetAll<LANGUAGE_CODE>();
			}
		}

		public IQueryable<ERROR_STRATEGY_INTERFACE> ERROR_STRATEGY_INTERFACEs
		{
			get
			{
				return this.GetAll<ERROR_STRATEGY_INTERFACE>();
			}
		}

		public IQueryable<ERROR_STRATEGy> ERROR_STRATEGies
		{
			get
			{
				return this.GetAll<ERROR_STRATEGy>();
			}
		}

		public IQueryable<WEB_CONFIG> WEB_CONFIGs
		{
			get
			{
				return this.GetAll<WEB_CONFIG>();
			}
		}

		public IQueryable<CHARGE_TYPE> CHARGE_TYPEs
		{
			get
			{
				return this.GetAll<CHARGE_TYPE>();
			}
		}

		public IQueryable<PACKAGE_HEADER> PACKAGE_HEADERs
		{
			get
			{
				return this.GetAll<PACKAGE_HEADER>();
			}
		}

		public IQueryable<MAILING_REPLICATION> MAILING_REPLICATIONs
		{
			get
			{
				return this.GetAll<MAILING_REPLICATION>();
			}
		}

		public IQueryable<MAILING_GROUP> MAILING_GROUPs
		{
			get
			{
				return this.GetAll<MAILING_GROUP>();
			}
		}

		public IQueryable<MAILING_CONTACT_GROUP> MAILING_CONTACT_GROUPs
		{
			get
			{
				return this.GetAll<MAILING_CONTACT_GROUP>();
			}
		}

		public IQueryable<GUEST_FOLIO_REPLICATION> GUEST_FOLIO_REPLICATIONs
		{
			get
			{
				return this.GetAll<GUEST_FOLIO_REPLICATION>();
			}
		}

		public IQueryable<INVENTORY> INVENTORies
		{
			get
			{
				return this.GetAll<INVENTORY>();
			}
		}

		public IQueryable<DAILY_CHARGES_EXTRA> DAILY_CHARGES_EXTRAs
		{
			get
			{
				return this.GetAll<DAILY_CHARGES_EXTRA>();
			}
		}

		public IQueryable<ROOMS_TYPES_AMENITy> ROOMS_TYPES_AMENITies
		{
			get
			{
				return this.GetAll<ROOMS_TYPES_AMENITy>();
			}
		}

		public IQueryable<ROOMS_AMENITy> ROOMS_AMENITies
		{
			get
			{
				return this.GetAll<ROOMS_AMENITy>();
			}
		}

		public IQueryable<MASTER_DETAIL_AMENITy> MASTER_DETAIL_AMENITies
		{
			get
			{
				return this.GetAll<MASTER_DETAIL_AMENITy>();
			}
		}

		public IQueryable<AMENITy> AMENITies
		{
			get
			{
				return this.GetAll<AMENITy>();
			}
		}

		public IQueryable<ROOM> ROOMs
		{
			get
			{
				return this.GetAll<ROOM>();
			}
		}

		public IQueryable<CLIENT_PROFILE_CONFIG> CLIENT_PROFILE_CONFIGs
		{
			get
			{
				return this.GetAll<CLIENT_PROFILE_CONFIG>();
			}
		}

		public IQueryable<CONFIGURATION_FTP_IMAGE> CONFIGURATION_FTP_IMAGEs
		{
			get
			{
				return this.GetAll<CONFIGURATION_FTP_IMAGE>();
			}
		}

		public IQueryable<CONFIGURATION_EMAIL> CONFIGURATION_EMAILs
		{
			get
			{
				return this.GetAll<CONFIGURATION_EMAIL>();
			}
		}

		public IQueryable<PROVINCE> PROVINCEs
		{
			get
			{
				return this.GetAll<PROVINCE>();
			}
		}

		public IQueryable<ZIP_CODE> ZIP_CODEs
		{
			get
			{
				return this.GetAll<ZIP_CODE>();
			}
		}

		public IQueryable<CURRENCY_CODE> CURRENCY_CODEs
		{
			get
			{
				return this.GetAll<CURRENCY_CODE>();
			}
		}

		public IQueryable<RATE_GROUP> RATE_GROUPs
		{
			get
			{
				return this.GetAll<RATE_GROUP>();
			}
		}

		public IQueryable<PACKAGE_FAMILY> PACKAGE_FAMILies
		{
			get
			{
				return this.GetAll<PACKAGE_FAMILY>();
			}
		}

		public IQueryable<WORKSTATION> WORKSTATIONs
		{
			get
			{
				return this.GetAll<WORKSTATION>();
			}
		}

		public IQueryable<PINPAD> PINPADs
		{
			get
			{
				return this.GetAll<PINPAD>();
			}
		}

		public IQueryable<PAYMENT_TYPE> PAYMENT_TYPEs
		{
			get
			{
				return this.GetAll<PAYMENT_TYPE>();
			}
		}

		public IQueryable<MASTER_LINE> MASTER_LINEs
		{
			get
			{
				return this.GetAll<MASTER_LINE>();
			}
		}

		public IQueryable<GIFT_CERTIFICATE> GIFT_CERTIFICATEs
		{
			get
			{
				return this.GetAll<GIFT_CERTIFICATE>();
			}
		}

		public IQueryable<MASTER_DETAIL_INTERFACE> MASTER_DETAIL_INTERFACEs
		{
			get
			{
				return this.GetAll<MASTER_DETAIL_INTERFACE>();
			}
		}

		public IQueryable<INTERFACES_PAYMENT_TYPE> INTERFACES_PAYMENT_TYPEs
		{
			get
			{
				return this.GetAll<INTERFACES_PAYMENT_TYPE>();
			}
		}

		public IQueryable<INTERFACES_INVENTORY> INTERFACES_INVENTORies
		{
			get
			{
				return this.GetAll<INTERFACES_INVENTORY>();
			}
		}

		public IQueryable<INVENTORY_CHARGE_TYPES_PRICE> INVENTORY_CHARGE_TYPES_PRICEs
		{
			get
			{
				return this.GetAll<INVENTORY_CHARGE_TYPES_PRICE>();
			}
		}

		public IQueryable<MASTER_DETAIL_PACKAGE_HEADER> MASTER_DETAIL_PACKAGE_HEADERs
		{
			get
			{
				return this.GetAll<MASTER_DETAIL_PACKAGE_HEADER>();
			}
		}

		public IQueryable<M_CARD_TRX> M_CARD_TRXes
		{
			get
			{
				return this.GetAll<M_CARD_TRX>();
			}
		}

		public IQueryable<M_CARD_PRINT> M_CARD_PRINTs
		{
			get
			{
				return this.GetAll<M_CARD_PRINT>();
			}
		}

		public IQueryable<M_CARD_PRE_AUTO_PRINT> M_CARD_PRE_AUTO_PRINTs
		{
			get
			{
				return this.GetAll<M_CARD_PRE_AUTO_PRINT>();
			}
		}

		public IQueryable<M_CARD_PRE_AUTO> M_CARD_PRE_AUTOs
		{
			get
			{
				return this.GetAll<M_CARD_PRE_AUTO>();
			}
		}

		public IQueryable<TAX_TRAVEL_AGENT_COMMISSION> TAX_TRAVEL_AGENT_COMMISSIONs
		{
			get
			{
				return this.GetAll<TAX_TRAVEL_AGENT_COMMISSION>();
			}
		}

		public IQueryable<TAX_RULES_CUMULATIVE> TAX_RULES_CUMULATIVEs
		{
			get
			{
				return this.GetAll<TAX_RULES_CUMULATIVE>();
			}
		}

		public IQueryable<TAX_RULE> TAX_RULEs
		{
			get
			{
				return this.GetAll<TAX_RULE>();
			}
		}

		public IQueryable<TAX_MASTER_LINE> TAX_MASTER_LINEs
		{
			get
			{
				return this.GetAll<TAX_MASTER_LINE>();
			}
		}

		public IQueryable<TAX_CLASS_CFG> TAX_CLASS_CFGs
		{
			get
			{
				return this.GetAll<TAX_CLASS_CFG>();
			}
		}

		public IQueryable<TAX_CLAss> TAX_CLAsses
		{
			get
			{
				return this.GetAll<TAX_CLAss>();
			}
		}

		public IQueryable<TAX_CFG> TAX_CFGs
		{
			get
			{
				return this.GetAll<TAX_CFG>();
			}
		}

		public IQueryable<TRAVEL_AGENT> TRAVEL_AGENTs
		{
			get
			{
				return this.GetAll<TRAVEL_AGENT>();
			}
		}

		public IQueryable<PRINTER> PRINTERs
		{
			get
			{
				return this.GetAll<PRINTER>();
			}
		}

		public IQueryable<INTERFACES_PRE_AUTO_RULE> INTERFACES_PRE_AUTO_RULEs
		{
			get
			{
				return this.GetAll<INTERFACES_PRE_AUTO_RULE>();
			}
		}

		public IQueryable<MESSAGE> MESSAGEs
		{
			get
			{
				return this.GetAll<MESSAGE>();
			}
		}
		#region Store Procedure Invocations
		
		/// <summary>
		/// Calls REP_COMPUTE_AVAILABILITY through ExecuteQuery and returns its rows. It also copies
		/// the procedure's output parameters back into the ref arguments. A null input argument is
		/// sent as a database null.
		/// </summary>
		public IEnumerable<Belsatra.REP_COMPUTE_AVAILABILITYResultSet0> REP_COMPUTE_AVAILABILITY(DateTime? iNSTARTDATE, DateTime? iNENDDATE, DateTime? iNLASTUPDATEDATE, DateTime? iNLASTUPDATETIME, string iNPARENTLINK, int? iNGHRECORDNO, short? iNACTIONTYPE, short? iNCOMPUTEBLOCKFLAG, int? iNORIGIN, 
			ref string oUTROOMCATEGORY, ref string oUTRRCEXTERNALID, ref string oUTBLOCKCODE, ref string oUTBLOCKDESCRIPTION, ref DateTime? oUTDATE, ref int? oUTPHYSICALCOUNT, ref int? oUTDEFINITIVEAVAILABILITY, ref int? oUTDEFINITESOLD, ref int? oUTGROUPDEFINITIVESOLD, ref int? oUTGROUPPICKUP, ref int? oUTGROUPTENTATIVESOLD, ref int? oUTALLOTMENTTENTATIVESOLD, 
			ref int? oUTOUTOFORDERCOUNT, ref string oUTRATEPLANCODE, ref string oUTRATECODE, ref short? oUTCLOSEDONARRIVAL, ref short? oUTCLOSEDONDEPARTURE, ref short? oUTCLOSEDONSTAY, ref int? oUTMINLOS, ref int? oUTMAXLOS)
		{
			// Each input follows the same pattern. A value is bound with its inferred type. A null
			// gets an explicit DbType and DBNull, because DBNull alone gives the provider no type
			// to bind.
			var iNSTARTDATEParameter = new OAParameter { ParameterName = "INSTARTDATE" };
			// The nullable argument decides the binding. For example, a start date with a value is
			// bound as that DateTime, with its type inferred from the value, while null leaves the
			// value as DBNull with DbType.DateTime set explicitly.
			if (iNSTARTDATE.HasValue) iNSTARTDATEParameter.Value = iNSTARTDATE.Value; else { iNSTARTDATEParameter.DbType = DbType.DateTime; iNSTARTDATEParameter.Value = DBNull.Value; }
			var iNENDDATEParameter = new OAParameter { ParameterName = "INENDDATE" };
			// Same binding as the start date. Both dates go to the procedure unchanged, and this
			// wrapper does not turn DateTime.MinValue into a database null the way the raw
			// RepComputeAvailability helper does.
			if (iNENDDATE.HasValue) iNENDDATEParameter.Value = iNENDDATE.Value; else { iNENDDATEParameter.DbType = DbType.DateTime; iNENDDATEParameter.Value = DBNull.Value; }
			var iNLASTUPDATEDATEParameter = new OAParameter { ParameterName = "INLASTUPDATEDATE" };
			if (iNLASTUPDATEDATE.HasValue) iNLASTUPDATEDATEParameter.Value = iNLASTUPDATEDATE.Value; else { iNLASTUPDATEDATEParameter.DbType = DbType.DateTime; iNLASTUPDATEDATEParameter.Value = DBNull.Value; }
			var iNLASTUPDATETIMEParameter = new OAParameter { ParameterName = "INLASTUPDATETIME" };
			// The last-update time is bound as a DateTime here. The raw helper
			// RepComputeAvailability sends the same value with DbType.Time, so the two paths don't
			// declare the same type for this argument.
			if (iNLASTUPDATETIME.HasValue) iNLASTUPDATETIMEParameter.Value = iNLASTUPDATETIME.Value; else { iNLASTUPDATETIMEParameter.DbType = DbType.DateTime; iNLASTUPDATETIMEParameter.Value = DBNull.Value; }
			// Size 64 caps the length the provider binds for this string.
			var iNPARENTLINKParameter = new OAParameter { ParameterName = "INPARENTLINK", Size = 64 };
			// A string input is tested against null instead of HasValue. An empty string is not
			// null, so it is sent as an empty value and not as a database null.
			if (iNPARENTLINK != null) iNPARENTLINKParameter.Value = iNPARENTLINK; else { iNPARENTLINKParameter.DbType = DbType.String; iNPARENTLINKParameter.Value = DBNull.Value; }
			var iNGHRECORDNOParameter = new OAParameter { ParameterName = "INGHRECORDNO" };
			// An int? with a value is boxed as Int32, so the inferred type matches the
			// DbType.Int32 used for the null case. Passing 7 binds Int32 7, and passing null binds
			// a typed Int32 null.
			if (iNGHRECORDNO.HasValue) iNGHRECORDNOParameter.Value = iNGHRECORDNO.Value; else { iNGHRECORDNOParameter.DbType = DbType.Int32; iNGHRECORDNOParameter.Value = DBNull.Value; }
			var iNACTIONTYPEParameter = new OAParameter { ParameterName = "INACTIONTYPE" };
			// A short? with a value is boxed as Int16, which keeps the type in step with the Int16
			// used when the argument is null.
			if (iNACTIONTYPE.HasValue) iNACTIONTYPEParameter.Value = iNACTIONTYPE.Value; else { iNACTIONTYPEParameter.DbType = DbType.Int16; iNACTIONTYPEParameter.Value = DBNull.Value; }
			var iNCOMPUTEBLOCKFLAGParameter = new OAParameter { ParameterName = "INCOMPUTEBLOCKFLAG" };
			if (iNCOMPUTEBLOCKFLAG.HasValue) iNCOMPUTEBLOCKFLAGParameter.Value = iNCOMPUTEBLOCKFLAG.Value; else { iNCOMPUTEBLOCKFLAGParameter.DbType = DbType.Int16; iNCOMPUTEBLOCKFLAGParameter.Value = DBNull.Value; }
			var iNORIGINParameter = new OAParameter { ParameterName = "INORIGIN" };
			// INORIGIN is the ninth input and the last one. The output parameters follow it in the
			// list, so an input added after it would also have to go before the first output in
			// the ExecuteQuery call.
			if (iNORIGIN.HasValue) iNORIGINParameter.Value = iNORIGIN.Value; else { iNORIGINParameter.DbType = DbType.Int32; iNORIGINParameter.Value = DBNull.Value; }
			// Output parameters are seeded from the ref argument, so a caller's prior value goes
			// out as the initial value. A null seed still needs its DbType. Size bounds the
			// returned string, 10 characters here.
			var oUTROOMCATEGORYParameter = new OAParameter { ParameterName = "OUTROOMCATEGORY", Direction = ParameterDirection.Output, Size = 10 };
			// Seeding an output from the ref argument means a call that reuses the same variables
			// in a loop sends the previous call's value as the starting value. Passing null sends
			// a typed String null instead.
			if (oUTROOMCATEGORY != null) oUTROOMCATEGORYParameter.Value = oUTROOMCATEGORY; else { oUTROOMCATEGORYParameter.DbType = DbType.String; oUTROOMCATEGORYParameter.Value = DBNull.Value; }
			var oUTRRCEXTERNALIDParameter = new OAParameter { ParameterName = "OUTRRCEXTERNALID", Direction = ParameterDirection.Output, Size = 64 };
			if (oUTRRCEXTERNALID != null) oUTRRCEXTERNALIDParameter.Value = oUTRRCEXTERNALID; else { oUTRRCEXTERNALIDParameter.DbType = DbType.String; oUTRRCEXTERNALIDParameter.Value = DBNull.Value; }
			// The block code output is bounded to 16 characters, and the description two lines
			// below to 200. Each Size must be large enough for what the procedure returns into
			// that slot.
			var oUTBLOCKCODEParameter = new OAParameter { ParameterName = "OUTBLOCKCODE", Direction = ParameterDirection.Output, Size = 16 };
			if (oUTBLOCKCODE != null) oUTBLOCKCODEParameter.Value = oUTBLOCKCODE; else { oUTBLOCKCODEParameter.DbType = DbType.String; oUTBLOCKCODEParameter.Value = DBNull.Value; }
			var oUTBLOCKDESCRIPTIONParameter = new OAParameter { ParameterName = "OUTBLOCKDESCRIPTION", Direction = ParameterDirection.Output, Size = 200 };
			if (oUTBLOCKDESCRIPTION != null) oUTBLOCKDESCRIPTIONParameter.Value = oUTBLOCKDESCRIPTION; else { oUTBLOCKDESCRIPTIONParameter.DbType = DbType.String; oUTBLOCKDESCRIPTIONParameter.Value = DBNull.Value; }
			// A date output seeded with a value binds that DateTime as its starting value, and a
			// null seed uses DbType.DateTime so the provider still has a type for the slot.
			var oUTDATEParameter = new OAParameter { ParameterName = "OUTDATE", Direction = ParameterDirection.Output };
			if (oUTDATE.HasValue) oUTDATEParameter.Value = oUTDATE.Value; else { oUTDATEParameter.DbType = DbType.DateTime; oUTDATEParameter.Value = DBNull.Value; }
			// The count outputs from here on are Int32 when unseeded, matching the int? cast
			// applied to them after the call.
			var oUTPHYSICALCOUNTParameter = new OAParameter { ParameterName = "OUTPHYSICALCOUNT", Direction = ParameterDirection.Output };
			if (oUTPHYSICALCOUNT.HasValue) oUTPHYSICALCOUNTParameter.Value = oUTPHYSICALCOUNT.Value; else { oUTPHYSICALCOUNTParameter.DbType = DbType.Int32; oUTPHYSICALCOUNTParameter.Value = DBNull.Value; }
			var oUTDEFINITIVEAVAILABILITYParameter = new OAParameter { ParameterName = "OUTDEFINITIVEAVAILABILITY", Direction = ParameterDirection.Output };
			if (oUTDEFINITIVEAVAILABILITY.HasValue) oUTDEFINITIVEAVAILABILITYParameter.Value = oUTDEFINITIVEAVAILABILITY.Value; else { oUTDEFINITIVEAVAILABILITYParameter.DbType = DbType.Int32; oUTDEFINITIVEAVAILABILITYParameter.Value = DBNull.Value; }
			var oUTDEFINITESOLDParameter = new OAParameter { ParameterName = "OUTDEFINITESOLD", Direction = ParameterDirection.Output };
			if (oUTDEFINITESOLD.HasValue) oUTDEFINITESOLDParameter.Value = oUTDEFINITESOLD.Value; else { oUTDEFINITESOLDParameter.DbType = DbType.Int32; oUTDEFINITESOLDParameter.Value = DBNull.Value; }
			var oUTGROUPDEFINITIVESOLDParameter = new OAParameter { ParameterName = "OUTGROUPDEFINITIVESOLD", Direction = ParameterDirection.Output };
			if (oUTGROUPDEFINITIVESOLD.HasValue) oUTGROUPDEFINITIVESOLDParameter.Value = oUTGROUPDEFINITIVESOLD.Value; else { oUTGROUPDEFINITIVESOLDParameter.DbType = DbType.Int32; oUTGROUPDEFINITIVESOLDParameter.Value = DBNull.Value; }
			var oUTGROUPPICKUPParameter = new OAParameter { ParameterName = "OUTGROUPPICKUP", Direction = ParameterDirection.Output };
			if (oUTGROUPPICKUP.HasValue) oUTGROUPPICKUPParameter.Value = oUTGROUPPICKUP.Value; else { oUTGROUPPICKUPParameter.DbType = DbType.Int32; oUTGROUPPICKUPParameter.Value = DBNull.Value; }
			var oUTGROUPTENTATIVESOLDParameter = new OAParameter { ParameterName = "OUTGROUPTENTATIVESOLD", Direction = ParameterDirection.Output };
			if (oUTGROUPTENTATIVESOLD.HasValue) oUTGROUPTENTATIVESOLDParameter.Value = oUTGROUPTENTATIVESOLD.Value; else { oUTGROUPTENTATIVESOLDParameter.DbType = DbType.Int32; oUTGROUPTENTATIVESOLDParameter.Value = DBNull.Value; }
			var oUTALLOTMENTTENTATIVESOLDParameter = new OAParameter { ParameterName = "OUTALLOTMENTTENTATIVESOLD", Direction = ParameterDirection.Output };
			if (oUTALLOTMENTTENTATIVESOLD.HasValue) oUTALLOTMENTTENTATIVESOLDParameter.Value = oUTALLOTMENTTENTATIVESOLD.Value; else { oUTALLOTMENTTENTATIVESOLDParameter.DbType = DbType.Int32; oUTALLOTMENTTENTATIVESOLDParameter.Value = DBNull.Value; }
			var oUTOUTOFORDERCOUNTParameter = new OAParameter { ParameterName = "OUTOUTOFORDERCOUNT", Direction = ParameterDirection.Output };
			if (oUTOUTOFORDERCOUNT.HasValue) oUTOUTOFORDERCOUNTParameter.Value = oUTOUTOFORDERCOUNT.Value; else { oUTOUTOFORDERCOUNTParameter.DbType = DbType.Int32; oUTOUTOFORDERCOUNTParameter.Value = DBNull.Value; }
			var oUTRATEPLANCODEParameter = new OAParameter { ParameterName = "OUTRATEPLANCODE", Direction = ParameterDirection.Output, Size = 64 };
			if (oUTRATEPLANCODE != null) oUTRATEPLANCODEParameter.Value = oUTRATEPLANCODE; else { oUTRATEPLANCODEParameter.DbType = DbType.String; oUTRATEPLANCODEParameter.Value = DBNull.Value; }
			var oUTRATECODEParameter = new OAParameter { ParameterName = "OUTRATECODE", Direction = ParameterDirection.Output, Size = 10 };
			if (oUTRATECODE != null) oUTRATECODEParameter.Value = oUTRATECODE; else { oUTRATECODEParameter.DbType = DbType.String; oUTRATECODEParameter.Value = DBNull.Value; }
			// The three closed-on flags are Int16 outputs. The matching reads after the call cast
			// to short?, so the provider must return boxed Int16 values for them.
			var oUTCLOSEDONARRIVALParameter = new OAParameter { ParameterName = "OUTCLOSEDONARRIVAL", Direction = ParameterDirection.Output };
			if (oUTCLOSEDONARRIVAL.HasValue) oUTCLOSEDONARRIVALParameter.Value = oUTCLOSEDONARRIVAL.Value; else { oUTCLOSEDONARRIVALParameter.DbType = DbType.Int16; oUTCLOSEDONARRIVALParameter.Value = DBNull.Value; }
			var oUTCLOSEDONDEPARTUREParameter = new OAParameter { ParameterName = "OUTCLOSEDONDEPARTURE", Direction = ParameterDirection.Output };
			if (oUTCLOSEDONDEPARTURE.HasValue) oUTCLOSEDONDEPARTUREParameter.Value = oUTCLOSEDONDEPARTURE.Value; else { oUTCLOSEDONDEPARTUREParameter.DbType = DbType.Int16; oUTCLOSEDONDEPARTUREParameter.Value = DBNull.Value; }
			var oUTCLOSEDONSTAYParameter = new OAParameter { ParameterName = "OUTCLOSEDONSTAY", Direction = ParameterDirection.Output };
			if (oUTCLOSEDONSTAY.HasValue) oUTCLOSEDONSTAYParameter.Value = oUTCLOSEDONSTAY.Value; else { oUTCLOSEDONSTAYParameter.DbType = DbType.Int16; oUTCLOSEDONSTAYParameter.Value = DBNull.Value; }
			// The length-of-stay bounds are Int32 outputs. This pair closes the parameter list of
			// this wrapper.
			var oUTMINLOSParameter = new OAParameter { ParameterName = "OUTMINLOS", Direction = ParameterDirection.Output };
			if (oUTMINLOS.HasValue) oUTMINLOSParameter.Value = oUTMINLOS.Value; else { oUTMINLOSParameter.DbType = DbType.Int32; oUTMINLOSParameter.Value = DBNull.Value; }
			var oUTMAXLOSParameter = new OAParameter { ParameterName = "OUTMAXLOS", Direction = ParameterDirection.Output };
			if (oUTMAXLOS.HasValue) oUTMAXLOSParameter.Value = oUTMAXLOS.Value; else { oUTMAXLOSParameter.DbType = DbType.Int32; oUTMAXLOSParameter.Value = DBNull.Value; }
			// The procedure name is double-quoted so that Firebird matches the upper-case
			// identifier exactly. The parameter order must match the procedure's declared order.
			var results = base.ExecuteQuery<REP_COMPUTE_AVAILABILITYResultSet0>("\"REP_COMPUTE_AVAILABILITY\"", CommandType.StoredProcedure, iNSTARTDATEParameter, iNENDDATEParameter, iNLASTUPDATEDATEParameter, iNLASTUPDATETIMEParameter, iNPARENTLINKParameter, iNGHRECORDNOParameter, iNACTIONTYPEParameter, iNCOMPUTEBLOCKFLAGParameter, iNORIGINParameter, oUTROOMCATEGORYParameter, 
				oUTRRCEXTERNALIDParameter, oUTBLOCKCODEParameter, oUTBLOCKDESCRIPTIONParameter, oUTDATEParameter, oUTPHYSICALCOUNTParameter, oUTDEFINITIVEAVAILABILITYParameter, oUTDEFINITESOLDParameter, oUTGROUPDEFINITIVESOLDParameter, oUTGROUPPICKUPParameter, oUTGROUPTENTATIVESOLDParameter, oUTALLOTMENTTENTATIVESOLDParameter, oUTOUTOFORDERCOUNTParameter, 
				oUTRATEPLANCODEParameter, oUTRATECODEParameter, oUTCLOSEDONARRIVALParameter, oUTCLOSEDONDEPARTUREParameter, oUTCLOSEDONSTAYParameter, oUTMINLOSParameter, oUTMAXLOSParameter);
			// Output values are read only after the call. A database null becomes a C# null, and
			// any other value is cast straight to the ref type. If the returned type differs from
			// that type, for example Int64 for int?, the cast throws.
			oUTROOMCATEGORY = (oUTROOMCATEGORYParameter.Value == DBNull.Value) ? null : (string)oUTROOMCATEGORYParameter.Value;
			// Each string output follows one rule. DBNull becomes null, and any other value is
			// cast to string, so a database empty string stays empty and is not turned into null.
			oUTRRCEXTERNALID = (oUTRRCEXTERNALIDParameter.Value == DBNull.Value) ? null : (string)oUTRRCEXTERNALIDParameter.Value;
			oUTBLOCKCODE = (oUTBLOCKCODEParameter.Value == DBNull.Value) ? null : (string)oUTBLOCKCODEParameter.Value;
			oUTBLOCKDESCRIPTION = (oUTBLOCKDESCRIPTIONParameter.Value == DBNull.Value) ? null : (string)oUTBLOCKDESCRIPTIONParameter.Value;
			// The date output is unboxed to DateTime?. A DateTime boxed by the provider passes the
			// cast, and DBNull has already been turned into null by the test.
			oUTDATE = (oUTDATEParameter.Value == DBNull.Value) ? null : (DateTime?)oUTDATEParameter.Value;
			// Unboxing to int? needs a boxed Int32. For example, a boxed Int32 of 12 becomes 12,
			// while a boxed Int16 of 12 would throw InvalidCastException, because C# unboxing
			// requires the exact type.
			oUTPHYSICALCOUNT = (oUTPHYSICALCOUNTParameter.Value == DBNull.Value) ? null : (int?)oUTPHYSICALCOUNTParameter.Value;
			oUTDEFINITIVEAVAILABILITY = (oUTDEFINITIVEAVAILABILITYParameter.Value == DBNull.Value) ? null : (int?)oUTDEFINITIVEAVAILABILITYParameter.Value;
			oUTDEFINITESOLD = (oUTDEFINITESOLDParameter.Value == DBNull.Value) ? null : (int?)oUTDEFINITESOLDParameter.Value;
			oUTGROUPDEFINITIVESOLD = (oUTGROUPDEFINITIVESOLDParameter.Value == DBNull.Value) ? null : (int?)oUTGROUPDEFINITIVESOLDParameter.Value;
			oUTGROUPPICKUP = (oUTGROUPPICKUPParameter.Value == DBNull.Value) ? null : (int?)oUTGROUPPICKUPParameter.Value;
			oUTGROUPTENTATIVESOLD = (oUTGROUPTENTATIVESOLDParameter.Value == DBNull.Value) ? null : (int?)oUTGROUPTENTATIVESOLDParameter.Value;
			oUTALLOTMENTTENTATIVESOLD = (oUTALLOTMENTTENTATIVESOLDParameter.Value == DBNull.Value) ? null : (int?)oUTALLOTMENTTENTATIVESOLDParameter.Value;
			oUTOUTOFORDERCOUNT = (oUTOUTOFORDERCOUNTParameter.Value == DBNull.Value) ? null : (int?)oUTOUTOFORDERCOUNTParameter.Value;
			oUTRATEPLANCODE = (oUTRATEPLANCODEParameter.Value == DBNull.Value) ? null : (string)oUTRATEPLANCODEParameter.Value;
			oUTRATECODE = (oUTRATECODEParameter.Value == DBNull.Value) ? null : (string)oUTRATECODEParameter.Value;
			// The flag is unboxed to short?, so the provider must return an Int16. The same
			// exact-type rule applies to the other two closed-on flags.
			oUTCLOSEDONARRIVAL = (oUTCLOSEDONARRIVALParameter.Value == DBNull.Value) ? null : (short?)oUTCLOSEDONARRIVALParameter.Value;
			oUTCLOSEDONDEPARTURE = (oUTCLOSEDONDEPARTUREParameter.Value == DBNull.Value) ? null : (short?)oUTCLOSEDONDEPARTUREParameter.Value;
			oUTCLOSEDONSTAY = (oUTCLOSEDONSTAYParameter.Value == DBNull.Value) ? null : (short?)oUTCLOSEDONSTAYParameter.Value;
			oUTMINLOS = (oUTMINLOSParameter.Value == DBNull.Value) ? null : (int?)oUTMINLOSParameter.Value;
			oUTMAXLOS = (oUTMAXLOSParameter.Value == DBNull.Value) ? null : (int?)oUTMAXLOSParameter.Value;
			// The rows come from ExecuteQuery, while the ref arguments carry whatever the output
			// parameters held after the call.
			return results;
		}
		
		/// <summary>
		/// Same pattern as REP_COMPUTE_AVAILABILITY, for REP_COMPUTE_PRICES. It has no
		/// compute-block flag and returns per-occupancy base and extra prices plus occupancy and
		/// stay restrictions.
		/// </summary>
		public IEnumerable<Belsatra.REP_COMPUTE_PRICESResultSet0> REP_COMPUTE_PRICES(DateTime? iNSTARTDATE, DateTime? iNENDDATE, DateTime? iNLASTUPDATEDATE, DateTime? iNLASTUPDATETIME, string iNPARENTLINK, int? iNGHRECORDNO, short? iNACTIONTYPE, int? iNORIGIN, 
			ref string oUTROOMCATEGORY, ref string oUTRRCEXTERNALID, ref string oUTRATEPLANCODE, ref string oUTRATECODE, ref DateTime? oUTDATE, ref decimal? oUTADULTS1BASE, ref decimal? oUTADULTS2BASE, ref decimal? oUTADULTS3BASE, ref decimal? oUTADULTS4BASE, ref decimal? oUTADULTS1EXTRA, ref decimal? oUTADULTS2EXTRA, ref decimal? oUTADULTS3EXTRA, 
			ref decimal? oUTADULTS4EXTRA, ref decimal? oUTEXTRAADULTBASE, ref decimal? oUTEXTRAADULTEXTRA, ref decimal? oUTEXTRATEENBASE, ref decimal? oUTEXTRATEENEXTRA, ref decimal? oUTEXTRACHILDBASE, ref decimal? oUTEXTRACHILDEXTRA, ref int? oUTMINTOTALOCCUPANCY, 
			ref int? oUTMAXTOTALOCCUPANCY, ref short? oUTCLOSEDONARRIVAL, ref short? oUTCLOSEDONDEPARTURE, ref short? oUTCLOSEDONSTAY, ref int? oUTMINLOS, ref int? oUTMAXLOS)
		{
			// The inputs repeat the availability wrapper's binding but without INCOMPUTEBLOCKFLAG.
			// INORIGIN is therefore the eighth input here, not the ninth, and the argument order
			// to ExecuteQuery reflects that.
			var iNSTARTDATEParameter = new OAParameter { ParameterName = "INSTARTDATE" };
			if (iNSTARTDATE.HasValue) iNSTARTDATEParameter.Value = iNSTARTDATE.Value; else { iNSTARTDATEParameter.DbType = DbType.DateTime; iNSTARTDATEParameter.Value = DBNull.Value; }
			var iNENDDATEParameter = new OAParameter { ParameterName = "INENDDATE" };
			if (iNENDDATE.HasValue) iNENDDATEParameter.Value = iNENDDATE.Value; else { iNENDDATEParameter.DbType = DbType.DateTime; iNENDDATEParameter.Value = DBNull.Value; }
			var iNLASTUPDATEDATEParameter = new OAParameter { ParameterName = "INLASTUPDATEDATE" };
			if (iNLASTUPDATEDATE.HasValue) iNLASTUPDATEDATEParameter.Value = iNLASTUPDATEDATE.Value; else { iNLASTUPDATEDATEParameter.DbType = DbType.DateTime; iNLASTUPDATEDATEParameter.Value = DBNull.Value; }
			var iNLASTUPDATETIMEParameter = new OAParameter { ParameterName = "INLASTUPDATETIME" };
			if (iNLASTUPDATETIME.HasValue) iNLASTUPDATETIMEParameter.Value = iNLASTUPDATETIME.Value; else { iNLASTUPDATETIMEParameter.DbType = DbType.DateTime; iNLASTUPDATETIMEParameter.Value = DBNull.Value; }
			// The parent link keeps the same 64-character bound as in the availability wrapper.
			var iNPARENTLINKParameter = new OAParameter { ParameterName = "INPARENTLINK", Size = 64 };
			if (iNPARENTLINK != null) iNPARENTLINKParameter.Value = iNPARENTLINK; else { iNPARENTLINKParameter.DbType = DbType.String; iNPARENTLINKParameter.Value = DBNull.Value; }
			var iNGHRECORDNOParameter = new OAParameter { ParameterName = "INGHRECORDNO" };
			if (iNGHRECORDNO.HasValue) iNGHRECORDNOParameter.Value = iNGHRECORDNO.Value; else { iNGHRECORDNOParameter.DbType = DbType.Int32; iNGHRECORDNOParameter.Value = DBNull.Value; }
			var iNACTIONTYPEParameter = new OAParameter { ParameterName = "INACTIONTYPE" };
			if (iNACTIONTYPE.HasValue) iNACTIONTYPEParameter.Value = iNACTIONTYPE.Value; else { iNACTIONTYPEParameter.DbType = DbType.Int16; iNACTIONTYPEParameter.Value = DBNull.Value; }
			var iNORIGINParameter = new OAParameter { ParameterName = "INORIGIN" };
			if (iNORIGIN.HasValue) iNORIGINParameter.Value = iNORIGIN.Value; else { iNORIGINParameter.DbType = DbType.Int32; iNORIGINParameter.Value = DBNull.Value; }
			// This wrapper returns four string outputs before the date. They are the room
			// category, external id, rate plan code and rate code, with the same bounds as in the
			// availability wrapper, but in a different order from it.
			var oUTROOMCATEGORYParameter = new OAParameter { ParameterName = "OUTROOMCATEGORY", Direction = ParameterDirection.Output, Size = 10 };
			if (oUTROOMCATEGORY != null) oUTROOMCATEGORYParameter.Value = oUTROOMCATEGORY; else { oUTROOMCATEGORYParameter.DbType = DbType.String; oUTROOMCATEGORYParameter.Value = DBNull.Value; }
			var oUTRRCEXTERNALIDParameter = new OAParameter { ParameterName = "OUTRRCEXTERNALID", Direction = ParameterDirection.Output, Size = 64 };
			if (oUTRRCEXTERNALID != null) oUTRRCEXTERNALIDParameter.Value = oUTRRCEXTERNALID; else { oUTRRCEXTERNALIDParameter.DbType = DbType.String; oUTRRCEXTERNALIDParameter.Value = DBNull.Value; }
			var oUTRATEPLANCODEParameter = new OAParameter { ParameterName = "OUTRATEPLANCODE", Direction = ParameterDirection.Output, Size = 64 };
			if (oUTRATEPLANCODE != null) oUTRATEPLANCODEParameter.Value = oUTRATEPLANCODE; else { oUTRATEPLANCODEParameter.DbType = DbType.String; oUTRATEPLANCODEParameter.Value = DBNull.Value; }
			var oUTRATECODEParameter = new OAParameter { ParameterName = "OUTRATECODE", Direction = ParameterDirection.Output, Size = 10 };
			if (oUTRATECODE != null) oUTRATECODEParameter.Value = oUTRATECODE; else { oUTRATECODEParameter.DbType = DbType.String; oUTRATECODEParameter.Value = DBNull.Value; }
			var oUTDATEParameter = new OAParameter { ParameterName = "OUTDATE", Direction = ParameterDirection.Output };
			if (oUTDATE.HasValue) oUTDATEParameter.Value = oUTDATE.Value; else { oUTDATEParameter.DbType = DbType.DateTime; oUTDATEParameter.Value = DBNull.Value; }
			// Price outputs are bound as Decimal when unseeded, so fractional amounts keep their
			// scale.
			var oUTADULTS1BASEParameter = new OAParameter { ParameterName = "OUTADULTS1BASE", Direction = ParameterDirection.Output };
			// For example, a seed of 120.50m is bound as a Decimal value, and a null seed is bound
			// as a typed Decimal null.
			if (oUTADULTS1BASE.HasValue) oUTADULTS1BASEParameter.Value = oUTADULTS1BASE.Value; else { oUTADULTS1BASEParameter.DbType = DbType.Decimal; oUTADULTS1BASEParameter.Value = DBNull.Value; }
			var oUTADULTS2BASEParameter = new OAParameter { ParameterName = "OUTADULTS2BASE", Direction = ParameterDirection.Output };
			if (oUTADULTS2BASE.HasValue) oUTADULTS2BASEParameter.Value = oUTADULTS2BASE.Value; else { oUTADULTS2BASEParameter.DbType = DbType.Decimal; oUTADULTS2BASEParameter.Value = DBNull.Value; }
			var oUTADULTS3BASEParameter = new OAParameter { ParameterName = "OUTADULTS3BASE", Direction = ParameterDirection.Output };
			if (oUTADULTS3BASE.HasValue) oUTADULTS3BASEParameter.Value = oUTADULTS3BASE.Value; else { oUTADULTS3BASEParameter.DbType = DbType.Decimal; oUTADULTS3BASEParameter.Value = DBNull.Value; }
			var oUTADULTS4BASEParameter = new OAParameter { ParameterName = "OUTADULTS4BASE", Direction = ParameterDirection.Output };
			if (oUTADULTS4BASE.HasValue) oUTADULTS4BASEParameter.Value = oUTADULTS4BASE.Value; else { oUTADULTS4BASEParameter.DbType = DbType.Decimal; oUTADULTS4BASEParameter.Value = DBNull.Value; }
			var oUTADULTS1EXTRAParameter = new OAParameter { ParameterName = "OUTADULTS1EXTRA", Direction = ParameterDirection.Output };
			if (oUTADULTS1EXTRA.HasValue) oUTADULTS1EXTRAParameter.Value = oUTADULTS1EXTRA.Value; else { oUTADULTS1EXTRAParameter.DbType = DbType.Decimal; oUTADULTS1EXTRAParameter.Value = DBNull.Value; }
			var oUTADULTS2EXTRAParameter = new OAParameter { ParameterName = "OUTADULTS2EXTRA", Direction = ParameterDirection.Output };
			if (oUTADULTS2EXTRA.HasValue) oUTADULTS2EXTRAParameter.Value = oUTADULTS2EXTRA.Value; else { oUTADULTS2EXTRAParameter.DbType = DbType.Decimal; oUTADULTS2EXTRAParameter.Value = DBNull.Value; }
			var oUTADULTS3EXTRAParameter = new OAParameter { ParameterName = "OUTADULTS3EXTRA", Direction = ParameterDirection.Output };
			if (oUTADULTS3EXTRA.HasValue) oUTADULTS3EXTRAParameter.Value = oUTADULTS3EXTRA.Value; else { oUTADULTS3EXTRAParameter.DbType = DbType.Decimal; oUTADULTS3EXTRAParameter.Value = DBNull.Value; }
			var oUTADULTS4EXTRAParameter = new OAParameter { ParameterName = "OUTADULTS4EXTRA", Direction = ParameterDirection.Output };
			if (oUTADULTS4EXTRA.HasValue) oUTADULTS4EXTRAParameter.Value = oUTADULTS4EXTRA.Value; else { oUTADULTS4EXTRAParameter.DbType = DbType.Decimal; oUTADULTS4EXTRAParameter.Value = DBNull.Value; }
			// The extra-adult, extra-teen and extra-child prices each come as a base and an extra
			// pair, like the per-occupancy adult prices above them.
			var oUTEXTRAADULTBASEParameter = new OAParameter { ParameterName = "OUTEXTRAADULTBASE", Direction = ParameterDirection.Output };
			if (oUTEXTRAADULTBASE.HasValue) oUTEXTRAADULTBASEParameter.Value = oUTEXTRAADULTBASE.Value; else { oUTEXTRAADULTBASEParameter.DbType = DbType.Decimal; oUTEXTRAADULTBASEParameter.Value = DBNull.Value; }
			var oUTEXTRAADULTEXTRAParameter = new OAParameter { ParameterName = "OUTEXTRAADULTEXTRA", Direction = ParameterDirection.Output };
			if (oUTEXTRAADULTEXTRA.HasValue) oUTEXTRAADULTEXTRAParameter.Value = oUTEXTRAADULTEXTRA.Value; else { oUTEXTRAADULTEXTRAParameter.DbType = DbType.Decimal; oUTEXTRAADULTEXTRAParameter.Value = DBNull.Value; }
			var oUTEXTRATEENBASEParameter = new OAParameter { ParameterName = "OUTEXTRATEENBASE", Direction = ParameterDirection.Output };
			if (oUTEXTRATEENBASE.HasValue) oUTEXTRATEENBASEParameter.Value = oUTEXTRATEENBASE.Value; else { oUTEXTRATEENBASEParameter.DbType = DbType.Decimal; oUTEXTRATEENBASEParameter.Value = DBNull.Value; }
			var oUTEXTRATEENEXTRAParameter = new OAParameter { ParameterName = "OUTEXTRATEENEXTRA", Direction = ParameterDirection.Output };
			if (oUTEXTRATEENEXTRA.HasValue) oUTEXTRATEENEXTRAParameter.Value = oUTEXTRATEENEXTRA.Value; else { oUTEXTRATEENEXTRAParameter.DbType = DbType.Decimal; oUTEXTRATEENEXTRAParameter.Value = DBNull.Value; }
			var oUTEXTRACHILDBASEParameter = new OAParameter { ParameterName = "OUTEXTRACHILDBASE", Direction = ParameterDirection.Output };
			if (oUTEXTRACHILDBASE.HasValue) oUTEXTRACHILDBASEParameter.Value = oUTEXTRACHILDBASE.Value; else { oUTEXTRACHILDBASEParameter.DbType = DbType.Decimal; oUTEXTRACHILDBASEParameter.Value = DBNull.Value; }
			var oUTEXTRACHILDEXTRAParameter = new OAParameter { ParameterName = "OUTEXTRACHILDEXTRA", Direction = ParameterDirection.Output };
			if (oUTEXTRACHILDEXTRA.HasValue) oUTEXTRACHILDEXTRAParameter.Value = oUTEXTRACHILDEXTRA.Value; else { oUTEXTRACHILDEXTRAParameter.DbType = DbType.Decimal; oUTEXTRACHILDEXTRAParameter.Value = DBNull.Value; }
			// The minimum and maximum total occupancy are Int32 outputs, read back as int? after
			// the call.
			var oUTMINTOTALOCCUPANCYParameter = new OAParameter { ParameterName = "OUTMINTOTALOCCUPANCY", Direction = ParameterDirection.Output };
			if (oUTMINTOTALOCCUPANCY.HasValue) oUTMINTOTALOCCUPANCYParameter.Value = oUTMINTOTALOCCUPANCY.Value; else { oUTMINTOTALOCCUPANCYParameter.DbType = DbType.Int32; oUTMINTOTALOCCUPANCYParameter.Value = DBNull.Value; }
			var oUTMAXTOTALOCCUPANCYParameter = new OAParameter { ParameterName = "OUTMAXTOTALOCCUPANCY", Direction = ParameterDirection.Output };
			if (oUTMAXTOTALOCCUPANCY.HasValue) oUTMAXTOTALOCCUPANCYParameter.Value = oUTMAXTOTALOCCUPANCY.Value; else { oUTMAXTOTALOCCUPANCYParameter.DbType = DbType.Int32; oUTMAXTOTALOCCUPANCYParameter.Value = DBNull.Value; }
			var oUTCLOSEDONARRIVALParameter = new OAParameter { ParameterName = "OUTCLOSEDONARRIVAL", Direction = ParameterDirection.Output };
			if (oUTCLOSEDONARRIVAL.HasValue) oUTCLOSEDONARRIVALParameter.Value = oUTCLOSEDONARRIVAL.Value; else { oUTCLOSEDONARRIVALParameter.DbType = DbType.Int16; oUTCLOSEDONARRIVALParameter.Value = DBNull.Value; }
			var oUTCLOSEDONDEPARTUREParameter = new OAParameter { ParameterName = "OUTCLOSEDONDEPARTURE", Direction = ParameterDirection.Output };
			if (oUTCLOSEDONDEPARTURE.HasValue) oUTCLOSEDONDEPARTUREParameter.Value = oUTCLOSEDONDEPARTURE.Value; else { oUTCLOSEDONDEPARTUREParameter.DbType = DbType.Int16; oUTCLOSEDONDEPARTUREParameter.Value = DBNull.Value; }
			var oUTCLOSEDONSTAYParameter = new OAParameter { ParameterName = "OUTCLOSEDONSTAY", Direction = ParameterDirection.Output };
			if (oUTCLOSEDONSTAY.HasValue) oUTCLOSEDONSTAYParameter.Value = oUTCLOSEDONSTAY.Value; else { oUTCLOSEDONSTAYParameter.DbType = DbType.Int16; oUTCLOSEDONSTAYParameter.Value = DBNull.Value; }
			var oUTMINLOSParameter = new OAParameter { ParameterName = "OUTMINLOS", Direction = ParameterDirection.Output };
			if (oUTMINLOS.HasValue) oUTMINLOSParameter.Value = oUTMINLOS.Value; else { oUTMINLOSParameter.DbType = DbType.Int32; oUTMINLOSParameter.Value = DBNull.Value; }
			var oUTMAXLOSParameter = new OAParameter { ParameterName = "OUTMAXLOS", Direction = ParameterDirection.Output };
			if (oUTMAXLOS.HasValue) oUTMAXLOSParameter.Value = oUTMAXLOS.Value; else { oUTMAXLOSParameter.DbType = DbType.Int32; oUTMAXLOSParameter.Value = DBNull.Value; }
			// Eight inputs come first and then the outputs, in the procedure's declared order.
			var results = base.ExecuteQuery<REP_COMPUTE_PRICESResultSet0>("\"REP_COMPUTE_PRICES\"", CommandType.StoredProcedure, iNSTARTDATEParameter, iNENDDATEParameter, iNLASTUPDATEDATEParameter, iNLASTUPDATETIMEParameter, iNPARENTLINKParameter, iNGHRECORDNOParameter, iNACTIONTYPEParameter, iNORIGINParameter, 
				oUTROOMCATEGORYParameter, oUTRRCEXTERNALIDParameter, oUTRATEPLANCODEParameter, oUTRATECODEParameter, oUTDATEParameter, oUTADULTS1BASEParameter, oUTADULTS2BASEParameter, oUTADULTS3BASEParameter, oUTADULTS4BASEParameter, oUTADULTS1EXTRAParameter, oUTADULTS2EXTRAParameter, oUTADULTS3EXTRAParameter, oUTADULTS4EXTRAParameter, 
				oUTEXTRAADULTBASEParameter, oUTEXTRAADULTEXTRAParameter, oUTEXTRATEENBASEParameter, oUTEXTRATEENEXTRAParameter, oUTEXTRACHILDBASEParameter, oUTEXTRACHILDEXTRAParameter, oUTMINTOTALOCCUPANCYParameter, oUTMAXTOTALOCCUPANCYParameter, oUTCLOSEDONARRIVALParameter, oUTCLOSEDONDEPARTUREParameter, oUTCLOSEDONSTAYParameter, oUTMINLOSParameter, 
				oUTMAXLOSParameter);
			// The reads keep the order in which the outputs were declared. Reordering them has no
			// effect, because each one is read by its own parameter object and not by position.
			oUTROOMCATEGORY = (oUTROOMCATEGORYParameter.Value == DBNull.Value) ? null : (string)oUTROOMCATEGORYParameter.Value;
			oUTRRCEXTERNALID = (oUTRRCEXTERNALIDParameter.Value == DBNull.Value) ? null : (string)oUTRRCEXTERNALIDParameter.Value;
			oUTRATEPLANCODE = (oUTRATEPLANCODEParameter.Value == DBNull.Value) ? null : (string)oUTRATEPLANCODEParameter.Value;
			oUTRATECODE = (oUTRATECODEParameter.Value == DBNull.Value) ? null : (string)oUTRATECODEParameter.Value;
			oUTDATE = (oUTDATEParameter.Value == DBNull.Value) ? null : (DateTime?)oUTDATEParameter.Value;
			// Unboxing to decimal? needs a boxed Decimal. If the provider returned a Double for a
			// price, this cast would throw even though the number could be represented.
			oUTADULTS1BASE = (oUTADULTS1BASEParameter.Value == DBNull.Value) ? null : (decimal?)oUTADULTS1BASEParameter.Value;
			oUTADULTS2BASE = (oUTADULTS2BASEParameter.Value == DBNull.Value) ? null : (decimal?)oUTADULTS2BASEParameter.Value;
			oUTADULTS3BASE = (oUTADULTS3BASEParameter.Value == DBNull.Value) ? null : (decimal?)oUTADULTS3BASEParameter.Value;
			oUTADULTS4BASE = (oUTADULTS4BASEParameter.Value == DBNull.Value) ? null : (decimal?)oUTADULTS4BASEParameter.Value;
			oUTADULTS1EXTRA = (oUTADULTS1EXTRAParameter.Value == DBNull.Value) ? null : (decimal?)oUTADULTS1EXTRAParameter.Value;
			oUTADULTS2EXTRA = (oUTADULTS2EXTRAParameter.Value == DBNull.Value) ? null : (decimal?)oUTADULTS2EXTRAParameter.Value;
			oUTADULTS3EXTRA = (oUTADULTS3EXTRAParameter.Value == DBNull.Value) ? null : (decimal?)oUTADULTS3EXTRAParameter.Value;
			oUTADULTS4EXTRA = (oUTADULTS4EXTRAParameter.Value == DBNull.Value) ? null : (decimal?)oUTADULTS4EXTRAParameter.Value;
			oUTEXTRAADULTBASE = (oUTEXTRAADULTBASEParameter.Value == DBNull.Value) ? null : (decimal?)oUTEXTRAADULTBASEParameter.Value;
			oUTEXTRAADULTEXTRA = (oUTEXTRAADULTEXTRAParameter.Value == DBNull.Value) ? null : (decimal?)oUTEXTRAADULTEXTRAParameter.Value;
			oUTEXTRATEENBASE = (oUTEXTRATEENBASEParameter.Value == DBNull.Value) ? null : (decimal?)oUTEXTRATEENBASEParameter.Value;
			oUTEXTRATEENEXTRA = (oUTEXTRATEENEXTRAParameter.Value == DBNull.Value) ? null : (decimal?)oUTEXTRATEENEXTRAParameter.Value;
			oUTEXTRACHILDBASE = (oUTEXTRACHILDBASEParameter.Value == DBNull.Value) ? null : (decimal?)oUTEXTRACHILDBASEParameter.Value;
			oUTEXTRACHILDEXTRA = (oUTEXTRACHILDEXTRAParameter.Value == DBNull.Value) ? null : (decimal?)oUTEXTRACHILDEXTRAParameter.Value;
			// Occupancy bounds come back as int?, so a database null for either one reaches the
			// caller as null and not as 0.
			oUTMINTOTALOCCUPANCY = (oUTMINTOTALOCCUPANCYParameter.Value == DBNull.Value) ? null : (int?)oUTMINTOTALOCCUPANCYParameter.Value;
			oUTMAXTOTALOCCUPANCY = (oUTMAXTOTALOCCUPANCYParameter.Value == DBNull.Value) ? null : (int?)oUTMAXTOTALOCCUPANCYParameter.Value;
			oUTCLOSEDONARRIVAL = (oUTCLOSEDONARRIVALParameter.Value == DBNull.Value) ? null : (short?)oUTCLOSEDONARRIVALParameter.Value;
			oUTCLOSEDONDEPARTURE = (oUTCLOSEDONDEPARTUREParameter.Value == DBNull.Value) ? null : (short?)oUTCLOSEDONDEPARTUREParameter.Value;
			oUTCLOSEDONSTAY = (oUTCLOSEDONSTAYParameter.Value == DBNull.Value) ? null : (short?)oUTCLOSEDONSTAYParameter.Value;
			oUTMINLOS = (oUTMINLOSParameter.Value == DBNull.Value) ? null : (int?)oUTMINLOSParameter.Value;
			oUTMAXLOS = (oUTMAXLOSParameter.Value == DBNull.Value) ? null : (int?)oUTMAXLOSParameter.Value;
			// Rows come from ExecuteQuery and restrictions from the ref arguments, so a caller
			// needs both to see the whole result of the call.
			return results;
		}
		
		/// <summary>
		/// Calls AUTO_INC_MASTER_DETAIL. The outputs return the new record number, master code,
		/// item number and folio code.
		/// </summary>
		public IEnumerable<Belsatra.AUTO_INC_MASTER_DETAILResultSet0> AUTO_INC_MASTER_DETAIL(int? iNMASTERCODE, short? iNRESERVATIONTYPE, string iNWORKSTATION, short? iNFETCHFOLIOCODE, 
			ref int? oUTRECORDNO, ref int? oUTMASTERCODE, ref int? oUTITEMNUMBER, ref int? oUTFOLIOCODE)
		{
			// A null master code is sent as a typed Int32 null. The raw AutoIncMasterDetail helper
			// passes its null without setting DBNull.
			var iNMASTERCODEParameter = new OAParameter { ParameterName = "INMASTERCODE" };
			if (iNMASTERCODE.HasValue) iNMASTERCODEParameter.Value = iNMASTERCODE.Value; else { iNMASTERCODEParameter.DbType = DbType.Int32; iNMASTERCODEParameter.Value = DBNull.Value; }
			var iNRESERVATIONTYPEParameter = new OAParameter { ParameterName = "INRESERVATIONTYPE" };
			// The reservation type is bound as Int16, so a caller's short value is sent as it is.
			if (iNRESERVATIONTYPE.HasValue) iNRESERVATIONTYPEParameter.Value = iNRESERVATIONTYPE.Value; else { iNRESERVATIONTYPEParameter.DbType = DbType.Int16; iNRESERVATIONTYPEParameter.Value = DBNull.Value; }
			// The workstation string is bounded to 50 characters.
			var iNWORKSTATIONParameter = new OAParameter { ParameterName = "INWORKSTATION", Size = 50 };
			if (iNWORKSTATION != null) iNWORKSTATIONParameter.Value = iNWORKSTATION; else { iNWORKSTATIONParameter.DbType = DbType.String; iNWORKSTATIONParameter.Value = DBNull.Value; }
			// The fetch-folio flag is a short input and the last of the four inputs. The four
			// outputs follow it in the ExecuteQuery call.
			var iNFETCHFOLIOCODEParameter = new OAParameter { ParameterName = "INFETCHFOLIOCODE" };
			if (iNFETCHFOLIOCODE.HasValue) iNFETCHFOLIOCODEParameter.Value = iNFETCHFOLIOCODE.Value; else { iNFETCHFOLIOCODEParameter.DbType = DbType.Int16; iNFETCHFOLIOCODEParameter.Value = DBNull.Value; }
			// These four outputs are all Int32 and are unboxed to int? after the call, so each
			// must come back as a boxed Int32 or as DBNull.
			var oUTRECORDNOParameter = new OAParameter { ParameterName = "OUTRECORDNO", Direction = ParameterDirection.Output };
			if (oUTRECORDNO.HasValue) oUTRECORDNOParameter.Value = oUTRECORDNO.Value; else { oUTRECORDNOParameter.DbType = DbType.Int32; oUTRECORDNOParameter.Value = DBNull.Value; }
			var oUTMASTERCODEParameter = new OAParameter { ParameterName = "OUTMASTERCODE", Direction = ParameterDirection.Output };
			if (oUTMASTERCODE.HasValue) oUTMASTERCODEParameter.Value = oUTMASTERCODE.Value; else { oUTMASTERCODEParameter.DbType = DbType.Int32; oUTMASTERCODEParameter.Value = DBNull.Value; }
			var oUTITEMNUMBERParameter = new OAParameter { ParameterName = "OUTITEMNUMBER", Direction = ParameterDirection.Output };
			if (oUTITEMNUMBER.HasValue) oUTITEMNUMBERParameter.Value = oUTITEMNUMBER.Value; else { oUTITEMNUMBERParameter.DbType = DbType.Int32; oUTITEMNUMBERParameter.Value = DBNull.Value; }
			var oUTFOLIOCODEParameter = new OAParameter { ParameterName = "OUTFOLIOCODE", Direction = ParameterDirection.Output };
			if (oUTFOLIOCODE.HasValue) oUTFOLIOCODEParameter.Value = oUTFOLIOCODE.Value; else { oUTFOLIOCODEParameter.DbType = DbType.Int32; oUTFOLIOCODEParameter.Value = DBNull.Value; }
			// The argument order must stay inputs first, then outputs, matching the procedure
			// signature.
			var results = base.ExecuteQuery<AUTO_INC_MASTER_DETAILResultSet0>("\"AUTO_INC_MASTER_DETAIL\"", CommandType.StoredProcedure, iNMASTERCODEParameter, iNRESERVATIONTYPEParameter, iNWORKSTATIONParameter, iNFETCHFOLIOCODEParameter, oUTRECORDNOParameter, oUTMASTERCODEParameter, oUTITEMNUMBERParameter, 
				oUTFOLIOCODEParameter);
			// If the procedure leaves an output unassigned and the provider reports DBNull, the
			// ref argument becomes null. A caller that reads .Value on it without checking would
			// throw.
			oUTRECORDNO = (oUTRECORDNOParameter.Value == DBNull.Value) ? null : (int?)oUTRECORDNOParameter.Value;
			oUTMASTERCODE = (oUTMASTERCODEParameter.Value == DBNull.Value) ? null : (int?)oUTMASTERCODEParameter.Value;
			oUTITEMNUMBER = (oUTITEMNUMBERParameter.Value == DBNull.Value) ? null : (int?)oUTITEMNUMBERParameter.Value;
			oUTFOLIOCODE = (oUTFOLIOCODEParameter.Value == DBNull.Value) ? null : (int?)oUTFOLIOCODEParameter.Value;
			// The ref arguments are assigned before this return, so a caller can read them without
			// enumerating the result set.
			return results;
		}
		
		/// <summary>
		/// Calls REP_UPDATE_PACKAGE for one reservation line and the occupancy given. The outputs
		/// return a package amount and a date.
		/// </summary>
		public IEnumerable<Belsatra.REP_UPDATE_PACKAGEResultSet0> REP_UPDATE_PACKAGE(short? iNRESERVATIONMODE, int? iNMDRECORDNO, DateTime? iNCHECKINDATE, DateTime? iNCHECKOUTDATE, int? iNADULTS, int? iNTEENS, int? iNCHILDREN, string iNPACKAGECODE, 
			ref decimal? oUTPACKAGEAMOUNT, ref DateTime? oUTDATE)
		{
			// The reservation mode is the first input and is bound as Int16.
			var iNRESERVATIONMODEParameter = new OAParameter { ParameterName = "INRESERVATIONMODE" };
			if (iNRESERVATIONMODE.HasValue) iNRESERVATIONMODEParameter.Value = iNRESERVATIONMODE.Value; else { iNRESERVATIONMODEParameter.DbType = DbType.Int16; iNRESERVATIONMODEParameter.Value = DBNull.Value; }
			var iNMDRECORDNOParameter = new OAParameter { ParameterName = "INMDRECORDNO" };
			if (iNMDRECORDNO.HasValue) iNMDRECORDNOParameter.Value = iNMDRECORDNO.Value; else { iNMDRECORDNOParameter.DbType = DbType.Int32; iNMDRECORDNOParameter.Value = DBNull.Value; }
			// The check-in and check-out dates are bound as DateTime here. RepUpdatePackage binds
			// DbType.Date and treats DateTime.MinValue as no value, while this wrapper sends
			// MinValue as a real date.
			var iNCHECKINDATEParameter = new OAParameter { ParameterName = "INCHECKINDATE" };
			if (iNCHECKINDATE.HasValue) iNCHECKINDATEParameter.Value = iNCHECKINDATE.Value; else { iNCHECKINDATEParameter.DbType = DbType.DateTime; iNCHECKINDATEParameter.Value = DBNull.Value; }
			var iNCHECKOUTDATEParameter = new OAParameter { ParameterName = "INCHECKOUTDATE" };
			if (iNCHECKOUTDATE.HasValue) iNCHECKOUTDATEParameter.Value = iNCHECKOUTDATE.Value; else { iNCHECKOUTDATEParameter.DbType = DbType.DateTime; iNCHECKOUTDATEParameter.Value = DBNull.Value; }
			// Guest counts are Int32. Zero is sent as 0 and null as a typed database null, so the
			// procedure can tell "no adults" apart from "not given".
			var iNADULTSParameter = new OAParameter { ParameterName = "INADULTS" };
			if (iNADULTS.HasValue) iNADULTSParameter.Value = iNADULTS.Value; else { iNADULTSParameter.DbType = DbType.Int32; iNADULTSParameter.Value = DBNull.Value; }
			var iNTEENSParameter = new OAParameter { ParameterName = "INTEENS" };
			if (iNTEENS.HasValue) iNTEENSParameter.Value = iNTEENS.Value; else { iNTEENSParameter.DbType = DbType.Int32; iNTEENSParameter.Value = DBNull.Value; }
			var iNCHILDRENParameter = new OAParameter { ParameterName = "INCHILDREN" };
			if (iNCHILDREN.HasValue) iNCHILDRENParameter.Value = iNCHILDREN.Value; else { iNCHILDRENParameter.DbType = DbType.Int32; iNCHILDRENParameter.Value = DBNull.Value; }
			// The package code is bounded to 20 characters.
			var iNPACKAGECODEParameter = new OAParameter { ParameterName = "INPACKAGECODE", Size = 20 };
			if (iNPACKAGECODE != null) iNPACKAGECODEParameter.Value = iNPACKAGECODE; else { iNPACKAGECODEParameter.DbType = DbType.String; iNPACKAGECODEParameter.Value = DBNull.Value; }
			// The package amount is an output bound as Decimal when unseeded and read back as
			// decimal?.
			var oUTPACKAGEAMOUNTParameter = new OAParameter { ParameterName = "OUTPACKAGEAMOUNT", Direction = ParameterDirection.Output };
			if (oUTPACKAGEAMOUNT.HasValue) oUTPACKAGEAMOUNTParameter.Value = oUTPACKAGEAMOUNT.Value; else { oUTPACKAGEAMOUNTParameter.DbType = DbType.Decimal; oUTPACKAGEAMOUNTParameter.Value = DBNull.Value; }
			var oUTDATEParameter = new OAParameter { ParameterName = "OUTDATE", Direction = ParameterDirection.Output };
			if (oUTDATE.HasValue) oUTDATEParameter.Value = oUTDATE.Value; else { oUTDATEParameter.DbType = DbType.DateTime; oUTDATEParameter.Value = DBNull.Value; }
			var results = base.ExecuteQuery<REP_UPDATE_PACKAGEResultSet0>("\"REP_UPDATE_PACKAGE\"", CommandType.StoredProcedure, iNRESERVATIONMODEParameter, iNMDRECORDNOParameter, iNCHECKINDATEParameter, iNCHECKOUTDATEParameter, iNADULTSParameter, iNTEENSParameter, iNCHILDRENParameter, 
				iNPACKAGECODEParameter, oUTPACKAGEAMOUNTParameter, oUTDATEParameter);
			// As with the prices, unboxing needs a boxed Decimal, and a database null gives null.
			oUTPACKAGEAMOUNT = (oUTPACKAGEAMOUNTParameter.Value == DBNull.Value) ? null : (decimal?)oUTPACKAGEAMOUNTParameter.Value;
			oUTDATE = (oUTDATEParameter.Value == DBNull.Value) ? null : (DateTime?)oUTDATEParameter.Value;
			return results;
		}
		
		/// <summary>
		/// LOAD_MAILING_MEMBERS takes no inputs. Every parameter is an output, and the rows come
		/// back through ExecuteQuery.
		/// </summary>
		public IEnumerable<Belsatra.LOAD_MAILING_MEMBERSResultSet0> LOAD_MAILING_MEMBERS(
			ref int? oUTRECORDNO, ref int? oUTID, ref int? oUTCONTACTCODE, ref string oUTEMAILADDRESS, ref string oUTFIRSTNAME, ref string oUTLASTNAME, ref string oUTLANGUAGECODE, ref char? oUTGENDER, ref DateTime? oUTBIRTHDATE, ref string oUTPOSTALCODE, ref string oUTNOTE, ref string oUTCUSTOMFIELD1, ref string oUTCUSTOMFIELD2, ref string oUTCUSTOMFIELD3, ref string oUTCUSTOMFIELD4, ref string oUTCUSTOMFIELD5, ref string oUTGROUPLIST, ref short? oUTACTIONTYPE)
		{
			// With no inputs, the first parameter in the call is already an output. Each one is
			// seeded from its ref argument, just as in the wrappers that do take inputs.
			var oUTRECORDNOParameter = new OAParameter { ParameterName = "OUTRECORDNO", Direction = ParameterDirection.Output };
			if (oUTRECORDNO.HasValue) oUTRECORDNOParameter.Value = oUTRECORDNO.Value; else { oUTRECORDNOParameter.DbType = DbType.Int32; oUTRECORDNOParameter.Value = DBNull.Value; }
			var oUTIDParameter = new OAParameter { ParameterName = "OUTID", Direction = ParameterDirection.Output };
			if (oUTID.HasValue) oUTIDParameter.Value = oUTID.Value; else { oUTIDParameter.DbType = DbType.Int32; oUTIDParameter.Value = DBNull.Value; }
			var oUTCONTACTCODEParameter = new OAParameter { ParameterName = "OUTCONTACTCODE", Direction = ParameterDirection.Output };
			if (oUTCONTACTCODE.HasValue) oUTCONTACTCODEParameter.Value = oUTCONTACTCODE.Value; else { oUTCONTACTCODEParameter.DbType = DbType.Int32; oUTCONTACTCODEParameter.Value = DBNull.Value; }
			// The email address output allows 100 characters, and the first and last names below
			// allow 30 each.
			var oUTEMAILADDRESSParameter = new OAParameter { ParameterName = "OUTEMAILADDRESS", Direction = ParameterDirection.Output, Size = 100 };
			if (oUTEMAILADDRESS != null) oUTEMAILADDRESSParameter.Value = oUTEMAILADDRESS; else { oUTEMAILADDRESSParameter.DbType = DbType.String; oUTEMAILADDRESSParameter.Value = DBNull.Value; }
			var oUTFIRSTNAMEParameter = new OAParameter { ParameterName = "OUTFIRSTNAME", Direction = ParameterDirection.Output, Size = 30 };
			if (oUTFIRSTNAME != null) oUTFIRSTNAMEParameter.Value = oUTFIRSTNAME; else { oUTFIRSTNAMEParameter.DbType = DbType.String; oUTFIRSTNAMEParameter.Value = DBNull.Value; }
			var oUTLASTNAMEParameter = new OAParameter { ParameterName = "OUTLASTNAME", Direction = ParameterDirection.Output, Size = 30 };
			if (oUTLASTNAME != null) oUTLASTNAMEParameter.Value = oUTLASTNAME; else { oUTLASTNAMEParameter.DbType = DbType.String; oUTLASTNAMEParameter.Value = DBNull.Value; }
			// The language code output is bounded to 5 characters.
			var oUTLANGUAGECODEParameter = new OAParameter { ParameterName = "OUTLANGUAGECODE", Direction = ParameterDirection.Output, Size = 5 };
			if (oUTLANGUAGECODE != null) oUTLANGUAGECODEParameter.Value = oUTLANGUAGECODE; else { oUTLANGUAGECODEParameter.DbType = DbType.String; oUTLANGUAGECODEParameter.Value = DBNull.Value; }
			// Gender is a char on the C# side. When unseeded it is typed as String, and the result
			// is cast to char?, so the returned value must already be a char for the cast to
			// succeed.
			var oUTGENDERParameter = new OAParameter { ParameterName = "OUTGENDER", Direction = ParameterDirection.Output };
			if (oUTGENDER.HasValue) oUTGENDERParameter.Value = oUTGENDER.Value; else { oUTGENDERParameter.DbType = DbType.String; oUTGENDERParameter.Value = DBNull.Value; }
			var oUTBIRTHDATEParameter = new OAParameter { ParameterName = "OUTBIRTHDATE", Direction = ParameterDirection.Output };
			if (oUTBIRTHDATE.HasValue) oUTBIRTHDATEParameter.Value = oUTBIRTHDATE.Value; else { oUTBIRTHDATEParameter.DbType = DbType.DateTime; oUTBIRTHDATEParameter.Value = DBNull.Value; }
			var oUTPOSTALCODEParameter = new OAParameter { ParameterName = "OUTPOSTALCODE", Direction = ParameterDirection.Output, Size = 10 };
			if (oUTPOSTALCODE != null) oUTPOSTALCODEParameter.Value = oUTPOSTALCODE; else { oUTPOSTALCODEParameter.DbType = DbType.String; oUTPOSTALCODEParameter.Value = DBNull.Value; }
			// The note output allows 255 characters. Each of the five custom fields that follow
			// allows 100.
			var oUTNOTEParameter = new OAParameter { ParameterName = "OUTNOTE", Direction = ParameterDirection.Output, Size = 255 };
			if (oUTNOTE != null) oUTNOTEParameter.Value = oUTNOTE; else { oUTNOTEParameter.DbType = DbType.String; oUTNOTEParameter.Value = DBNull.Value; }
			var oUTCUSTOMFIELD1Parameter = new OAParameter { ParameterName = "OUTCUSTOMFIELD1", Direction = ParameterDirection.Output, Size = 100 };
			if (oUTCUSTOMFIELD1 != null) oUTCUSTOMFIELD1Parameter.Value = oUTCUSTOMFIELD1; else { oUTCUSTOMFIELD1Parameter.DbType = DbType.String; oUTCUSTOMFIELD1Parameter.Value = DBNull.Value; }
			var oUTCUSTOMFIELD2Parameter = new OAParameter { ParameterName = "OUTCUSTOMFIELD2", Direction = ParameterDirection.Output, Size = 100 };
			if (oUTCUSTOMFIELD2 != null) oUTCUSTOMFIELD2Parameter.Value = oUTCUSTOMFIELD2; else { oUTCUSTOMFIELD2Parameter.DbType = DbType.String; oUTCUSTOMFIELD2Parameter.Value = DBNull.Value; }
			var oUTCUSTOMFIELD3Parameter = new OAParameter { ParameterName = "OUTCUSTOMFIELD3", Direction = ParameterDirection.Output, Size = 100 };
			if (oUTCUSTOMFIELD3 != null) oUTCUSTOMFIELD3Parameter.Value = oUTCUSTOMFIELD3; else { oUTCUSTOMFIELD3Parameter.DbType = DbType.String; oUTCUSTOMFIELD3Parameter.Value = DBNull.Value; }
			var oUTCUSTOMFIELD4Parameter = new OAParameter { ParameterName = "OUTCUSTOMFIELD4", Direction = ParameterDirection.Output, Size = 100 };
			if (oUTCUSTOMFIELD4 != null) oUTCUSTOMFIELD4Parameter.Value = oUTCUSTOMFIELD4; else { oUTCUSTOMFIELD4Parameter.DbType = DbType.String; oUTCUSTOMFIELD4Parameter.Value = DBNull.Value; }
			var oUTCUSTOMFIELD5Parameter = new OAParameter { ParameterName = "OUTCUSTOMFIELD5", Direction = ParameterDirection.Output, Size = 100 };
			if (oUTCUSTOMFIELD5 != null) oUTCUSTOMFIELD5Parameter.Value = oUTCUSTOMFIELD5; else { oUTCUSTOMFIELD5Parameter.DbType = DbType.String; oUTCUSTOMFIELD5Parameter.Value = DBNull.Value; }
			// The group list is returned as one string of up to 255 characters, not as separate
			// rows.
			var oUTGROUPLISTParameter = new OAParameter { ParameterName = "OUTGROUPLIST", Direction = ParameterDirection.Output, Size = 255 };
			if (oUTGROUPLIST != null) oUTGROUPLISTParameter.Value = oUTGROUPLIST; else { oUTGROUPLISTParameter.DbType = DbType.String; oUTGROUPLISTParameter.Value = DBNull.Value; }
			var oUTACTIONTYPEParameter = new OAParameter { ParameterName = "OUTACTIONTYPE", Direction = ParameterDirection.Output };
			if (oUTACTIONTYPE.HasValue) oUTACTIONTYPEParameter.Value = oUTACTIONTYPE.Value; else { oUTACTIONTYPEParameter.DbType = DbType.Int16; oUTACTIONTYPEParameter.Value = DBNull.Value; }
			// All eighteen parameters are outputs and are passed in the procedure's declared
			// order, starting with OUTRECORDNO.
			var results = base.ExecuteQuery<LOAD_MAILING_MEMBERSResultSet0>("\"LOAD_MAILING_MEMBERS\"", CommandType.StoredProcedure, oUTRECORDNOParameter, oUTIDParameter, oUTCONTACTCODEParameter, oUTEMAILADDRESSParameter, oUTFIRSTNAMEParameter, oUTLASTNAMEParameter, oUTLANGUAGECODEParameter, oUTGENDERParameter, oUTBIRTHDATEParameter, oUTPOSTALCODEParameter, oUTNOTEParameter, oUTCUSTOMFIELD1Parameter, 
				oUTCUSTOMFIELD2Parameter, oUTCUSTOMFIELD3Parameter, oUTCUSTOMFIELD4Parameter, oUTCUSTOMFIELD5Parameter, oUTGROUPLISTParameter, oUTACTIONTYPEParameter);
			// The reads happen after ExecuteQuery returns. They go in the same order as the
			// declarations, but each value is taken from its own parameter object.
			oUTRECORDNO = (oUTRECORDNOParameter.Value == DBNull.Value) ? null : (int?)oUTRECORDNOParameter.Value;
			oUTID = (oUTIDParameter.Value == DBNull.Value) ? null : (int?)oUTIDParameter.Value;
			oUTCONTACTCODE = (oUTCONTACTCODEParameter.Value == DBNull.Value) ? null : (int?)oUTCONTACTCODEParameter.Value;
			oUTEMAILADDRESS = (oUTEMAILADDRESSParameter.Value == DBNull.Value) ? null : (string)oUTEMAILADDRESSParameter.Value;
			oUTFIRSTNAME = (oUTFIRSTNAMEParameter.Value == DBNull.Value) ? null : (string)oUTFIRSTNAMEParameter.Value;
			oUTLASTNAME = (oUTLASTNAMEParameter.Value == DBNull.Value) ? null : (string)oUTLASTNAMEParameter.Value;
			oUTLANGUAGECODE = (oUTLANGUAGECODEParameter.Value == DBNull.Value) ? null : (string)oUTLANGUAGECODEParameter.Value;
			oUTGENDER = (oUTGENDERParameter.Value == DBNull.Value) ? null : (char?)oUTGENDERParameter.Value;
			oUTBIRTHDATE = (oUTBIRTHDATEParameter.Value == DBNull.Value) ? null : (DateTime?)oUTBIRTHDATEParameter.Value;
			oUTPOSTALCODE = (oUTPOSTALCODEParameter.Value == DBNull.Value) ? null : (string)oUTPOSTALCODEParameter.Value;
			oUTNOTE = (oUTNOTEParameter.Value == DBNull.Value) ? null : (string)oUTNOTEParameter.Value;
			oUTCUSTOMFIELD1 = (oUTCUSTOMFIELD1Parameter.Value == DBNull.Value) ? null : (string)oUTCUSTOMFIELD1Parameter.Value;
			oUTCUSTOMFIELD2 = (oUTCUSTOMFIELD2Parameter.Value == DBNull.Value) ? null : (string)oUTCUSTOMFIELD2Parameter.Value;
			oUTCUSTOMFIELD3 = (oUTCUSTOMFIELD3Parameter.Value == DBNull.Value) ? null : (string)oUTCUSTOMFIELD3Parameter.Value;
			oUTCUSTOMFIELD4 = (oUTCUSTOMFIELD4Parameter.Value == DBNull.Value) ? null : (string)oUTCUSTOMFIELD4Parameter.Value;
			oUTCUSTOMFIELD5 = (oUTCUSTOMFIELD5Parameter.Value == DBNull.Value) ? null : (string)oUTCUSTOMFIELD5Parameter.Value;
			oUTGROUPLIST = (oUTGROUPLISTParameter.Value == DBNull.Value) ? null : (string)oUTGROUPLISTParameter.Value;
			// The action type is unboxed to short?, so the provider must return an Int16 for this
			// slot.
			oUTACTIONTYPE = (oUTACTIONTYPEParameter.Value == DBNull.Value) ? null : (short?)oUTACTIONTYPEParameter.Value;
			// The rows and the ref values are separate channels. The rows come from ExecuteQuery,
			// and the ref values are whatever the output parameters hold after the call.
			return results;
		}
		
		/// <summary>
		/// LOAD_GUEST_FOLIO_RESERVATIONS also takes outputs only. OUTFIELDBITMAP comes back as an
		/// int whose meaning is left to the caller.
		/// </summary>
		public IEnumerable<Belsatra.LOAD_GUEST_FOLIO_RESERVATIONSResultSet0> LOAD_GUEST_FOLIO_RESERVATIONS(
			ref int? oUTRECORDNO, ref short? oUTACTIONTYPE, ref int? oUTFIELDBITMAP, ref int? oUTID, ref int? oUTMDRECORDNO, ref string oUTRESERVATIONNUMBER, ref DateTime? oUTCHECKINDATE, ref DateTime? oUTCHECKOUTDATE, ref string oUTRATECODE, ref string oUTROOMCODE, ref string oUTROOMNUMBER, ref int? oUTADULTS, ref int? oUTTEENS, ref int? oUTCHILDREN, ref string oUTSOURCE, ref string oUTMARKETSEGMENT, ref string oUTTITLE, ref string oUTFIRSTNAME, ref string oUTLASTNAME, ref string oUTEMAILADDRESS, ref string oUTSTREET, ref string oUTCITY, ref string oUTSTATE, ref string oUTCOUNTRY, ref string oUTPREFERREDLANGUAGE, ref short? oUTISMEMBER, ref string oUTPACKAGE, ref string oUTGUESTFOLIOUSERFIELD1, ref string oUTGUESTFOLIOUSERFIELD2, ref string oUTGUESTFOLIOUSERFIELD3, ref string oUTGUESTFOLIOUSERFIELD4, ref string oUTGUESTFOLIOUSERFIELD5, ref string oUTMDNOTES, ref decimal? oUTDEPOSITAMOUNT, ref string oUTCONTACTNOTES, ref int? oUTCONTACTCODE, ref short? oUTRECEIVEMARKETINGEMAIL)
		{
			// This wrapper has thirty-seven outputs and no inputs. Each is seeded from its ref
			// argument and read back after the call in the same way as the others.
			var oUTRECORDNOParameter = new OAParameter { ParameterName = "OUTRECORDNO", Direction = ParameterDirection.Output };
			if (oUTRECORDNO.HasValue) oUTRECORDNOParameter.Value = oUTRECORDNO.Value; else { oUTRECORDNOParameter.DbType = DbType.Int32; oUTRECORDNOParameter.Value = DBNull.Value; }
			var oUTACTIONTYPEParameter = new OAParameter { ParameterName = "OUTACTIONTYPE", Direction = ParameterDirection.Output };
			if (oUTACTIONTYPE.HasValue) oUTACTIONTYPEParameter.Value = oUTACTIONTYPE.Value; else { oUTACTIONTYPEParameter.DbType = DbType.Int16; oUTACTIONTYPEParameter.Value = DBNull.Value; }
			// The field bitmap is bound and returned as an Int32. The wrapper passes it through
			// without interpreting any bit.
			var oUTFIELDBITMAPParameter = new OAParameter { ParameterName = "OUTFIELDBITMAP", Direction = ParameterDirection.Output };
			if (oUTFIELDBITMAP.HasValue) oUTFIELDBITMAPParameter.Value = oUTFIELDBITMAP.Value; else { oUTFIELDBITMAPParameter.DbType = DbType.Int32; oUTFIELDBITMAPParameter.Value = DBNull.Value; }
			var oUTIDParameter = new OAParameter { ParameterName = "OUTID", Direction = ParameterDirection.Output };
			if (oUTID.HasValue) oUTIDParameter.Value = oUTID.Value; else { oUTIDParameter.DbType = DbType.Int32; oUTIDParameter.Value = DBNull.Value; }
			var oUTMDRECORDNOParameter = new OAParameter { ParameterName = "OUTMDRECORDNO", Direction = ParameterDirection.Output };
			if (oUTMDRECORDNO.HasValue) oUTMDRECORDNOParameter.Value = oUTMDRECORDNO.Value; else { oUTMDRECORDNOParameter.DbType = DbType.Int32; oUTMDRECORDNOParameter.Value = DBNull.Value; }
			// The reservation number allows 50 characters. The rate code, room code and room
			// number below allow 10 each.
			var oUTRESERVATIONNUMBERParameter = new OAParameter { ParameterName = "OUTRESERVATIONNUMBER", Direction = ParameterDirection.Output, Size = 50 };
			if (oUTRESERVATIONNUMBER != null) oUTRESERVATIONNUMBERParameter.Value = oUTRESERVATIONNUMBER; else { oUTRESERVATIONNUMBERParameter.DbType = DbType.String; oUTRESERVATIONNUMBERParameter.Value = DBNull.Value; }
			var oUTCHECKINDATEParameter = new OAParameter { ParameterName = "OUTCHECKINDATE", Direction = ParameterDirection.Output };
			if (oUTCHECKINDATE.HasValue) oUTCHECKINDATEParameter.Value = oUTCHECKINDATE.Value; else { oUTCHECKINDATEParameter.DbType = DbType.DateTime; oUTCHECKINDATEParameter.Value = DBNull.Value; }
			var oUTCHECKOUTDATEParameter = new OAParameter { ParameterName = "OUTCHECKOUTDATE", Direction = ParameterDirection.Output };
			if (oUTCHECKOUTDATE.HasValue) oUTCHECKOUTDATEParameter.Value = oUTCHECKOUTDATE.Value; else { oUTCHECKOUTDATEParameter.DbType = DbType.DateTime; oUTCHECKOUTDATEParameter.Value = DBNull.Value; }
			var oUTRATECODEParameter = new OAParameter { ParameterName = "OUTRATECODE", Direction = ParameterDirection.Output, Size = 10 };
			if (oUTRATECODE != null) oUTRATECODEParameter.Value = oUTRATECODE; else { oUTRATECODEParameter.DbType = DbType.String; oUTRATECODEParameter.Value = DBNull.Value; }
			var oUTROOMCODEParameter = new OAParameter { ParameterName = "OUTROOMCODE", Direction = ParameterDirection.Output, Size = 10 };
			if (oUTROOMCODE != null) oUTROOMCODEParameter.Value = oUTROOMCODE; else { oUTROOMCODEParameter.DbType = DbType.String; oUTROOMCODEParameter.Value = DBNull.Value; }
			var oUTROOMNUMBERParameter = new OAParameter { ParameterName = "OUTROOMNUMBER", Direction = ParameterDirection.Output, Size = 10 };
			if (oUTROOMNUMBER != null) oUTROOMNUMBERParameter.Value = oUTROOMNUMBER; else { oUTROOMNUMBERParameter.DbType = DbType.String; oUTROOMNUMBERParameter.Value = DBNull.Value; }
			// The three guest counts are Int32 outputs, in the same adults, teens, children order
			// that REP_UPDATE_PACKAGE takes as inputs.
			var oUTADULTSParameter = new OAParameter { ParameterName = "OUTADULTS", Direction = ParameterDirection.Output };
			if (oUTADULTS.HasValue) oUTADULTSParameter.Value = oUTADULTS.Value; else { oUTADULTSParameter.DbType = DbType.Int32; oUTADULTSParameter.Value = DBNull.Value; }
			var oUTTEENSParameter = new OAParameter { ParameterName = "OUTTEENS", Direction = ParameterDirection.Output };
			if (oUTTEENS.HasValue) oUTTEENSParameter.Value = oUTTEENS.Value; else { oUTTEENSParameter.DbType = DbType.Int32; oUTTEENSParameter.Value = DBNull.Value; }
			var oUTCHILDRENParameter = new OAParameter { ParameterName = "OUTCHILDREN", Direction = ParameterDirection.Output };
			if (oUTCHILDREN.HasValue) oUTCHILDRENParameter.Value = oUTCHILDREN.Value; else { oUTCHILDRENParameter.DbType = DbType.Int32; oUTCHILDRENParameter.Value = DBNull.Value; }
			var oUTSOURCEParameter = new OAParameter { ParameterName = "OUTSOURCE", Direction = ParameterDirection.Output, Size = 50 };
			if (oUTSOURCE != null) oUTSOURCEParameter.Value = oUTSOURCE; else { oUTSOURCEParameter.DbType = DbType.String; oUTSOURCEParameter.Value = DBNull.Value; }
			var oUTMARKETSEGMENTParameter = new OAParameter { ParameterName = "OUTMARKETSEGMENT", Direction = ParameterDirection.Output, Size = 50 };
			if (oUTMARKETSEGMENT != null) oUTMARKETSEGMENTParameter.Value = oUTMARKETSEGMENT; else { oUTMARKETSEGMENTParameter.DbType = DbType.String; oUTMARKETSEGMENTParameter.Value = DBNull.Value; }
			var oUTTITLEParameter = new OAParameter { ParameterName = "OUTTITLE", Direction = ParameterDirection.Output, Size = 30 };
			if (oUTTITLE != null) oUTTITLEParameter.Value = oUTTITLE; else { oUTTITLEParameter.DbType = DbType.String; oUTTITLEParameter.Value = DBNull.Value; }
			var oUTFIRSTNAMEParameter = new OAParameter { ParameterName = "OUTFIRSTNAME", Direction = ParameterDirection.Output, Size = 30 };
			if (oUTFIRSTNAME != null) oUTFIRSTNAMEParameter.Value = oUTFIRSTNAME; else { oUTFIRSTNAMEParameter.DbType = DbType.String; oUTFIRSTNAMEParameter.Value = DBNull.Value; }
			var oUTLASTNAMEParameter = new OAParameter { ParameterName = "OUTLASTNAME", Direction = ParameterDirection.Output, Size = 30 };
			if (oUTLASTNAME != null) oUTLASTNAMEParameter.Value = oUTLASTNAME; else { oUTLASTNAMEParameter.DbType = DbType.String; oUTLASTNAMEParameter.Value = DBNull.Value; }
			var oUTEMAILADDRESSParameter = new OAParameter { ParameterName = "OUTEMAILADDRESS", Direction = ParameterDirection.Output, Size = 100 };
			if (oUTEMAILADDRESS != null) oUTEMAILADDRESSParameter.Value = oUTEMAILADDRESS; else { oUTEMAILADDRESSParameter.DbType = DbType.String; oUTEMAILADDRESSParameter.Value = DBNull.Value; }
			// The street allows 120 characters, and the city, state and country allow 30 each.
			var oUTSTREETParameter = new OAParameter { ParameterName = "OUTSTREET", Direction = ParameterDirection.Output, Size = 120 };
			if (oUTSTREET != null) oUTSTREETParameter.Value = oUTSTREET; else { oUTSTREETParameter.DbType = DbType.String; oUTSTREETParameter.Value = DBNull.Value; }
			var oUTCITYParameter = new OAParameter { ParameterName = "OUTCITY", Direction = ParameterDirection.Output, Size = 30 };
			if (oUTCITY != null) oUTCITYParameter.Value = oUTCITY; else { oUTCITYParameter.DbType = DbType.String; oUTCITYParameter.Value = DBNull.Value; }
			var oUTSTATEParameter = new OAParameter { ParameterName = "OUTSTATE", Direction = ParameterDirection.Output, Size = 30 };
			if (oUTSTATE != null) oUTSTATEParameter.Value = oUTSTATE; else { oUTSTATEParameter.DbType = DbType.String; oUTSTATEParameter.Value = DBNull.Value; }
			var oUTCOUNTRYParameter = new OAParameter { ParameterName = "OUTCOUNTRY", Direction = ParameterDirection.Output, Size = 30 };
			if (oUTCOUNTRY != null) oUTCOUNTRYParameter.Value = oUTCOUNTRY; else { oUTCOUNTRYParameter.DbType = DbType.String; oUTCOUNTRYParameter.Value = DBNull.Value; }
			// The preferred language is bounded to 2 characters, unlike the 5 allowed for the
			// mailing language code.
			var oUTPREFERREDLANGUAGEParameter = new OAParameter { ParameterName = "OUTPREFERREDLANGUAGE", Direction = ParameterDirection.Output, Size = 2 };
			if (oUTPREFERREDLANGUAGE != null) oUTPREFERREDLANGUAGEParameter.Value = oUTPREFERREDLANGUAGE; else { oUTPREFERREDLANGUAGEParameter.DbType = DbType.String; oUTPREFERREDLANGUAGEParameter.Value = DBNull.Value; }
			// The membership flag is an Int16 output. The marketing-email flag at the end of the
			// list uses the same type.
			var oUTISMEMBERParameter = new OAParameter { ParameterName = "OUTISMEMBER", Direction = ParameterDirection.Output };
			if (oUTISMEMBER.HasValue) oUTISMEMBERParameter.Value = oUTISMEMBER.Value; else { oUTISMEMBERParameter.DbType = DbType.Int16; oUTISMEMBERParameter.Value = DBNull.Value; }
			// The package output allows up to 500 characters.
			var oUTPACKAGEParameter = new OAParameter { ParameterName = "OUTPACKAGE", Direction = ParameterDirection.Output, Size = 500 };
			if (oUTPACKAGE != null) oUTPACKAGEParameter.Value = oUTPACKAGE; else { oUTPACKAGEParameter.DbType = DbType.String; oUTPACKAGEParameter.Value = DBNull.Value; }
			var oUTGUESTFOLIOUSERFIELD1Parameter = new OAParameter { ParameterName = "OUTGUESTFOLIOUSERFIELD1", Direction = ParameterDirection.Output, Size = 100 };
			if (oUTGUESTFOLIOUSERFIELD1 != null) oUTGUESTFOLIOUSERFIELD1Parameter.Value = oUTGUESTFOLIOUSERFIELD1; else { oUTGUESTFOLIOUSERFIELD1Parameter.DbType = DbType.String; oUTGUESTFOLIOUSERFIELD1Parameter.Value = DBNull.Value; }
			var oUTGUESTFOLIOUSERFIELD2Parameter = new OAParameter { ParameterName = "OUTGUESTFOLIOUSERFIELD2", Direction = ParameterDirection.Output, Size = 100 };
			if (oUTGUESTFOLIOUSERFIELD2 != null) oUTGUESTFOLIOUSERFIELD2Parameter.Value = oUTGUESTFOLIOUSERFIELD2; else { oUTGUESTFOLIOUSERFIELD2Parameter.DbType = DbType.String; oUTGUESTFOLIOUSERFIELD2Parameter.Value = DBNull.Value; }
			var oUTGUESTFOLIOUSERFIELD3Parameter = new OAParameter { ParameterName = "OUTGUESTFOLIOUSERFIELD3", Direction = ParameterDirection.Output, Size = 100 };
			if (oUTGUESTFOLIOUSERFIELD3 != null) oUTGUESTFOLIOUSERFIELD3Parameter.Value = oUTGUESTFOLIOUSERFIELD3; else { oUTGUESTFOLIOUSERFIELD3Parameter.DbType = DbType.String; oUTGUESTFOLIOUSERFIELD3Parameter.Value = DBNull.Value; }
			var oUTGUESTFOLIOUSERFIELD4Parameter = new OAParameter { ParameterName = "OUTGUESTFOLIOUSERFIELD4", Direction = ParameterDirection.Output, Size = 100 };
			if (oUTGUESTFOLIOUSERFIELD4 != null) oUTGUESTFOLIOUSERFIELD4Parameter.Value = oUTGUESTFOLIOUSERFIELD4; else { oUTGUESTFOLIOUSERFIELD4Parameter.DbType = DbType.String; oUTGUESTFOLIOUSERFIELD4Parameter.Value = DBNull.Value; }
			var oUTGUESTFOLIOUSERFIELD5Parameter = new OAParameter { ParameterName = "OUTGUESTFOLIOUSERFIELD5", Direction = ParameterDirection.Output, Size = 100 };
			if (oUTGUESTFOLIOUSERFIELD5 != null) oUTGUESTFOLIOUSERFIELD5Parameter.Value = oUTGUESTFOLIOUSERFIELD5; else { oUTGUESTFOLIOUSERFIELD5Parameter.DbType = DbType.String; oUTGUESTFOLIOUSERFIELD5Parameter.Value = DBNull.Value; }
			// The notes outputs allow up to 1000 characters, the largest bound in this wrapper.
			var oUTMDNOTESParameter = new OAParameter { ParameterName = "OUTMDNOTES", Direction = ParameterDirection.Output, Size = 1000 };
			if (oUTMDNOTES != null) oUTMDNOTESParameter.Value = oUTMDNOTES; else { oUTMDNOTESParameter.DbType = DbType.String; oUTMDNOTESParameter.Value = DBNull.Value; }
			// The deposit amount is the only decimal output of this wrapper and is read back with
			// the exact-type decimal? cast.
			var oUTDEPOSITAMOUNTParameter = new OAParameter { ParameterName = "OUTDEPOSITAMOUNT", Direction = ParameterDirection.Output };
			if (oUTDEPOSITAMOUNT.HasValue) oUTDEPOSITAMOUNTParameter.Value = oUTDEPOSITAMOUNT.Value; else { oUTDEPOSITAMOUNTParameter.DbType = DbType.Decimal; oUTDEPOSITAMOUNTParameter.Value = DBNull.Value; }
			var oUTCONTACTNOTESParameter = new OAParameter { ParameterName = "OUTCONTACTNOTES", Direction = ParameterDirection.Output, Size = 1000 };
			if (oUTCONTACTNOTES != null) oUTCONTACTNOTESParameter.Value = oUTCONTACTNOTES; else { oUTCONTACTNOTESParameter.DbType = DbType.String; oUTCONTACTNOTESParameter.Value = DBNull.Value; }
			var oUTCONTACTCODEParameter = new OAParameter { ParameterName = "OUTCONTACTCODE", Direction = ParameterDirection.Output };
			if (oUTCONTACTCODE.HasValue) oUTCONTACTCODEParameter.Value = oUTCONTACTCODE.Value; else { oUTCONTACTCODEParameter.DbType = DbType.Int32; oUTCONTACTCODEParameter.Value = DBNull.Value; }
			var oUTRECEIVEMARKETINGEMAILParameter = new OAParameter { ParameterName = "OUTRECEIVEMARKETINGEMAIL", Direction = ParameterDirection.Output };
			if (oUTRECEIVEMARKETINGEMAIL.HasValue) oUTRECEIVEMARKETINGEMAILParameter.Value = oUTRECEIVEMARKETINGEMAIL.Value; else { oUTRECEIVEMARKETINGEMAILParameter.DbType = DbType.Int16; oUTRECEIVEMARKETINGEMAILParameter.Value = DBNull.Value; }
			// The call passes all thirty-seven outputs in the declared order. Adding or removing
			// one means changing the signature, the parameter block, this list and the reads below
			// together.
			var results = base.ExecuteQuery<LOAD_GUEST_FOLIO_RESERVATIONSResultSet0>("\"LOAD_GUEST_FOLIO_RESERVATIONS\"", CommandType.StoredProcedure, oUTRECORDNOParameter, oUTACTIONTYPEParameter, oUTFIELDBITMAPParameter, oUTIDParameter, oUTMDRECORDNOParameter, oUTRESERVATIONNUMBERParameter, oUTCHECKINDATEParameter, oUTCHECKOUTDATEParameter, oUTRATECODEParameter, oUTROOMCODEParameter, oUTROOMNUMBERParameter, 
				oUTADULTSParameter, oUTTEENSParameter, oUTCHILDRENParameter, oUTSOURCEParameter, oUTMARKETSEGMENTParameter, oUTTITLEParameter, oUTFIRSTNAMEParameter, oUTLASTNAMEParameter, oUTEMAILADDRESSParameter, oUTSTREETParameter, oUTCITYParameter, oUTSTATEParameter, oUTCOUNTRYParameter, oUTPREFERREDLANGUAGEParameter, oUTISMEMBERParameter, oUTPACKAGEParameter, 
				oUTGUESTFOLIOUSERFIELD1Parameter, oUTGUESTFOLIOUSERFIELD2Parameter, oUTGUESTFOLIOUSERFIELD3Parameter, oUTGUESTFOLIOUSERFIELD4Parameter, oUTGUESTFOLIOUSERFIELD5Parameter, oUTMDNOTESParameter, oUTDEPOSITAMOUNTParameter, oUTCONTACTNOTESParameter, oUTCONTACTCODEParameter, oUTRECEIVEMARKETINGEMAILParameter);
			oUTRECORDNO = (oUTRECORDNOParameter.Value == DBNull.Value) ? null : (int?)oUTRECORDNOParameter.Value;
			oUTACTIONTYPE = (oUTACTIONTYPEParameter.Value == DBNull.Value) ? null : (short?)oUTACTIONTYPEParameter.Value;
			// The bitmap reaches the caller as int?, and a database null becomes null and not 0.
			oUTFIELDBITMAP = (oUTFIELDBITMAPParameter.Value == DBNull.Value) ? null : (int?)oUTFIELDBITMAPParameter.Value;
			oUTID = (oUTIDParameter.Value == DBNull.Value) ? null : (int?)oUTIDParameter.Value;
			oUTMDRECORDNO = (oUTMDRECORDNOParameter.Value == DBNull.Value) ? null : (int?)oUTMDRECORDNOParameter.Value;
			oUTRESERVATIONNUMBER = (oUTRESERVATIONNUMBERParameter.Value == DBNull.Value) ? null : (string)oUTRESERVATIONNUMBERParameter.Value;
			oUTCHECKINDATE = (oUTCHECKINDATEParameter.Value == DBNull.Value) ? null : (DateTime?)oUTCHECKINDATEParameter.Value;
			oUTCHECKOUTDATE = (oUTCHECKOUTDATEParameter.Value == DBNull.Value) ? null : (DateTime?)oUTCHECKOUTDATEParameter.Value;
			oUTRATECODE = (oUTRATECODEParameter.Value == DBNull.Value) ? null : (string)oUTRATECODEParameter.Value;
			oUTROOMCODE = (oUTROOMCODEParameter.Value == DBNull.Value) ? null : (string)oUTROOMCODEParameter.Value;
			oUTROOMNUMBER = (oUTROOMNUMBERParameter.Value == DBNull.Value) ? null : (string)oUTROOMNUMBERParameter.Value;
			oUTADULTS = (oUTADULTSParameter.Value == DBNull.Value) ? null : (int?)oUTADULTSParameter.Value;
			oUTTEENS = (oUTTEENSParameter.Value == DBNull.Value) ? null : (int?)oUTTEENSParameter.Value;
			oUTCHILDREN = (oUTCHILDRENParameter.Value == DBNull.Value) ? null : (int?)oUTCHILDRENParameter.Value;
			oUTSOURCE = (oUTSOURCEParameter.Value == DBNull.Value) ? null : (string)oUTSOURCEParameter.Value;
			oUTMARKETSEGMENT = (oUTMARKETSEGMENTParameter.Value == DBNull.Value) ? null : (string)oUTMARKETSEGMENTParameter.Value;
			oUTTITLE = (oUTTITLEParameter.Value == DBNull.Value) ? null : (string)oUTTITLEParameter.Value;
			oUTFIRSTNAME = (oUTFIRSTNAMEParameter.Value == DBNull.Value) ? null : (string)oUTFIRSTNAMEParameter.Value;
			oUTLASTNAME = (oUTLASTNAMEParameter.Value == DBNull.Value) ? null : (string)oUTLASTNAMEParameter.Value;
			oUTEMAILADDRESS = (oUTEMAILADDRESSParameter.Value == DBNull.Value) ? null : (string)oUTEMAILADDRESSParameter.Value;
			oUTSTREET = (oUTSTREETParameter.Value == DBNull.Value) ? null : (string)oUTSTREETParameter.Value;
			oUTCITY = (oUTCITYParameter.Value == DBNull.Value) ? null : (string)oUTCITYParameter.Value;
			oUTSTATE = (oUTSTATEParameter.Value == DBNull.Value) ? null : (string)oUTSTATEParameter.Value;
			oUTCOUNTRY = (oUTCOUNTRYParameter.Value == DBNull.Value) ? null : (string)oUTCOUNTRYParameter.Value;
			oUTPREFERREDLANGUAGE = (oUTPREFERREDLANGUAGEParameter.Value == DBNull.Value) ? null : (string)oUTPREFERREDLANGUAGEParameter.Value;
			oUTISMEMBER = (oUTISMEMBERParameter.Value == DBNull.Value) ? null : (short?)oUTISMEMBERParameter.Value;
			oUTPACKAGE = (oUTPACKAGEParameter.Value == DBNull.Value) ? null : (string)oUTPACKAGEParameter.Value;
			oUTGUESTFOLIOUSERFIELD1 = (oUTGUESTFOLIOUSERFIELD1Parameter.Value == DBNull.Value) ? null : (string)oUTGUESTFOLIOUSERFIELD1Parameter.Value;
			oUTGUESTFOLIOUSERFIELD2 = (oUTGUESTFOLIOUSERFIELD2Parameter.Value == DBNull.Value) ? null : (string)oUTGUESTFOLIOUSERFIELD2Parameter.Value;
			oUTGUESTFOLIOUSERFIELD3 = (oUTGUESTFOLIOUSERFIELD3Parameter.Value == DBNull.Value) ? null : (string)oUTGUESTFOLIOUSERFIELD3Parameter.Value;
			oUTGUESTFOLIOUSERFIELD4 = (oUTGUESTFOLIOUSERFIELD4Parameter.Value == DBNull.Value) ? null : (string)oUTGUESTFOLIOUSERFIELD4Parameter.Value;
			oUTGUESTFOLIOUSERFIELD5 = (oUTGUESTFOLIOUSERFIELD5Parameter.Value == DBNull.Value) ? null : (string)oUTGUESTFOLIOUSERFIELD5Parameter.Value;
			oUTMDNOTES = (oUTMDNOTESParameter.Value == DBNull.Value) ? null : (string)oUTMDNOTESParameter.Value;
			oUTDEPOSITAMOUNT = (oUTDEPOSITAMOUNTParameter.Value == DBNull.Value) ? null : (decimal?)oUTDEPOSITAMOUNTParameter.Value;
			oUTCONTACTNOTES = (oUTCONTACTNOTESParameter.Value == DBNull.Value) ? null : (string)oUTCONTACTNOTESParameter.Value;
			oUTCONTACTCODE = (oUTCONTACTCODEParameter.Value == DBNull.Value) ? null : (int?)oUTCONTACTCODEParameter.Value;
			oUTRECEIVEMARKETINGEMAIL = (oUTRECEIVEMARKETINGEMAILParameter.Value == DBNull.Value) ? null : (short?)oUTRECEIVEMARKETINGEMAILParameter.Value;
			// The ref assignments are done by the time this returns, whether or not the caller
			// enumerates the rows.
			return results;
		}
		
		/// <summary>
		/// Reads the schema version parts and creation date and time from GET_CURRENT_VERSION
		/// through output parameters.
		/// </summary>
		public IEnumerable<Belsatra.GET_CURRENT_VERSIONResultSet0> GET_CURRENT_VERSION(
			ref int? oUTMAJORVERSION, ref int? oUTMINORVERSION, ref int? oUTBUILDNUMBER, ref DateTime? oUTCREATEDDATE, ref DateTime? oUTCREATEDTIME)
		{
			// The three version numbers are Int32 outputs, and the creation date and time are both
			// DateTime outputs.
			var oUTMAJORVERSIONParameter = new OAParameter { ParameterName = "OUTMAJORVERSION", Direction = ParameterDirection.Output };
			if (oUTMAJORVERSION.HasValue) oUTMAJORVERSIONParameter.Value = oUTMAJORVERSION.Value; else { oUTMAJORVERSIONParameter.DbType = DbType.Int32; oUTMAJORVERSIONParameter.Value = DBNull.Value; }
			var oUTMINORVERSIONParameter = new OAParameter { ParameterName = "OUTMINORVERSION", Direction = ParameterDirection.Output };
			if (oUTMINORVERSION.HasValue) oUTMINORVERSIONParameter.Value = oUTMINORVERSION.Value; else { oUTMINORVERSIONParameter.DbType = DbType.Int32; oUTMINORVERSIONParameter.Value = DBNull.Value; }
			var oUTBUILDNUMBERParameter = new OAParameter { ParameterName = "OUTBUILDNUMBER", Direction = ParameterDirection.Output };
			if (oUTBUILDNUMBER.HasValue) oUTBUILDNUMBERParameter.Value = oUTBUILDNUMBER.Value; else { oUTBUILDNUMBERParameter.DbType = DbType.Int32; oUTBUILDNUMBERParameter.Value = DBNull.Value; }
			var oUTCREATEDDATEParameter = new OAParameter { ParameterName = "OUTCREATEDDATE", Direction = ParameterDirection.Output };
			if (oUTCREATEDDATE.HasValue) oUTCREATEDDATEParameter.Value = oUTCREATEDDATE.Value; else { oUTCREATEDDATEParameter.DbType = DbType.DateTime; oUTCREATEDDATEParameter.Value = DBNull.Value; }
			var oUTCREATEDTIMEParameter = new OAParameter { ParameterName = "OUTCREATEDTIME", Direction = ParameterDirection.Output };
			if (oUTCREATEDTIME.HasValue) oUTCREATEDTIMEParameter.Value = oUTCREATEDTIME.Value; else { oUTCREATEDTIMEParameter.DbType = DbType.DateTime; oUTCREATEDTIMEParameter.Value = DBNull.Value; }
			// With no inputs, the five outputs are the whole parameter list.
			var results = base.ExecuteQuery<GET_CURRENT_VERSIONResultSet0>("\"GET_CURRENT_VERSION\"", CommandType.StoredProcedure, oUTMAJORVERSIONParameter, oUTMINORVERSIONParameter, oUTBUILDNUMBERParameter, oUTCREATEDDATEParameter, oUTCREATEDTIMEParameter);
			// A database null for any version part becomes null, so a caller comparing versions
			// has to handle a missing part.
			oUTMAJORVERSION = (oUTMAJORVERSIONParameter.Value == DBNull.Value) ? null : (int?)oUTMAJORVERSIONParameter.Value;
			oUTMINORVERSION = (oUTMINORVERSIONParameter.Value == DBNull.Value) ? null : (int?)oUTMINORVERSIONParameter.Value;
			oUTBUILDNUMBER = (oUTBUILDNUMBERParameter.Value == DBNull.Value) ? null : (int?)oUTBUILDNUMBERParameter.Value;
			oUTCREATEDDATE = (oUTCREATEDDATEParameter.Value == DBNull.Value) ? null : (DateTime?)oUTCREATEDDATEParameter.Value;
			oUTCREATEDTIME = (oUTCREATEDTIMEParameter.Value == DBNull.Value) ? null : (DateTime?)oUTCREATEDTIMEParameter.Value;
			// GetCurrentVersion reads the same procedure with a raw command and takes its values
			// from the rows instead of from output parameters.
			return results;
		}
		#endregion

		/// <summary>
		/// Backend settings shared by default: the Firebird backend through the FirebirdSql ADO.NET
		/// provider, with trace logging off and no metric snapshots (interval 0).
		/// </summary>
		public static BackendConfiguration GetBackendConfiguration()
		{
			// Each call returns a new configuration object. The static backend field calls this
			// once, and a caller can call it again, change the copy and pass that to the
			// BackendConfiguration constructor without touching the shared instance.
			var configuration = new BackendConfiguration();
			// The backend name and the provider name below must refer to the same database type.
			// The context uses them to pick its SQL dialect and to create connections.
			configuration.Backend = "Firebird";
			// Names the ADO.NET provider that opens the connections this context uses, including
			// the one behind Connection in the raw helpers below.
			configuration.ProviderName = "FirebirdSql.Data.FirebirdClient";
			// Turning off trace logging and metric snapshots means this configuration produces no
			// OpenAccess log output by default.
			configuration.Logging.LogEventsToTrace = false;
			configuration.Logging.MetricStoreSnapshotInterval = 0;
			// Pooling is left to the ADO.NET provider's own pool.
			configuration.ConnectionPool.Pool = ConnectionPoolType.ADOManaged;
			// Allows one scope to be used from several threads at once.
			configuration.Runtime.SupportConcurrentThreadsInScope = true;
			return configuration;
		}

		/// <summary>
		/// Exposes the underlying object scope so that the native SQL helpers below can run
		/// GetSqlQuery.
		/// </summary>
		public IObjectScope GetInternalScope()
		{
			// GetScope is reached through the base class, so callers outside the context can use
			// this public method to reach the same scope the context works with.
			return base.GetScope();
		}

		#region IEntitiesModelUnitOfWork Members

		/// <summary>
		/// The unit-of-work members below only forward to the base context, so changes made through
		/// the interface share this context's tracking and transaction.
		/// </summary>
		void IUnitOfWork.Add(object entity)
		{
			// Registers a new entity with this context. Its insert is written at the next
			// SaveChanges, which also commits the changes made through the context itself.
			base.Add(entity);
		}

		void IUnitOfWork.ClearChanges()
		{
			// Discards changes that have not been saved yet, including ones made through the
			// context's own members, because the same base state is used.
			base.ClearChanges();
		}

		void IUnitOfWork.Delete(object entity)
		{
			// Marks the entity for deletion in this context. The delete is written to the database
			// at SaveChanges.
			base.Delete(entity);
		}

		IQueryable<T> IUnitOfWork.GetAll<T>()
		{
			// Returns the same deferred GetAll query that the table properties return, so a caller
			// holding only the interface can reach any entity set.
			return base.GetAll<T>();
		}

		T IUnitOfWork.GetObjectByKey<T>(ObjectKey key)
		{
			// Forwards key lookups to the base context, which returns objects managed by this
			// context.
			return base.GetObjectByKey<T>(key);
		}

		void IUnitOfWork.SaveChanges()
		{
			// Writes all pending changes of this context. The two raw update helpers call this
			// same method after their commands.
			base.SaveChanges();
		}

		#endregion


		#region Database Native SQL Support
		/// <summary>
		/// Each call advances the last_sequence_number generator by 1 for every row in
		/// configuration and returns the new values. With one configuration row, a call returns one
		/// token. Because Firebird generators sit outside transactions, a rollback does not return
		/// the numbers already drawn.
		/// </summary>
		public List<Belsatra.DBEchoToken> GetDBEchoToken()
		{
		    // The list is filled as the rows are read. With an empty configuration table, the loop
		    // never runs, no generator value is drawn, and the list comes back empty.
		    var results = new List<Belsatra.DBEchoToken>();   
			// gen_id with an increment of 1 returns the incremented value. For example, a
			// generator at 41 returns 42 with one row, and 42 and 43 with two rows.
			var sqlQuery = @"select gen_id(last_sequence_number, 1)
                                from   configuration";
            // No result type is given, so each row comes back as an object array, which is why
            // Current is cast to object[] below.
            var query = this.GetInternalScope().GetSqlQuery(sqlQuery, null, null).Execute();
            // The explicit enumerator sits inside using, so it is disposed even if a cast in the
            // loop throws.
            using(var enumerator = query.GetEnumerator())
            {
                while(enumerator.MoveNext())
                {
                   // The single selected column is at position 0 of each row array.
                   var fields = (object[])enumerator.Current;
                   // The generator value is cast to long?, which matches Firebird's 64-bit
                   // generator values.
                   results.Add(
                      new DBEchoToken(
                           (long?) fields[0]
                           
                      )
                   );
                }
            }
            // The list holds one token per row read, in the order the rows arrived.
            return results;	
		}
		#endregion


		#region Database Native SQL Support
		/// <summary>
		/// Returns contacts whose status is 1 and whose contact_type has the 32 bit set. For
		/// example, a type of 33 gives 33 AND 32 = 32, so it matches, while a type of 1 gives 0, so
		/// it doesn't.
		/// </summary>
		public List<Belsatra.CONTACT> GetContactsBinary()
		{
		    // If no contact matches both conditions, the list comes back empty and not null.
		    var results = new List<Belsatra.CONTACT>();   
			// The constants are joined into the SQL text and are not bound as parameters.
			var sqlQuery = @"select * from contacts 
                                where status = " + 1 + @" and  bin_and(contact_type, " + 32 + @") = " + 32;
            // The query goes through the same object scope as the other native SQL helpers, and
            // its rows are read positionally as object arrays.
            var query = this.GetInternalScope().GetSqlQuery(sqlQuery, null, null).Execute();
            using(var enumerator = query.GetEnumerator())
            {
                while(enumerator.MoveNext())
                {
                   // Columns are read by position from select *, so the mapping depends on the
                   // physical column order of the contacts table. Positions 5 and 26 to 29 are not
                   // mapped. A null in position 0, 23, 33 or 34 fails its non-nullable cast.
                   var fields = (object[])enumerator.Current;
                   // Each CONTACT is created here with an object initialiser and is not passed to
                   // Add. The context does not track these objects, so SaveChanges does not write
                   // edits made to them.
                   results.Add(
                      new CONTACT(){
                           CONTACT_CODE=(int)fields[0],
                           CONTACT_TYPE=(short?)fields[1],
						   STATUS=(short?)fields[2],
						   SALUTATION=(string)fields[3],
                           FIRST_NAME=(string)fields[4],
						   LAST_NAME=(string)fields[6],
						   SUFFIX=(string)fields[7],
						   BIRTH_DATE=(DateTime?)fields[8],
						   COMPANY_CODE=(int?)fields[9],
						   ADDRESS_LINE_1=(string)fields[10],
						   ADDRESS_LINE_2=(string)fields[11],
						   CITY_ID=(int?)fields[12],
						   POSTAL_CODE=(string)fields[13],
						   TELEPHONE_1=(string)fields[14],
						   TELEPHONE_2=(string)fields[15],
						   EXTENSION=(string)fields[16],
						   FAX=(string)fields[17],
						   EMAIL_ADDRESS=(string)fields[18],
						   WEB_SITE=(string)fields[19],
						   GENDER=(short?)fields[20],
						   PREFERRED_LANGUAGE=(string)fields[21],
						   PREFERRED_CURRENCY=(string)fields[22],
						   MC_RECORD_NO=(int)fields[23],
						   NOTES=(string)fields[24],
						   IS_NOTE_POPUP=(short?)fields[25],
						   EXTERNAL_ID=(int?)fields[30],
						   IS_REPLICATED=(short?)fields[31],
						   HAS_LOGIN=(short?)fields[32],
						   EMAIL_INVOICE_AUTOMATICALLY=(short)fields[33],
						   RECEIVE_MARKETING_EMAIL=(short)fields[34]
                      }
                   );
                }
            }
            // The objects are returned in the order the database produced them, because the query
            // has no order by clause.
            return results;	
		}
		#endregion


		#region Database Native SQL Support
		/// <summary>
		/// Returns the server's current_date and current_time once for each configuration row. The
		/// time comes back as a TimeSpan, not a DateTime.
		/// </summary>
		public List<Belsatra.DBServerDateTime> GetDBServerDateTime()
		{
		    // As with the echo tokens, an empty configuration table gives an empty list, and two
		    // rows give two identical pairs.
		    var results = new List<Belsatra.DBServerDateTime>();   
			// configuration only provides rows here. No column of it is selected.
			var sqlQuery = @"select current_date, current_time
                                from   configuration";
            var query = this.GetInternalScope().GetSqlQuery(sqlQuery, null, null).Execute();
            using(var enumerator = query.GetEnumerator())
            {
                while(enumerator.MoveNext())
                {
                   var fields = (object[])enumerator.Current;
                   // The date is unboxed to DateTime? and the time to TimeSpan?, so the provider
                   // must return those exact types. A DBNull at either position would fail its
                   // cast.
                   results.Add(
                      new DBServerDateTime(
                           (DateTime?) fields[0],
                           (TimeSpan?) fields[1]
                      )
                   );
                }
            }
            return results;
			
		}
		#endregion


		#region Database Native SQL Support
		/// <summary>
		/// Moves every booking rule setup row for the given origin from rep_status 1 to 2 and
		/// returns how many rows changed. Rows with any other status are left alone.
		/// </summary>
		public int UpdateRepBookingRuleSetup(int origin)
		{
			// Keeps 0 until ExecuteNonQuery returns, so this value is only returned after the
			// command has run.
			int rowsAffected = 0;
			// The command is built from this context's Connection, not from a separately opened
			// connection, so it runs on the connection the context uses.
			var cmd = this.Connection.CreateCommand();
			cmd.CommandText =  @"update rep_booking_rules_setup
                                    set    rep_status = 2 
                                    where  origin     = @origin
                                    and    rep_status = 1";
			// Binds origin as a named Int32 parameter rather than placing it in the text.
			ComposeParameter(cmd, DbType.Int32, "@origin", (object)origin);
			// ExecuteNonQuery gives the number of rows updated. For example, if three rows of
			// origin 5 have status 1, the first call returns 3, and an immediate second call
			// returns 0 because those rows now have status 2.
			rowsAffected = cmd.ExecuteNonQuery();
			// Runs after the command so that pending context changes are flushed together with
			// this update.
			this.SaveChanges();
			// Returns the update count captured before SaveChanges, which is not affected by any
			// context changes flushed in that call.
			return rowsAffected;
		}
		#endregion


		#region Database Native SQL Support
		/// <summary>
		/// Sets the status column of one rep_setup row to 2. A positive sub-hotel number picks a
		/// suffixed column, so 3 gives rep_status_3. Zero or a negative number uses plain
		/// rep_status.
		/// </summary>
		public int UpdateRepSetupStatus(int rsRecordNo, int subHotelNo)
		{
			// Stays 0 unless the update runs to completion.
			int rowsAffected = 0;
			// The plain column name is the default and is replaced only by the branch below when
			// the sub-hotel number is positive.
			string repStatusName = "rep_status";

			// The column name is built into the SQL text because a column cannot be bound as a
			// parameter. Only the record number is parameterised.
			if (subHotelNo > 0)
				repStatusName = repStatusName + "_" + subHotelNo;
		
			// For example, record 10 with sub-hotel 3 runs "update rep_setup set rep_status_3 = 2
			// where record_no = @rsRecordNo" with 10 bound to the parameter.
			var cmd = this.Connection.CreateCommand();
			cmd.CommandText =  @"update rep_setup
                                    set    " + repStatusName + @" = 2 
                                    where  record_no = @rsRecordNo";

			
			// The record number is bound as an Int32 named parameter, while the column name sits
			// in the text because it was chosen above.
			ComposeParameter(cmd, DbType.Int32, "@rsRecordNo", (object)rsRecordNo);
			// Returns 1 when a row with that record number exists and 0 when none does, assuming
			// record_no identifies at most one row.
			rowsAffected = cmd.ExecuteNonQuery();
			// Like the booking-rule update, this saves pending context changes after the raw
			// command has run.
			this.SaveChanges();
			return rowsAffected;
		}
		#endregion


		#region Database Native SQL Support
    	/// <summary>
    	/// Returns true if a query against configuration runs and its rows can be read, and false
    	/// on any exception. It checks reachability and doesn't use the values.
    	/// </summary>
    	public bool DatabaseConnectionExists()
		{    
            // Starts false, so any path that leaves the try early through an exception keeps the
            // false result.
            var isExist = false;
		    try
		    {
				// The same query as GetDBServerDateTime, so a database that answers that helper
				// also answers this one.
				var sqlQuery = @"select current_date, current_time from configuration";
				var query = this.GetInternalScope().GetSqlQuery(sqlQuery, null, null).Execute();
				object currentDate;
                object currentTime;
                using(var enumerator = query.GetEnumerator())
                {
                    // The loop drains the reader so that any error in fetching the rows surfaces
                    // inside the try.
                    while(enumerator.MoveNext())
                    {
                       var fields = (object[])enumerator.Current;
                       currentDate = fields[0];
                       currentTime = fields[1];
                    }
                }
                // Reached after the query ran and every row was read. An empty configuration table
                // still gives true, because reachability is all that is tested.
                isExist =  true;      	
			}
		    catch(Exception)
		    {
				// Any exception counts as no connection, whether it comes from the connection, the
				// SQL or reading a row.
				isExist = false;
		    }

			// This method never throws on query failure and reports the outcome only through this
			// value.
			return isExist;
		}
		#endregion


		#region Database Procedure Support
		/// <summary>
		/// Calls AUTO_INC_MASTER_DETAIL through a raw provider command and maps the reader's
		/// columns by name into result objects. A null master code is bound as it is passed.
		/// </summary>
		public List<Belsatra.AUTO_INC_MASTER_DETAILResultSet0> AutoIncMasterDetail(int? inMasterCode, short inReservationType, string inWorkStation, short inFetchFolioCode)
		{
			// The result list is replaced by the list Translate builds, so this first allocation
			// is what gets returned only if Translate is never reached.
			var results = new List<Belsatra.AUTO_INC_MASTER_DETAILResultSet0>();
			var cmd = this.Connection.CreateCommand();			
			// The parameter names here use mixed case, unlike the upper-case names of the
			// ExecuteQuery wrapper for the same procedure.
			ComposeParameter(cmd, DbType.Int32, "inMasterCode", (object)inMasterCode);
			// The reservation type and fetch flag are non-nullable shorts, so this helper always
			// sends values for them. Only the master code can be null.
			ComposeParameter(cmd, DbType.Int16, "inReservationType", (object)inReservationType);
			ComposeParameter(cmd, DbType.String, "inWorkStation", (object)inWorkStation);
			ComposeParameter(cmd, DbType.Int16, "inFetchFolioCode", (object)inFetchFolioCode);
			// Parameters are added before the command type and text. Only the final state matters
			// when ExecuteReader runs.
			cmd.CommandType = System.Data.CommandType.StoredProcedure;			
			// The name is given without the double quotes the ExecuteQuery wrappers use.
			cmd.CommandText = "AUTO_INC_MASTER_DETAIL";
			// The reader is produced by the command on this context's connection and is passed
			// straight to Translate.
			var reader = cmd.ExecuteReader();
			// Translate needs a DbDataReader, so the reader from the provider is cast. ToList
			// reads every row before returning.
			results = this.Translate<Belsatra.AUTO_INC_MASTER_DETAILResultSet0>(reader as DbDataReader).ToList();			
			// The rows are already in memory, so the caller gets a complete list that does not
			// depend on the reader staying open.
			return results;			
		}
		#endregion


		#region Database Procedure Support
		/// <summary>
		/// Runs COMPUTE_YIELD_AVAILABILITY_LOG and fills the ref results from the first returned
		/// row, positions 0 to 4, rather than from the output parameter dictionary.
		/// </summary>
		public object[] ComputeYieldAvailabilityLog(DateTime iNAUDITDATE, DateTime iNSTARTDATE, int iNNUMBERDAYS, string iNRRRECORDNOLISTSTRING, Int16 iNINDIVIDUALRESERVATION, Int16 iNGROUPRESERVATION, Int16 iNALLOTMENTRESERVATION, Int16 iNGROUPDEF, Int16 iNGROUPTENT, Int16 iNALLOTMENT, Int16 iNOUTOFSERVICE, ref decimal oUTOCCUPANCYRATE, ref decimal oUTADR, ref decimal oUTREVPAR, ref decimal oUTREVPAC, ref DateTime oUTDATE)
		{
			IDictionary<string, object> outputParameters = new Dictionary<string, object>();
			// The two dates are typed as Date, and the record-number list string below as
			// CharVarying. These types tell OpenAccess how to send the values given in the call.
			var iNAUDITDATEParameter = new Telerik.OpenAccess.SqlParameter("INAUDITDATE", OpenAccessType.Date);
			var iNSTARTDATEParameter = new Telerik.OpenAccess.SqlParameter("INSTARTDATE", OpenAccessType.Date);
			// The number-of-days input is Int32. All seven reservation and status flags after the
			// list string are Int16.
			var iNNUMBERDAYSParameter = new Telerik.OpenAccess.SqlParameter("INNUMBERDAYS", OpenAccessType.Int32);
			var iNRRRECORDNOLISTSTRINGParameter = new Telerik.OpenAccess.SqlParameter("INRRRECORDNOLISTSTRING", OpenAccessType.CharVarying);
			var iNINDIVIDUALRESERVATIONParameter = new Telerik.OpenAccess.SqlParameter("ININDIVIDUALRESERVATION", OpenAccessType.Int16);
			var iNGROUPRESERVATIONParameter = new Telerik.OpenAccess.SqlParameter("INGROUPRESERVATION", OpenAccessType.Int16);
			var iNALLOTMENTRESERVATIONParameter = new Telerik.OpenAccess.SqlParameter("INALLOTMENTRESERVATION", OpenAccessType.Int16);
			var iNGROUPDEFParameter = new Telerik.OpenAccess.SqlParameter("INGROUPDEF", OpenAccessType.Int16);
			var iNGROUPTENTParameter = new Telerik.OpenAccess.SqlParameter("INGROUPTENT", OpenAccessType.Int16);
			var iNALLOTMENTParameter = new Telerik.OpenAccess.SqlParameter("INALLOTMENT", OpenAccessType.Int16);
			var iNOUTOFSERVICEParameter = new Telerik.OpenAccess.SqlParameter("INOUTOFSERVICE", OpenAccessType.Int16);
			// The occupancy rate and ADR outputs are declared Decimal, matching the decimal casts
			// applied to the returned row.
			var oUTOCCUPANCYRATEParameter = new Telerik.OpenAccess.SqlParameter("OUTOCCUPANCYRATE", OpenAccessType.Decimal, ParameterMode.Output);
			var oUTADRParameter = new Telerik.OpenAccess.SqlParameter("OUTADR", OpenAccessType.Decimal, ParameterMode.Output);
			// These two output parameters are named REVPAR and REVPAC without the OUT prefix the
			// other outputs use. The names must match the procedure's own declarations.
			var rEVPARParameter = new Telerik.OpenAccess.SqlParameter("REVPAR", OpenAccessType.Decimal, ParameterMode.Output);
			var rEVPACParameter = new Telerik.OpenAccess.SqlParameter("REVPAC", OpenAccessType.Decimal, ParameterMode.Output);
			// The date output is declared with the Date type and is the sixteenth and last
			// parameter.
			var oUTDATEParameter = new Telerik.OpenAccess.SqlParameter("OUTDATE", OpenAccessType.Date, ParameterMode.Output);
			// The list order defines which placeholder each parameter fills, so it must match the
			// order of both the placeholders and the value arguments.
			var sqlParameters = new List<Telerik.OpenAccess.SqlParameter>() {iNAUDITDATEParameter,iNSTARTDATEParameter,iNNUMBERDAYSParameter,iNRRRECORDNOLISTSTRINGParameter,iNINDIVIDUALRESERVATIONParameter,iNGROUPRESERVATIONParameter,iNALLOTMENTRESERVATIONParameter,iNGROUPDEFParameter,iNGROUPTENTParameter,iNALLOTMENTParameter,iNOUTOFSERVICEParameter,oUTOCCUPANCYRATEParameter,oUTADRParameter,rEVPARParameter,rEVPACParameter,oUTDATEParameter};
			// Arguments are passed in the same order as sqlParameters and the sixteen
			// placeholders. The ref values supply the initial values of the outputs.
			var cursorReturned = this.ExecuteStoredProcedure<object>("'COMPUTE_YIELD_AVAILABILITY_LOG' ?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?", sqlParameters, out outputParameters, iNAUDITDATE,iNSTARTDATE,iNNUMBERDAYS,iNRRRECORDNOLISTSTRING,iNINDIVIDUALRESERVATION,iNGROUPRESERVATION,iNALLOTMENTRESERVATION,iNGROUPDEF,iNGROUPTENT,iNALLOTMENT,iNOUTOFSERVICE,oUTOCCUPANCYRATE,oUTADR,oUTREVPAR,oUTREVPAC,oUTDATE);				
			// The first returned element is taken as the row. If it isn't an object array,
			// returnValues is null, each indexing below throws, and every ref value takes its
			// default.
			var returnValues = cursorReturned[0] as object[];
			// If a cast of a returned value fails, for example on a database null, the decimal
			// outputs fall back to 0 and the date to DateTime.MinValue, which marks an unset date.
			try { oUTOCCUPANCYRATE = (decimal)returnValues[0]; } catch(Exception e) { oUTOCCUPANCYRATE = default(decimal); }
			// Each output is read in its own try, so a failure on one value does not stop the
			// others from being assigned.
			try { oUTADR = (decimal)returnValues[1]; } catch(Exception e) { oUTADR = default(decimal); }
			try { oUTREVPAR = (decimal)returnValues[2]; } catch(Exception e) { oUTREVPAR = default(decimal); }
			try { oUTREVPAC = (decimal)returnValues[3]; } catch(Exception e) { oUTREVPAC = default(decimal); }
			try { oUTDATE = (DateTime)returnValues[4]; } catch(Exception e) { oUTDATE = default(DateTime); }
			// The whole result is returned, so a caller can read rows after the first one, which
			// the ref values don't cover.
			return cursorReturned;
		}
		#endregion


		#region Database Procedure Support
		/// <summary>
		/// Reads the version rows from GET_CURRENT_VERSION as a result set, mapped by column name,
		/// without using output parameters.
		/// </summary>
		public List<Belsatra.GET_CURRENT_VERSIONResultSet0> GetCurrentVersion()
		{
			// This helper binds no parameters, so the procedure's output values come back through
			// the reader's columns, mapped by name onto the result type.
			var results = new List<Belsatra.GET_CURRENT_VERSIONResultSet0>();
			var cmd = this.Connection.CreateCommand();			
			cmd.CommandType = System.Data.CommandType.StoredProcedure;			
			cmd.CommandText = "GET_CURRENT_VERSION";
			// The result comes from the reader's rows, not from output parameter values.
			var reader = cmd.ExecuteReader();
			results = this.Translate<Belsatra.GET_CURRENT_VERSIONResultSet0>(reader as DbDataReader).ToList();			
			return results;			
		}
		#endregion


		#region Database Procedure Support
		/// <summary>
		/// Returns every row of LOAD_GUEST_FOLIO_RESERVATIONS, read in full before returning.
		/// </summary>
		public List<Belsatra.LOAD_GUEST_FOLIO_RESERVATIONSResultSet0> LoadLoadGuestFolioReservation()
		{
			// Like GetCurrentVersion, this helper sends no parameters and takes its values only
			// from the reader's rows.
			var results = new List<Belsatra.LOAD_GUEST_FOLIO_RESERVATIONSResultSet0>();
			var cmd = this.Connection.CreateCommand();			
			cmd.CommandType = System.Data.CommandType.StoredProcedure;			
			cmd.CommandText = "LOAD_GUEST_FOLIO_RESERVATIONS";
			// Translate maps the reader's columns by name onto the guest folio result type, and
			// ToList reads every row.
			var reader = cmd.ExecuteReader();
			results = this.Translate<Belsatra.LOAD_GUEST_FOLIO_RESERVATIONSResultSet0>(reader as DbDataReader).ToList();			
			return results;			
		}
		#endregion


		#region Database Procedure Support
		/// <summary>
		/// Returns every row of LOAD_MAILING_MEMBERS, read in full before returning.
		/// </summary>
		public List<Belsatra.LOAD_MAILING_MEMBERSResultSet0> LoadMailingMember()
		{
			// Same pattern as LoadLoadGuestFolioReservation, for the mailing member procedure.
			var results = new List<Belsatra.LOAD_MAILING_MEMBERSResultSet0>();
			var cmd = this.Connection.CreateCommand();			
			cmd.CommandType = System.Data.CommandType.StoredProcedure;			
			cmd.CommandText = "LOAD_MAILING_MEMBERS";
			// Each reader row becomes one mailing member result object after mapping by column
			// name.
			var reader = cmd.ExecuteReader();
			results = this.Translate<Belsatra.LOAD_MAILING_MEMBERSResultSet0>(reader as DbDataReader).ToList();			
			return results;			
		}
		#endregion


		#region Database Procedure Support
		/// <summary>
		/// Raw command form of REP_COMPUTE_AVAILABILITY. For the start and end dates, both null and
		/// DateTime.MinValue are sent as no value. For the last-update date and time, only null is.
		/// </summary>
		public List<Belsatra.REP_COMPUTE_AVAILABILITYResultSet0> RepComputeAvailability(DateTime? inStartDate, DateTime? inEndDate, DateTime? inLastUpdateDate, DateTime? inLastUpdateTime, string inParentLink, int inGHRecordNo, short inActionType, short inComputeBlockFlag, int inOrigin)
		{
			// Builds the parameters before the command type and text, as the other raw helpers do,
			// and returns the rows mapped by name.
			var results = new List<Belsatra.REP_COMPUTE_AVAILABILITYResultSet0>();
			var cmd = this.Connection.CreateCommand();			
			// DateTime.MinValue stands for an unset date here, so a caller passing
			// default(DateTime) gets the same result as passing null.
			if(inStartDate.HasValue && !inStartDate.Value.Equals(DateTime.MinValue))
				ComposeParameter(cmd, DbType.Date, "inStartDate", (object)inStartDate);
			else
				ComposeParameter(cmd, DbType.Date, "inStartDate");			
			// For example, passing default(DateTime) as the end date gives HasValue true but
			// equals MinValue, so the valueless overload runs and the procedure gets no end date.
			if(inEndDate.HasValue && !inEndDate.Value.Equals(DateTime.MinValue))
				ComposeParameter(cmd, DbType.Date, "inEndDate", (object)inEndDate);
			else
				ComposeParameter(cmd, DbType.Date, "inEndDate");			
			// DateTime.MinValue is not screened out for the last-update date, so default(DateTime)
			// is sent as an actual date value here.
			if(inLastUpdateDate.HasValue)
				ComposeParameter(cmd, DbType.Date, "inLastUpdateDate", (object)inLastUpdateDate);
			else
				ComposeParameter(cmd, DbType.Date, "inLastUpdateDate");			
			// The last-update time is bound as a Time type, even though it arrives as a DateTime.
			if(inLastUpdateTime.HasValue)
				ComposeParameter(cmd, DbType.Time, "inLastUpdateTime", (object)inLastUpdateTime);
			else
				ComposeParameter(cmd, DbType.Time, "inLastUpdateTime");			
			// A null parent link goes through the value overload and is stored as a null value,
			// the same thing the valueless overload stores.
			ComposeParameter(cmd, DbType.String, "inParentLink", (object)inParentLink);
			// The record number, action type, compute-block flag and origin are non-nullable, so
			// they are always sent with a value. For example, 0 is sent as 0.
			ComposeParameter(cmd, DbType.Int32, "inGHRecordNo", (object)inGHRecordNo);
			ComposeParameter(cmd, DbType.Int16, "inActionType", (object)inActionType);
			ComposeParameter(cmd, DbType.Int16, "inComputeBlockFlag", (object)inComputeBlockFlag);
			ComposeParameter(cmd, DbType.Int32, "inOrigin", (object)inOrigin);
			// The command type is set after the parameters. Only the final state at ExecuteReader
			// matters.
			cmd.CommandType = System.Data.CommandType.StoredProcedure;			
			cmd.CommandText = "REP_COMPUTE_AVAILABILITY";
			var reader = cmd.ExecuteReader();
			// The rows are mapped by column name onto the same result type the ExecuteQuery
			// wrapper returns.
			results = this.Translate<Belsatra.REP_COMPUTE_AVAILABILITYResultSet0>(reader as DbDataReader).ToList();			
			return results;			
		}
		#endregion


		#region Database Procedure Support
		/// <summary>
		/// Runs REP_COMPUTE_BOOKING_RULES with four inputs and sixteen outputs, and returns the raw
		/// rows. The ref arguments only supply initial values and are not assigned from the
		/// results.
		/// </summary>
		public object[] RepComputeBookingRule(short inActionType, DateTime inLastUpdateDate, DateTime inLastUpdateTime, int inOrigin, ref string outRoomCategory, ref string outRRCExternalId, ref string outRatePlanCode, ref string outRateCode, ref DateTime outInventoryStartDate, ref DateTime outInventoryEndDate, ref short outEffectiveNightsBitmap, ref short outRestrictionType, ref short outRestrictionStatus, ref int outMinLOS, ref int outMaxLOS, ref short outClosedToArrival, ref short outClosedToDeparture, ref DateTime outRestrictionStartDate, ref DateTime outRestrictionEndDate, ref DateTime outThisDate)
		{
			// The four inputs use mixed-case names, including inLastUpdateTime typed as Time,
			// unlike the upper-case names of the other procedure helpers.
			IDictionary<string, object> outputParameters = new Dictionary<string, object>();
			var inActionTypeParameter = new Telerik.OpenAccess.SqlParameter("inActionType", OpenAccessType.Int16);
			var inLastUpdateDateParameter = new Telerik.OpenAccess.SqlParameter("inLastUpdateDate", OpenAccessType.Date);
			var inLastUpdateTimeParameter = new Telerik.OpenAccess.SqlParameter("inLastUpdateTime", OpenAccessType.Time);
			var inOriginParameter = new Telerik.OpenAccess.SqlParameter("inOrigin", OpenAccessType.Int32);
			// The four code outputs are CharVarying with no size given here. The length of what
			// comes back depends on the procedure.
			var outRoomCategoryParameter = new Telerik.OpenAccess.SqlParameter("outRoomCategory", OpenAccessType.CharVarying, ParameterMode.Output);
			var outRRCExternalIdParameter = new Telerik.OpenAccess.SqlParameter("outRRCExternalId", OpenAccessType.CharVarying, ParameterMode.Output);
			var outRatePlanCodeParameter = new Telerik.OpenAccess.SqlParameter("outRatePlanCode", OpenAccessType.CharVarying, ParameterMode.Output);
			var outRateCodeParameter = new Telerik.OpenAccess.SqlParameter("outRateCode", OpenAccessType.CharVarying, ParameterMode.Output);
			var outInventoryStartDateParameter = new Telerik.OpenAccess.SqlParameter("outInventoryStartDate", OpenAccessType.Date, ParameterMode.Output);
			var outInventoryEndDateParameter = new Telerik.OpenAccess.SqlParameter("outInventoryEndDate", OpenAccessType.Date, ParameterMode.Output);
			// The effective-nights bitmap is an Int16 output and is passed through without being
			// read in this method.
			var outEffectiveNightsBitmapParameter = new Telerik.OpenAccess.SqlParameter("outEffectiveNightsBitmap", OpenAccessType.Int16, ParameterMode.Output);
			var outRestrictionTypeParameter = new Telerik.OpenAccess.SqlParameter("outRestrictionType", OpenAccessType.Int16, ParameterMode.Output);
			var outRestrictionStatusParameter = new Telerik.OpenAccess.SqlParameter("outRestrictionStatus", OpenAccessType.Int16, ParameterMode.Output);
			var outMinLOSParameter = new Telerik.OpenAccess.SqlParameter("outMinLOS", OpenAccessType.Int32, ParameterMode.Output);
			var outMaxLOSParameter = new Telerik.OpenAccess.SqlParameter("outMaxLOS", OpenAccessType.Int32, ParameterMode.Output);
			var outClosedToArrivalParameter = new Telerik.OpenAccess.SqlParameter("outClosedToArrival", OpenAccessType.Int16, ParameterMode.Output);
			var outClosedToDepartureParameter = new Telerik.OpenAccess.SqlParameter("outClosedToDeparture", OpenAccessType.Int16, ParameterMode.Output);
			var outRestrictionStartDateParameter = new Telerik.OpenAccess.SqlParameter("outRestrictionStartDate", OpenAccessType.Date, ParameterMode.Output);
			var outRestrictionEndDateParameter = new Telerik.OpenAccess.SqlParameter("outRestrictionEndDate", OpenAccessType.Date, ParameterMode.Output);
			var outThisDateParameter = new Telerik.OpenAccess.SqlParameter("outThisDate", OpenAccessType.Date, ParameterMode.Output);
			// There are four inputs and then sixteen outputs, listed in the same order as the
			// value arguments in the call.
			var sqlParameters = new List<Telerik.OpenAccess.SqlParameter>() {inActionTypeParameter,inLastUpdateDateParameter,inLastUpdateTimeParameter,inOriginParameter,outRoomCategoryParameter,outRRCExternalIdParameter,outRatePlanCodeParameter,outRateCodeParameter,outInventoryStartDateParameter,outInventoryEndDateParameter,outEffectiveNightsBitmapParameter,outRestrictionTypeParameter,outRestrictionStatusParameter,outMinLOSParameter,outMaxLOSParameter,outClosedToArrivalParameter,outClosedToDepartureParameter,outRestrictionStartDateParameter,outRestrictionEndDateParameter,outThisDateParameter};
			// The twenty placeholders must match sqlParameters and the argument list one to one,
			// in the same order.
			var cursorReturned = this.ExecuteStoredProcedure<object>("'REP_COMPUTE_BOOKING_RULES' ?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?", sqlParameters, out outputParameters, inActionType,inLastUpdateDate,inLastUpdateTime,inOrigin,outRoomCategory,outRRCExternalId,outRatePlanCode,outRateCode,outInventoryStartDate,outInventoryEndDate,outEffectiveNightsBitmap,outRestrictionType,outRestrictionStatus,outMinLOS,outMaxLOS,outClosedToArrival,outClosedToDeparture,outRestrictionStartDate,outRestrictionEndDate,outThisDate);					
			// The caller gets the raw returned rows and must read the restriction values from
			// them, because the ref arguments are left as they were passed.
			return cursorReturned;
		}
		#endregion


		#region Database Procedure Support
		/// <summary>
		/// Raw command form of REP_COMPUTE_PRICES, with the same date handling as
		/// RepComputeAvailability and no compute-block flag.
		/// </summary>
		public List<Belsatra.REP_COMPUTE_PRICESResultSet0> RepComputePrice(DateTime? inStartDate, DateTime? inEndDate, DateTime? inLastUpdateDate, DateTime? inLastUpdateTime, string inParentLink, int inGHRecordNo, short inActionType, int inOrigin)
		{
			// Follows RepComputeAvailability step for step, without the compute-block flag, so
			// origin is the eighth parameter added.
			var results = new List<Belsatra.REP_COMPUTE_PRICESResultSet0>();
			var cmd = this.Connection.CreateCommand();			
			// As with availability, both null and DateTime.MinValue send no start date, while the
			// last-update date and time below screen out only null.
			if(inStartDate.HasValue && !inStartDate.Value.Equals(DateTime.MinValue))
				ComposeParameter(cmd, DbType.Date, "inStartDate", (object)inStartDate);
			else
				ComposeParameter(cmd, DbType.Date, "inStartDate");			
			if(inEndDate.HasValue && !inEndDate.Value.Equals(DateTime.MinValue))
				ComposeParameter(cmd, DbType.Date, "inEndDate", (object)inEndDate);
			else
				ComposeParameter(cmd, DbType.Date, "inEndDate");			
			if(inLastUpdateDate.HasValue)
				ComposeParameter(cmd, DbType.Date, "inLastUpdateDate", (object)inLastUpdateDate);
			else
				ComposeParameter(cmd, DbType.Date, "inLastUpdateDate");			
			// The last-update time is bound as DbType.Time here too, matching the availability
			// helper.
			if(inLastUpdateTime.HasValue)
				ComposeParameter(cmd, DbType.Time, "inLastUpdateTime", (object)inLastUpdateTime);
			else
				ComposeParameter(cmd, DbType.Time, "inLastUpdateTime");			
			ComposeParameter(cmd, DbType.String, "inParentLink", (object)inParentLink);
			ComposeParameter(cmd, DbType.Int32, "inGHRecordNo", (object)inGHRecordNo);
			ComposeParameter(cmd, DbType.Int16, "inActionType", (object)inActionType);
			// Origin is the last parameter added. The command type and text are set next.
			ComposeParameter(cmd, DbType.Int32, "inOrigin", (object)inOrigin);
			cmd.CommandType = System.Data.CommandType.StoredProcedure;			
			cmd.CommandText = "REP_COMPUTE_PRICES";
			var reader = cmd.ExecuteReader();
			// The rows are mapped by column name onto the price result set, and the list is
			// complete when this returns.
			results = this.Translate<Belsatra.REP_COMPUTE_PRICESResultSet0>(reader as DbDataReader).ToList();			
			return results;			
		}
		#endregion


		#region Database Procedure Support
		/// <summary>
		/// Raw command form of REP_UPDATE_PACKAGE. A null or DateTime.MinValue check-in or
		/// check-out date is sent as no value.
		/// </summary>
		public List<Belsatra.REP_UPDATE_PACKAGEResultSet0> RepUpdatePackage(short reservationMode, int mdRecordNo, DateTime? checkInDate, DateTime? checkOutDate, int adultNumber, int teenNumber, int childNumber, string packageCode)
		{
			// Parameters are added in the order mode, record number, check-in date, check-out
			// date, adults, teens, children, package code.
			var results = new List<Belsatra.REP_UPDATE_PACKAGEResultSet0>();
			var cmd = this.Connection.CreateCommand();			
			// The reservation mode and record number are non-nullable, so they are always sent
			// with a value.
			ComposeParameter(cmd, DbType.Int16, "inReservationMode", (object)reservationMode);
			ComposeParameter(cmd, DbType.Int32, "inMDRecordNo", (object)mdRecordNo);
			// For example, a check-in date of default(DateTime) matches MinValue and goes through
			// the valueless overload, the same as null.
			if(checkInDate.HasValue && !checkInDate.Value.Equals(DateTime.MinValue))
				ComposeParameter(cmd, DbType.Date, "inCheckInDate", (object)checkInDate);
			else
				ComposeParameter(cmd, DbType.Date, "inCheckInDate");			
			if(checkOutDate.HasValue && !checkOutDate.Value.Equals(DateTime.MinValue))
				ComposeParameter(cmd, DbType.Date, "inCheckOutDate", (object)checkOutDate);
			else
				ComposeParameter(cmd, DbType.Date, "inCheckOutDate");			
			// The guest counts are plain ints, so zero children is sent as 0 and never as a
			// missing value.
			ComposeParameter(cmd, DbType.Int32, "inAdults", (object)adultNumber);
			ComposeParameter(cmd, DbType.Int32, "inTeens", (object)teenNumber);
			ComposeParameter(cmd, DbType.Int32, "inChildren", (object)childNumber);
			// A null package code reaches the parameter as null through the value overload, with
			// no DBNull conversion.
			ComposeParameter(cmd, DbType.String, "inPackageCode", (object)packageCode);
			cmd.CommandType = System.Data.CommandType.StoredProcedure;			
			cmd.CommandText = "REP_UPDATE_PACKAGE";
			var reader = cmd.ExecuteReader();
			// Translate reads the package rows by column name, and ToList finishes reading before
			// the method returns.
			results = this.Translate<Belsatra.REP_UPDATE_PACKAGEResultSet0>(reader as DbDataReader).ToList();			
			return results;			
		}

		/// <summary>
		/// Adds a typed parameter with no value. The DbType is still set so that the provider knows
		/// the parameter's type.
		/// </summary>
		private void ComposeParameter(System.Data.IDbCommand cmd, System.Data.DbType dbType, string parameterName)
		{
            // The parameter comes from the command itself, so its type belongs to the provider
            // behind that command.
            var parameter = cmd.CreateParameter();
            parameter.ParameterName = parameterName;
            parameter.DbType = dbType;
            // The value is set to null, which is also what the value overload stores when it
            // receives null. The two overloads differ only in whether the caller supplies a value.
            parameter.Value = null;
            // Parameters are appended in call order, which becomes their order on the command.
            cmd.Parameters.Add(parameter);
		}

		/// <summary>
		/// Adds a typed parameter with the given value. A null value is assigned as it is, with no
		/// conversion to DBNull.
		/// </summary>
		private void ComposeParameter(System.Data.IDbCommand cmd, System.Data.DbType dbType, string parameterName, object value)
		{
            // Each raw-command helper that has inputs goes through this overload or the one above.
            // The names given here, such as inStartDate or @origin, are the names the command
            // carries.
            var parameter = cmd.CreateParameter();
            parameter.ParameterName = parameterName;
            parameter.DbType = dbType;
            // The value is stored as given. Boxed nullables that have a value arrive as their
            // underlying type, and those without one arrive as null.
            parameter.Value = value;
            // Appending in call order means the helpers' sequence of ComposeParameter calls
            // decides the order of parameters on each command.
            cmd.Parameters.Add(parameter);
		}
		#endregion

	}

	#endregion
	
}
#pragma warning restore 1591
