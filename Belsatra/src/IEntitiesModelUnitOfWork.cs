/*
 * Declares the data-access contract for the Belsatra model: one read-only queryable per entity
 * type, plus methods that take nullable input values and return results both as a typed result-set
 * sequence and through ref parameters. Reads start from one of these properties and are composed
 * with LINQ. Writes go through the Add and Delete members inherited from IUnitOfWork, followed by
 * SaveChanges, or are dropped with ClearChanges. Implementations decide how each set and each
 * method reaches the database; callers see only IQueryable and IEnumerable.
 */
namespace Belsatra
{
	/// <summary>
	/// Inherits Add, Delete, GetAll, GetObjectByKey, SaveChanges and ClearChanges, so code holding
	/// this interface can reach data either through the named sets below or through the generic
	/// GetAll&lt;T&gt;.
	/// </summary>
	public interface IEntitiesModelUnitOfWork : IUnitOfWork
	{
		/// <summary>
		/// Each set is get-only and IQueryable has no add or remove members, so rows are changed
		/// only through the inherited Add and Delete. Filters, projections and ordering composed
		/// onto a set stay an expression until the result is enumerated, at which point the query
		/// provider runs it.
		/// </summary>
		System.Linq.IQueryable<CONFIGURATION> CONFIGURATIONs { get ; }
		System.Linq.IQueryable<ROOM_TYPE> ROOM_TYPEs { get ; }
		System.Linq.IQueryable<ROOM_RATES_DETAIL> ROOM_RATES_DETAILs { get ; }
		System.Linq.IQueryable<ROOM_RATE> ROOM_RATEs { get ; }
		System.Linq.IQueryable<REP_ROOM_CATEGORy> REP_ROOM_CATEGORies { get ; }
		System.Linq.IQueryable<REP_OPTION> REP_OPTIONs { get ; }
		System.Linq.IQueryable<REP_HOLD_TYPE> REP_HOLD_TYPEs { get ; }
		System.Linq.IQueryable<REP_DETAIL> REP_DETAILs { get ; }
		System.Linq.IQueryable<OTHER_NAME> OTHER_NAMEs { get ; }
		System.Linq.IQueryable<MASTER_DETAIL_RATE> MASTER_DETAIL_RATEs { get ; }
		System.Linq.IQueryable<MASTER_DETAIL_EXTRA> MASTER_DETAIL_EXTRAs { get ; }
		System.Linq.IQueryable<MASTER_DETAIL> MASTER_DETAILs { get ; }
		System.Linq.IQueryable<MAINTENANCE> MAINTENANCEs { get ; }
		System.Linq.IQueryable<M_CARD_RESA> M_CARD_RESAs { get ; }
		System.Linq.IQueryable<M_CARD_CONTACT> M_CARD_CONTACTs { get ; }
		System.Linq.IQueryable<LOOKUP> LOOKUPs { get ; }
		/// <summary>
		/// Unlike the other sets, this property's name is exactly its element type's name, with no
		/// plural suffix added; callers reference it as INTERFACES_Status.
		/// </summary>
		System.Linq.IQueryable<INTERFACES_Status> INTERFACES_Status { get ; }
		System.Linq.IQueryable<INTERFACES_LOG> INTERFACES_LOGs { get ; }
		System.Linq.IQueryable<INTERFACES_EXTRA> INTERFACES_EXTRAs { get ; }
		System.Linq.IQueryable<INTERFACE> INTERFACEs { get ; }
		System.Linq.IQueryable<HOLD_TYPE> HOLD_TYPEs { get ; }
		System.Linq.IQueryable<TALMEVAN_ERROR> TALMEVAN_ERRORs { get ; }
		System.Linq.IQueryable<EXTERNAL_ROOM_RATE> EXTERNAL_ROOM_RATEs { get ; }
		System.Linq.IQueryable<DAILY_CHARGE> DAILY_CHARGEs { get ; }
		System.Linq.IQueryable<COUNTRY> COUNTRies { get ; }
		System.Linq.IQueryable<CONTACTS_USER_FIELD> CONTACTS_USER_FIELDs { get ; }
		System.Linq.IQueryable<CONTACTS_GUEST> CONTACTS_GUESTs { get ; }
		System.Linq.IQueryable<CONTACT> CONTACTs { get ; }
		System.Linq.IQueryable<COMPANY> COMPANies { get ; }
		System.Linq.IQueryable<CITY> CITies { get ; }
		System.Linq.IQueryable<CFG_CREDIT_CARD> CFG_CREDIT_CARDs { get ; }
		System.Linq.IQueryable<REP_SETUP> REP_SETUPs { get ; }
		System.Linq.IQueryable<REP_BOOKING_RULES_SETUP> REP_BOOKING_RULES_SETUPs { get ; }
		System.Linq.IQueryable<MASTER_DETAIL_RATES_EXTRA> MASTER_DETAIL_RATES_EXTRAs { get ; }
		System.Linq.IQueryable<M_CARD> M_CARDs { get ; }
		System.Linq.IQueryable<PHONE_NUMBER> PHONE_NUMBERs { get ; }
		System.Linq.IQueryable<ERROR_MESSAGE> ERROR_MESSAGEs { get ; }
		System.Linq.IQueryable<WEB_CUSTOMER_DESCRIPTION> WEB_CUSTOMER_DESCRIPTIONs { get ; }
		System.Linq.IQueryable<LANGUAGE_CODE> LANGUAGE_CODEs { get ; }
		System.Linq.IQueryable<ERROR_STRATEGY_INTERFACE> ERROR_STRATEGY_INTERFACEs { get ; }
		System.Linq.IQueryable<ERROR_STRATEGy> ERROR_STRATEGies { get ; }
		System.Linq.IQueryable<WEB_CONFIG> WEB_CONFIGs { get ; }
		System.Linq.IQueryable<CHARGE_TYPE> CHARGE_TYPEs { get ; }
		System.Linq.IQueryable<PACKAGE_HEADER> PACKAGE_HEADERs { get ; }
		System.Linq.IQueryable<MAILING_REPLICATION> MAILING_REPLICATIONs { get ; }
		System.Linq.IQueryable<MAILING_GROUP> MAILING_GROUPs { get ; }
		System.Linq.IQueryable<MAILING_CONTACT_GROUP> MAILING_CONTACT_GROUPs { get ; }
		System.Linq.IQueryable<GUEST_FOLIO_REPLICATION> GUEST_FOLIO_REPLICATIONs { get ; }
		System.Linq.IQueryable<INVENTORY> INVENTORies { get ; }
		System.Linq.IQueryable<DAILY_CHARGES_EXTRA> DAILY_CHARGES_EXTRAs { get ; }
		System.Linq.IQueryable<ROOMS_TYPES_AMENITy> ROOMS_TYPES_AMENITies { get ; }
		System.Linq.IQueryable<ROOMS_AMENITy> ROOMS_AMENITies { get ; }
		System.Linq.IQueryable<MASTER_DETAIL_AMENITy> MASTER_DETAIL_AMENITies { get ; }
		System.Linq.IQueryable<AMENITy> AMENITies { get ; }
		System.Linq.IQueryable<ROOM> ROOMs { get ; }
		System.Linq.IQueryable<CLIENT_PROFILE_CONFIG> CLIENT_PROFILE_CONFIGs { get ; }
		System.Linq.IQueryable<CONFIGURATION_FTP_IMAGE> CONFIGURATION_FTP_IMAGEs { get ; }
		System.Linq.IQueryable<CONFIGURATION_EMAIL> CONFIGURATION_EMAILs { get ; }
		System.Linq.IQueryable<PROVINCE> PROVINCEs { get ; }
		System.Linq.IQueryable<ZIP_CODE> ZIP_CODEs { get ; }
		System.Linq.IQueryable<CURRENCY_CODE> CURRENCY_CODEs { get ; }
		System.Linq.IQueryable<RATE_GROUP> RATE_GROUPs { get ; }
		System.Linq.IQueryable<PACKAGE_FAMILY> PACKAGE_FAMILies { get ; }
		System.Linq.IQueryable<WORKSTATION> WORKSTATIONs { get ; }
		System.Linq.IQueryable<PINPAD> PINPADs { get ; }
		System.Linq.IQueryable<PAYMENT_TYPE> PAYMENT_TYPEs { get ; }
		System.Linq.IQueryable<MASTER_LINE> MASTER_LINEs { get ; }
		System.Linq.IQueryable<GIFT_CERTIFICATE> GIFT_CERTIFICATEs { get ; }
		System.Linq.IQueryable<MASTER_DETAIL_INTERFACE> MASTER_DETAIL_INTERFACEs { get ; }
		System.Linq.IQueryable<INTERFACES_PAYMENT_TYPE> INTERFACES_PAYMENT_TYPEs { get ; }
		System.Linq.IQueryable<INTERFACES_INVENTORY> INTERFACES_INVENTORies { get ; }
		System.Linq.IQueryable<INVENTORY_CHARGE_TYPES_PRICE> INVENTORY_CHARGE_TYPES_PRICEs { get ; }
		System.Linq.IQueryable<MASTER_DETAIL_PACKAGE_HEADER> MASTER_DETAIL_PACKAGE_HEADERs { get ; }
		System.Linq.IQueryable<M_CARD_TRX> M_CARD_TRXes { get ; }
		System.Linq.IQueryable<M_CARD_PRINT> M_CARD_PRINTs { get ; }
		System.Linq.IQueryable<M_CARD_PRE_AUTO_PRINT> M_CARD_PRE_AUTO_PRINTs { get ; }
		System.Linq.IQueryable<M_CARD_PRE_AUTO> M_CARD_PRE_AUTOs { get ; }
		System.Linq.IQueryable<TAX_TRAVEL_AGENT_COMMISSION> TAX_TRAVEL_AGENT_COMMISSIONs { get ; }
		System.Linq.IQueryable<TAX_RULES_CUMULATIVE> TAX_RULES_CUMULATIVEs { get ; }
		System.Linq.IQueryable<TAX_RULE> TAX_RULEs { get ; }
		System.Linq.IQueryable<TAX_MASTER_LINE> TAX_MASTER_LINEs { get ; }
		System.Linq.IQueryable<TAX_CLASS_CFG> TAX_CLASS_CFGs { get ; }
		System.Linq.IQueryable<TAX_CLAss> TAX_CLAsses { get ; }
		System.Linq.IQueryable<TAX_CFG> TAX_CFGs { get ; }
		System.Linq.IQueryable<TRAVEL_AGENT> TRAVEL_AGENTs { get ; }
		System.Linq.IQueryable<PRINTER> PRINTERs { get ; }
		System.Linq.IQueryable<INTERFACES_PRE_AUTO_RULE> INTERFACES_PRE_AUTO_RULEs { get ; }
		/// <summary>
		/// Any set added to this list must be implemented by every class that implements this
		/// interface, or that class stops compiling.
		/// </summary>
		System.Linq.IQueryable<MESSAGE> MESSAGEs { get ; }
		
