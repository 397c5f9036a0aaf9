/*
 * Builds the setup response for every hotel and interface that the caller can serve. It parses the
 * request, loads the web API configuration and checks the credentials. It then prunes that
 * configuration in place, removing inactive hotels, interfaces and sub-hotels and interfaces whose
 * protocol the request does not list as supported. For each remaining hotel it locks that hotel's
 * database, deletes expired temporary reservations, and reads the hotel setup and interface
 * records. The results are serialized as XML. Any failure gives an XML SetupResponse built with a
 * null hotel list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using CommonDatabase;
using LormeRa;
using Structure;

namespace hAPIReservation.CommonContract
{
    public class SetupRequest
    {
        /// <summary>
        /// Loaded by ValidateAuthentication. KeepNecessaryHotel then removes entries from it, so
        /// after that call it holds only the hotels to report.
        /// </summary>
        private HWebApiConfig webAPIConfig;
        private Structure.SetupRequest xmlSetupRequest;
        private readonly ICommonDatabase database;
        private readonly ICommonLogManager logManager;
        private readonly ICommonFile commonFile;
        private readonly ICommonRegistry commonRegistry;
        private readonly IConnectionString connectionString;

        public SetupRequest(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry, IConnectionString connectionString)
        {
            this.database = database;
            this.logManager = logManager;
            this.commonFile = commonFile;
            this.commonRegistry = commonRegistry;
            this.connectionString = connectionString;
        }

        /// <summary>
        /// Set by ComposeSetupResponse only when the normal path reaches serialization.
        /// </summary>
        public SetupResponse SetupResponse { get; private set; }

        public void Close()
        {
        }

        /// <summary>
        /// The request must be parsed before authentication, and both must happen before the setup
        /// is built, because pruning reads SupportedProtocols and webAPIConfig.
        /// </summary>
        public string GetSetupResponse(string xmlRequestString)
        {
            string xmlResponse = string.Empty;

            Stopwatch stopwatch = new Stopwatch();
            try
            {
                stopwatch.Restart();
                logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.SETUP_PROCESS_XML_RQ_START));
                GetXMLRequest(xmlRequestString);
                ValidateAuthentication();
                xmlResponse = GetSetupResponse();
            }
            catch (Exception ex)
            {
                logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.SETUP_PROCESS_XML_RQ_EXCEPTION) + Environment.NewLine + ex);
                try
                {
                    xmlResponse = XMLManager.WriteXML(new Structure.SetupResponse(null));
                }
                catch (Exception exLevel2)
                {
                    logManager.AddLogMessage(exLevel2.ToString());
                }
                finally
                {
                    // This finally belongs to the catch, so the elapsed time is logged only when
                    // the request fails.
                    logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" + stopwatch.Elapsed);
                }
            }
            return xmlResponse;
        }

        private string ComposeSetupResponse(List<Hotel> hotelList)
        {
            string xmlResponse = string.Empty;
            // Wraps a copy of the hotel list.
            SetupResponse = new Structure.SetupResponse(new List<Hotel>(hotelList));

            try
            {
                XmlSerializer serializer = new XmlSerializer(SetupResponse.GetType());
                using (StringWriter writer = new StringWriter())
                {
                    serializer.Serialize(writer, SetupResponse);
                    xmlResponse = writer.ToString();
                }
            }
            catch
            {
                xmlResponse = XMLManager.WriteXML(SetupResponse);
            }
            return xmlResponse;
        }

        private void DeleteTemporaryReservationsExpired()
        {
            // Reservation cleanup runs with an origin of Unknown.
            ReservationItem reservationItem = new ReservationItem(database, logManager, new InformationContractLog(Constant.ErrorOrigin.Unknown));
            reservationItem.DeleteTemporaryReservationsExpired();
        }

        /// <summary>
        /// Returns true if the interface itself is active or at least one of its sub-hotels is. It
        /// also removes inactive sub-hotels from the interface either way. For example, an inactive
        /// interface with sub-hotels A (active) and B (inactive) returns true and keeps only A.
        /// </summary>
        private bool FindActiveInterfaceOrSubHotel(Structure.Interface interfaceAPIConfig)
        {
            bool isActive = false;
            List<SubHotel> tobeDeleted = new List<SubHotel>();
            if (interfaceAPIConfig.Active)
                isActive = true;

            if (interfaceAPIConfig.SubHotels != null)
            {
                foreach (SubHotel subHotel in interfaceAPIConfig.SubHotels)
                    if (subHotel.Active)
                        isActive = true;
                    else
                        tobeDeleted.Add(subHotel);
            }

            // Removal waits until after the loop, because removing items from a List while
            // enumerating it throws.
            foreach (SubHotel subHotel in tobeDeleted)
                interfaceAPIConfig.SubHotels.Remove(subHotel);

            tobeDeleted.Clear();
            return isActive;
        }

        /// <summary>
        /// Interfaces that the database returns no record for are left out of the result.
        /// </summary>
        private List<Structure.Interface> GetInterfaceList(string connectionString, List<Structure.Interface> askedInterfaceList)
        {
            List<Structure.Interface> interfaceList = new List<Structure.Interface>();

            foreach (Structure.Interface askedInterface in askedInterfaceList)
            {
                Structure.Interface retrievedInterface = database.GetInterfaceItem(connectionString, askedInterface);
                if (retrievedInterface != null)
                    interfaceList.Add(retrievedInterface);
            }
            return interfaceList;
        }

        private string GetSetupResponse()
        {
            string xmlResponse = string.Empty;
            HotelSetup setup = null;
            List<Structure.Interface> interfaceList = new List<Structure.Interface>();
            ReaderWriterLockSlim threadLocker = null;

            DateTime currentDateTimeUTC = DateTime.Now;

            // Pruning must come first, so that only hotels that are still needed get a database
            // connection and a lock.
            KeepNecessaryHotel();
            logManager.AddLogMessage("Hotels count:" + webAPIConfig.Hotels.Count + " Thread:" + Thread.CurrentThread.ManagedThreadId + " Time:" + currentDateTimeUTC);

            List<Hotel> hotels = new List<Hotel>();
            foreach (Hotel hotelAPIConfig in webAPIConfig.Hotels)
            {
                // Each hotel's work runs under the write lock for its database name. Any exception
                // is rethrown once the lock is released, so one failing hotel fails the whole
                // request rather than giving a partial list.
                try
                {
                    string dbConnectionString = connectionString.GetFromDSN(hotelAPIConfig.Dsn, hotelAPIConfig.Username, hotelAPIConfig.Password);
                    threadLocker = database.GetLock(Belsatra.Model.Database.GetDatabaseName(dbConnectionString));
                    threadLocker.EnterWriteLock();
                    InitialConfigurationProcess(dbConnectionString);
                    setup = database.GetHotelSetup(dbConnectionString, hotelAPIConfig);
                    interfaceList = GetInterfaceList(dbConnectionString, hotelAPIConfig.Interfaces);
                    hotels.Add(new Hotel(hotelAPIConfig.HotelNo, setup, interfaceList));
                    // Resets the state of the shared database object so the next hotel starts
                    // clean.
                    database.ClearObjectChange();
                    database.ClearInfo();
                }
                catch
                {
                    throw;
                }
                finally
                {
                    // If GetFromDSN or GetLock throws, threadLocker is still null or still points
                    // to an earlier hotel's lock that was already released. The resulting
                    // ExitWriteLock error is swallowed.
                    try
                    {
                        threadLocker.ExitWriteLock();
                    }
                    catch (Exception) { }
                }
            }

            xmlResponse = ComposeSetupResponse(hotels);
            return xmlResponse;
        }

        /// <summary>
        /// The request is only parsed here, with no Validate call.
        /// </summary>
        private void GetXMLRequest(string xmlRequestString)
        {
            object interfaceVersion = new object();
            xmlSetupRequest = XMLManager.ReadXML<Structure.SetupRequest>(xmlRequestString);
        }

        /// <summary>
        /// The connection string is set on the shared database object before the cleanup step,
        /// which runs through that same object.
        /// </summary>
        private void InitialConfigurationProcess(string connectionString)
        {
            database.SetConnectionString(connectionString);
            logManager.AddLogMessage(CommonDatabase.DictionaryMessages.GetMessage(CommonDatabase.DictionaryMessages.ProcessMessageId.DB_CONFIG));
            DeleteTemporaryReservationsExpired();
        }

        /// <summary>
        /// A hotel is kept only if it is active and still has at least one interface after its
        /// interfaces are pruned.
        /// </summary>
        private void KeepNecessaryHotel()
        {
            List<Hotel> toBeDeleted = new List<Hotel>();
            foreach (Hotel hotel in webAPIConfig.Hotels)
                if (hotel.Active)
                {
                    KeepNecessaryInterface(hotel);

                    if (hotel.Interfaces.Count == 0)
                        toBeDeleted.Add(hotel);
                }
                else
                {
                    toBeDeleted.Add(hotel);
                }

            foreach (Hotel hotel in toBeDeleted)
                webAPIConfig.Hotels.Remove(hotel);
            toBeDeleted.Clear();
        }

        /// <summary>
        /// An interface is kept only if it or one of its sub-hotels is active and its protocol
        /// matches one of the request's SupportedProtocols.
        /// </summary>
        private void KeepNecessaryInterface(Hotel hotelAPIConfig)
        {
            List<Structure.Interface> interfaceToBeDeleted = new List<Structure.Interface>();
            foreach (Structure.Interface interfaceAPIConfig in hotelAPIConfig.Interfaces)
                if (FindActiveInterfaceOrSubHotel(interfaceAPIConfig))
                {
                    bool isFound = false;
                    foreach (SupportedProtocol supportedProtocol in xmlSetupRequest.SupportedProtocols)
                        if (interfaceAPIConfig.Protocol.Equals(supportedProtocol.Protocol))
                        {
                            isFound = true;
                            break;
                        }
                    if (!isFound)
                        interfaceToBeDeleted.Add(interfaceAPIConfig);
                }
                else
                {
                    interfaceToBeDeleted.Add(interfaceAPIConfig);
                }

            foreach (Structure.Interface interfaceConfig in interfaceToBeDeleted)
                hotelAPIConfig.Interfaces.Remove(interfaceConfig);
            interfaceToBeDeleted.Clear();
        }

        private void ValidateAuthentication()
        {
            webAPIConfig = CommonDatabase.CommonContract.GetHWebAPIConfig(commonFile, commonRegistry);
            CommonDatabase.CommonContract.ValidateAuthentification(webAPIConfig, xmlSetupRequest.Password, xmlSetupRequest.Username);
        }
    }
}
