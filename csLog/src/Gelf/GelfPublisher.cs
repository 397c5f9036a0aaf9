using System;
using System.Net.Sockets;
#pragma warning disable 1591


namespace csLog.Gelf
{
    /// <summary>
    /// Sends each message gzipped over UDP. A message larger than MaxChunkSize goes as GELF chunks:
    /// each datagram starts with the magic bytes 0x1e 0x0f, the message id (MaxHeaderSize bytes),
    /// the chunk's sequence number and the chunk count.
    /// </summary>
    public class GelfPublisher : IGelfPublisher
    {
        public GelfPublisher(string remoteHostname, int remoteHostPort)
        {
            RemoteHostname = remoteHostname;
            RemoteHostPort = remoteHostPort;
        }

        public string RemoteHostname { get; }
        public int RemoteHostPort { get; }

        public void Publish(GelfMessage message)
        {
            var bytes = message.ToJson().GzipMessage(Constants.Encoding);
            using (var udpClient = new UdpClient())
            {
                if (bytes.Length <= Constants.MaxChunkSize)
                {
                    udpClient.Send(bytes, bytes.Length, RemoteHostname, RemoteHostPort);
                    return;
                }

                var messageId = new byte[Constants.MaxHeaderSize];
                Array.Copy(Guid.NewGuid().ToByteArray(), messageId, messageId.Length);
                var chunkCount = (bytes.Length + Constants.MaxChunkSize - 1) / Constants.MaxChunkSize;
                for (var i = 0; i < chunkCount; i++)
                {
                    var length = Math.Min(Constants.MaxChunkSize, bytes.Length - i * Constants.MaxChunkSize);
                    var chunk = new byte[2 + messageId.Length + 2 + length];
                    chunk[0] = 0x1e;
                    chunk[1] = 0x0f;
                    messageId.CopyTo(chunk, 2);
                    chunk[2 + messageId.Length] = (byte)i;
                    chunk[3 + messageId.Length] = (byte)chunkCount;
                    Array.Copy(bytes, i * Constants.MaxChunkSize, chunk, 4 + messageId.Length, length);
                    udpClient.Send(chunk, chunk.Length, RemoteHostname, RemoteHostPort);
                }
            }
        }
    }
}