		/// <summary>
		/// Every input is nullable, so a caller may pass null for any of them. The ref parameters
		/// carry values both ways: C# requires each to be a definitely assigned variable before the
		/// call, and each may hold a different value once the call returns. Date and time of the
		/// last update arrive as two separate DateTime? values, iNLASTUPDATEDATE and
		/// iNLASTUPDATETIME. Results come back as a sequence of REP_COMPUTE_AVAILABILITYResultSet0
		/// alongside the ref values.
		/// </summary>
		System.Collections.Generic.IEnumerable<REP_COMPUTE_AVAILABILITYResultSet0> REP_COMPUTE_AVAILABILITY(System.Nullable<System.DateTime> iNSTARTDATE, System.Nullable<System.DateTime> iNENDDATE, System.Nullable<System.DateTime> iNLASTUPDATEDATE, System.Nullable<System.DateTime> iNLASTUPDATETIME, string iNPARENTLINK, System.Nullable<int> iNGHRECORDNO, System.Nullable<short> iNACTIONTYPE, System.Nullable<short> iNCOMPUTEBLOCKFLAG, System.Nullable<int> iNORIGIN, ref string oUTROOMCATEGORY, ref string oUTRRCEXTERNALID, ref string oUTBLOCKCODE, ref string oUTBLOCKDESCRIPTION, ref System.Nullable<System.DateTime> oUTDATE, ref System.Nullable<int> oUTPHYSICALCOUNT, ref System.Nullable<int> oUTDEFINITIVEAVAILABILITY, ref System.Nullable<int> oUTDEFINITESOLD, ref System.Nullable<int> oUTGROUPDEFINITIVESOLD, ref System.Nullable<int> oUTGROUPPICKUP, ref System.Nullable<int> oUTGROUPTENTATIVESOLD, ref System.Nullable<int> oUTALLOTMENTTENTATIVESOLD, ref System.Nullable<int> oUTOUTOFORDERCOUNT, ref string oUTRATEPLANCODE, ref string oUTRATECODE, ref System.Nullable<short> oUTCLOSEDONARRIVAL, ref System.Nullable<short> oUTCLOSEDONDEPARTURE, ref System.Nullable<short> oUTCLOSEDONSTAY, ref System.Nullable<int> oUTMINLOS, ref System.Nullable<int> oUTMAXLOS);
		
