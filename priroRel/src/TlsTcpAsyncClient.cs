/*
 * Sends one ASCII request to a TLS server over TCP and returns the server's reply. SendRequest
 * opens the connection, and SendMessageToServer wraps it in an SslStream and runs the TLS 1.2
 * handshake with a client certificate loaded from beside the assembly. SendDataToServer then
 * writes the request and reads until an EOT character arrives. Between the STX and ETX markers, it
 * keeps only the text inside them. The request, response and stream are held in fields, so one
 * instance handles one request at a time.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace priroRel
{
	public class TlsTcpAsyncClient
	{
		readonly string _host;
		readonly int _port;
		/// <summary>
		/// SendRequest sets these, SendDataToServer reads the request and overwrites the response,
		/// and SendRequest returns the response afterward.
		/// </summary>
		string _request;
		string _response;
		readonly miriVioSimpleLog _simpleLog;
		/// <summary>
		/// Created anew for each request in SendMessageToServer, used by the handshake and the data
		/// exchange, and closed in that method's finally block.
		/// </summary>
		SslStream _sslStream;

		public TlsTcpAsyncClient(miriVioSimpleLog simpleLog, string host, int port)
		{
			_simpleLog = simpleLog ?? new miriVioSimpleLog(false);
			_host = host;
			_port = port;
			CommunicationTime = TimeSpan.MinValue;
		}

		public TimeSpan CommunicationTime { get; private set; }

		/// <summary>
		/// A null or empty request returns an empty string without connecting, and any connection
		/// failure is logged and also yields an empty string.
		/// </summary>
		public string SendRequest(string request)
		{
			_request = request;
			_response = string.Empty;
			if (!string.IsNullOrEmpty(request))
			{
				try
				{
					TcpClient client = new TcpClient(_host, _port);
					SendMessageToServer(client);
				}
				catch (Exception ex)
				{
					_simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, string.Format("SendMessageToServer exception: {0}", ex));
				}
			}
			return _response;
		}

		/// <summary>
		/// Returns the first certificate in the collection that ClientSideHandshake passes to
		/// AuthenticateAsClient.
		/// </summary>
		public static X509Certificate ClientCertificateSelectionCallback(object sender,
			string targetHost,
			X509CertificateCollection localCertificates,
			X509Certificate remoteCertificate,
			string[] acceptableIssuers)
		{
			return localCertificates[0];
		}

		void ClientSideHandshake()
		{
			const string fileName = "AllerelSoftwareInc_CodeSigningCertificate.pfx";
			try
			{
				Console.WriteLine(Environment.NewLine + "Start authentication ... ");
				string currentDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) ?? "";
				string certPath = Path.Combine(currentDirectory, fileName);
				var cert = new X509Certificate2(certPath, "<CERTIFICATE_PASSWORD>");
				var certs = new X509CertificateCollection { cert };
				// Requires TLS 1.2, validates the server against _host, and skips revocation
				// checking; any failure is logged and rethrown to SendMessageToServer.
				_sslStream.AuthenticateAsClient(_host, certs, SslProtocols.Tls12, false);
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.ToString());
				_simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, ex.ToString());
				throw;
			}
		}

		static string ReadMessage(SslStream sslStream)
		{
			// Read the message sent by the server.
			// The end of the message is signaled using the
			// EOT (0x04) character.
			byte[] buffer = new byte[2048];
			StringBuilder messageData = new StringBuilder();
			int bytes;
			// Loops until the accumulated text contains EOT or Read returns 0 at end of stream, so
			// a reply split across several reads is joined.
			do
			{
				// Read the server's message.
				bytes = sslStream.Read(buffer, 0, buffer.Length);

				// Use Decoder class to convert from bytes to ASCII characters.
				Decoder decoder = Encoding.ASCII.GetDecoder();
				char[] chars = new char[decoder.GetCharCount(buffer, 0, bytes)];
				decoder.GetChars(buffer, 0, bytes, chars, 0);
				messageData.Append(chars);

				// Check for EOT.
				if (messageData.ToString().IndexOf((char)4) != -1)
					break;
			} while (bytes != 0);

			return messageData.ToString();
		}

		void SendDataToServer()
		{
			try
			{
				byte[] messageBuffer = Encoding.ASCII.GetBytes(_request);
				_sslStream.Write(messageBuffer, 0, messageBuffer.Length);
				_sslStream.Flush();
				_response = ReadMessage(_sslStream);
				try
				{
					// With the reply "\x02ABC\x03\x04", startIndex is 1 and endIndex is 3, so
					// Substring(1, 3) keeps "ABC".
					int startIndex = _response.IndexOf((char) 0x02) + 1;
					int endIndex = _response.IndexOf((char) 0x03) - 1;
					// Without an ETX, endIndex is -2 and the reply is kept whole; a Substring
					// error is caught below, leaving the reply as read.
					if ((startIndex >= 0) && (endIndex >= 0))
						_response = _response.Substring(startIndex, endIndex - startIndex + 1);

					_simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Process, string.Format("Received {0} decrypted bytes =={1}==", _response.Length, _response));
				}
				catch (Exception ex)
				{
					_simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, ex.ToString());
				}
			}
			catch (Exception ex)
			{
				_simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, ex.ToString());
			}
		}

		void SendMessageToServer(TcpClient client)
		{
			try
			{
				_sslStream = new SslStream(client.GetStream(), false, ServerValidationCallback, ClientCertificateSelectionCallback,
					EncryptionPolicy.RequireEncryption);
				ClientSideHandshake();
				SendDataToServer();
			}
			catch (AuthenticationException ex)
			{
				_simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, ex.ToString());
			}
			catch (Exception ex)
			{
				_simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, ex.ToString());
			}
			finally
			{
				// Runs on success and on every caught error, so the socket is released either way.
				_sslStream?.Close();
				client?.Close();
			}
		}

		/// <summary>
		/// Any certificate policy error is rejected, and that makes AuthenticateAsClient throw an
		/// AuthenticationException.
		/// </summary>
		bool ServerValidationCallback(object sender, X509Certificate certificate,
			X509Chain chain, SslPolicyErrors sslPolicyErrors)
		{
			if (sslPolicyErrors == SslPolicyErrors.None)
				return true;
			_simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, string.Format("Certificate error: {0}", sslPolicyErrors));
			// Do not allow this client to communicate with unauthenticated servers.
			return false;
		}
	}
}
