/*
 * Holds the state for one reservation cancel request. LoadHotelInfo must run first: it resolves
 * the hotel and loads HotelInfo, creates the information log (handed back through ref and kept),
 * clears the database's tracked changes, records sub-hotel and origin, and loads the interface for
 * the hotel's protocol. SetXMLRequest stores the OTA cancel request. ProcessReservations then
 * loads the reservation group named by the request's unique id, with child records, and cancels it
 * through the interface item. ToString reads the group that ProcessReservations created.
 */
using System;
using Structure;
using CommonDatabase;

namespace hAPIReservation.Reservation
{
    public class ReservationCancelManagement
    {
        //-------------------------------------------------------------------------------
        #region ATTRIBUTES

        private CommonDatabase.ReservationGroupItem reservationGroupItem;
        private Structure.Interface _interface;
        private int subHotelNo;
        private int origin;
        private Structure.OTACancelRQ xmlCancelReservationRequest;
        readonly ICommonDatabase myDatabase;
        private InformationContractLog informationContractLog;

        #endregion
        //-------------------------------------------------------------------------------
        #region PUBLIC PROPERTIES

        public HotelInfo HotelInfo = new CommonDatabase.HotelInfo();
        public IInterfaceItem InterfaceItem { get; }
        public ICommonLogManager ContractLogManager { get; }

        #endregion
        //-------------------------------------------------------------------------------
        #region CONSTRUCTOR

        public ReservationCancelManagement(ICommonLogManager logManager, ICommonDatabase databaseReservation)
        {
            // Each missing dependency throws its own message; the interface item is built here
            // from the same log manager and database.
            if (logManager == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.RESERVATION_OBJECTMISSING));
            if (databaseReservation == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.COMMON_BADDATABASEOBJECT));
            ContractLogManager = logManager;
            InterfaceItem = new CommonDatabase.InterfaceItem(logManager, databaseReservation);
            myDatabase = databaseReservation;
        }
        #endregion
        //-------------------------------------------------------------------------------
        #region PUBLIC METHODS

        public void LoadHotelInfo(Structure.HWebApiConfig webAPIConfig, Structure.Hotel hotel, ref InformationContractLog informationContractLog)
        {
            // The hotel found in the web API configuration and the hotel from the request are both
            // passed to HotelInfo.Get.
            Structure.Hotel selectedHotel = CommonDatabase.CommonContract.GetHotel(webAPIConfig, hotel);
            HotelInfo.Get(hotel, selectedHotel, ContractLogManager, myDatabase);

            // A new log object is returned to the caller through ref and also kept in the field
            // that ProcessReservations passes to the reservation group.
            informationContractLog = new InformationContractLog(myDatabase, HotelInfo, hotel);
            this.informationContractLog = informationContractLog;

            myDatabase.ClearObjectChange();

            _interface = hotel.Interface;
            // subHotelNo stays 0 when the interface has no sub-hotel.
            if (_interface.SubHotel != null)
                subHotelNo = _interface.SubHotel.HotelNo;

            origin = CommonDatabase.CommonContract.GetOrigin(_interface);

            SetInterface(selectedHotel, hotel.Interface.Protocol);
        }

        public void ProcessReservations()
        {
            // A new group object is made on each call, so earlier loaded data is not reused;
            // informationContractLog is only set once LoadHotelInfo has run.
            reservationGroupItem = new CommonDatabase.ReservationGroupItem(myDatabase, ContractLogManager, informationContractLog);
            LoadReservations(getUniqueId(), true);
            reservationGroupItem.CancelReservation(InterfaceItem);
        }

        public void SetXMLRequest(Structure.OTACancelRQ xmlCreateReservationRequest)
        {
            xmlCancelReservationRequest = xmlCreateReservationRequest;
        }

        public override string ToString()
        {
            return reservationGroupItem.ToString();
        }

        public string getUniqueId()
        {
            // Returns the id only when the request has been set, UniqueId is specified and
            // non-null, and its Id is specified and non-null; in every other case the empty string
            // is what gets loaded.
            return xmlCancelReservationRequest != null && xmlCancelReservationRequest.UniqueIdSpecified
                            && xmlCancelReservationRequest.UniqueId != null && xmlCancelReservationRequest.UniqueId.IdSpecified
                            && xmlCancelReservationRequest.UniqueId.Id != null ? xmlCancelReservationRequest.UniqueId.Id : string.Empty;
        }

        #endregion
        /// <summary>
        /// ProcessReservations always passes true, so child records are loaded along with the group
        /// before it is canceled.
        /// </summary>
        private void LoadReservations(string id, bool loadChildRecord)
        {
            reservationGroupItem.Get(id, loadChildRecord);
        }
        //-------------------------------------------------------------------------------
        private void SetInterface(Structure.Hotel hotel, LormeRa.Constant.Protocol protocol)
        {
            InterfaceItem.Get(protocol);
        }
    }
}