		/// <summary>
		/// Takes the same leading inputs as REP_COMPUTE_AVAILABILITY except iNCOMPUTEBLOCKFLAG, so
		/// code moving a call between the two must drop that argument. The ref list differs: it
		/// adds fourteen decimal? values, from oUTADULTS1BASE through oUTEXTRACHILDEXTRA, and two
		/// int? values named for minimum and maximum total occupancy. It keeps the three short?
		/// closed flags and the int? oUTMINLOS and oUTMAXLOS found in the availability call.
		/// </summary>
		System.Collections.Generic.IEnumerable<REP_COMPUTE_PRICESResultSet0> REP_COMPUTE_PRICES(System.Nullable<System.DateTime> iNSTARTDATE, System.Nullable<System.DateTime> iNENDDATE, System.Nullable<System.DateTime> iNLASTUPDATEDATE, System.Nullable<System.DateTime> iNLASTUPDATETIME, string iNPARENTLINK, System.Nullable<int> iNGHRECORDNO, System.Nullable<short> iNACTIONTYPE, System.Nullable<int> iNORIGIN, ref string oUTROOMCATEGORY, ref string oUTRRCEXTERNALID, ref string oUTRATEPLANCODE, ref string oUTRATECODE, ref System.Nullable<System.DateTime> oUTDATE, ref System.Nullable<decimal> oUTADULTS1BASE, ref System.Nullable<decimal> oUTADULTS2BASE, ref System.Nullable<decimal> oUTADULTS3BASE, ref System.Nullable<decimal> oUTADULTS4BASE, ref System.Nullable<decimal> oUTADULTS1EXTRA, ref System.Nullable<decimal> oUTADULTS2EXTRA, ref System.Nullable<decimal> oUTADULTS3EXTRA, ref System.Nullable<decimal> oUTADULTS4EXTRA, ref System.Nullable<decimal> oUTEXTRAADULTBASE, ref System.Nullable<decimal> oUTEXTRAADULTEXTRA, ref System.Nullable<decimal> oUTEXTRATEENBASE, ref System.Nullable<decimal> oUTEXTRATEENEXTRA, ref System.Nullable<decimal> oUTEXTRACHILDBASE, ref System.Nullable<decimal> oUTEXTRACHILDEXTRA, ref System.Nullable<int> oUTMINTOTALOCCUPANCY, ref System.Nullable<int> oUTMAXTOTALOCCUPANCY, ref System.Nullable<short> oUTCLOSEDONARRIVAL, ref System.Nullable<short> oUTCLOSEDONDEPARTURE, ref System.Nullable<short> oUTCLOSEDONSTAY, ref System.Nullable<int> oUTMINLOS, ref System.Nullable<int> oUTMAXLOS);
		
