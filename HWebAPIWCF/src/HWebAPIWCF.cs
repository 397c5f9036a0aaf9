/*
 * Exposes hotel operations as a WCF service: each operation receives XML, JSON or plain arguments,
 * builds a handler object from another module and returns that handler's result. The static
 * constructor creates the registry, file, connection string and log manager objects once, and all
 * instances share them, while each per-call instance builds its own database object from them.
 * Most operations first ask the database for a ReaderWriterLockSlim matched to the request, hold
 * its write lock while the handler runs and release it in finally. Each operation catches its own
 * failures and returns a fallback value (empty string, null, false, -1, 0, DateTime.MinValue or a
 * JSON error text) after logging through LogException or writing to the console. Several results
 * pass through XMLManager.SanitizeObject before they are returned.
 */
using System;
using System.Linq;
using System.ServiceModel;
using CommonDatabase;
using hAPIReservation;

namespace HWebAPIWCF
{
    /// <summary>
    /// PerCall creates a new instance for every incoming call, so the instance constructor runs and
    /// a new database object is built each time. The static fields below are still shared by all
    /// calls, including calls that run at the same time under ConcurrencyMode.Multiple.
    /// AddressFilterMode.Any makes the endpoint accept messages whatever their To address.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, ConcurrencyMode = ConcurrencyMode.Multiple, AddressFilterMode = AddressFilterMode.Any)]
    public class HWebAPIWCF : IHWebAPIWCF
    {
        /// <summary>
        /// The static fields are assigned once by Init and shared by every instance and every
        /// concurrent call. If Init throws partway, the fields it had not yet reached stay null for
        /// the life of the process.
        /// </summary>
        private static CommonDatabase.ICommonFile commonFile = null;
        private static CommonDatabase.ICommonRegistry commonRegistry = null;
        /// <summary>
        /// Within this class it serves only as the argument that builds connectionString in Init.
        /// </summary>
        private static LormeRa.IRegistryManagement registryManagement = null;
        /// <summary>
        /// Passed to the database of every call, and also to the setup, interface log, log request
        /// and configuration handlers.
        /// </summary>
        private static LormeRa.IConnectionString connectionString = null;
        /// <summary>
        /// Per-instance database built in the constructor from the static objects. Every handler of
        /// this call receives it, and the lock helpers use it to find the lock that matches a
        /// request.
        /// </summary>
        private readonly CommonDatabase.ICommonDatabase database = null;
        /// <summary>
        /// Shared log sink. LogException writes through it, the lock helpers require it to be
        /// non-null before locking, and Stop closes it. ComputeYield and GetInterface pass it by
        /// ref to InitContract, so that call can replace the instance every later request uses.
        /// </summary>
        private static CommonDatabase.ICommonLogManager logManager = null;

        /// <summary>
        /// Used in order to Stop the current Service.
        /// </summary>
        public static bool Stop()
        {
            // With no log manager, which happens when Init never reached that step, there is
            // nothing to flush, so the service may stop at once.
            if (logManager == null)
                return true;
            // The log manager is closed only when its email queue is empty. A false result leaves
            // it open, and calling Stop again repeats the check.
            bool isEmpty = logManager.IsEmailQueueEmpty();
            if (isEmpty)
                logManager.Close();
            return isEmpty;
        }
        /// <summary>
        /// Constructs the WCF service.
        /// </summary>
        public HWebAPIWCF()
        {
            // Runs on every call because of PerCall. If the static constructor failed, some of
            // these arguments are null and are passed on as they are, because nothing here checks
            // them.
            database = new CommonDatabase.Database(commonFile, commonRegistry, connectionString);
            // The messages read their translations through the database of the latest call.
            DictionaryMessages.CommonDatabase = database;
        }

