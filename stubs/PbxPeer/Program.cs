// Stands in here for the phone switch (Mitel 3300 / Mitel 200 PMS link) and the voice-mail server that 035 SL1 talks to over TCP.
using System;
using System.IO;
using System.Threading;

namespace PbxPeer
{
    /// <summary>
    /// PbxPeer [--port 3300] [--lrc] [--nack N] [--record FILE] [--status D:EXT]
    /// Listens on 127.0.0.1:port and writes each event to stdout (and FILE). --lrc: voice-mail frames (LRC byte after
    /// ETX). --nack N: the first N frames get NACK. --status D:EXT: once a client is connected, sends it the room status
    /// D for extension EXT. On stdin: "sts D EXT" sends a room status, "quit" (or end of input, or SIGTERM) stops.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 3300, nacks = 0;
            bool lrc = false;
            string record = null, status = null;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[++i]); break;
                    case "--lrc": lrc = true; break;
                    case "--nack": nacks = int.Parse(args[++i]); break;
                    case "--record": record = args[++i]; break;
                    case "--status": status = args[++i]; break;
                    default: Console.Error.WriteLine("usage: PbxPeer [--port 3300] [--lrc] [--nack N] [--record FILE] [--status D:EXT]"); return 2;
                }
            }

            TextWriter output = record == null ? Console.Out : TextWriter.Synchronized(new Tee(Console.Out, new StreamWriter(record, true)));
            using (var peer = new Peer(port) { Lrc = lrc, Nacks = nacks, Record = output })
            {
                output.WriteLine("listening on 127.0.0.1:" + peer.Port + (lrc ? " (voice mail, LRC)" : ""));
                output.Flush();
                if (status != null)
                    new Thread(() =>
                    {
                        while (!peer.Connected)
                            Thread.Sleep(200);
                        Thread.Sleep(1000);
                        string[] parts = status.Split(':');
                        peer.SendRoomStatus(int.Parse(parts[0]), parts[1]);
                    }) { IsBackground = true }.Start();

                string line;
                while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
                {
                    string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length == 3 && words[0] == "sts" && peer.Connected)
                        peer.SendRoomStatus(int.Parse(words[1]), words[2]);
                    else if (words.Length > 0)
                        output.WriteLine("? sts D EXT | quit");
                }
                // Without input (started in the background) it serves until it is killed.
                if (line == null && Console.IsInputRedirected)
                    Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }

        sealed class Tee : TextWriter
        {
            readonly TextWriter a, b;
            public Tee(TextWriter a, TextWriter b) { this.a = a; this.b = b; }
            public override System.Text.Encoding Encoding => a.Encoding;
            public override void Write(char value) { a.Write(value); b.Write(value); }
            public override void WriteLine(string value) { a.WriteLine(value); b.WriteLine(value); }
            public override void Flush() { a.Flush(); b.Flush(); }
        }
    }
}