		/// <summary>
		/// Four inputs and four int? ref outputs: oUTRECORDNO, oUTMASTERCODE, oUTITEMNUMBER and
		/// oUTFOLIOCODE. Because these are ref rather than out, the caller must assign them before
		/// the call; null is enough for int?.
		/// </summary>
		System.Collections.Generic.IEnumerable<AUTO_INC_MASTER_DETAILResultSet0> AUTO_INC_MASTER_DETAIL(System.Nullable<int> iNMASTERCODE, System.Nullable<short> iNRESERVATIONTYPE, string iNWORKSTATION, System.Nullable<short> iNFETCHFOLIOCODE, ref System.Nullable<int> oUTRECORDNO, ref System.Nullable<int> oUTMASTERCODE, ref System.Nullable<int> oUTITEMNUMBER, ref System.Nullable<int> oUTFOLIOCODE);
		
		/// <summary>
		/// Inputs are a short? mode, an int? record number, two DateTime? values, three int? counts
		/// and a package code string. Two ref values, a decimal? amount and a DateTime?, come back
		/// alongside the REP_UPDATE_PACKAGEResultSet0 sequence.
		/// </summary>
		System.Collections.Generic.IEnumerable<REP_UPDATE_PACKAGEResultSet0> REP_UPDATE_PACKAGE(System.Nullable<short> iNRESERVATIONMODE, System.Nullable<int> iNMDRECORDNO, System.Nullable<System.DateTime> iNCHECKINDATE, System.Nullable<System.DateTime> iNCHECKOUTDATE, System.Nullable<int> iNADULTS, System.Nullable<int> iNTEENS, System.Nullable<int> iNCHILDREN, string iNPACKAGECODE, ref System.Nullable<decimal> oUTPACKAGEAMOUNT, ref System.Nullable<System.DateTime> oUTDATE);
		
