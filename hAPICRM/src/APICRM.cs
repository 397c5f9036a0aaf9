/*
 * Runs CRM data requests against a hotel database. The result is either handed back to the caller
 * (Pull) or delivered elsewhere (Push) by mail, disk copy, FTP/SSH upload or HTTP POST. Both entry
 * points call InitBoilerplate first; it fills the shared informationContractLog, commonFile and
 * commonRegistry fields from the request XML, and every later step reads the connection string
 * from that log object. A request is parsed, turned into SQL through the static crmMapping plus
 * variables read from file and registry, and executed. Push also checks its schedule, converts the
 * DataSet to a file format, and records the execution time only when delivery reports success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Mail;
using System.Net.Mime;
using System.Text;
using System.Threading;
using CommonDatabase;
using vallaRa;
using Belsatra;
using LogManagement;
using LormeRa;
using static LormeRa.Constant;
using Structure;
using static LormeRa.ConstantCRM;
using static LormeRa.ConstantHttp;
using static CommonDatabase.DictionaryMessages;

namespace hAPICRM
{
    /// <summary>
    /// Per-call state lives in instance fields that InitBoilerplate reassigns on every Pull or
    /// Push, so calls made on the same instance share and overwrite that state.
    /// </summary>
    public class APICRM
    {
        /// <summary>
        /// Passed by ref into CommonContract.InitContract, so the contract setup can replace the
        /// instance given to the constructor.
        /// </summary>
        private ICommonFile commonFile;
        private ICommonRegistry commonRegistry;
        private readonly ICommonDatabase database;
        /// <summary>
        /// Stays null until InitBoilerplate runs; the catch blocks test it to decide whether an
        /// error can be logged against the contract or only as a plain message.
        /// </summary>
        private InformationContractLog informationContractLog;
        /// <summary>
        /// Also passed by ref into InitContract, so later log calls may go to a different manager
        /// than the one injected.
        /// </summary>
        private ICommonLogManager logManager;
        /// <summary>
        /// Built once, when the type is first used, and shared by all instances; an exception
        /// thrown here surfaces as a TypeInitializationException on first use.
        /// </summary>
        private static readonly CRMMapping crmMapping = CRM.BuildMappingFromResources();


        /// <summary>
        /// Only stores the dependencies; informationContractLog remains null until the first Pull
        /// or Push.
        /// </summary>
        public APICRM(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry)
        {
            this.database = database;
            this.logManager = logManager;

            this.commonFile = commonFile;
            this.commonRegistry = commonRegistry;
        }

        /// <summary>
        /// Returns the query results, or null if any step throws. Exceptions are logged, not
        /// rethrown, and the elapsed time is logged whether or not the call fails.
        /// </summary>
        public DataSet Pull(string dataRequestXml, string crmDataRequestXml)
        {
            DataSet results = null;
            DateTime dateTimeStart = DateTime.Now;
            try
            {
                logManager.AddLogMessage(DictionaryMessages.GetMessage(ProcessMessageId.Pull));
                InitBoilerplate(dataRequestXml);
                // Surrounding whitespace is trimmed before parsing; Push passes its XML on
                // untrimmed.
                var crmRequest = CRM.BuildCRMRequest(crmDataRequestXml.Trim());

                // Archives the parsed request as an XML log file. The identifier is a new GUID in
                // "N" format: 32 hex digits with no hyphens.
                logManager.AddLogFile(informationContractLog.HotelInfo, informationContractLog.Hotel, new XmlLog(XMLManager.WriteXML(crmRequest, "", true), XmlLogType.LOG_IXDATO_WAREHOUSE_PULL, Guid.NewGuid().ToString("N")));

                // The SQL comes from three inputs: the static resource mapping, the parsed
                // request, and variable values read through commonFile and commonRegistry.
                var query = CRM.BuildSQLQuery(crmMapping, crmRequest, CommonContract.GetCRMVariablesMapping(commonFile, commonRegistry));
                logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(ProcessMessageId.RCD_SUPPLIERIDS_BuildCommand, Environment.NewLine + crmDataRequestXml), ErrorOrigin.InterfaceItem);

                string log;
                results = CRM.ExecuteSQLQuery(informationContractLog.HotelInfo.ConnectionString, crmRequest, query, out log);

                // A non-empty log text from the query execution is recorded as a warning;
                // otherwise a plain completion message is logged.
                if (!string.IsNullOrWhiteSpace(log))
                    logManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(WarningMessageId.APICRM_ExecuteQueryReturnedMessage) + Environment.NewLine + log));
                else
                    logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(ProcessMessageId.RCD_SUPPLIERIDS_QueryFinished));
            }
            catch (Exception exception)
            {
                // Concatenating the exception uses its ToString, so the type, message and stack
                // trace all go into the log text.
                var message = DictionaryMessages.GetMessage(ErrorMessageId.APICRM_MainError) + Environment.NewLine + exception;
                // If InitBoilerplate failed before setting the contract log, the message can only
                // go to the general log.
                if (informationContractLog != null)
                    logManager.LogProblem(informationContractLog, new Error(string.Empty, message));
                else
                    logManager.AddLogMessage(message);
            }
            finally
            {
                // Runs on success, on error and after an early return, so every call leaves one
                // exit line with the thread id and duration.
                logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" + (DateTime.Now - dateTimeStart));
            }

            return results;
        }

        /// <summary>
        /// Always returns string.Empty, whether the push ran, was skipped as not due, or failed;
        /// the outcome is visible only in the logs. The inner try separates delivery failures
        /// (APICRM_PushFailed) from setup and query failures (APICRM_MainError).
        /// </summary>
        public string Push(string dataRequestXml, string crmDataRequestXml)
        {
            DataSet results = null;
            DateTime dateTimeStart = DateTime.Now;
            try
            {
                logManager.AddLogMessage(DictionaryMessages.GetMessage(ProcessMessageId.Push));
                InitBoilerplate(dataRequestXml);
                var crmDataRequest = CRM.BuildCRMDataRequest(crmDataRequestXml);

                logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(ProcessMessageId.APICRM_BuildCrmDataRequest, Environment.NewLine + crmDataRequest.LongDescription),
                ErrorOrigin.InterfaceItem);

                DateTime executeTime;
                // Decides from the database and the request whether the push is due. The
                // executeTime it outputs is later used in file names and stored as the last run
                // after a successful delivery.
                if (!CRMPushFrequency.IsExecuteTime(informationContractLog.HotelInfo.ConnectionString, crmDataRequest, out executeTime))
                {
                    logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(ProcessMessageId.APICRM_CrmDataRequestOutOfExecuteTime) +
                    Environment.NewLine + executeTime.ToShortDateString() + " " + executeTime.ToShortTimeString(), ErrorOrigin.InterfaceItem);
                    // Returning here still runs the finally block, so the elapsed-time line is
                    // logged even for a skipped push.
                    return string.Empty;
                }

                // The request embedded in the push definition goes through the same query-building
                // path as Pull.
                var crmRequest = crmDataRequest.Request;


                logManager.AddLogFile(informationContractLog.HotelInfo, informationContractLog.Hotel, new XmlLog(XMLManager.WriteXML(crmRequest, "", true), XmlLogType.LOG_IXDATO_WAREHOUSE_PULL, Guid.NewGuid().ToString("N")));

                var query = CRM.BuildSQLQuery(crmMapping, crmRequest, CommonContract.GetCRMVariablesMapping(commonFile, commonRegistry));

                string log = string.Empty;
                logManager.LogProblem(informationContractLog, string.Empty,
                    DictionaryMessages.GetMessage(ProcessMessageId.RCD_SUPPLIERIDS_BuildCommand, Environment.NewLine + crmDataRequestXml),
                    ErrorOrigin.InterfaceItem);

                results = CRM.ExecuteSQLQuery(informationContractLog.HotelInfo.ConnectionString, crmRequest, query, out log);

                // Stays false when Mode matches none of the branches below, which makes the push
                // log APICRM_PushFailed.
                bool flag = false;
                try
                {
                    if (crmDataRequest.PushInfo.Mode == Mode.MailWithAttachment)
                    {
                        flag = SendMailWithAttachment(informationContractLog.HotelInfo.ConnectionString, results, crmDataRequest,
                            executeTime);
                    }
                    else if (crmDataRequest.PushInfo.Mode == Mode.ByDisk)
                    {
                        flag = SendFileToDisk(informationContractLog.HotelInfo.ConnectionString, results, crmDataRequest,
                            executeTime);
                    }
                    else if (crmDataRequest.PushInfo.Mode == Mode.ByFtpTls ||
                             crmDataRequest.PushInfo.Mode == Mode.ByFtpImplicitSsl ||
                             crmDataRequest.PushInfo.Mode == Mode.BySsh)
                    {
                        flag = SendFileToFTP(informationContractLog.HotelInfo.ConnectionString, results,
                            crmDataRequest, executeTime);
                    }
                    else if (crmDataRequest.PushInfo.Mode == Mode.ByWebService)
                    {
                        flag = SendResultsToWebService(results, crmDataRequest);
                    }


                    // The last execution time is written only after a delivery method returns
                    // true; a false result or an exception leaves the stored time unchanged.
                    if (flag)
                    {
                        CRMPushFrequency.InsertLastExecuteTime(informationContractLog.HotelInfo.ConnectionString,
                            crmDataRequest.Code, executeTime);

                        if (!string.IsNullOrWhiteSpace(log))
                            logManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(WarningMessageId.APICRM_ExecuteQueryReturnedMessage) + Environment.NewLine + log));
                        else
                            logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(ProcessMessageId.RCD_SUPPLIERIDS_QueryFinished));
                    }
                    else
                    {
                        logManager.LogProblem(informationContractLog, new Error(string.Empty, DictionaryMessages.GetMessage(ErrorMessageId.APICRM_PushFailed)));
                    }
                }
                catch (Exception exception)
                {
                    // Exceptions from delivery or from storing the execute time stop here, so the
                    // outer main-error handler never sees them.
                    logManager.LogProblem(informationContractLog, new Error(string.Empty, DictionaryMessages.GetMessage(ErrorMessageId.APICRM_PushFailed) + Environment.NewLine + exception));
                }
            }
            catch (Exception exception)
            {
                var message = DictionaryMessages.GetMessage(ErrorMessageId.APICRM_MainError) + Environment.NewLine + exception;
                if (informationContractLog != null)
                    logManager.LogProblem(informationContractLog, new Error(string.Empty, message));
                else
                    logManager.AddLogMessage(message);
            }
            finally
            {
                logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" + (DateTime.Now - dateTimeStart));
            }
            return string.Empty;
        }

        private string DecodeXml(string xml)
        {
            return xml.Replace("&amp;", "&")
                .Replace("&lt;", "<")
                .Replace("&gt;", ">")
                .Replace("&quot;", "\"")
                .Replace("&apos;", "'");
        }

        private string EncodeXml(string xml)
        {
            return xml.Replace("&", "&amp;")
                .Replace("<", "&lt;")
                .Replace(">", "&gt;")
                .Replace("\"", "&quot;")
                .Replace("'", "&apos;");
        }

        /// <summary>
        /// Builds one attachment in the configured format, named by FilenameParser from the
        /// configured name and execute time plus an extension. It then sends the attachment through
        /// logManager, using the request descriptions, the hotel address and the configured
        /// recipient. Returns true once SendMail returns; exceptions propagate to Push.
        /// </summary>
        private bool SendMailWithAttachment(string connectionString, DataSet results, CRMDataRequest crmDataRequest, DateTime executeTime)
        {
            Attachment attachment = null;
            try
            {
                if (crmDataRequest.PushInfo.MailingInfo.FileType.FileType == FileType.Csv)
                {
                    // The CSV text is encoded as UTF-8 into a memory stream that the attachment
                    // reads from, so the stream is not disposed here.
                    var memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(CRMConvert.ConvertDatasetToCsv(results)));
                    attachment = new Attachment(memoryStream, new ContentType("text/csv"));
                    attachment.ContentDisposition.FileName = FilenameParser.BuildFilename(connectionString, crmDataRequest.PushInfo.MailingInfo.FileName, executeTime) + ".csv";
                    // Name is set to the same value as the disposition file name, so mail clients
                    // that read either header show the same file name.
                    attachment.Name = attachment.ContentDisposition.FileName;
                }
                else if (crmDataRequest.PushInfo.MailingInfo.FileType.FileType == FileType.Excel)
                {
                    // This uses the Attachment overload that takes a file path;
                    // ConvertDatasetToXls returns a path, just as SendFileToDisk uses it as a temp
                    // file name.
                    attachment = new Attachment(CRMConvert.ConvertDatasetToXls(results), new ContentType("application/vnd.ms-excel"));
                    attachment.ContentDisposition.FileName = FilenameParser.BuildFilename(connectionString, crmDataRequest.PushInfo.MailingInfo.FileName, executeTime) + ".xls";
                    attachment.Name = attachment.ContentDisposition.FileName;
                }
                else if (crmDataRequest.PushInfo.MailingInfo.FileType.FileType == FileType.Xml)
                {
                    var memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(CRMConvert.ConvertDatasetToXml(results)));
                    attachment = new Attachment(memoryStream, new ContentType("text/xml"));
                    attachment.ContentDisposition.FileName = FilenameParser.BuildFilename(connectionString, crmDataRequest.PushInfo.MailingInfo.FileName, executeTime) + ".xml";
                    attachment.Name = attachment.ContentDisposition.FileName;
                }
                else if (crmDataRequest.PushInfo.MailingInfo.FileType.FileType == FileType.TEXT)
                {
                    // The text format uses the encoding from the file type settings, not UTF-8,
                    // and the converter also receives those settings.
                    var memoryStream = new MemoryStream(crmDataRequest.PushInfo.MailingInfo.FileType.Encoding.GetBytes(CRMConvert.ConvertDatasetToCacheMaxime(crmDataRequest.PushInfo.MailingInfo.FileType, results)));
                    attachment = new Attachment(memoryStream, new ContentType("text/plain"));
                    attachment.ContentDisposition.FileName = FilenameParser.BuildFilename(connectionString, crmDataRequest.PushInfo.MailingInfo.FileName, executeTime) + ".txt";
                    attachment.Name = attachment.ContentDisposition.FileName;
                }

                logManager.SendMail(new ConfigurationEmail(crmDataRequest.ShortDescription, crmDataRequest.LongDescription, logManager.GetHotelEmail(), new MailAddress(crmDataRequest.PushInfo.MailingInfo.Email), new List<Attachment>() { attachment }));
            }
            finally
            {

            }
            return true;
        }

        /// <summary>
        /// Reads the file type, file name and target from WebServiceInfo, using its Url as a
        /// directory path. The content is first written to a temp file and then copied into that
        /// directory. If the copy fails, it is retried up to five attempts in total before the last
        /// exception is rethrown.
        /// </summary>
        private bool SendFileToDisk(string connectionString, DataSet results, CRMDataRequest crmDataRequest, DateTime executeTime)
        {
            var tempFilename = string.Empty;
            var filenameToSave = string.Empty;

            if (crmDataRequest.PushInfo.WebServiceInfo.FileType.FileType == FileType.Csv)
            {
                using (var memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(CRMConvert.ConvertDatasetToCsv(results))))
                {
                    // MemoryStreamToFile closes the stream itself; disposing it again at the end
                    // of the using block has no further effect.
                    tempFilename = MemoryStreamToFile(memoryStream);
                }

                filenameToSave = FilenameParser.BuildFilename(connectionString, crmDataRequest.PushInfo.WebServiceInfo.FileName, executeTime) + ".csv";
            }
            else if (crmDataRequest.PushInfo.WebServiceInfo.FileType.FileType == FileType.Excel)
            {
                // The Excel converter writes its own file and returns the path, so no memory
                // stream is needed.
                tempFilename = CRMConvert.ConvertDatasetToXls(results);
                filenameToSave = FilenameParser.BuildFilename(connectionString, crmDataRequest.PushInfo.WebServiceInfo.FileName, executeTime) + ".xls";
            }
            else if (crmDataRequest.PushInfo.WebServiceInfo.FileType.FileType == FileType.Xml)
            {
                using (var memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(CRMConvert.ConvertDatasetToXml(results))))
                {
                    tempFilename = MemoryStreamToFile(memoryStream);
                }

                filenameToSave = FilenameParser.BuildFilename(connectionString, crmDataRequest.PushInfo.WebServiceInfo.FileName, executeTime) + ".xml";
            }
            else if (crmDataRequest.PushInfo.WebServiceInfo.FileType.FileType == FileType.TEXT)
            {
                using (var memoryStream = new MemoryStream(crmDataRequest.PushInfo.WebServiceInfo.FileType.Encoding.GetBytes(CRMConvert.ConvertDatasetToCacheMaxime(crmDataRequest.PushInfo.WebServiceInfo.FileType, results))))
                {
                    tempFilename = MemoryStreamToFile(memoryStream);
                }

                filenameToSave = FilenameParser.BuildFilename(connectionString, crmDataRequest.PushInfo.WebServiceInfo.FileName, executeTime) + ".txt";
            }

            var url = crmDataRequest.PushInfo.WebServiceInfo.Url;

            // CreateDirectory also creates any missing parent directories of the path.
            if (!Directory.Exists(url))
                Directory.CreateDirectory(url);

            var count = 0;
            while (true)
            {
                try
                {
                    // Overwrite is true, so an existing file with the same built name is replaced.
                    File.Copy(tempFilename, Path.Combine(url, filenameToSave), true);
                    return true;
                }
                catch (Exception exception)
                {
                    // Trace: attempts 1 to 4 fail, count goes 1 to 4, and each is followed by a
                    // 500 ms sleep; attempt 5 fails with count 5 and the exception is rethrown.
                    // That is at most five copies and about two seconds of waiting.
                    count++;
                    if (count < 5)
                    {
                        Thread.Sleep(500);
                        continue;
                    }
                    throw exception;
                }
            }
        }

        /// <summary>
        /// Builds the temp file exactly as SendFileToDisk does, then parses WebServiceInfo.Url as a
        /// URI and uploads to its host and path with FTPSSL or FTPSSH, depending on Mode.
        /// </summary>
        private bool SendFileToFTP(string connectionString, DataSet results, CRMDataRequest crmDataRequest, DateTime executeTime)
        {
            var tempFilename = string.Empty;
            var filenameToSave = string.Empty;

            if (crmDataRequest.PushInfo.WebServiceInfo.FileType.FileType == FileType.Csv)
            {
                using (var memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(CRMConvert.ConvertDatasetToCsv(results))))
                {
                    tempFilename = MemoryStreamToFile(memoryStream);
                }

                filenameToSave = FilenameParser.BuildFilename(connectionString, crmDataRequest.PushInfo.WebServiceInfo.FileName, executeTime) + ".csv";
            }
            else if (crmDataRequest.PushInfo.WebServiceInfo.FileType.FileType == FileType.Excel)
            {
                tempFilename = CRMConvert.ConvertDatasetToXls(results);
                filenameToSave = FilenameParser.BuildFilename(connectionString, crmDataRequest.PushInfo.WebServiceInfo.FileName, executeTime) + ".xls";
            }
            else if (crmDataRequest.PushInfo.WebServiceInfo.FileType.FileType == FileType.Xml)
            {
                using (var memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(CRMConvert.ConvertDatasetToXml(results))))
                {
                    tempFilename = MemoryStreamToFile(memoryStream);
                }

                filenameToSave = FilenameParser.BuildFilename(connectionString, crmDataRequest.PushInfo.WebServiceInfo.FileName, executeTime) + ".xml";
            }
            else if (crmDataRequest.PushInfo.WebServiceInfo.FileType.FileType == FileType.TEXT)
            {
                using (var memoryStream = new MemoryStream(crmDataRequest.PushInfo.WebServiceInfo.FileType.Encoding.GetBytes(CRMConvert.ConvertDatasetToCacheMaxime(crmDataRequest.PushInfo.WebServiceInfo.FileType, results))))
                {
                    tempFilename = MemoryStreamToFile(memoryStream);
                }

                filenameToSave = FilenameParser.BuildFilename(connectionString, crmDataRequest.PushInfo.WebServiceInfo.FileName, executeTime) + ".txt";
            }

            // The Uri constructor throws UriFormatException for a relative or malformed Url;
            // Push's inner catch logs it as a failed push.
            var uri = new Uri(crmDataRequest.PushInfo.WebServiceInfo.Url);

            if (crmDataRequest.PushInfo.Mode == Mode.ByFtpTls ||
                crmDataRequest.PushInfo.Mode == Mode.ByFtpImplicitSsl)
            {
                var ftpSll = new FTPSSL(
                    uri.Host + ":" + (uri.Port != -1 ? Convert.ToString(uri.Port, CultureInfo.InvariantCulture) : "21"),
                    crmDataRequest.PushInfo.WebServiceInfo.Username,
                    crmDataRequest.PushInfo.WebServiceInfo.Password,
                    crmDataRequest.PushInfo.Mode == Mode.ByFtpImplicitSsl);

                // The result of UploadFile is negated before it is returned, so Push counts the
                // upload as successful when UploadFile returns false.
                return !ftpSll.UploadFile(tempFilename, filenameToSave, uri.PathAndQuery);
            }
            else if (crmDataRequest.PushInfo.Mode == Mode.BySsh)
            {
                // Only the host is taken from the URI here; any port in the Url is not passed to
                // FTPSSH, and the server is identified by the configured host key fingerprint.
                var ssh = new FTPSSH(uri.Host,
                    crmDataRequest.PushInfo.WebServiceInfo.Username,
                    crmDataRequest.PushInfo.WebServiceInfo.Password,
                    crmDataRequest.PushInfo.WebServiceInfo.HostKeyFingerprint);

                // As with FTPSSL, Push records success when UploadFile returns false.
                return !ssh.UploadFile(tempFilename, filenameToSave, uri.PathAndQuery);
            }

            // Reached only for modes other than the FTP and SSH ones; Push does not call this
            // method for those.
            return false;
        }

        /// <summary>
        /// POSTs the DataSet as XML, and success simply means GetResponse returned. An error status
        /// makes HttpWebRequest throw WebException, which reaches Push's inner catch. The response
        /// body is never read.
        /// </summary>
        private bool SendResultsToWebService(DataSet results, CRMDataRequest crmDataRequest)
        {
            using (var webResponse = BuildWebRequest(crmDataRequest.PushInfo.WebServiceInfo.Url, HttpRequestType.POST, CRMConvert.ConvertDatasetToXml(results)).GetResponse() as HttpWebResponse)
            {
                using (var streamReader = new StreamReader(webResponse.GetResponseStream()))
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Writes the whole memory stream, read from its current position, to a new temp file and
        /// returns that file's path. The callers pass freshly built streams, so the position is 0.
        /// </summary>
        private string MemoryStreamToFile(MemoryStream ms)
        {
            // GetTempFileName already creates an empty file with a unique name; FileMode.Create
            // then overwrites it.
            var filename = Path.GetTempFileName();
            using (var stream = new FileStream(filename, FileMode.Create, FileAccess.Write))
            {
                byte[] bytes = new byte[ms.Length];
                // The length is cast to int, so this single read assumes a stream under 2 GB; for
                // a MemoryStream, one Read returns all remaining bytes up to the count.
                ms.Read(bytes, 0, (int)ms.Length);
                stream.Write(bytes, 0, bytes.Length);
                ms.Close();
            }
            return filename;
        }

        /// <summary>
        /// Creates a new InterfaceItem and passes the fields by ref, so InitContract can assign
        /// informationContractLog, logManager, commonFile and commonRegistry. The local hotelInfo
        /// is dropped afterwards; later code reads HotelInfo through informationContractLog.
        /// </summary>
        private void InitBoilerplate(string dataRequestXml)
        {
            IInterfaceItem interfaceItem = new InterfaceItem(logManager, database);
            IHotelInfo hotelInfo = null;
            CommonContract.InitContract(database, dataRequestXml, ref hotelInfo, ref interfaceItem, ref logManager, ref this.commonFile, ref this.commonRegistry, ref this.informationContractLog);
        }


        /// <summary>
        /// Builds the request and, when there is a body, already writes it, so the caller only has
        /// to call GetResponse.
        /// </summary>
        private HttpWebRequest BuildWebRequest(string webServiceUrl, HttpRequestType requestType, string xmlRequest)
        {
            var webRequestCreate = HttpWebRequest.Create(webServiceUrl) as HttpWebRequest;

            webRequestCreate.KeepAlive = false;
            // HttpRequestTypeToString is the static lookup from ConstantHttp that maps the enum to
            // a verb such as "POST".
            webRequestCreate.Method = HttpRequestTypeToString[requestType];
            webRequestCreate.Accept = "text/xml";
            webRequestCreate.AllowAutoRedirect = false;
            webRequestCreate.AutomaticDecompression = DecompressionMethods.GZip;

            if (!string.IsNullOrEmpty(xmlRequest))
            {
                webRequestCreate.ContentType = "text/xml";
                // ContentLength must be set before GetRequestStream is opened, and it counts UTF-8
                // bytes, not characters; for example, "é" counts as 2 bytes. This matches the
                // UTF-8 written by the default StreamWriter in BuildXmlRequest.
                webRequestCreate.ContentLength = Encoding.UTF8.GetByteCount(xmlRequest);
                BuildXmlRequest(webRequestCreate.GetRequestStream(), xmlRequest);
            }
            else
            {
                // With no body, an explicit zero length is sent.
                webRequestCreate.ContentLength = 0;
            }

            return webRequestCreate;
        }

        /// <summary>
        /// Writes the XML with the StreamWriter default of UTF-8 without a byte order mark. Closing
        /// the writer also closes the request stream and completes the body, so the writer returned
        /// here is already closed.
        /// </summary>
        private StreamWriter BuildXmlRequest(Stream httpRequestStream, string xmlRequest)
        {
            StreamWriter streamWriter = null;
            streamWriter = new StreamWriter(httpRequestStream);
            streamWriter.Write(xmlRequest);
            streamWriter.Close();
            return streamWriter;
        }
    }
}
