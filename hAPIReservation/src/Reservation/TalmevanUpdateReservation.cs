/*
 * Saves every reservation group held by the reservation management object, creating or changing
 * each reservation item according to the request type. For each group, the credit card and contact
 * are saved first, the group's database record is fetched, and then the items are handled in order
 * with a number counted from 1. A failure in the save step for one item is logged as two warnings
 * and the loop moves on to the next item. Failures in the other calls are not caught and end the
 * whole run.
 */
using System;
using CommonDatabase;
using static LormeRa.Constant;
using OTAReservation;
using Structure;

namespace hAPIReservation.Reservation
{
    public class TalmevanUpdateReservation : IUpdateReservation
    {
        private readonly ICommonDatabase database;
        private readonly CommonReservationManagement resaManagement;
        private readonly ICommonUpdateReservation commonUpdateReservation;
        private readonly InformationContractLog informationContractLog;
        private readonly ICommonLogManager logManager;

        public TalmevanUpdateReservation(ICommonLogManager logManager, ICommonDatabase databaseReservation, CommonReservationManagement resaManagement, InformationContractLog informationContractLog)
        {
            if (logManager == null || databaseReservation == null || resaManagement == null || informationContractLog == null)
            {
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.LogInformationInitializeProblem) + " logManager/databaseReservation/resaManagement/informationContractLog");
            }

            this.logManager = logManager;
            this.database = databaseReservation;
            this.resaManagement = resaManagement;
            this.informationContractLog = informationContractLog;
            // The shared update logic is built here with the same database, management object, log
            // manager and contract log, so all saving goes through the state this class was given.
            this.commonUpdateReservation = new CommonUpdateReservation(database, resaManagement, logManager, informationContractLog);
        }

        /// <summary>
        /// This method Process HotelReservation.
        /// </summary>
        /// <param name="hotelReservationId">HotelReservationId structure</param>
        public void Process(HotelReservationId hotelReservationId)
        {
            foreach (OTAReservationGroupItem otaReservationGroupItem in resaManagement.OTAReservationGroupList)
            {
                // Both saves happen once per group, before any of its items are handled.
                commonUpdateReservation.SaveCreditCardItem(otaReservationGroupItem);
                commonUpdateReservation.SaveContactItem(otaReservationGroupItem);

                ReservationGroupItem reservationGroupItem = commonUpdateReservation.GetDBReservationGroupItem(otaReservationGroupItem);

                // Restarts at zero for each group, so the first item of every group is number 1.
                // This number is passed to create, change and save.
                short itemNumber = 0;
                foreach (OTAReservationItem otaReservationItem in otaReservationGroupItem.OTAReservationItemList)
                {
                    itemNumber++;
                    ReservationItem reservationItem = null;
                    // Any request type other than creation or update leaves reservationItem null.
                    // A failed save is then logged with an empty confirmation number.
                    switch (resaManagement.Request)
                    {
                        case RequestEnum.CREATION:
                            // Exceptions from CreateReservation or ChangeReservation are outside
                            // the try below, so they stop processing of all remaining items and
                            // groups.
                            reservationItem = commonUpdateReservation.CreateReservation(otaReservationGroupItem, reservationGroupItem, itemNumber, otaReservationItem, hotelReservationId);
                            break;

                        case RequestEnum.UPDATE:
                            reservationItem = commonUpdateReservation.ChangeReservation(otaReservationGroupItem, reservationGroupItem, itemNumber, otaReservationItem, hotelReservationId);
                            break;
                    }

                    try
                    {
                        // Only this save is guarded. A failure here is logged and the loop carries
                        // on with the next item.
                        commonUpdateReservation.SaveReservation(otaReservationGroupItem, otaReservationItem, reservationItem, resaManagement.InterfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE, itemNumber);
                    }
                    catch (Exception ex)
                    {
                        // The confirmation number for the warning is built from the master
                        // record's code and item number.
                        string resaNumber = reservationItem == null ? string.Empty : CommonDatabase.CommonContract.GetConfirmationNumber(reservationItem.DBMasterDetailRecord.MASTER_CODE.Value.ToString(), reservationItem.DBMasterDetailRecord.ITEM_NUMBER.Value.ToString());
                        
                        logManager.LogProblem(
                            informationContractLog,
                            new Warning(
                                string.Empty,
                                DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.ProblemDuringConfirmationNumber, new object[] { resaNumber })),
                            true);

                        // The full exception text is logged as a second entry, flagged false,
                        // after the short warning.
                        logManager.LogProblem(
                            informationContractLog,
                            new Warning(
                                string.Empty,
                                ex.ToString()),
                            false);
                    }
                }
            }
        }
    }
}
