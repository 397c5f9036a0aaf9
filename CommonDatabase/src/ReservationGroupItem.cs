/*
 * Gathers every MASTER_DETAIL row carrying one CRS number and wraps each in a ReservationItem, so
 * a group of reservations can be handled together. Get records the CRS number and fills
 * ReservationList. CancelReservation then cancels and saves each item, one at a time. Insert hands
 * number allocation to the database's AutoIncMasterDetail. The database, log manager and log
 * context from the constructor are passed on to every ReservationItem created here.
 */
using System;
using System.Collections.Generic;
using static LormeRa.Constant;
using Belsatra;
using Structure;

namespace CommonDatabase
{
    public class ReservationGroupItem
    {
        private readonly ICommonDatabase database;
 
        
        private readonly InformationContractLog informationContractLog;

        public ReservationGroupItem(ICommonDatabase database, ICommonLogManager contractLogManager,
            InformationContractLog informationContractLog)
        {
            if (
                (
                    database == null ||
                    contractLogManager == null
                ) ||
                informationContractLog == null
            )
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) +
                                    " database/LogManager/informationContractLog");
            this.database = database;
            // Stored in a public settable property rather than a readonly field, which is why
            // CancelReservation checks it for null again.
            ContractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
            // The list starts empty, so cancelling before any Get hits the not-found check instead
            // of a null list.
            ReservationList = new List<ReservationItem>();
        }

        public List<ReservationItem> ReservationList { get; set; }
        /// <summary>
        /// Set only by Get. It is used as the lookup key and in the not-found message.
        /// </summary>
        public string CRSNumber { get; private set; }
        public IInterfaceItem Interface { get; set; }
        public ICommonLogManager ContractLogManager { get; set; }
        public RequestEnum Request = RequestEnum.Insert;

        /// <summary>
        /// Rows are appended to ReservationList. Nothing here clears it, so a second Get adds to
        /// the first load.
        /// </summary>
        public void Get(string crsNumber, bool loadChildTable)
        {
            CRSNumber = crsNumber;
            LoadChildRecord(loadChildTable);
        }

        /// <summary>
        /// The checks run in order: interface, then log manager, then an empty list. The interface
        /// is stored before the list check, so it stays set even when that check throws.
        /// </summary>
        public void CancelReservation(IInterfaceItem iinterface)
        {
            if (iinterface == null)
                throw new Exception(
                    DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.InterfaceCannotBeNull));
            if (ContractLogManager == null)
                throw new Exception(
                    DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ContractLogManagerCannotBeNull));
            Interface = iinterface;
            if (ReservationList.Count == 0)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ReservationNotFound,
                    CRSNumber));
            // Each reservation is cancelled and saved with commit in its own try. A failure for
            // one is logged as a warning with only the exception message, and the loop moves on to
            // the next.
            foreach (var reservation in ReservationList)
                try
                {
                    reservation.Cancel(Interface);
                    reservation.Save(true);
                }
                catch (Exception ex)
                {
                    ContractLogManager.LogProblem(informationContractLog, new Warning("", ex.Message), true);
                }
        }

        /// <summary>
        /// All four outputs come from AutoIncMasterDetail. masterCode may be null, and the returned
        /// master code is reported separately from it.
        /// </summary>
        public void Insert(int? masterCode, ReservationType reservationType, short fetchFolioCode,
            out int? recordNo, out int? newMasterCode, out int? itemNumber, out int? folioCode)
        {
            recordNo = 0;
            newMasterCode = 0;
            itemNumber = 0;
            folioCode = 0;
            database.AutoIncMasterDetail(masterCode, reservationType, fetchFolioCode, out recordNo, out newMasterCode,
                out itemNumber, out folioCode);
        }

        private void LogProblem(string message)
        {
            ContractLogManager.LogProblem(informationContractLog, string.Empty, message, ErrorOrigin.Dabatase);
        }

        private void LoadChildRecord(bool loadChildTable)
        {
            LoadMasterDetail(loadChildTable);
        }

        private void LoadMasterDetail(bool loadChildTable)
        {
            var myMasterDetail = new MASTER_DETAIL
            {
                NEWTRADE_TRANSACTION = CRSNumber
            };
            // The temporary record goes through LimitString before its NEWTRADE_TRANSACTION is
            // used. The filter therefore matches on the value as LimitString leaves it, not on the
            // raw crsNumber.
            database.LimitString(myMasterDetail);
            var masterDetailList =
                database.LoadAllObjects<MASTER_DETAIL>(item => item.NEWTRADE_TRANSACTION.Equals(myMasterDetail.NEWTRADE_TRANSACTION));

            // Each matching row gets its own ReservationItem. loadChildTable and the CRS number
            // are passed on so each item loads its own child data.
            foreach (var masterDetail in masterDetailList)
            {
                var myReservationItem = new ReservationItem(database, ContractLogManager, informationContractLog);
                myReservationItem.Get(masterDetail, loadChildTable, CRSNumber);
                ReservationList.Add(myReservationItem);
            }
        }
    }
}