		/// <summary>
		/// Takes no inputs at all: all eighteen parameters are ref, so the caller must supply an
		/// assigned variable for each and read them after the call. Two of them have types other
		/// than string, int? or DateTime?: oUTGENDER is a char? and oUTACTIONTYPE is a short?.
		/// </summary>
		System.Collections.Generic.IEnumerable<LOAD_MAILING_MEMBERSResultSet0> LOAD_MAILING_MEMBERS(ref System.Nullable<int> oUTRECORDNO, ref System.Nullable<int> oUTID, ref System.Nullable<int> oUTCONTACTCODE, ref string oUTEMAILADDRESS, ref string oUTFIRSTNAME, ref string oUTLASTNAME, ref string oUTLANGUAGECODE, ref System.Nullable<char> oUTGENDER, ref System.Nullable<System.DateTime> oUTBIRTHDATE, ref string oUTPOSTALCODE, ref string oUTNOTE, ref string oUTCUSTOMFIELD1, ref string oUTCUSTOMFIELD2, ref string oUTCUSTOMFIELD3, ref string oUTCUSTOMFIELD4, ref string oUTCUSTOMFIELD5, ref string oUTGROUPLIST, ref System.Nullable<short> oUTACTIONTYPE);
		
		/// <summary>
		/// Like LOAD_MAILING_MEMBERS, this method takes only ref parameters, here thirty-seven of
		/// them. oUTFIELDBITMAP is an int?, while oUTISMEMBER and oUTRECEIVEMARKETINGEMAIL are
		/// short? rather than bool, so callers compare numbers instead of testing a flag.
		/// oUTDEPOSITAMOUNT is the only decimal? value.
		/// </summary>
		System.Collections.Generic.IEnumerable<LOAD_GUEST_FOLIO_RESERVATIONSResultSet0> LOAD_GUEST_FOLIO_RESERVATIONS(ref System.Nullable<int> oUTRECORDNO, ref System.Nullable<short> oUTACTIONTYPE, ref System.Nullable<int> oUTFIELDBITMAP, ref System.Nullable<int> oUTID, ref System.Nullable<int> oUTMDRECORDNO, ref string oUTRESERVATIONNUMBER, ref System.Nullable<System.DateTime> oUTCHECKINDATE, ref System.Nullable<System.DateTime> oUTCHECKOUTDATE, ref string oUTRATECODE, ref string oUTROOMCODE, ref string oUTROOMNUMBER, ref System.Nullable<int> oUTADULTS, ref System.Nullable<int> oUTTEENS, ref System.Nullable<int> oUTCHILDREN, ref string oUTSOURCE, ref string oUTMARKETSEGMENT, ref string oUTTITLE, ref string oUTFIRSTNAME, ref string oUTLASTNAME, ref string oUTEMAILADDRESS, ref string oUTSTREET, ref string oUTCITY, ref string oUTSTATE, ref string oUTCOUNTRY, ref string oUTPREFERREDLANGUAGE, ref System.Nullable<short> oUTISMEMBER, ref string oUTPACKAGE, ref string oUTGUESTFOLIOUSERFIELD1, ref string oUTGUESTFOLIOUSERFIELD2, ref string oUTGUESTFOLIOUSERFIELD3, ref string oUTGUESTFOLIOUSERFIELD4, ref string oUTGUESTFOLIOUSERFIELD5, ref string oUTMDNOTES, ref System.Nullable<decimal> oUTDEPOSITAMOUNT, ref string oUTCONTACTNOTES, ref System.Nullable<int> oUTCONTACTCODE, ref System.Nullable<short> oUTRECEIVEMARKETINGEMAIL);
		
		/// <summary>
		/// Five ref parameters and no inputs: three int? values named for major version, minor
		/// version and build number, and two DateTime? values, oUTCREATEDDATE and oUTCREATEDTIME,
		/// kept separate in the same way as the last-update inputs of the compute methods.
		/// </summary>
		System.Collections.Generic.IEnumerable<GET_CURRENT_VERSIONResultSet0> GET_CURRENT_VERSION(ref System.Nullable<int> oUTMAJORVERSION, ref System.Nullable<int> oUTMINORVERSION, ref System.Nullable<int> oUTBUILDNUMBER, ref System.Nullable<System.DateTime> oUTCREATEDDATE, ref System.Nullable<System.DateTime> oUTCREATEDTIME);
		
	}
}
