/*
 * Applies one OTA room stay to the hotel database for a CRS reservation group, matching stored
 * reservations to the stay by its RPH number and then cancelling, modifying or creating the
 * reservation. Both creation and change end in SetUpReservation. SetUpReservation refreshes the
 * folio A name, writes the extra and interface rows on insertion, prices every night, and on
 * modification deletes the stored daily charges before BrisavelUpdateDailyCharges rebuilds them.
 * Creation first inserts a temporary reservation and appends it to the group's ReservationList,
 * and the calling code then reads that last list element. Missing reservations, missing rates and
 * negative amounts are logged as warnings through the contract log manager, and processing carries
 * on.
 */
using System;
using CommonDatabase;
using Belsatra;
using LormeRa;
using static LormeRa.Constant;
using OTAReservation;
using Structure;

namespace hAPIReservation.Reservation
{
    public class CommonUpdateReservation : ICommonUpdateReservation
    {
        /// <summary>
        /// Used for package recalculation and for loading and deleting daily charges, and handed to
        /// every ReservationItem, OtherNameItem and MasterDetailRateItem built here.
        /// </summary>
        private readonly ICommonDatabase database;
        /// <summary>
        /// Supplies the hotel configuration (check-in and check-out times, audit date), the
        /// interface record whose DESK_FOLIO_CODE is written as the updater, and the group list
        /// searched by CRS number.
        /// </summary>
        private readonly CommonReservationManagement resaManagement;
        /// <summary>
        /// Log context passed with every warning, and to each new database item so that its own
        /// problems land in the same log.
        /// </summary>
        private readonly InformationContractLog informationContractLog;
        private readonly ICommonLogManager contractLogManager;

        /// <summary>
        /// Rejects any null dependency with one exception naming all four parameters, so the
        /// methods below use the fields without null checks.
        /// </summary>
        public CommonUpdateReservation(ICommonDatabase database, CommonReservationManagement resaManagement, ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
        {
            if (database == null || resaManagement == null || contractLogManager == null || informationContractLog == null) { throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.NullParam) + " database/resaManagement/contractLogManager/informationContractLog"); }
            this.database = database;
            this.resaManagement = resaManagement;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
        }

        /// <summary>
        /// Always returns null. It returns null when no reservation has this RPH number, after
        /// LookForDBReservation has logged NoResaForCrs, and also after a successful cancel and
        /// save, because the variable is reset before the return.
        /// </summary>
        public ReservationItem CancelReservation(OTAReservationGroupItem myOTAReservationGroupItem, ReservationGroupItem myDBReservationGroupItem, short myRPHNumber, OTAReservationItem myOTAReservationItem)
        {
            var dbReservationItem = LookForDBReservation(myDBReservationGroupItem, myRPHNumber);
            if (dbReservationItem != null)
            {
                dbReservationItem.Cancel(resaManagement.InterfaceItem);
                dbReservationItem.Save();
                dbReservationItem = null;
            }
            return dbReservationItem;
        }

        /// <summary>
        /// When no stored reservation has this RPH number, the NoResaForCrs warning is logged and
        /// CreateReservation runs instead. There the repeated lookup also fails, so the stay is
        /// inserted, or null is returned if the OTA status is Cancel.
        /// </summary>
        public ReservationItem ChangeReservation(OTAReservationGroupItem myOTAReservationGroupItem, ReservationGroupItem myDBReservationGroupItem, short myRPHNumber, OTAReservationItem myOTAReservationItem, Structure.HotelReservationId hotelReservationId)
        {
            var dbReservationItem = LookForDBReservation(myDBReservationGroupItem, myRPHNumber);
            // En mode reprise, la rt de l'éventuelle prolongation peut arriver aprés la résa, on crée donc une résa si besoin
            if (dbReservationItem != null)
            {
                SetUpReservation(myOTAReservationGroupItem, myRPHNumber, myOTAReservationItem, dbReservationItem, RequestEnum.Modification, hotelReservationId);
            }
            else
            {
                dbReservationItem = CreateReservation(myOTAReservationGroupItem, myDBReservationGroupItem, myRPHNumber, myOTAReservationItem, hotelReservationId);
            }
            return dbReservationItem;
        }

