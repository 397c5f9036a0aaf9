/*
 * Sends request text to a TCP service and returns its reply as a string, with the host and port
 * read from the Windows registry. Each public H method picks a call type and passes the text to
 * SendNetworkRequest. SendNetworkRequest loads the registry settings into shared static fields
 * under a lock and copies them. It then connects, writes the request and reads until it sees the
 * reply's closing tag, a trailing brace, a closed connection or a time limit. Errors while
 * connecting, sending or reading do not throw; they come back through the out exception, with an
 * empty result.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;


namespace BelsatraWebServices
{
    public class WebGroup
    {
        const string REGISTRY_PATH = @"SOFTWARE\Allerel Software\hBridge";
        /// <summary>
        /// Used instead of REGISTRY_PATH only for Availability and TotalStay requests whose text
        /// carries IsWebGroup="1".
        /// </summary>
        const string REGISTRY_PATH_WEB_GROUP = @"SOFTWARE\Allerel Software\hBridgeWebGroup";
        const string PORT_KEY_NAME = "PortNumber";
        const string SERVER_KEY_NAME = "ServerIP";
        const string DEFAULT_SERVER_IP = "127.0.0.1";
        /// <summary>
        /// Port used when the registry key is created, cannot be read or holds an unusable value.
        /// </summary>
        const ushort DEFAULT_PORT_NUMBER = 15554;
        /// <summary>
        /// Size of each chunk read from the network stream. A larger reply arrives over several
        /// loop passes.
        /// </summary>
        const int BUFFER_SIZE = 2048;

        /// <summary>
        /// Shared by every caller. FetchServerAndPort writes these fields, and they are read back
        /// only inside _fetchLock.
        /// </summary>
        static int _tcpPort = 0;
        static string _tcpServer = String.Empty;
        static string _registryPath = String.Empty;
        private static readonly object _fetchLock = new object();


        #region API

            public static string HComputeAvailability(string inXml, out Exception exception)
            {
                return SendNetworkRequest(inXml, CallType.Availability, out exception);
            }

            public static string HComputeTax(string inXml, out Exception exception)
            {
                return SendNetworkRequest(inXml, CallType.ComputeTax, out exception);
            }

            public static string HComputeTotalStay(string inXml, out Exception exception)
            {
                return SendNetworkRequest(inXml, CallType.TotalStay, out exception);
            }

            /// <summary>
            /// Skips the registry entirely. The caller's timeout, in milliseconds, applies to each
            /// read and to each write.
            /// </summary>
            public static string HComputeTotalStay(string inXml, string msBridgeHostServer, int msBridgeHostPort, int msBridgeTimeout, out Exception exception)
            {
                return SendNetworkRequest(inXml, CallType.TotalStay, msBridgeHostServer, msBridgeHostPort, msBridgeTimeout, out exception);
            }

            public static string HPrintInvoice(HPrintInvoiceRq request, out Exception exception)
            {
                // Serializes by the runtime type, so a subclass of HPrintInvoiceRq would be
                // written with its own members.
                XmlSerializer serializer = new XmlSerializer(request.GetType());
                String xml;
                using (StringWriter textWriter = new StringWriter())
                {
                    using (XmlWriter xmlWriter = XmlWriter.Create(textWriter))
                    {
                        serializer.Serialize(xmlWriter, request);
                        xml = textWriter.ToString();
                    }
                }

                // The serialized XML goes out as a PrintInvoice call, so the reply is awaited by
                // its H_PrintInvoiceRS closing tag.
                return SendNetworkRequest(xml, CallType.PrintInvoice, out exception);
            }

            public static string HSendInterfaceCommand(string inJson, out Exception exception)
            {
                return SendNetworkRequest(inJson, CallType.SendInterfaceCommand, out exception);
            }

            public static string HUseAllerel3DES(string inXml, out Exception exception)
            {
                return SendNetworkRequest(inXml, CallType.UseAllerel3DES, out exception);
            }

            /// <summary>
            /// Fills the shared static server and port before each call; SendNetworkRequest calls it
            /// under _fetchLock and copies both at once, so concurrent calls do not mix their values.
            /// </summary>
            private static void FetchServerAndPort(string inXML, CallType callType)
            {
                // Reset on every call, so a web-group path chosen by an earlier request does not
                // carry over.
                _registryPath = REGISTRY_PATH;
                //if availability or total stay then use a different registry path
                if (callType == CallType.Availability || callType == CallType.TotalStay)
                {
                    // A plain substring test. For example, IsWebGroup='1' with single quotes or
                    // IsWebGroup = "1" with spaces would not match and would keep the default
                    // path.
                    if (inXML.Contains("IsWebGroup=\"1\""))
                    {
                        _registryPath = REGISTRY_PATH_WEB_GROUP;
                    }
                }

                try
                {
                    // Opened writable, because the same key may be filled with default values
                    // below.
                    Microsoft.Win32.RegistryKey hBridgeKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(_registryPath, true);
                    if (hBridgeKey == null)
                    {
                        // A missing key is created and seeded with the default server and port, so
                        // later calls read stored values instead of recreating it.
                        hBridgeKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(_registryPath);
                        if (hBridgeKey == null)
                        {
                            throw new Exception("Could not create Windows registry subkey " + _registryPath);
                        }

                        _tcpServer = DEFAULT_SERVER_IP;
                        hBridgeKey.SetValue(SERVER_KEY_NAME, DEFAULT_SERVER_IP, Microsoft.Win32.RegistryValueKind.String);

                        _tcpPort = DEFAULT_PORT_NUMBER;
                        hBridgeKey.SetValue(PORT_KEY_NAME, DEFAULT_PORT_NUMBER, Microsoft.Win32.RegistryValueKind.DWord);
                    }
                    else
                    {
                        _tcpServer = Convert.ToString(hBridgeKey.GetValue(SERVER_KEY_NAME, DEFAULT_SERVER_IP));
                        // A missing value falls back to the default. A stored value such as 70000
                        // overflows UInt16, and non-numeric text fails to convert; either
                        // exception lands in the catch, which resets both fields.
                        _tcpPort = Convert.ToUInt16(hBridgeKey.GetValue(PORT_KEY_NAME, DEFAULT_PORT_NUMBER), CultureInfo.InvariantCulture);
                    }
                }
                catch (Exception exc)
                {
                    LogIntoFile("   Exception=" + exc.Message);                
                    _tcpServer = DEFAULT_SERVER_IP;
                    _tcpPort = DEFAULT_PORT_NUMBER;
                    LogIntoFile("Exception:   _tcpServer set to default value: DEFAULT_SERVER_IP");
                    LogIntoFile("Exception:   _tcpPort set to default value: DEFAULT_PORT_NUMBER");
                }
            }

            /// <summary>
            /// Appends one timestamped line per call and swallows every error, so logging can never
            /// stop a request.
            /// </summary>
            private static void LogIntoFile(string text)
            {
                try
                {
                    string baseFolder = @"C:\ProgramData\Allerel Software\hAPI";
                    if (!Directory.Exists(baseFolder))
                        Directory.CreateDirectory(baseFolder);
                    string filePath = Path.Combine(baseFolder, "msBridge.log");
                    File.AppendAllText(filePath, DateTime.Now.ToString("yyy-MM-dd HH:mm:ss.ffff") + " " + text + Environment.NewLine);
                }
                catch 
                {
                    //ignored
                }
            }

            #region NetworkClient
            
            public static string SendNetworkRequest(string inXml, CallType callType, out Exception exception)
            {
                string server;
                int port;
                // Fetching and copying under one lock keeps each call's server and port a matching
                // pair.
                lock (_fetchLock)
                {
                    FetchServerAndPort(inXml, callType);
                    server = _tcpServer;
                    port = _tcpPort;
                }
                // The timeout is 180000 ms, which is three minutes for each blocking read or
                // write.
                return SendNetworkRequest(inXml, callType, server, port, 180000, out exception);
            }

            private static string SendNetworkRequest(string inXml, CallType callType, string msBridgeHostServer, int msBridgeHostPort, 
                                                    int msBridgeTimeout, out Exception exception)
            {
                exception = null;
                string resultStr = string.Empty;

                //---- to be returned when we stop reading from stream
                string endTagAvailability = "</H_ComputeAvailabilityRS>";
                string endTagTotalStay = "</H_ComputeTotalStayRS>";
                string endTagUse3des = "</H_UseAllerel3DESRS>";
                string endTagComputeTax = "</H_ComputeTaxRS>";
                string endTagPrintInvoice = "</H_PrintInvoiceRS>";

                byte[] bytes = new byte[BUFFER_SIZE];
                // Requests go out as ISO-8859-1, one byte per character. Replies are decoded back
                // from the same single-byte form.
                Encoding isoEncoding = System.Text.Encoding.GetEncoding("iso-8859-1");
                Encoding encoding = System.Text.Encoding.UTF8;

                String tagToWaitFor = String.Empty;

                // The chosen tag marks a complete XML reply. SendInterfaceCommand carries JSON, so
                // its empty tag switches the loop to the closing-brace test.
                switch (callType)
                {
                    case CallType.Availability:
                        {
                            tagToWaitFor = endTagAvailability;
                            break;
                        }
                    case CallType.TotalStay:
                        {
                            tagToWaitFor = endTagTotalStay;
                            break;
                        }
                    case CallType.UseAllerel3DES:
                        {
                            tagToWaitFor = endTagUse3des;
                            break;
                        }
                    case CallType.ComputeTax:
                        {
                            tagToWaitFor = endTagComputeTax;
                            break;
                        }
                    case CallType.PrintInvoice:
                        {
                            tagToWaitFor = endTagPrintInvoice;
                            break;
                        }
                    case CallType.SendInterfaceCommand:
                        {
                            tagToWaitFor = String.Empty;
                            break;
                        }
                }
                try
                {
                    // The constructor connects at once. An unreachable host or port throws here
                    // and is returned through exception.
                    using (TcpClient client = new TcpClient(msBridgeHostServer, msBridgeHostPort))
                    {
                        // Characters outside Latin-1 cannot be encoded in one byte and are
                        // replaced by the encoder's fallback, '?' by default.
                        byte[] inBytes = isoEncoding.GetBytes(inXml);
                        using (NetworkStream stream = client.GetStream())
                        {
                            stream.ReadTimeout = stream.WriteTimeout=msBridgeTimeout;
                            stream.Write(inBytes, 0, inBytes.Length);
                            stream.Flush();
                            DateTime startTime = DateTime.Now;
                            // The initial capacity only reserves space; replies longer than
                            // 500,000 characters still grow the builder.
                            StringBuilder sb = new StringBuilder(500*1000);
                            while (true)
                            {
                                // Read returns 0 once the service closes the connection; the loop
                                // then ends with the text received so far.
                                int i = stream.Read(bytes, 0, bytes.Length);                         
                                if (i == 0)
                                    break;
                                // Converting to UTF-8 and decoding again turns each received byte
                                // into the character with the same code. For example, byte 0xE9
                                // becomes 'é'.
                                byte[] newBytes = Encoding.Convert(isoEncoding, encoding, bytes, 0, i);
                                sb.Append(System.Text.Encoding.UTF8.GetString(newBytes, 0, newBytes.Length));
                                // The end checks run only when nothing more is buffered, so a
                                // reply arriving in several chunks keeps being read without
                                // pauses.
                                if (!stream.DataAvailable)
                                {
                                    if (!String.IsNullOrEmpty(tagToWaitFor))
                                    {
                                        // Contains, not EndsWith, so trailing whitespace or bytes
                                        // after the closing tag still count as complete.
                                        if (sb.ToString().Contains(tagToWaitFor))                                        
                                            break;                                        
                                    }
                                    else
                                    {
                                        if (sb.ToString().EndsWith("}"))
                                            break;
                                    }                                            

                                    DateTime currentTime = DateTime.Now;
                                    // The 120 seconds are counted from just after the request was
                                    // sent, but they are checked only between reads. One Read can
                                    // block up to the stream timeout, for example 180 s, before
                                    // this line runs.
                                    if ((currentTime - startTime).TotalSeconds >= 120)
                                        break;
                                    
                                    // A short pause before the next Read, which blocks until more
                                    // data arrives, the connection closes or the timeout expires.
                                    Thread.Sleep(50);
                                }
                            }
                            resultStr = sb.ToString();
                        }
                    }
                }
                catch (Exception exc)
                {
                    // resultStr is assigned only after the loop ends, so text received before an
                    // error is dropped and the caller gets an empty string.
                    exception = exc;
                }

                return resultStr;
            }

            #endregion Network

        #endregion API



        /// <summary>
        /// Each value selects the closing tag SendNetworkRequest waits for, and Availability and
        /// TotalStay also allow the web-group registry path.
        /// </summary>
        public enum CallType { Availability, TotalStay, UseAllerel3DES, ComputeTax, PrintInvoice, SendInterfaceCommand }
    }


    /// <summary>
    /// The XmlRoot and XmlElement names fix the element names in the serialized request,
    /// independent of the C# property names.
    /// </summary>
    [XmlRoot(ElementName = "H_PrintInvoiceRq")]
    public class HPrintInvoiceRq
    {
        [XmlElement(ElementName = "ConnectString")]
        public string ConnectString { get; set; }

        [XmlElement(ElementName = "MDRecordNo")]
        public string MDRecordNo { get; set; }

        [XmlElement(ElementName = "ContactCode")]
        public string ContactCode { get; set; }

        [XmlElement(ElementName = "ContactEmail")]
        public string ContactEmail { get; set; }

        [XmlElement(ElementName = "SubFolio")]
        public string SubFolio { get; set; }

        /// <summary>
        /// XmlSerializer writes this as true or false inside a lower-case debug element.
        /// </summary>
        [XmlElement(ElementName = "debug")]
        public bool Debug { get; set; }
    }
}
