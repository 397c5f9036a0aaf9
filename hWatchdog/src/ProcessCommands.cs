using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace hWatchdog
{
    /// <summary>
    /// The watchdog's commands: one ASCII message of at most 100 bytes (the listeners' buffers), fields separated by ';'.
    ///   STOP;level[;service,service...]     stops the services of the ServiceToStop list here and, at level Force (1),
    ///                                        kills the processes of the ServiceToKill list; the services named are spared.
    ///                                        Reply: STOPPED;OK or STOPPED;ERROR;message.
    ///   STOPALL;level[;service,service...]  broadcasts STOP to the watchdogs of the intranet (this one included). Reply: the
    ///                                        ACK; the replies heard meanwhile follow (CompileIntranetReponseMessage).
    ///   STOPPED;...                          a watchdog's reply: kept for CompileIntranetReponseMessage, not answered.
    /// Over TCP (no sender address) anything else gets UNKNOWN; over UDP it is not answered, so that watchdogs do not
    /// answer each other's replies.
    /// </summary>
    public static class ProcessCommands
    {
        public const string StopCommand = "STOP";
        public const string StopAllCommand = "STOPALL";
        public const string StoppedReply = "STOPPED";
        public const string UnknownReply = "UNKNOWN";

        private const int maxMessageLength = 100;

        public static void ProcessCommand(string message, string senderIpAddress, ref string reply, ref bool close)
        {
            string[] fields = message.Trim().Split(';');

            switch (fields[0].ToUpper())
            {
                case StopCommand:
                    if (!string.IsNullOrEmpty(senderIpAddress))
                        NetworkServer.SetClientBelsatraWatchdogIpAddress(senderIpAddress);
                    reply = StopServices(fields);
                    close = true;
                    break;

                case StopAllCommand:
                    fields[0] = StopCommand;
                    BelsatraWatchdogService.broadcastSystemMsg.Send(string.Join(";", fields));
                    reply = Constant.ACK;
                    break;

                case StoppedReply:
                    BelsatraWatchdogService.broadcastSystemMsg.AddReply(senderIpAddress, message.Trim());
                    break;

                default:
                    if (string.IsNullOrEmpty(senderIpAddress))
                    {
                        reply = UnknownReply;
                        close = true;
                    }
                    break;
            }
        }

        public static string CompileIntranetReponseMessage()
        {
            return BelsatraWatchdogService.broadcastSystemMsg.Compile();
        }

        private static string StopServices(string[] fields)
        {
            try
            {
                Constant.RequestLevel level = fields.Length > 1 ? (Constant.RequestLevel)Enum.Parse(typeof(Constant.RequestLevel), fields[1], true) : Constant.RequestLevel.Ask;
                List<string> closeAllExceptMyBelsatraList = fields.Length > 2 ? fields[2].ToLower().Split(',').Select(s => s.Trim()).ToList() : new List<string>();

                LogFile processCommandLog = new LogFile("ProcessCommand", "StopService");
                processCommandLog.WriteLine(string.Format("Stop request, level {0}", level));

                StopService stopService = new StopService(processCommandLog, closeAllExceptMyBelsatraList);

                if (level == Constant.RequestLevel.Force)
                    foreach (string name in stopService.ServicesToKill.Keys)
                        foreach (Process process in Process.GetProcessesByName(name))
                        {
                            process.Kill();
                            processCommandLog.WriteLine("Process " + name + " killed");
                        }

                stopService.Close();
                return StoppedReply + ";OK";
            }
            catch (Exception ex)
            {
                BelsatraWatchdogService.WriteLog(string.Format("StopServices exception: {0}", ex.Message));
                string reply = StoppedReply + ";ERROR;" + ex.Message;
                return reply.Length > maxMessageLength ? reply.Substring(0, maxMessageLength) : reply;
            }
        }
    }
}
