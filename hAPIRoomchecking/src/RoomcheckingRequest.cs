using System;
using System.Collections.Generic;
using System.Threading;
using CommonDatabase;
using LormeRa;
using Structure;
using ErrorMessageId = CommonDatabase.DictionaryMessages.ErrorMessageId;
using ProcessMessageId = CommonDatabase.DictionaryMessages.ProcessMessageId;
using WarningMessageId = CommonDatabase.DictionaryMessages.WarningMessageId;

namespace hAPIRoomchecking
{
    /// <summary>
    /// Entry point of a housekeeping request from Roomchecking: sets up the context from the hotel XML, then gives each
    /// room of the request the housekeeping status it carries (ROOMS.ROOM_STATUS), and answers with the HousekeepingRS.
    /// A room that can't be changed is a warning of the answer; a request that can't be processed is its error.
    /// </summary>
    public class RoomcheckingRequest
    {
        #region Constructor

        public RoomcheckingRequest(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry)
        {
            this.database = database;
            this.logManager = logManager;
            this.commonFile = commonFile;
            this.commonRegistry = commonRegistry;
            _InterfaceItem = new InterfaceItem(this.logManager, database);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Never throws: any failure is logged and answered with the technical error.
        /// </summary>
        public string RequestResponse(string xmlHotelString, string xmlRoomcheckingRequest)
        {
            var startExecute = DateTime.Now;
            RoomcheckingHousekeepingRQ housekeepingRQ = null;
            try
            {
                logManager.AddLogMessage(DictionaryMessages.GetMessage(ProcessMessageId.CallRoomcheckingRequest));
                // Read first, so that even a refused request is answered with its echo token.
                housekeepingRQ = XMLManager.ReadXML<RoomcheckingHousekeepingRQ>(xmlRoomcheckingRequest);
                CommonContract.InitContract(database, xmlHotelString, ref hotelInfo, ref _InterfaceItem, ref logManager,
                    ref commonFile, ref commonRegistry, ref informationContractLog);

                logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(ProcessMessageId.ExecutingRoomCheckingQueryWithHotel, hotelInfo.DBConfigurationRecord.SERIAL_NUMBER), Constant.ErrorOrigin.Process);
                foreach (var room in housekeepingRQ.Rooms)
                    UpdateRoom(room);

                logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(ProcessMessageId.SendingResponseRoomChecking, hotelInfo.DBConfigurationRecord.SERIAL_NUMBER), Constant.ErrorOrigin.Process);
                // Rooms left as they were are the warnings of a successful answer.
                if (informationContractLog.WarningList.Count > 0)
                    return XMLManager.WriteXML(new RoomcheckingHousekeepingRS(GetEchoToken(housekeepingRQ), GetTimeStamp(), ConstantRoomchecking.Version.v1_0, GetPos(housekeepingRQ), informationContractLog.WarningList));
                return XMLManager.WriteXML(new RoomcheckingHousekeepingRS(GetEchoToken(housekeepingRQ), GetTimeStamp(), ConstantRoomchecking.Version.v1_0, GetPos(housekeepingRQ)));
            }
            catch (Exception ex)
            {
                var stringError = DictionaryMessages.GetMessage(ErrorMessageId.CantProcessRoomcheckingRequestTechnicalError) + Environment.NewLine + ex;
                // If InitContract failed before it created the contract log, the error can only go
                // to the plain message log.
                if (informationContractLog != null)
                    logManager.LogProblem(informationContractLog, new Error(string.Empty, stringError), false);
                else
                    logManager.AddLogMessage(stringError);
                return XMLManager.WriteXML(new RoomcheckingHousekeepingRS(GetEchoToken(housekeepingRQ), GetTimeStamp(), ConstantRoomchecking.Version.v1_0, GetPos(housekeepingRQ),
                    new List<Error> { new Error(string.Empty, DictionaryMessages.GetMessage(ErrorMessageId.CantProcessRoomcheckingRequestTechnicalError)) }));
            }
            finally
            {
                logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" + (DateTime.Now - startExecute));
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// A room without an id, with a status Roomchecking doesn't send (Clean, Cleaning), unknown to the hotel or
        /// already in that status is left as it is, with a warning.
        /// </summary>
        private void UpdateRoom(RoomcheckingRoom room)
        {
            if (!room.IdSpecified || string.IsNullOrWhiteSpace(room.Id))
            {
                logManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(WarningMessageId.RoomInvalid)));
                return;
            }

            ConstantRoomchecking.Status status;
            try
            {
                status = room.Status;
            }
            catch (Exception)
            {
                status = ConstantRoomchecking.Status.Unknown;
            }
            if (status == ConstantRoomchecking.Status.Unknown || !Constant.IsDefinedEnum(status))
            {
                logManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(WarningMessageId.RoomStatusInvalid, room._OnlyForXmlStatus)));
                return;
            }

            var roomItem = new RoomItem(database, logManager, informationContractLog);
            roomItem.Get(room.Id);
            // An unknown room number gives an empty record.
            if (roomItem.DBRoomItemRecord.RECORD_NO == 0)
            {
                logManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(WarningMessageId.RoomMissing, room.Id)));
                return;
            }
            if (roomItem.DBRoomItemRecord.ROOM_STATUS == (short)status)
            {
                logManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(WarningMessageId.EqualRoomStatus, room._OnlyForXmlStatus)));
                return;
            }
            roomItem.Change((short)status);
            roomItem.Save();
        }

        private static string GetEchoToken(RoomcheckingHousekeepingRQ housekeepingRQ)
        {
            return housekeepingRQ != null && housekeepingRQ.EchoTokenSpecified ? housekeepingRQ.EchoToken : null;
        }

        private static Pos GetPos(RoomcheckingHousekeepingRQ housekeepingRQ)
        {
            return housekeepingRQ != null && housekeepingRQ.PosSpecified ? housekeepingRQ.Pos : null;
        }

        /// <summary>
        /// The database server's time, or this machine's when the database can't be reached.
        /// </summary>
        private string GetTimeStamp()
        {
            try
            {
                return database.GetDBServerDateTime().ToString("yyyy-MM-ddTHH:mm:ss");
            }
            catch (Exception)
            {
                return DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
            }
        }

        #endregion

        #region Variables
        private IInterfaceItem _InterfaceItem;
        private ICommonFile commonFile;
        private ICommonRegistry commonRegistry;
        private readonly ICommonDatabase database;
        private IHotelInfo hotelInfo;
        private InformationContractLog informationContractLog;
        private ICommonLogManager logManager;
        #endregion
    }
}