        /// <summary>
        /// Starts as an insertion. If a reservation with this RPH number already exists, the
        /// request becomes a modification and a SameReservationAlreadyExist warning is logged, so a
        /// repeated creation message updates that reservation instead of adding a second one.
        /// </summary>
        public ReservationItem CreateReservation(OTAReservationGroupItem myOTAReservationGroupItem, ReservationGroupItem myDBReservationGroupItem, short myRPHNumber, OTAReservationItem myOTAReservationItem, Structure.HotelReservationId hotelReservationId)
        {
            var request = RequestEnum.Insertion;
            var dbReservationItem = GetDBReservation(myDBReservationGroupItem, myRPHNumber);
            if (dbReservationItem == null)
            {
                // A cancel status for a stay that was never stored logs NoReservationExists with
                // the CRS number and RPH, then returns null with nothing written.
                if (myOTAReservationItem.RoomStay.ResStatus == LormeRa.ConstantOTAv1.ResStatus.Cancel)
                {
                    object[] areaParam = { myDBReservationGroupItem.CRSNumber, myRPHNumber.ToString() };
                    contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.NoReservationExists, areaParam)));
                    return null;
                }
                CreateTempReservation(myOTAReservationGroupItem, myDBReservationGroupItem, myRPHNumber, myOTAReservationItem);
                // Relies on CreateTempReservation having appended the new reservation at the end
                // of ReservationList.
                dbReservationItem = myDBReservationGroupItem.ReservationList[myDBReservationGroupItem.ReservationList.Count - 1];
            }
            else
            {
                request = RequestEnum.Modification;
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.SameReservationAlreadyExist)));
            }
            SetUpReservation(myOTAReservationGroupItem, myRPHNumber, myOTAReservationItem, dbReservationItem, request, hotelReservationId);
            return dbReservationItem;
        }

        public ReservationGroupItem GetDBReservationGroupItem(OTAReservationGroupItem myOTAReservationGroupItem)
        {
            // Returns the first group in resaManagement whose CRS number equals the OTA group's
            // CRS number.
            var dbReservationGroupItem = resaManagement.DBReservationGroupList.Find(item => item.CRSNumber.Equals(myOTAReservationGroupItem.CRSNumber));
            return dbReservationGroupItem;
        }

        public void SaveCreditCardItem(OTAReservationGroupItem myOTAReservationGroupItem)
        {
            myOTAReservationGroupItem.CreditCardItem.Save();
        }

        /// <summary>
        /// Saves the group's contacts in list order; an empty list saves nothing.
        /// </summary>
        public void SaveContactItem(OTAReservationGroupItem myOTAReservationGroupItem)
        {
            foreach (var otaContactItem in myOTAReservationGroupItem.ContactItemList)
            {
                otaContactItem.Save();
            }
        }

        /// <summary>
        /// Copies the OTA stay onto the stored reservation and saves it. The stay dates are paired
        /// with the hotel's configured check-in and check-out times, and the guest name is written
        /// as "LAST, FIRST" from the first contact, so ContactItemList must hold at least one
        /// entry.
        /// </summary>
        public void SaveReservation(OTAReservationGroupItem otaReservationGroupItem, OTAReservationItem otaReservationItem, ReservationItem dbReservationItem, int updatedBy, short rphNumber)
        {
            dbReservationItem.Change(rphNumber, otaReservationItem.StartDate, resaManagement.HotelInfo.DBConfigurationRecord.CHECK_IN_TIME, otaReservationItem.EndDate, resaManagement.HotelInfo.DBConfigurationRecord.CHECK_OUT_TIME, otaReservationItem.OTAHoldTypeItem.DBHoldTypeRecord, otaReservationItem.OTARoomRateItem.DBRoomRateRecord.RATE_CODE, otaReservationItem.OTARoomTypeItem.DBRoomTypeRecord.ROOM_TYPE_CODE, otaReservationItem.NumberAdult, otaReservationItem.NumberTeen, otaReservationItem.NumberChild, otaReservationGroupItem.ContactItemList[0].DBContactRecord.CONTACT_CODE, otaReservationGroupItem.ContactItemList[0].DBContactRecord.LAST_NAME + ", " + otaReservationGroupItem.ContactItemList[0].DBContactRecord.FIRST_NAME, otaReservationGroupItem.CreditCardItem.DBCreditCardRecord.MC_RECORD_NO, otaReservationItem.CRSCommentList, otaReservationItem.OTARoomRateItem.DBPackageHeaderRecord.PACKAGE_CODE, updatedBy);
            dbReservationItem.Save();
            // A null, empty or whitespace hold type code after saving logs a notice carrying the
            // confirmation number built from MASTER_CODE and ITEM_NUMBER; both must have values,
            // since .Value is read.
            if (string.IsNullOrWhiteSpace(dbReservationItem.DBMasterDetailRecord.HOLD_TYPE_CODE_A))
            {
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.ExpressionNoticeMessage, new object[] { CommonDatabase.CommonContract.GetConfirmationNumber(dbReservationItem.DBMasterDetailRecord.MASTER_CODE.Value.ToString(), dbReservationItem.DBMasterDetailRecord.ITEM_NUMBER.Value.ToString()) })), false);
            }
        }

        private void CreateMasterDetailExtra(OTAReservationItem myOTAReservationItem, ReservationItem dbReservationItem, short rphNumber, int origin)
        {
            // Stays 0 unless the interface both flags a sub-hotel and has one set; its HotelNo is
            // then narrowed to short.
            short subHotelNumber = 0;
            if (resaManagement.Interface.SubHotelSpecified && resaManagement.Interface.SubHotel != null)
            {
                subHotelNumber = (short)resaManagement.Interface.SubHotel.HotelNo;
            }
            // Insert receives the master detail record number, origin, rate type of the stay's
            // room rate, sub-hotel number, RPH number and OTA source, and the row is saved
            // straight after.
            dbReservationItem.DBMasterDetailExtraItem.Insert(
                1,
                (short)0,
                dbReservationItem.DBMasterDetailRecord.RECORD_NO,
                origin,
                myOTAReservationItem.OTARoomRateItem.DBRoomRateRecord.RATE_TYPE,
                subHotelNumber,
                rphNumber,
                myOTAReservationItem.Source
            );
            dbReservationItem.DBMasterDetailExtraItem.Save();
        }

        /// <summary>
        /// Builds an interface row holding the hotel reservation id value and source, linked to the
        /// reservation by MD_RECORD_NO. It is only added to DBMasterDetailInterfaceRecords; no Save
        /// is called here.
        /// </summary>
        private void CreateMasterDetailInterface(ReservationItem dbReservationItem, int origin, Structure.HotelReservationId hotelReservationId)
        {
            var detailInterface = new MASTER_DETAIL_INTERFACE();
            detailInterface.FIELD_1 = hotelReservationId.ResIdValue;
            detailInterface.FIELD_2 = hotelReservationId.ResIdSource;
            detailInterface.FIELD_3 = string.Empty;
            detailInterface.FIELD_4 = "webconfirmation";
            detailInterface.MD_RECORD_NO = dbReservationItem.DBMasterDetailRecord.RECORD_NO;
            detailInterface.ORIGIN = origin;

            dbReservationItem.DBMasterDetailInterfaceRecords.Add(detailInterface);
        }

        private void CreatePrice(OTAReservationItem otaReservationItem, ReservationItem dbReservationItem, int updatedBy, short rphNumber, RequestEnum request)
        {
            // Package amounts per date for the stay, computed by the database for this request
            // type; they are subtracted from the nightly OTA amount further down.
            var dbRepUpdatePackageItemList = database.RepUpdatePackage(request, dbReservationItem.DBMasterDetailRecord.RECORD_NO, otaReservationItem.StartDate, otaReservationItem.EndDate, otaReservationItem.NumberAdult, otaReservationItem.NumberTeen, otaReservationItem.NumberChild, otaReservationItem.OTARoomRateItem.DBPackageHeaderRecord.PACKAGE_CODE);

            // la date est dans le passé mais on importe ! = I c'est Ok mais on importe quand même, on change la date de début dans ce cas de figure
            var startDate = otaReservationItem.StartDate;
            // Nights before the audit date are not priced. Example: a stay from the 10th to the
            // 13th with the audit date on the 11th prices only the 11th and the 12th.
            if (startDate < resaManagement.HotelInfo.DBConfigurationRecord.AUDIT_DATE.Value)
            {
                startDate = resaManagement.HotelInfo.DBConfigurationRecord.AUDIT_DATE.Value;
            }

            // An end date not after the start gives a one-night stay. Example: start and end on
            // the 1st become the 1st to the 2nd; if the audit date is the 5th, the start moves to
            // the 5th and the loop prices no night at all.
            var endDate = otaReservationItem.EndDate > otaReservationItem.StartDate ? otaReservationItem.EndDate : otaReservationItem.StartDate.AddDays(1);

            // The end date is exclusive, so each iteration prices one night and the departure day
            // gets no rate.
            for (var myDate = startDate; myDate < endDate; myDate = myDate.AddDays(1))
            {
                // Takes the hotel's rate row for this exact date and the stay's room type group,
                // and only rows whose CNR, MRD and GH record numbers are all zero qualify. When
                // none exists, RoomRateCodeHasNoRoomRate is logged and the night is skipped.
                var dbRoomRateDetailItem = otaReservationItem.OTARoomRateItem.DBRoomRateDetailItemList.Find(
                    item => item.DBRoomRateDetailRecord.THIS_DATE.Equals(myDate)
                            && item.DBRoomRateDetailRecord.RG_RECORD_NO.Equals(otaReservationItem.OTARoomTypeItem.DBRoomTypeRecord.RG_RECORD_NO)
                            && item.DBRoomRateDetailRecord.CNR_RECORD_NO.Equals(0) && item.DBRoomRateDetailRecord.MRD_RECORD_NO.Equals(0) && item.DBRoomRateDetailRecord.GH_RECORD_NO.Equals(0));
                if (dbRoomRateDetailItem == null)
                {
                    LogProblemWithPrice(dbReservationItem, myDate, DictionaryMessages.WarningMessageId.RoomRateCodeHasNoRoomRate, ErrorOrigin.Room);
                }
                else
                {
                    // Takes the first OTA rate period containing this night, with both bounds
                    // inclusive. When none exists, RateRoomTypeHasNoHotelRate is logged and the
                    // night gets no rate.
                    var otaRoomRateDetailItem = otaReservationItem.OTARoomRateItem.OTARoomRateDetailItemList.Find(item => myDate >= item.StartDate && myDate <= item.EndDate);
                    if (otaRoomRateDetailItem == null)
                    {
                        LogProblemWithPrice(dbReservationItem, myDate, DictionaryMessages.WarningMessageId.RateRoomTypeHasNoHotelRate, ErrorOrigin.Rate);
                    }
                    else
                    {
                        // Adds up every package amount for this night using exact DateTime
                        // equality, so the time of day must match too. Example: entries of 10 and
                        // 5 give 15, which InsertRateForANewDay subtracts from the OTA amount.
                        var packageAmount = 0.00M;
                        foreach (var dbRepUpdatePackageItem in dbRepUpdatePackageItemList)
                        {
                            if (dbRepUpdatePackageItem.Date == myDate)
                            {
                                packageAmount += dbRepUpdatePackageItem.PackageAmount;
                            }
                        }
                        InsertRateForANewDay(otaReservationItem, otaRoomRateDetailItem, dbReservationItem, dbRoomRateDetailItem, myDate, packageAmount, updatedBy);
                    }
                }
            }
        }

        private void CreateTempReservation(OTAReservationGroupItem otaReservationGroupItem, ReservationGroupItem dbReservationGroupItem, short myRPHNumber, OTAReservationItem otaReservationItem)
        {
            int? masterCode = new int?(0);
            const short locationCode = 0;
            int? masterNumber = new int?(0);
            int? itemNumber = new int?(0);
            int? recordNo = new int?(0);
            int? userId = new int?(0);

            // An empty group passes master code 0 to Insert; otherwise the last reservation's
            // master code is passed.
            if (dbReservationGroupItem.ReservationList.Count > 0)
            {
                masterCode = dbReservationGroupItem.ReservationList[dbReservationGroupItem.ReservationList.Count - 1].DBMasterDetailRecord.MASTER_CODE;
            }

            // Of the out values only masterNumber is used, to load the new reservation; it must
            // come back non-null, since .Value is read below.
            dbReservationGroupItem.Insert(masterCode, 
                ReservationType.Temporary, locationCode, 
                out masterNumber, 
                out itemNumber, 
                out recordNo, 
                out userId);

            // Appending at the end is what CreateReservation depends on when it reads the last
            // list element.
            dbReservationGroupItem.ReservationList.Add(new ReservationItem(database, contractLogManager, informationContractLog));
            var dbReservationItem = dbReservationGroupItem.ReservationList[dbReservationGroupItem.ReservationList.Count - 1];

            // Loads the reservation just inserted before ChangeTemporaryReservation fills it from
            // the OTA stay, using the interface desk folio code as the updater.
            dbReservationItem.Get(masterNumber.Value, dbReservationGroupItem.CRSNumber);
            dbReservationItem.ChangeTemporaryReservation(
                myRPHNumber, 
                otaReservationItem.StartDate,   
                resaManagement.HotelInfo.DBConfigurationRecord.CHECK_IN_TIME, 
                otaReservationItem.EndDate,   
                resaManagement.HotelInfo.DBConfigurationRecord.CHECK_OUT_TIME, 
                otaReservationItem.OTAHoldTypeItem.DBHoldTypeRecord, 
                otaReservationItem.OTARoomRateItem.DBRoomRateRecord.RATE_CODE, 
                otaReservationItem.OTARoomTypeItem.DBRoomTypeRecord.ROOM_TYPE_CODE, 
                otaReservationItem.NumberAdult, otaReservationItem.NumberTeen, otaReservationItem.NumberChild, 
                otaReservationGroupItem.ContactItemList[0].DBContactRecord.CONTACT_CODE, 
                otaReservationGroupItem.ContactItemList[0].DBContactRecord.LAST_NAME + ", " + otaReservationGroupItem.ContactItemList[0].DBContactRecord.FIRST_NAME, 
                otaReservationGroupItem.CreditCardItem.DBCreditCardRecord.MC_RECORD_NO, 
                otaReservationItem.CRSCommentList, 
                otaReservationItem.OTARoomRateItem.DBPackageHeaderRecord.PACKAGE_CODE, 
                resaManagement.InterfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE);
        }

        /// <summary>
        /// Used by cancel and change: looks up the reservation by RPH number and logs NoResaForCrs
        /// with the CRS number and RPH when it is missing.
        /// </summary>
        private ReservationItem LookForDBReservation(ReservationGroupItem dbReservationGroupItem, short rphNumber)
        {
            ReservationItem dbReservationItem = GetDBReservation(dbReservationGroupItem, rphNumber);
            if (dbReservationItem == null)
            {
                object[] areaParam = { dbReservationGroupItem.CRSNumber, rphNumber.ToString() };
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.NoResaForCrs, areaParam)));
            }
            return dbReservationItem;
        }

        private ReservationItem GetDBReservation(ReservationGroupItem reservationGroupItem, short rphNumber)
        {
            // Matches on the RPH stored in each reservation's extra record; with duplicates, the
            // first in list order wins.
            return reservationGroupItem.ReservationList.Find(item => item.DBMasterDetailExtraItem.DBMasterDetailExtraRecord.ROOM_STAY_RPH == rphNumber);
        }

        /// <summary>
        /// Keeps folio A's other-name row pointing at the first OTA contact. It inserts the row
        /// when it is missing; otherwise it changes the row only when the contact code or
        /// MC_RECORD_NO differs, then calls Save in every case.
        /// </summary>
        private void UpdateOtherName(CommonContract.ContactItem otaContactItem, ReservationItem dbReservationItem)
        {
            // Mr du ème folio
            var dbOtherNameItem = dbReservationItem.DBOtherNameItemList.Find(item => item.DBOtherNameRecord.SUB_FOLIO.Equals('A'));
            // Le Mr du folio n°1 doit exister et ne peut pas être supprimé
            // Création d'un autre nom si il n'existe pas
            if (dbOtherNameItem == null)
            {
                dbOtherNameItem = new OtherNameItem(database, contractLogManager, informationContractLog);
                dbOtherNameItem.Insert(dbReservationItem.DBMasterDetailRecord.MASTER_CODE.Value, dbReservationItem.DBMasterDetailRecord.ITEM_NUMBER.Value, 'A', otaContactItem.DBContactRecord.CONTACT_CODE, otaContactItem.DBContactRecord.MC_RECORD_NO);
                dbReservationItem.DBOtherNameItemList.Add(dbOtherNameItem);
            }
            else
            {
                // Maj de l'autre nom que s'il est différent par rapport à celui en cours
                if (!dbOtherNameItem.DBOtherNameRecord.CONTACT_CODE.Equals(otaContactItem.DBContactRecord.CONTACT_CODE) || dbOtherNameItem.DBOtherNameRecord.MC_RECORD_NO != otaContactItem.DBContactRecord.MC_RECORD_NO)
                {
                    dbOtherNameItem.DBOtherNameRecord.CONTACT_CODE = otaContactItem.DBContactRecord.CONTACT_CODE;
                    dbOtherNameItem.DBOtherNameRecord.MC_RECORD_NO = otaContactItem.DBContactRecord.MC_RECORD_NO;
                    // The interface desk folio code is recorded as the updater, and IsModified
                    // marks the row for the Save below.
                    dbOtherNameItem.DBOtherNameRecord.UPDATE_BY = resaManagement.InterfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE;
                    dbOtherNameItem.DBOtherNameRecord.IsModified = true;
                }
            }
            dbOtherNameItem.Save();
        }

        /// <summary>
        /// Replaces the charge of an existing rate row for the same date while keeping the previous
        /// charge in its extra record. Example: an old charge of 120 and a new one of 100 leave
        /// CHARGE_ORIGINAL at 120 and CHARGE at 100.
        /// </summary>
        private void AssignNewMasterDetailRateToOldMasterDetailRate(ReservationItem dbReservationItem, MasterDetailRateItem oldDBMasterDetailRateItem, MasterDetailRateItem newDBMasterDetailRateItem, int updatedBy)
        {
            // A positive RECORD_NO means the extra record is already stored, so it is only updated
            // and flagged as modified.
            if (oldDBMasterDetailRateItem.DBMasterDetailRateExtraItem.DBMasterDetailRateExtraRecord.RECORD_NO > 0)
            {
                // This must happen before CHARGE is replaced below; otherwise the new charge would
                // be stored as the original one.
                oldDBMasterDetailRateItem.DBMasterDetailRateExtraItem.DBMasterDetailRateExtraRecord.CHARGE_ORIGINAL = oldDBMasterDetailRateItem.DBMasterDetailRateRecord.CHARGE;
                oldDBMasterDetailRateItem.DBMasterDetailRateExtraItem.DBMasterDetailRateExtraRecord.IsModified = true;
            }
            else
            {
                // The old row has no extra record yet: one is written for it here, linked to the
                // row and keeping its charge before that charge is replaced.
                oldDBMasterDetailRateItem.DBMasterDetailRateExtraItem.DBMasterDetailRateExtraRecord.MDR_RECORD_NO = oldDBMasterDetailRateItem.DBMasterDetailRateRecord.RECORD_NO;
                oldDBMasterDetailRateItem.DBMasterDetailRateExtraItem.DBMasterDetailRateExtraRecord.CHARGE_ORIGINAL = oldDBMasterDetailRateItem.DBMasterDetailRateRecord.CHARGE;
                oldDBMasterDetailRateItem.DBMasterDetailRateExtraItem.DBMasterDetailRateExtraRecord.SOURCE = (short)5;
                oldDBMasterDetailRateItem.DBMasterDetailRateExtraItem.Save();
            }
            // The old row is only flagged as modified; no Save is called on it here.
            oldDBMasterDetailRateItem.DBMasterDetailRateRecord.CHARGE = newDBMasterDetailRateItem.DBMasterDetailRateRecord.CHARGE;
            oldDBMasterDetailRateItem.DBMasterDetailRateRecord.UPDATE_BY = updatedBy;
            oldDBMasterDetailRateItem.DBMasterDetailRateRecord.IsModified = true;
        }

        private void InsertRateForANewDay(OTAReservationItem otaReservationItem, OTARoomRateDetailItem otaRoomRateDetailItem, ReservationItem dbReservationItem, CommonContract.RoomRateDetailItem dbRoomRateDetailItem, DateTime date, decimal packageAmount, int updatedBy)
        {
            // Net nightly charge, e.g. an OTA amount of 100 with 15 of packages gives 85. An
            // amount of 10 with 15 of packages gives -5; the warning is logged, but the row is
            // still built with -5.
            var amount = otaRoomRateDetailItem.Amount - packageAmount;
            if (amount < 0.0M)
            {
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.AmountIsNegativeBecauseOfPackage, new object[] { date, otaReservationItem.OTARoomRateItem.DBPackageHeaderRecord.PACKAGE_CODE, otaReservationItem.OTARoomRateItem.DBRoomRateRecord.RATE_CODE, otaReservationItem.OTARoomTypeItem.DBRoomTypeRecord.ROOM_TYPE_CODE })));
            }
            // The new row is built for every night but saved only when the reservation has no rate
            // row for that date yet.
            var dbMasterDetailRateItem = new MasterDetailRateItem(database, contractLogManager, informationContractLog);
            dbMasterDetailRateItem.Insert(amount, otaReservationItem.OTARoomRateItem.DBRoomRateRecord.CHARGE_TYPE, 'P', dbReservationItem.DBMasterDetailRecord.ITEM_NUMBER.Value, dbReservationItem.DBMasterDetailRecord.MASTER_CODE.Value, dbRoomRateDetailItem.DBRoomRateDetailRecord.RECORD_NO, resaManagement.InterfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE, date);

            var dbMasterDetailRateItemToLookFor = dbReservationItem.DBMasterDetailRateItemList.Find(item => item.DBMasterDetailRateRecord.THIS_DATE == date);

            // With no row for this date, the new one is saved and added to the reservation's list,
            // so a later night with the same date finds it.
            if (dbMasterDetailRateItemToLookFor == null)
            {
                dbMasterDetailRateItem.Save();
                dbReservationItem.DBMasterDetailRateItemList.Add(dbMasterDetailRateItem);
            }
            // Mettre à jour dans le cas d'une reprise apr exemple lorsque le retour de message OTA est plus tard
            else if (dbMasterDetailRateItemToLookFor.DBMasterDetailRateRecord.CHARGE != dbMasterDetailRateItem.DBMasterDetailRateRecord.CHARGE)
            {
                AssignNewMasterDetailRateToOldMasterDetailRate(dbReservationItem, dbMasterDetailRateItemToLookFor, dbMasterDetailRateItem, updatedBy);
            }
        }
        private void LogProblemWithPrice(ReservationItem dbReservationItem, DateTime date, DictionaryMessages.WarningMessageId messageId, ErrorOrigin errorOrigin)
        {
            // The message carries the confirmation number from master code and item number, plus
            // the night formatted as yyyy-MM-dd.
            object[] areaParam = { CommonDatabase.CommonContract.GetConfirmationNumber(dbReservationItem.DBMasterDetailRecord.MASTER_CODE.Value.ToString(), dbReservationItem.DBMasterDetailRecord.ITEM_NUMBER.Value.ToString()), date.ToString("yyyy-MM-dd") };
            contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(messageId, areaParam)));
        }

        private void SetUpReservation(OTAReservationGroupItem myOTAReservationGroupItem, short myRPHNumber, OTAReservationItem myOTAReservationItem, ReservationItem myDBReservationItem, RequestEnum request, Structure.HotelReservationId hotelReservationId)
        {
            // maj du nom
            UpdateOtherName(myOTAReservationGroupItem.ContactItemList[0], myDBReservationItem);
            if (request == RequestEnum.Insertion)
            {
                // The extra row and the interface row are written only on insertion. The interface
                // row also needs a hotel reservation id and an origin of 5.
                int origin = CommonDatabase.CommonContract.GetOrigin(resaManagement.Interface);
                CreateMasterDetailExtra(myOTAReservationItem, myDBReservationItem, myRPHNumber, origin);
                if (hotelReservationId != null)
                {
                    if (origin == 5)
                    {
                        CreateMasterDetailInterface(myDBReservationItem, origin, hotelReservationId);
                    }
                }
            }
            // The updater for every rate row is the interface desk folio code.
            CreatePrice(myOTAReservationItem, myDBReservationItem, resaManagement.InterfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE, myRPHNumber, request);
            if (request == RequestEnum.Modification)
            {
                // On modification every daily charge of this reservation is deleted, its
                // DAILY_CHARGES_EXTRA children first and then the charge itself, so BuildObjects
                // below starts from an empty set.
                foreach (var dailyCharge in database.LoadAllObjects<DAILY_CHARGE>(item => item.MD_RECORD_NO == myDBReservationItem.DBMasterDetailRecord.RECORD_NO))
                {
                    foreach (var dailyChargesExtra in database.LoadAllObjects<DAILY_CHARGES_EXTRA>(item => item.DC_RECORD_NO == dailyCharge.RECORD_NO))
                    {
                        database.DeleteObject(dailyChargesExtra);
                    }
                    database.DeleteObject(dailyCharge);
                }
            }
            // Runs for every request type and receives resaManagement.CommonLogManager, not the
            // contractLogManager field used elsewhere in this class.
            BrisavelUpdateDailyCharges.BuildObjects(resaManagement.CommonLogManager, informationContractLog, database, resaManagement.InterfaceItem, myDBReservationItem, myOTAReservationItem, myOTAReservationGroupItem);
        }
    }
}