        /// <summary>
        /// Init the wcf : we start here the wcf context.
        /// Note : we have to manage some specific exceptions in there. 
        /// That's why we use other eventlog classes
        /// </summary>
        static HWebAPIWCF()
        {
            // The type initializer runs once, before the first instance is built or a static
            // member is used. It takes the lock object exposed by the Database class, so the
            // shared objects are created while no other holder of that lock is inside its own
            // locked section.
            lock (CommonDatabase.Database.databaseLock)
            {
                try
                {
                    // The exception is caught so the type initializer still completes. Otherwise
                    // every later use of the class would fail with TypeInitializationException.
                    // Fields that Init had not yet assigned remain null.
                    Init();
                }
                catch (Exception ex)
                {
                    try
                    {
                        // logManager cannot report this failure: it is the last object Init
                        // creates, so it is still null whenever Init threw. A separately created
                        // event-log writer is used instead.
                        LormeRa.LogEvent logEvent = new LormeRa.LogEvent(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ERROR_INITIALIZATION_HAPIWCF));
                        logEvent.Add(System.Diagnostics.EventLogEntryType.Error, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.CANT_INIT_CONTEXT), ex);
                        // The writer is closed right after its single entry and not kept. Any
                        // error while writing is swallowed by the empty catch, which leaves the
                        // initialization failure unreported.
                        logEvent.Close();
                    }
                    catch (Exception)
                    { }
                }
            }
        }

        /// <summary>
        /// Init of the regirstry and errorManager objects
        /// </summary>
        private static void Init()
        {
            // The order matters. connectionString needs registryManagement, and logManager needs
            // commonFile and commonRegistry, so each dependency is created before its user.
            // logManager comes last, so any earlier failure leaves it null.
            commonRegistry = new CommonDatabase.CommonRegistry();
            commonFile = new CommonDatabase.CommonFile();
            registryManagement = new LormeRa.RegistryManagement();
            connectionString = new LormeRa.ConnectionString(registryManagement);
            logManager = new CommonDatabase.CommonLogManager(commonFile, commonRegistry);
        }

        /// <summary>
        /// Locks on the hotel XML, then hands all three XML strings to the reservation contract. On
        /// any exception the caller receives the empty string from LogException, not an error
        /// message. The finally block releases the lock on both the success path and the failure
        /// path.
        /// </summary>
        public string CreateReservation(string xmlHotelString, string xmlRequestString, string xmlCRSRequestString)
        {
            // Declared outside try so that finally can see it. It stays null when the lock lookup
            // gives nothing or fails, and CloseLock then does nothing. The same pattern repeats in
            // every locked operation below.
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                // Blocks until no other call holds this lock, because a write lock excludes
                // readers and writers alike.
                readerWriterLock = OpenLockByDataRequest(xmlHotelString);

                hAPIReservation.CommonContract.CreateReservation createReservation = new hAPIReservation.CommonContract.CreateReservation(database, logManager, commonFile, commonRegistry);
                return createReservation.GetCreateReservationResponse(xmlHotelString, xmlRequestString, xmlCRSRequestString);
            }
            catch (Exception ex)
            {
                return LogException(ex);
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }


        /// <summary>
        /// Same lock, call and release steps as CreateReservation, with the cancel contract and the
        /// transformed request. A failure also returns an empty string.
        /// </summary>
        public string CancelReservation(string xmlHotelString, string xmlTransformedRequestString, string xmlCrsRequestString)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(xmlHotelString);

                hAPIReservation.CommonContract.CancelReservation createReservation = new hAPIReservation.CommonContract.CancelReservation(database, logManager, commonFile, commonRegistry);
                return createReservation.GetCancelReservationResponse(xmlHotelString, xmlTransformedRequestString, xmlCrsRequestString);
            }
            catch (Exception ex)
            {
                return LogException(ex);
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Returns the pulled DataSet, or null on failure, because the empty string from
        /// LogException does not fit this return type.
        /// </summary>
        public System.Data.DataSet CRMPull(string dataRequestXml, string crmDataRequestXml)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;


            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);
                System.Data.DataSet ds = new hAPICRM.APICRM(database, logManager, commonFile, commonRegistry).Pull(dataRequestXml, crmDataRequestXml);

                // ds is typed DataSet, and a ref argument must have exactly the parameter's type,
                // so the dataset is first held in an object variable.
                object crmObject = ds;
                // Walks every cell of every table. An empty dataset or table simply skips the loop
                // body.
                foreach (System.Data.DataTable dataTable in ds.Tables)
                {
                    foreach (System.Data.DataRow dataRow in dataTable.Rows)
                    {
                        foreach (var item in dataRow.ItemArray)
                        {
                            // A foreach iteration variable cannot be passed by ref, so each cell
                            // value is copied into item2 before the sanitizer is called on it.
                            var item2 = item;
                            LormeRa.XMLManager.SanitizeObject(ref item2);
                        }
                    }
                }
                // The whole dataset then goes through the sanitizer as well. ds itself is the
                // value returned.
                LormeRa.XMLManager.SanitizeObject(ref crmObject);

                return ds;
            }
            catch (Exception ex)
            {
                LogException(ex);
                return null;
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Push counterpart of CRMPull. It returns the handler's string as is, or an empty string
        /// on failure instead of null.
        /// </summary>
        public string CRMPush(string dataRequestXml, string crmDataRequestXml)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);
                return new hAPICRM.APICRM(database, logManager, commonFile, commonRegistry).Push(dataRequestXml, crmDataRequestXml);
            }
            catch (Exception ex)
            {
                return LogException(ex);
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Locks on the data request, reads the guest profile through the CRM module and returns it
        /// after sanitizing. Any exception gives an empty string.
        /// </summary>
        public string GetGuestProfile(string dataRequestXml, string guestProfileXml)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);

                string xml = new hAPICRM.GuestProfile(database, logManager, commonFile, commonRegistry).GetGuestProfile(dataRequestXml, guestProfileXml);
                // The sanitizer takes an object by ref, so the result is first assigned to an
                // object variable. The string that is returned is the reference the sanitizer
                // leaves in crmObject.
                object crmObject = xml;
                LormeRa.XMLManager.SanitizeObject(ref crmObject);
                // The cast succeeds as long as the sanitizer leaves a string or null in crmObject.
                // Anything else would throw InvalidCastException, which the catch below turns into
                // an empty string.
                return (string)crmObject;

            }
            catch (Exception ex)
            {
                return LogException(ex);
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Takes no lock: the request goes straight to the interface log handler, which, unlike
        /// most handlers here, also receives connectionString.
        /// </summary>
        public string GetInterfaceLogResponse(string interfaceLogRequestXml)
        {
            try
            {
                string xml = (new hAPIReservation.CommonContract.InterfaceLogRequest(database, logManager, commonFile, commonRegistry, connectionString)).GetInterfaceLogLine(interfaceLogRequestXml);
                object sanitizedXml = xml;
                // The result is sanitized through an object variable, as in GetGuestProfile, and
                // cast back to string.
                LormeRa.XMLManager.SanitizeObject(ref sanitizedXml);
                return (string)sanitizedXml;
            }
            catch (Exception ex)
            {
                return LogException(ex);
            }
        }

        /// <summary>
        /// Computes availability for the hotel in the data request and returns the sanitized XML.
        /// Even this read-style call takes the exclusive write lock, so it waits for any other call
        /// on the same lock.
        /// </summary>
        public string GetOTAHotelInvCountNotifRQ(string dataRequestXml)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);

                string xml = (new hAPIReservation.CommonContract.GetAvailability(database, logManager, commonFile, commonRegistry)).ComputeAvailability(dataRequestXml);
                object sanitizedXml = xml;
                LormeRa.XMLManager.SanitizeObject(ref sanitizedXml);
                return (string)sanitizedXml;
            }
            catch (Exception ex)
            {
                return LogException(ex);
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Price counterpart of the availability call above, with the same lock, sanitize and cast
        /// steps.
        /// </summary>
        public string GetOTAHotelRateAmountNotifRQ(string dataRequestXml)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);

                string xml = (new hAPIReservation.CommonContract.GetPrice(database, logManager, commonFile, commonRegistry)).ComputePrice(dataRequestXml);
                object sanitizedXml = xml;
                LormeRa.XMLManager.SanitizeObject(ref sanitizedXml);
                return (string)sanitizedXml;
            }
            catch (Exception ex)
            {
                return LogException(ex);
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Runs without a lock. It passes connectionString to the setup handler and sanitizes the
        /// handler's XML before returning it.
        /// </summary>
        public string GetSetupResponse(string setupRequestXml)
        {
            try
            {
                string xml = (new hAPIReservation.CommonContract.SetupRequest(database, logManager, commonFile, commonRegistry, connectionString)).GetSetupResponse(setupRequestXml);
                object sanitizedXml = xml;
                LormeRa.XMLManager.SanitizeObject(ref sanitizedXml);
                return (string)sanitizedXml;
            }
            catch (Exception ex)
            {
                return LogException(ex);
            }
        }

        /// <summary>
        /// Returns the guest folio handler's string unsanitized. The lock is keyed on the hotel
        /// XML, not on the folio XML or the log XML.
        /// </summary>
        public string GuestFolioReservationResponse(string xmlHotelString, string xmlGuestFolioReservation, string xmlLogRequest)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(xmlHotelString);

                string xml = (new hAPIGuestFolio.GuestFolioReservationResponse(database, logManager, commonFile, commonRegistry)).GetGuestFolioReservationResponse(xmlHotelString, xmlGuestFolioReservation, xmlLogRequest);
                return xml;

            }
            catch (Exception ex)
            {
                return LogException(ex);
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Single-argument folio read: the hotel XML both selects the lock and is the only input to
        /// GetReservation.
        /// </summary>
        public string GuestFolioReservationRequest(string xmlHotelString)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(xmlHotelString);

                string xml = (new hAPIGuestFolio.GuestFolioReservationRequest(database, logManager, commonFile, commonRegistry)).GetReservation(xmlHotelString);
                return xml;
            }
            catch (Exception ex)
            {
                return LogException(ex);
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// The only operation that keys its lock on a log request instead of a data request,
        /// through OpenLockByLogRequest.
        /// </summary>
        public string LogRequest(string logRequestXml, string xmlFile)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByLogRequest(logRequestXml);

                // Unlike the data-request handlers, this one also receives connectionString.
                hAPIReservation.CommonContract.LogRequest logRequest = new hAPIReservation.CommonContract.LogRequest(database, logManager, commonFile, commonRegistry, connectionString);
                string stringToReturn = logRequest.GetLogResponse(logRequestXml, xmlFile);
                return stringToReturn;
            }
            catch (Exception ex)
            {
                return LogException(ex);
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Locks on the hotel XML and returns the mailing member handler's response as is. A
        /// failure returns an empty string.
        /// </summary>
        public string MailingMemberRequest(string xmlHotelString)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(xmlHotelString);

                string xml = (new MailingMemberContract.MailingMemberRequest(database, logManager, commonFile, commonRegistry)).GetMailingMemberRequestResponse(xmlHotelString);
                return xml;
            }
            catch (Exception ex)
            {
                return LogException(ex);
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Both XML strings go to the mailing group handler, but only the hotel XML selects the
        /// lock.
        /// </summary>
        public string MailingGroupRequest(string xmlHotelString, string xmlRequestString)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(xmlHotelString);

                string xml = (new MailingGroup.MailingGroup(database, logManager, commonFile, commonRegistry)).GetMailingGroupResponse(xmlHotelString, xmlRequestString);
                return xml;
            }
            catch (Exception ex)
            {
                return LogException(ex);
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Three-argument member response. The lock again depends only on the hotel XML, and the
        /// result is not sanitized.
        /// </summary>
        public string MailingMemberResponse(string xmlHotelString, string xmlMailingMember, string xmlLogRequest)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(xmlHotelString);

                string xml = (new MailingMemberContract.MailingMemberResponse(database, logManager, commonFile, commonRegistry)).GetMailingMemberResponse(xmlHotelString, xmlMailingMember, xmlLogRequest);

                return xml;
            }
            catch (Exception ex)
            {
                return LogException(ex);
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Takes no argument and no lock. The configuration reader gets connectionString along with
        /// the shared objects.
        /// </summary>
        public string ReadConfiguration()
        {
            try
            {
                string stringToReturn = (new Configuration.Common(database, logManager, commonFile, commonRegistry, connectionString)).ReadConfiguration();
                return stringToReturn;
            }
            catch (Exception ex)
            {
                return LogException(ex);
            }
        }

        /// <summary>
        /// Locks on the general data request. The room checking request string is only passed
        /// through to the handler.
        /// </summary>
        public string RoomcheckingRequest(string dataRequestXml, string roomcheckingDataRequestXml)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);

                string xml = (new hAPIRoomchecking.RoomcheckingRequest(database, logManager, commonFile, commonRegistry)).RequestResponse(dataRequestXml, roomcheckingDataRequestXml);
                return xml;
            }
            catch (Exception ex)
            {
                return LogException(ex);
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Write counterpart of GetGuestProfile, with the same lock, sanitize and cast steps.
        /// </summary>
        public string SetGuestProfile(string dataRequestXml, string guestProfileXml)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);

                string xml = new hAPICRM.GuestProfile(database, logManager, commonFile, commonRegistry).SetGuestProfile(dataRequestXml, guestProfileXml);
                object crmObject = xml;
                LormeRa.XMLManager.SanitizeObject(ref crmObject);
                return (string)crmObject;
            }
            catch (Exception ex)
            {
                return LogException(ex);
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Returns a DateTime from the WooCommerce handler. DateTime.MinValue marks failure here,
        /// because a date cannot carry the empty string that LogException returns.
        /// </summary>
        public DateTime ComputeGiftCard(string dataRequestXml, string wooCommerceResponse)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);
                return (new hAPIWooCommerce.APIWooCommerce(database, logManager, commonFile, commonRegistry)).ComputeGiftCard(dataRequestXml, wooCommerceResponse);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return DateTime.MinValue;
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Same as ComputeGiftCard but calls ComputeGiftCardV2. Its failure value is also
        /// DateTime.MinValue.
        /// </summary>
        public DateTime ComputeGiftCardV2(string dataRequestXml, string wooCommerceResponse)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);
                return (new hAPIWooCommerce.APIWooCommerce(database, logManager, commonFile, commonRegistry)).ComputeGiftCardV2(dataRequestXml, wooCommerceResponse);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return DateTime.MinValue;
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }



        /// <summary>
        /// Passes newDate to UpdateDateSynchronization and returns its flag. False is also the
        /// result when any exception is caught, so a false return alone does not tell which of the
        /// two happened.
        /// </summary>
        public bool SetWooCommerceDateSynchronization(string dataRequestXml, DateTime newDate)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);
                return (new hAPIWooCommerce.APIWooCommerce(database, logManager, commonFile, commonRegistry)).UpdateDateSynchronization(dataRequestXml, newDate);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return false;
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }




        /// <summary>
        /// Runs without a lock. default(DateTime) equals DateTime.MinValue, so failures give the
        /// same value as in ComputeGiftCard. The empty finally block has no effect.
        /// </summary>
        public System.DateTime GetBusinessDate(string dataRequestXml)
        {
            try
            {
                return (new hAPIFendevan.FendevanGetBusinessDate.FendevanGetBusinessDate(this.database, logManager, commonFile, commonRegistry)).GetBusinessDate(dataRequestXml);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return default(System.DateTime);
            }
            finally
            {
            }
        }

        /// <summary>
        /// No lock is taken. The notification response goes through the sanitizer via an object
        /// variable, because the ref parameter is typed object, and the method then returns
        /// notifications.
        /// </summary>
        public hAPIFendevan.FendevanNotifications.Database.FendevanNotificationResponse GetNotifications(string dataRequestXml)
        {
            try
            {
                hAPIFendevan.FendevanNotifications.Database.FendevanNotificationResponse notifications = (new hAPIFendevan.FendevanNotifications.FendevanNotifications(this.database, logManager, commonFile, commonRegistry)).GetNotifications(dataRequestXml);
                object sanitizedNotifications = notifications;
                LormeRa.XMLManager.SanitizeObject(ref sanitizedNotifications);
                return notifications;
            }
            catch (Exception ex)
            {
                LogException(ex);
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads a reservation with the given filter, without locking. A failure returns null.
        /// </summary>
        public string FendevanGetReservation(string dataRequestXml, string filter)
        {
            try
            {
                return (new hAPIFendevan.FendevanGetReservation.FendevanGetReservation(this.database, logManager, commonFile, commonRegistry)).GetReservation(dataRequestXml, filter);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Room allocation holds the write lock for the hotel in the data request. The handler's
        /// string comes back unchanged, or null on failure.
        /// </summary>
        public string AllocateRoom(string dataRequestXml, string allocateRoomRequestString)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);
                return (new hAPIFendevan.FendevanAllocateRoom.FendevanAllocateRoom(this.database, logManager, commonFile, commonRegistry)).AllocateRoom(dataRequestXml, allocateRoomRequestString);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return null;
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Lock-free read of the product list. A failure returns null.
        /// </summary>
        public string GetProductsList(string dataRequestXml, string getProductsListRequestString)
        {
            try
            {
                return (new hAPIFendevan.FendevanGetProductsList.FendevanGetProductsList(this.database, logManager, commonFile, commonRegistry)).GetProductsList(dataRequestXml, getProductsListRequestString);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Closes folios under the data-request lock. A failure returns null.
        /// </summary>
        public string CloseFolios(string dataRequestXml, string closeFoliosRequestString)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);
                return (new hAPIFendevan.FendevanCloseFolios.FendevanCloseFolios(this.database, logManager, commonFile, commonRegistry)).CloseFolios(dataRequestXml, closeFoliosRequestString);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return null;
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }


        /// <summary>
        /// Passes the reservation number and arrival time to the handler and returns its flag, or
        /// false after logging any exception.
        /// </summary>
        public bool SetEstimatedArrival(string dataRequestXml, string reservationNumber, System.DateTime timeOfArrival)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);
                return (new hAPIFendevan.FendevanSetEstimatedArrival.FendevanSetEstimatedArrival(this.database, logManager, commonFile, commonRegistry)).SetEstimatedArrival(dataRequestXml, reservationNumber, timeOfArrival);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return false;
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// adults and children go to the handler exactly as received. No range check happens here,
        /// so negative counts reach it unchanged.
        /// </summary>
        public string UpdateNumberOfPersons(string dataRequestXml, string reservationNumber, int adults, int children)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);
                return (new hAPIFendevan.FendevanUpdateNumberOfPersons.FendevanUpdateNumberOfPersons(this.database, logManager, commonFile, commonRegistry)).UpdateNumberOfPersons(dataRequestXml, reservationNumber, adults, children);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return null;
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Departure confirmation under the data-request lock. A failure returns null.
        /// </summary>
        public string ConfirmDeparture(string dataRequestXml, string confirmDepartureRequestString)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);
                return (new hAPIFendevan.FendevanConfirmDeparture.FendevanConfirmDeparture(this.database, logManager, commonFile, commonRegistry)).ConfirmDeparture(dataRequestXml, confirmDepartureRequestString);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return null;
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Returns the handler's integer, with -1 as the failure value.
        /// </summary>
        public int UpdateAddress(string dataRequestXml, string updateInvoiceAddressRequestString)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);

                return (new hAPIFendevan.FendevanUpdateAddress.FendevanUpdateAddress(this.database, logManager, commonFile, commonRegistry)).UpdateAddress(dataRequestXml, updateInvoiceAddressRequestString);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return -1;
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Arrival confirmation under the data-request lock. A failure returns null.
        /// </summary>
        public string ConfirmArrival(string dataRequestXml, string confirmArrivalRequestString)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);
                return (new hAPIFendevan.FendevanConfirmArrival.FendevanConfirmArrival(this.database, logManager, commonFile, commonRegistry)).ConfirmArrival(dataRequestXml, confirmArrivalRequestString);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return null;
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }






        /// <summary>
        /// Uses the same notifications handler as GetNotifications, but unlike that read it holds
        /// the write lock while storing the timestamp.
        /// </summary>
        public bool InsertLastNotificationDateTime(string dataRequestXml, DateTime lastNotification)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);
                return (new hAPIFendevan.FendevanNotifications.FendevanNotifications(this.database, logManager, commonFile, commonRegistry)).InsertLastNotificationDateTime(dataRequestXml, lastNotification);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return false;
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Lock-free. An exception is written with Console.WriteLine instead of LogException, so it
        /// does not reach logManager, and null is returned.
        /// </summary>
        public string GetHotelParameters(string dataRequestXml)
        {
            try
            {
                return (new hAPIFendevan.FendevanGetHotelParameters.FendevanGetHotelParameters(this.database, logManager, commonFile, commonRegistry)).GetHotelParameters(dataRequestXml);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Lock-free key lock code lookup. As in GetHotelParameters, errors go to the console and
        /// the result is null.
        /// </summary>
        public string GetKeyLockCode(string dataRequestXml, string getKeyLockCodeRequestString)
        {
            try
            {
                return (new hAPIFendevan.FendevanGetKeyLockCode.FendevanGetKeyLockCode(this.database, logManager, commonFile, commonRegistry)).GetKeyLockCode(dataRequestXml, getKeyLockCodeRequestString);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Uses the hotel parameters handler, as GetHotelParameters does, but calls
        /// GetKioskPlannings. Errors go to the console.
        /// </summary>
        public string GetKioskPlannings(string dataRequestXml)
        {
            try
            {
                return (new hAPIFendevan.FendevanGetHotelParameters.FendevanGetHotelParameters(this.database, logManager, commonFile, commonRegistry)).GetKioskPlannings(dataRequestXml);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// The explicit cast turns the handler's result into int. A failure writes the exception to
        /// the console and returns 0.
        /// </summary>
        public int GetRoomAvailability(string dataRequestXml, string roomNbr)
        {
            try
            {
                return (int)(new hAPIFendevan.FendevanGetRoomAvailability.FendevanGetRoomAvailability(this.database, logManager, commonFile, commonRegistry)).GetRoomAvailability(dataRequestXml, roomNbr);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return 0;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Unlike GetRoomAvailability, this lookup takes the write lock and logs failures through
        /// LogException before returning null.
        /// </summary>
        public string GetRoomTypesImmediateAvailability(string dataRequestXml, string getRoomTypesImmediateAvailabilityRequestString)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);
                return (new hAPIFendevan.FendevanGetRoomTypesImmediateAvailability.FendevanGetRoomTypesImmediateAvailability(this.database, logManager, commonFile, commonRegistry)).GetRoomTypesImmediateAvailability(dataRequestXml, getRoomTypesImmediateAvailabilityRequestString);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return null;
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Lock-free list of payment types. Errors go to the console and give null.
        /// </summary>
        public string GetPaymentTypes(string dataRequestXml)
        {
            try
            {
                return (new hAPIFendevan.FendevanGetPaymentTypes.FendevanGetPaymentTypes(this.database, logManager, commonFile, commonRegistry)).GetPaymentTypes(dataRequestXml);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return null;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Lock-free list of titles. Errors go to the console and give null.
        /// </summary>
        public string GetTitlesAvailable(string dataRequestXml)
        {
            try
            {
                return (new hAPIFendevan.FendevanGetTitlesAvailable.FendevanGetTitlesAvailable(this.database, logManager, commonFile, commonRegistry)).GetTitlesAvailable(dataRequestXml);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return null;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Customer profile update under the data-request lock. A failure returns null.
        /// </summary>
        public string UpdateCustomerProfile(string dataRequestXml, string updateCustomerProfileRequestString)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);
                return (new hAPIFendevan.FendevanUpdateCustomerProfile.FendevanUpdateCustomerProfile(this.database, logManager, commonFile, commonRegistry)).UpdateCustomerProfile(dataRequestXml, updateCustomerProfileRequestString);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return null;
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Contact detail update under the data-request lock. A failure returns null.
        /// </summary>
        public string UpdateContactDetails(string dataRequestXml, string updateContactDetailsRequestString)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);
                return (new hAPIFendevan.FendevanUpdateContactDetails.FendevanUpdateContactDetails(this.database, logManager, commonFile, commonRegistry)).UpdateContactDetails(dataRequestXml, updateContactDetailsRequestString);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return null;
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Lock-free read. Unlike the other lookups that write to the console, failures are logged
        /// through LogException before null is returned.
        /// </summary>
        public string GetSearchCriteria(string dataRequestXml)
        {
            try
            {
                return (new hAPIFendevan.FendevanGetSearchCriteria.FendevanGetSearchCriteria(this.database, logManager, commonFile, commonRegistry)).GetSearchCriteria(dataRequestXml);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Locked like the other updates. The card information string goes to the handler
        /// unchanged.
        /// </summary>
        public string UpdateCreditCardInformation(string dataRequestXml, string CreditCardInfo)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);


                return (new hAPIFendevan.FendevanUpdateCreditCardInformation.FendevanUpdateCreditCardInformation(this.database, logManager, commonFile, commonRegistry)).UpdateCreditCardInformation(dataRequestXml, CreditCardInfo);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return null;
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }
        /// <summary>
        /// Runs without a lock, unlike PostProducts below. A failure returns null.
        /// </summary>
        public string PostPayment(string dataRequestXml, string postPaymentJsonRequest)
        {
            try
            {
                return (new hAPIFendevan.FendevanPostPayment.FendevanPostPayment(this.database, logManager, commonFile, commonRegistry)).PostPayment(dataRequestXml, postPaymentJsonRequest);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Posts products under the data-request lock. A failure returns null.
        /// </summary>
        public string PostProducts(string dataRequestXml, string postProductRequestString)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);
                return (new hAPIFendevan.FendevanPostProducts.FendevanPostProducts(this.database, logManager, commonFile, commonRegistry)).PostProducts(dataRequestXml, postProductRequestString);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return null;
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Room preference update under the data-request lock. A failure returns null.
        /// </summary>
        public string UpdateRoomPreferences(string dataRequestXml, string updateRoomPreferencesRequestString)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);
                return (new hAPIFendevan.FendevanUpdateRoomPreferences.FendevanUpdateRoomPreferences(this.database, logManager, commonFile, commonRegistry)).UpdateRoomPreferences(dataRequestXml, updateRoomPreferencesRequestString);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return null;
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Room type update under the data-request lock. A failure returns null.
        /// </summary>
        public string UpdateRoomType(string dataRequestXml, string updateRoomTypeRequestString)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);
                return (new hAPIFendevan.FendevanUpdateRoomType.FendevanUpdateRoomType(this.database, logManager, commonFile, commonRegistry)).UpdateRoomType(dataRequestXml, updateRoomTypeRequestString);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return null;
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }
        /// <summary>
        /// Lock-free message read. A failure returns null.
        /// </summary>
        public string GetMessages(string dataRequestXml, string getMessagesRequestString)
        {
            try
            {
                return (new hAPIFendevan.FendevanGetMessages.FendevanGetMessages(this.database, logManager, commonFile, commonRegistry)).GetMessages(dataRequestXml, getMessagesRequestString);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Unlike the handler-based operations, this one builds its own contract context.
        /// InitContract reads the data request and fills hotelInfo, interfaceItem and
        /// informationContractLog, and the yield calculator then works on the connection string
        /// from hotelInfo.
        /// </summary>
        public string ComputeYield(string dataRequestXml, string yieldRequest)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);
                // These start as null and are filled by InitContract through ref. If hotelInfo is
                // still null afterwards, reading ConnectionString throws and the catch returns the
                // JSON error.
                IHotelInfo hotelInfo = null;
                InformationContractLog informationContractLog = null;
                IInterfaceItem interfaceItem = new InterfaceItem(logManager, database); 

                // logManager, commonFile and commonRegistry are static fields passed by ref, so
                // any new instance that InitContract assigns replaces the shared one for every
                // later call.
                CommonDatabase.CommonContract.InitContract(database, dataRequestXml, ref hotelInfo, ref interfaceItem, ref logManager, ref commonFile, ref commonRegistry, ref informationContractLog);
                
                // The raw yield request is written to the log before the calculation runs.
                logManager.AddLogMessage("hAPI ComputeYield called with param : " + yieldRequest);
                string result = new hAPIReservation.CommonContract.Yield(hotelInfo.ConnectionString).ComputeYield(yieldRequest);

                return result;

            }
            catch (Exception ex)
            {
                LogException(ex);
                // A failure returns a JSON object whose error field holds the exception message.
                // For example, the message Timeout gives {"error": "Timeout"}.
                return "{\"error\": \"" + ex.Message + "\"}";
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// After the same InitContract setup as ComputeYield, returns as JSON the first INTERFACE
        /// row whose PROTOCOL equals protocol.
        /// </summary>
        public string GetInterface(string dataRequestXml, int protocol)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);
                IHotelInfo hotelInfo = null;
                InformationContractLog informationContractLog = null;
                IInterfaceItem interfaceItem = new InterfaceItem(logManager, database);

                CommonDatabase.CommonContract.InitContract(database, dataRequestXml, ref hotelInfo, ref interfaceItem, ref logManager, ref commonFile, ref commonRegistry, ref informationContractLog);

                // The interpolated message records both the protocol number and the full data
                // request.
                logManager.AddLogMessage($"hAPI GetInterface({protocol}) called with param : {dataRequestXml}");

                // FirstOrDefault gives null when no row matches. For example, if no row has
                // protocol 7, interf is null.
                Belsatra.INTERFACE interf = database.LoadAllObjects<Belsatra.INTERFACE>(a => a.PROTOCOL == protocol).FirstOrDefault();
                object interfObj = interf;
                // The row is sanitized through an object variable because the ref parameter is
                // typed object. The serializer below then reads interf.
                LormeRa.XMLManager.SanitizeObject(ref interfObj);

                // Json.NET serializes null as the text null, so a missing row reaches the caller
                // as "null" rather than as the error object.
                string result = Newtonsoft.Json.JsonConvert.SerializeObject(interf);

                return result;

            }
            catch (Exception ex)
            {
                LogException(ex);
                // Same error shape as ComputeYield: the exception message inside an error field.
                return "{\"error\": \"" + ex.Message + "\"}";
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        //Note : wrapper to call fendevan method from wcf
        public string FendevanCancelReservation(string dataRequestXml, string cancelReservationRequestString)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                // Cancels through the Fendevan handler. This is distinct from CancelReservation
                // above, which uses the reservation contract and returns an empty string on
                // failure; this one returns null.
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);
                return (new hAPIFendevan.FendevanCancelReservation.FendevanCancelReservation(this.database, logManager, commonFile, commonRegistry)).CancelReservation(dataRequestXml, cancelReservationRequestString);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return null;
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }


        //Note : wrapper to call fendevan method from wcf
        public string FendevanCreateReservation(string dataRequestXml, string createReservationRequestString)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                // Fendevan reservation creation. Unlike CreateReservation, it takes one request
                // string beside the data request and returns null on failure.
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);
                return (new hAPIFendevan.FendevanCreateReservation.FendevanCreateReservation(this.database, logManager, commonFile, commonRegistry)).CreateReservation(dataRequestXml, createReservationRequestString);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return null;
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }


        //Note : wrapper to call fendevan method from wcf
        public string UnAllocateRoom(string dataRequestXml, string unAllocateRoomRequestString)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                // Reverse of AllocateRoom, held under the same data-request lock.
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);
                return (new hAPIFendevan.FendevanUnAllocateRoom.FendevanUnAllocateRoom(this.database, logManager, commonFile, commonRegistry)).UnAllocateRoom(dataRequestXml, unAllocateRoomRequestString);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return null;
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }


        //Note : wrapper to call fendevan method from wcf
        public string CancelCheckin(string dataRequestXml, string cancelCheckinRequestString)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                // Check-in cancellation under the data-request lock. A failure returns null.
                readerWriterLock = OpenLockByDataRequest(dataRequestXml);
                return (new hAPIFendevan.FendevanCancelCheckin.FendevanCancelCheckin(this.database, logManager, commonFile, commonRegistry)).CancelCheckin(dataRequestXml, cancelCheckinRequestString);
            }
            catch (Exception ex)
            {
                LogException(ex);
                return null;
            }
            finally
            {
                CloseLock(readerWriterLock);
            }
        }

        /// <summary>
        /// Looks up the lock the database associates with the request and enters its write lock. It
        /// returns null without locking when the database, the request or logManager is null, when
        /// the lookup gives no lock, or when the lookup throws. In those cases the caller runs
        /// unlocked.
        /// </summary>
        private System.Threading.ReaderWriterLockSlim OpenLockByDataRequest(string xmlHotelString)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                if (database != null && xmlHotelString != null && logManager != null)
                {
                    readerWriterLock = database.GetObjectLockByDataRequest(xmlHotelString, logManager);
                    // EnterWriteLock has no timeout, so this waits for as long as another call
                    // holds the same lock.
                    if (readerWriterLock != null)
                        readerWriterLock.EnterWriteLock();
                }
            }
            catch
            {
            }
            // Exceptions are swallowed above. If EnterWriteLock itself threw, the lock is returned
            // without being held, and the catch in CloseLock absorbs the error that ExitWriteLock
            // then raises.
            return readerWriterLock;
        }

        /// <summary>
        /// Same steps as OpenLockByDataRequest, but asks the database for the lock matched to a log
        /// request. Only LogRequest uses it.
        /// </summary>
        private System.Threading.ReaderWriterLockSlim OpenLockByLogRequest(string xmlHotelString)
        {
            System.Threading.ReaderWriterLockSlim readerWriterLock = null;
            try
            {
                if (database != null && xmlHotelString != null && logManager != null)
                {
                    readerWriterLock = database.GetObjectLockByLogRequest(xmlHotelString, logManager);
                    if (readerWriterLock != null)
                        readerWriterLock.EnterWriteLock();
                }
            }
            catch
            {
            }
            return readerWriterLock;
        }

        /// <summary>
        /// ReaderWriterLockSlim ties a write lock to the thread that entered it. Each caller exits
        /// in its own finally, on the same thread that entered, as this requires. Null means no
        /// lock was taken, and any exit error is ignored.
        /// </summary>
        private static void CloseLock(System.Threading.ReaderWriterLockSlim readerWriterLock)
        {
            try
            {
                if (readerWriterLock != null)
                    readerWriterLock.ExitWriteLock();
            }
            catch
            { }
        }
        /// <summary>
        /// Writes the full exception text, stack trace included, through logManager when both
        /// exist. It always returns string.Empty, which the string operations pass back as their
        /// failure result. Errors while logging are swallowed so they cannot replace the original
        /// failure.
        /// </summary>
        private static string LogException(Exception ex)
        {
            try
            {
                if (logManager != null && ex != null)
                    logManager.AddLogMessage(ex.ToString());
            }
            catch
            { }
            return string.Empty;
        }
    }
}
