using LormeRa;
using System;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace priroRel
{
    /// <summary>
    ///  Class that deal with the the request and the response from the web service
    /// </summary>
    public class hTRWSCommunication
    {
        /// <summary>
        /// Construct the hTRWSCommunication class
        /// </summary>
        /// <param name="simpleLog">a logger</param>
        /// <param name="host"> the host of the terminal</param>
        /// <param name="port">the port of the host</param>
        public hTRWSCommunication(miriVioSimpleLog simpleLog, string host, int port)
        {
            _simpleLog = simpleLog;
            _host = host;
            _port = port;
            TrException = null;
        }

        /// <summary>
        /// Exception caught during the transaction
        /// </summary>
        public Exception TrException { get; private set; }

        /// <summary>
        /// Create a task to send the request and get the response from the host
        /// </summary>
        ///<param name="hTRWSRequest"> the web service request</param>
        /// <param name="timeout">timeout of the transaction</param>
        /// <returns></returns>
        public string GetResponseTask(string hTRWSRequest,int timeout)
        {
            string hTRWSResponse = string.Empty;

            _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Process, "===   Send transaction   ====================");

            _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Process, 
                "hTRWSRequest in " + hTRWSRequest.Length + " decrypted bytes");

            MingusRef mingusRef = new MingusRef();

            // The request is encrypted before it is framed, so the STX and ETX added next remain
            // plain text for the host to find.
            hTRWSRequest = mingusRef.BFEncrypt(hTRWSRequest);

            _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Process,
                "hTRWSRequest in " + hTRWSRequest.Length + " encrypted bytes ==" + hTRWSRequest + "==");

            // STX (2) and ETX (3) frame the message; DecryptResponse strips the same pair from the
            // reply.
            hTRWSRequest = (char)2 + hTRWSRequest + (char)3;

            // An empty host or a port outside 1 to 65535 sends nothing and returns an empty
            // string.
            if (!string.IsNullOrEmpty(_host) && _port > 0 && _port < 65536)
            {
                // The lambda writes to the captured local variable, so its result is seen only if
                // the task finishes before the wait ends.
                Task taskSendRecieveData = Task.Factory.StartNew(() =>hTRWSResponse = GetResponseTask(hTRWSRequest));
                // The timeout is in seconds (30 gives 30000 ms). On timeout an empty string is
                // returned and the task keeps running. If the task faults first, Wait throws an
                // AggregateException to the caller.
                taskSendRecieveData.Wait(timeout * 1000);
            }
            return hTRWSResponse;
        }

        /// <summary>
        ///  Decrypting the response
        /// </summary>
        /// <param name="response">a repsonse</param>
        /// <param name="tlsTCPAsyncClient">an instance of async tls tcp client</param>
        /// <returns> the response in plain string</returns>
        private string DecryptResponse(string response,TlsTcpAsyncClient tlsTCPAsyncClient = null)
        {
            try
            {
                _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Process,
                    "Response in " + response.Length + " encrypted bytes ==" + response + "==");

                // The frame is removed only when both STX and ETX are present; otherwise the whole
                // string goes to decryption.
                if (response.Length > 1)
                    if (response.StartsWith(((char)2).ToString()) &&
                        response.EndsWith(((char)3).ToString()))
                        response = response.Substring(1, response.Length - 2); 

                MingusRef mingusRef = new MingusRef();

                response = mingusRef.BFDecrypt(response);

                _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Process,
                    "Response in " + response.Length + " decrypted bytes");
               
            }
            catch (Exception e)
            {
                // On failure the caller receives the undecrypted, possibly unframed text and must
                // check TrException to detect it.
                TrException = e;
                _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, e.ToString());
            }
            finally
            {
                _simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Process, "===   End transaction   ====================");
            }

            return response;
        }       

        /// <summary>
        /// Sending the request and receiving the response
        /// </summary>
        ///<param name="hTRWSRequest"> the web service request</param>
        /// <returns> the response in plain string</returns> 
        /// <exception cref="ArgumentNullException" />
        /// <exception cref="SocketException" />
        /// <exception cref="ObjectDisposedException" />
        private string GetResponseTask(string hTRWSRequest)
        {
            // A new client is created for each request, so no connection is reused between
            // transactions.
            var tlsTCPAsyncClient = new TlsTcpAsyncClient(_simpleLog, _host, _port);
            return DecryptResponse(tlsTCPAsyncClient.SendRequest(hTRWSRequest),tlsTCPAsyncClient);
        }

        private readonly string _host;
        private readonly int _port;
        private readonly miriVioSimpleLog _simpleLog;
    }
}
