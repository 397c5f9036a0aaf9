// Stands in here for the phone switch (Mitel 3300 / Mitel 200 PMS link) and the voice-mail server that 035 SL1 talks to over TCP.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PbxPeer
{
    /// <summary>
    /// A TCP server on 127.0.0.1 that takes one client at a time: it answers ENQ with ACK and every STX..ETX frame
    /// with ACK (NACK for the first Nacks frames, and for a voice-mail frame whose LRC is wrong), keeps what it
    /// receives, and sends room-status frames (STX "STS" status SP extension(5) ETX) on request.
    /// </summary>
    public sealed class Peer : IDisposable
    {
        public const byte STX = 0x02, ETX = 0x03, ENQ = 0x05, ACK = 0x06, NACK = 0x15;

        readonly TcpListener listener;
        readonly Thread thread;
        volatile bool running = true;
        Socket client;

        /// <summary>Voice-mail frames: one LRC byte (XOR of the bytes after STX up to ETX) follows ETX.</summary>
        public bool Lrc { get; set; }
        /// <summary>How many of the next frames are answered NACK.</summary>
        public int Nacks { get; set; }
        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;
        /// <summary>The frames received, STX to ETX (and the LRC byte).</summary>
        public List<byte[]> Frames { get; } = new List<byte[]>();
        /// <summary>What happened, a line each: ENQ, ACK, NACK, FRAME ..., SENT ..., CONNECTED.</summary>
        public List<string> Events { get; } = new List<string>();
        public TextWriter Record { get; set; }

        public Peer(int port = 0)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public bool Connected => client != null && client.Connected;

        /// <summary>Sends the room status frame the switch sends when a maid dials a status from the room.</summary>
        public void SendRoomStatus(int status, string extension)
        {
            byte[] frame = Encoding.ASCII.GetBytes("\u0002STS" + status + " " + extension.PadRight(5).Substring(0, 5) + "\u0003");
            client.Send(frame);
            Note("SENT " + Show(frame));
        }

        void Serve()
        {
            while (running)
            {
                try
                {
                    client = listener.AcceptSocket();
                }
                catch (SocketException)
                {
                    return;
                }
                Note("CONNECTED");
                var frame = new List<byte>();
                bool inFrame = false, lrcNext = false;
                byte[] buffer = new byte[1024];
                try
                {
                    int n;
                    while (running && (n = client.Receive(buffer)) > 0)
                        for (int i = 0; i < n; i++)
                        {
                            byte b = buffer[i];
                            if (lrcNext)
                            {
                                frame.Add(b);
                                lrcNext = false;
                                EndFrame(frame.ToArray());
                                frame.Clear();
                            }
                            else if (inFrame)
                            {
                                frame.Add(b);
                                if (b == ETX)
                                {
                                    inFrame = false;
                                    if (Lrc)
                                        lrcNext = true;
                                    else
                                    {
                                        EndFrame(frame.ToArray());
                                        frame.Clear();
                                    }
                                }
                            }
                            else if (b == STX)
                            {
                                inFrame = true;
                                frame.Add(b);
                            }
                            else if (b == ENQ)
                            {
                                Note("ENQ");
                                Answer(ACK);
                            }
                            else if (b == ACK)
                                Note("ACK");
                            else if (b == NACK)
                                Note("NACK");
                            else
                                Note("BYTE " + b.ToString("X2"));
                        }
                }
                catch (SocketException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
                Note("DISCONNECTED");
                client.Close();
            }
        }

        void EndFrame(byte[] frame)
        {
            lock (Frames) Frames.Add(frame);
            bool lrcOk = true;
            if (Lrc)
            {
                byte lrc = 0;
                for (int i = 1; i < frame.Length - 1; i++)
                    lrc ^= frame[i];
                lrcOk = lrc == frame[frame.Length - 1];
            }
            Note("FRAME " + Show(frame) + (lrcOk ? "" : " (bad LRC)"));
            if (Nacks > 0 || !lrcOk)
            {
                if (lrcOk)
                    Nacks--;
                Answer(NACK);
            }
            else
                Answer(ACK);
        }

        void Answer(byte b)
        {
            client.Send(new[] { b });
        }

        void Note(string line)
        {
            lock (Events) Events.Add(line);
            Record?.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + line);
            Record?.Flush();
        }

        /// <summary>Hex bytes, then the text with the control bytes named: 02 43 ... | &lt;STX&gt;CHK1 4021 &lt;ETX&gt;</summary>
        public static string Show(byte[] frame)
        {
            var text = new StringBuilder();
            foreach (byte b in frame)
                text.Append(b == STX ? "<STX>" : b == ETX ? "<ETX>" : b < 0x20 || b > 0x7E ? "<" + b.ToString("X2") + ">" : ((char)b).ToString());
            return BitConverter.ToString(frame).Replace('-', ' ') + " | " + text;
        }

        public void Dispose()
        {
            running = false;
            listener.Stop();
            try { client?.Close(); } catch (SocketException) { }
        }
    }
}
