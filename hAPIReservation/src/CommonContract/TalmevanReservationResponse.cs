/*
 * Builds the OTA XML reply string for a Talmevan reservation notification. ComposeXMLResponse
 * reads the echo token and status from the request, stamps the reply with the database server
 * time, and takes the transaction id from the reservation manager's interface record. It picks the
 * reply type from the contract log: errors take precedence over warnings, and warnings over a
 * plain success. A Book status gives an OTAHotelResNotifRS and Modify gives an
 * OTAHotelResModifyRS. The log's lists are read at call time, so processing must log its results
 * first.
 */
using CommonDatabase;
using LormeRa;
using static LormeRa.Constant;
using Structure;
using System;

namespace hAPIReservation.CommonContract
{
    public class TalmevanReservationResponse : IReservationResponse
    {
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;
        private readonly ICommonLogManager logManager;
        private OTAHotelResNotifRQ oTAHotelResNotifRQ;
        private readonly Reservation.CommonReservationManagement resaManagement;

        public TalmevanReservationResponse(ICommonLogManager logManager, ICommonDatabase databaseReservation, Reservation.CommonReservationManagement resaManagement,
            InformationContractLog informationContractLog)
        {
            // All four collaborators are required, and the exception message names them.
            if (logManager == null || databaseReservation == null || resaManagement == null || informationContractLog == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.NECESAIRE_PARAMETRES) + " logManager/databaseReservation/resaManagement/informationContractLog");

            this.logManager = logManager;
            this.database = databaseReservation;
            this.resaManagement = resaManagement;
            this.informationContractLog = informationContractLog;
        }

        public string ComposeXMLResponse(OTAHotelResNotifRQ oTAHotelResNotifRQ)
        {
            var myXMLResponse = string.Empty;

            // The request is also kept on the instance, but the reply is built from the parameter.
            this.oTAHotelResNotifRQ = oTAHotelResNotifRQ;

            // OTA stuff
            var echoToken = (oTAHotelResNotifRQ != null) && (oTAHotelResNotifRQ.EchoTokenSpecified) &&
                           !string.IsNullOrWhiteSpace(oTAHotelResNotifRQ.EchoToken)
                ? oTAHotelResNotifRQ.EchoToken
                : string.Empty;
            // As with the echo token, the status is taken only when the request flags it as
            // specified and it is not blank. Otherwise it is empty, which matches neither Book nor
            // Modify.
            var reqResStatus = (oTAHotelResNotifRQ != null) && (oTAHotelResNotifRQ.ResStatusSpecified) &&
                           !string.IsNullOrWhiteSpace(oTAHotelResNotifRQ.ResStatus)
                ? oTAHotelResNotifRQ.ResStatus
                : string.Empty;
            string myTimeStamp;
            string myTransactionIdentifier;
            string myVersion;


            try
            {
                // Server time keeps reply stamps on the database clock; the format gives a 24-hour
                // year-month-day hour:minute:second string.
                myTimeStamp = database.GetDBServerDateTime().ToString("yyyy-MM-dd HH:mm:ss");
            }
            catch (Exception ex)
            {
                logManager.LogProblem(informationContractLog, "", ex.ToString(), ErrorOrigin.Parser);
                // If the server time cannot be read, the exception is logged as a parser problem
                // and local machine time in the same format is used, so the reply is still built.
                myTimeStamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }

            // The interface record's INVENTORY_CODE_2 is echoed as the transaction identifier.
            myTransactionIdentifier = resaManagement.InterfaceItem.DBInterfaceRecord.INVENTORY_CODE_2;

            // Use OTA version 1
            myVersion = "1.000";

            // Create eventual error object for XML Response; a request that could not be read
            // has no status and is answered as a booking.
            if ((informationContractLog.ErrorList.Count > 0) || (oTAHotelResNotifRQ == null))
            {
                // Status comparisons are exact and case-sensitive, so "book" or "MODIFY" match
                // nothing. A failed request with any other status leaves the reply empty.
                if (reqResStatus.Equals("Book") || (oTAHotelResNotifRQ == null))
                    myXMLResponse = XMLManager.WriteXML(new OTAHotelResNotifRS(echoToken, myTimeStamp, myTransactionIdentifier, myVersion,
                                              new Pos(new Source(new RequestorId("Talmevan"))), informationContractLog.ErrorList));
                else if (reqResStatus.Equals("Modify"))
                {
                    myXMLResponse = XMLManager.WriteXML(new OTAHotelResModifyRS(echoToken, myTimeStamp, myTransactionIdentifier, myVersion,
                                              new Pos(new Source(new RequestorId("Talmevan"))), informationContractLog.ErrorList));
                }
            }
            // Create eventual warning for XML Response
            else
            {
                // Warnings are reported only when no errors were logged; the same Book/Modify
                // choice applies, with the warning list in place of the error list.
                if (informationContractLog.WarningList.Count > 0)
                {
                    if (reqResStatus.Equals("Book"))
                        myXMLResponse = XMLManager.WriteXML(new OTAHotelResNotifRS(echoToken, myTimeStamp, myTransactionIdentifier, myVersion,
                                                  new Pos(new Source(new RequestorId("Talmevan"))), informationContractLog.WarningList));
                    else if (reqResStatus.Equals("Modify"))
                    {
                        myXMLResponse = XMLManager.WriteXML(new OTAHotelResModifyRS(echoToken, myTimeStamp, myTransactionIdentifier, myVersion,
                                                  new Pos(new Source(new RequestorId("Talmevan"))), informationContractLog.WarningList));
                    }
                }
                // Create general XML Response
                else
                {
                    // With no errors or warnings, this is a success reply without a message list.
                    if (reqResStatus.Equals("Book"))
                        myXMLResponse = XMLManager.WriteXML(new OTAHotelResNotifRS(echoToken, myTimeStamp, myTransactionIdentifier, myVersion,
                                                  new Pos(new Source(new RequestorId("Talmevan")))));
                    else if (reqResStatus.Equals("Modify"))
                    {
                        myXMLResponse = XMLManager.WriteXML(new OTAHotelResModifyRS(echoToken, myTimeStamp, myTransactionIdentifier, myVersion,
                                                  new Pos(new Source(new RequestorId("Talmevan")))));
                    }
                }
            }            

            // The result is an empty string when no branch matched, for example with a status of
            // Cancel.
            return myXMLResponse;
        }
    }
}
