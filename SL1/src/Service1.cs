/*
 * Runs the SL1 service. Main hands a Service1 to StartService, and StartInterface adds one polling
 * loop for each matching PBX or voice-mail configuration. Mitel3300Loop owns one TCP socket and a
 * background thread. On each timer tick where the interface status is SenderComLink, the thread
 * makes one pass: it connects if needed, pulls the next command into the static Mitel3300MsgQueue,
 * and sends the command's current framed sub-message, with an ENQ/ACK handshake first unless
 * useEnq is false. It then listens for frames from the far end. An ACK advances the command's
 * sub-message index and a NACK marks an error and allows resends; once every sub-message is done,
 * PopMessage reports one overall result. Incoming maid-status frames are acknowledged, parsed by
 * Mitel3300Msg.MaidStatus and forwarded as room status.
 */
using System; 
using System.Linq;
using System.ServiceProcess;
using System.Configuration.Install;
using System.ComponentModel;
using LormeRa;
using Communication;
using System.Threading;                         // for Thread
using System.Globalization;                     // for CultureInfo
using System.Net.Sockets;                       // for Socket
using System.Resources;
using CommonInterface;
using CommonDatabase;

namespace SL1
{
    /// <summary>
    /// The base class is given a new InterfaceSL1 and StartInterface, the callback that takes a
    /// Configuration.
    /// </summary>
    public class Service1 : CommonService
	{
        public Service1() : base(new InterfaceSL1(), StartInterface)
        {
            InitializeComponent();
        }

        static void Main()
        {
            // Démarrage du Service
            StartService(new Service1());
        }
        /// <summary>
        /// Does nothing unless info is a ConfigurationSL1 with Run set. A PBX declaration is
        /// matched against protocolVersion to choose the Mitel 3300 or Mitel 200 loop, and a PBX
        /// with any other version adds no loop. A VM declaration gets a voice-mail loop whatever
        /// its version. Creating a Mitel3300Loop starts its thread at once.
        /// </summary>
        static void StartInterface(Configuration info)
        {
            if (info is ConfigurationSL1 infoSL1 && infoSL1.InterfaceConfig.Run)
            {
                if (infoSL1.InterfaceConfig.Declaration.SystemType == CommonInterface.Types.System.PBX &&
                    infoSL1.protocolVersion.Equals(ConstantSL1.SL1VersionName[ConstantSL1.SL1Version.Mitel3300]))
                    interfaces.Add(new Mitel3300Loop(interfaceBase, infoSL1));
                else if (infoSL1.InterfaceConfig.Declaration.SystemType == CommonInterface.Types.System.PBX &&
                    infoSL1.protocolVersion.Equals(ConstantSL1.SL1VersionName[ConstantSL1.SL1Version.Mitel200]))
                    interfaces.Add(new Mitel200Loop(interfaceBase, infoSL1));
                else if (infoSL1.InterfaceConfig.Declaration.SystemType == CommonInterface.Types.System.VM)
                    interfaces.Add(new VoiceMailLoop(interfaceBase, infoSL1));
            }
        }

        #region Code généré par le Concepteur de composants
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the designer container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = "Service1";
        }

        #endregion
    }

    /// <summary>
    /// Instance state is the socket and the run flag. The outgoing command queue is reached through
    /// static members of Mitel3300MsgQueue, so it is shared by every Mitel3300Loop in the process.
    /// </summary>
    public class Mitel3300Loop : IInterface
    {
        /// <summary>
        /// Null if the Interface passed in is not an InterfaceSL1, because it is cast with as.
        /// </summary>
        private InterfaceSL1 sl1;
        private ConfigurationSL1 info;
        
        // TCP
        private Socket socket = null;
        /// <summary>
        /// Read by the worker on every loop test and every 100 ms sleep step; Stop clears it.
        /// </summary>
        private bool tcpThreadActive = false;

        // Constructor
        public Mitel3300Loop(Interface sl1, ConfigurationSL1 info)
        {
            this.sl1 = sl1 as InterfaceSL1;
            this.info = info;

            // Set before the thread starts so that the worker's first loop test passes.
            tcpThreadActive = true;
            // useEnq selects the worker: Start sends an ENQ and waits for ACK before each outgoing
            // frame, while StartNoEnq sends frames directly. The thread object is not kept in a
            // field.
            if (info.useEnq)
                new Thread(Start).Start();
            else
                new Thread(StartNoEnq).Start();
        }

        private CommandSL1 PushTestCommand(int commandNumber)
        {
            CommandSL1 dCommand = new CommandSL1();
            dCommand.commandNumber = commandNumber;

            return dCommand;
        }

        // PROCESS MITEL
        private void ProcessMitel()
        {
            byte[] receiveBuffer;
            int bytesReceived = 0;

            try
            {
                receiveBuffer = new byte[1024];
                bytesReceived = 0;
                Thread.Sleep(5);

                // Retries the connection, adding no delay of its own between attempts. An
                // exception from TcpIp.Connect leaves through the catch below and ends this pass.
                while (socket == null || !socket.Connected)
                {
                    string ipHost = info.ipAddress.Trim() + ":" + System.Convert.ToString(info.port, CultureInfo.InvariantCulture);
                    WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TryingToConnectToMitel) +
                        ipHost, "", Constant.ErrorType.Log);
                    TcpIp.Connect(info.InterfaceConfig.Declaration.SystemType, out socket, info.ipAddress, info.port, info.ackReceptionTimeout,
                        info.messageSendWithoutEnqTimeout);
                    if (socket != null && socket.Connected)
                        WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ConnectionEstablishedMitel)
                            + ipHost, "", Constant.ErrorType.Log);
                }

                if (socket.Connected)
                {
                    // Check if we have new messages to send
                    if (!Mitel3300MsgQueue.isNextMessage())
                        GetNextCommand();

                    // First, if something to send, process and return response
                    if (Mitel3300MsgQueue.isNextMessage())
                    {
                        // Asks the far end for the line. Only a reply whose last byte is ACK lets
                        // the queued frame go out.
                        Send(Mitel3300Msg.ENQ, Mitel3300Msg.ENQ.Length);
                        // Assume the ACK/NACK has arrived quickly after ENQ
                        bytesReceived = Receive(receiveBuffer, info.ackReceptionTimeout);

                        if (bytesReceived > 0)
                        {
                            // Only the last byte received is checked, so a reply of NACK followed
                            // by ACK in one read still counts as ACK.
                            if (Mitel3300Msg.Compare(new byte[] { receiveBuffer[bytesReceived - 1] },
                                1, Mitel3300Msg.ACK))
                            {
                                // Peek leaves the command at the head until PopMessage removes it.
                                // A frame that is not ACKed therefore keeps the same IndexMsg and
                                // is sent again on a later pass.
                                Mitel3300MsgQueue cmdQueue = Mitel3300MsgQueue.Peek();
                                // Send a single SL1 message
                                byte[] byteMessage = cmdQueue.ByteMsg[cmdQueue.IndexMsg];
                                Send(byteMessage, byteMessage.Length);

                                // Assume the ACK/NACK has arrived quickly after the message
                                bytesReceived = Receive(receiveBuffer, info.ackReceptionTimeout);
                                if (bytesReceived > 0)
                                {
                                    if (Mitel3300Msg.Compare(new byte[] { receiveBuffer[bytesReceived - 1] },
                                        1, Mitel3300Msg.ACK))
                                    {
                                        // Records success for this frame and moves on. For
                                        // example, in a command of three frames, the third ACK
                                        // makes IndexMsg 3, which equals ByteMsg.Length, so the
                                        // command is popped and reported.
                                        cmdQueue.Result[cmdQueue.IndexMsg] = CommonInterface.Types.CommandResult.Ok;
                                        if (++cmdQueue.IndexMsg == cmdQueue.ByteMsg.Length)
                                            PopMessage();
                                    }
                                    else if (Mitel3300Msg.Compare(receiveBuffer, bytesReceived, Mitel3300Msg.NACK))
                                    {
                                        // NACK matches only when the whole reply is the single
                                        // NACK byte. The frame is marked Error. While its
                                        // NackCount is below 2, the count is raised and the same
                                        // frame is resent on a later pass; once the count has
                                        // reached 2, the next NACK skips to the following frame
                                        // and leaves Error in place. If a resend is ACKed, the Ok
                                        // set above overwrites the Error.
                                        cmdQueue.Result[cmdQueue.IndexMsg] = CommonInterface.Types.CommandResult.Error;
                                        if (cmdQueue.NackCount[cmdQueue.IndexMsg] < 2)
                                            cmdQueue.NackCount[cmdQueue.IndexMsg]++;
                                        else if (++cmdQueue.IndexMsg == cmdQueue.ByteMsg.Length)
                                            PopMessage();
                                    }
                                    else if (receiveBuffer[0] == Mitel3300Msg.STX)
                                    {
                                        // Any other STX-framed reply is acknowledged without being
                                        // parsed. The current frame is unchanged and goes out
                                        // again later.
                                        Send(Mitel3300Msg.ACK, Mitel3300Msg.ACK.Length);
                                    }
                                }
                            }
                            else if (Mitel3300Msg.Compare(receiveBuffer, bytesReceived, Mitel3300Msg.ENQ))
                            {
                                // The far end answered our ENQ with its own ENQ. It is granted the
                                // line with ACK, and its frame is read and handled if it is a
                                // maid-status frame. The pending command waits for a later pass.
                                Send(Mitel3300Msg.ACK, Mitel3300Msg.ACK.Length);
                                bytesReceived = Receive(receiveBuffer, info.messageResponseTimeout);
                                if (bytesReceived > 0)
                                    ProcessMaidMessage(receiveBuffer, bytesReceived);
                            }
                            else if (IsMaidMessage(receiveBuffer, bytesReceived))
                            {
                                // A maid-status frame came back instead of an ACK. It is handled
                                // and the pending command stays queued.
                                ProcessMaidMessage(receiveBuffer, bytesReceived);
                            }
                            else if (receiveBuffer[0] == Mitel3300Msg.STX)
                            {
                                // Other STX-framed data is acknowledged and discarded.
                                Send(Mitel3300Msg.ACK, Mitel3300Msg.ACK.Length);
                            }
                        }
                    }

                    // Listen for something from distant device
                    bytesReceived = Receive(receiveBuffer, info.messageResponseTimeout);
                    // The listen phase runs on every pass, whether or not anything was sent, after
                    // waiting up to messageResponseTimeout for traffic started by the far end.
                    if (bytesReceived > 0)
                    {
                        // An ENQ from the far end is answered with ACK, and its frame is then
                        // awaited for up to ackReceptionTimeout.
                        if (Mitel3300Msg.Compare(receiveBuffer, bytesReceived, Mitel3300Msg.ENQ))
                        {
                            Send(Mitel3300Msg.ACK, Mitel3300Msg.ACK.Length);
                            bytesReceived = Receive(receiveBuffer, info.ackReceptionTimeout);

                            if (bytesReceived > 0)
                                ProcessMaidMessage(receiveBuffer, bytesReceived);
                        }
                        else if (IsMaidMessage(receiveBuffer, bytesReceived))
                        {
                            ProcessMaidMessage(receiveBuffer, bytesReceived);
                        }
                        else if (receiveBuffer[0] == Mitel3300Msg.STX)
                        {
                            Send(Mitel3300Msg.ACK, Mitel3300Msg.ACK.Length);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged only when the connection is down, which includes the
                // ConnectionLost thrown by Receive. Any other failure during a connected pass is
                // dropped, and the next tick starts a new pass on the same socket.
                if (socket == null || !socket.Connected)
                {
                    WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ConnectionFailedMitel) +
                                         info.ipAddress.Trim() + ":" + System.Convert.ToInt32(info.port, CultureInfo.InvariantCulture)
                                          + Environment.NewLine + ex.ToString(), string.Empty, Constant.ErrorType.Warning);
                }
            }
        }

        // THREAD START - Process System for ever
        public void Start()
        {
            // Kept across iterations and passed by ref, so LogInterfaceStatus can update it
            // between ticks.
            string lastState = string.Empty;

            WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InitializingInterfaceMitel,
                Environment.NewLine, Environment.NewLine, info.timerSeconds.ToString(), Environment.NewLine, info.InterfaceConfig.Declaration.InterfaceNumber.ToString()),
                "", Constant.ErrorType.Log);

            while (tcpThreadActive)
            {
                sl1.LogInterfaceStatus(info.InterfaceConfig, WriteLog, ref lastState);
                // A pass runs only while the status is SenderComLink; otherwise the tick only logs
                // status.
                if (sl1.interfaceStatus.LastStatus.Equals(InterfaceStatus.Status.SenderComLink))
                    ProcessMitel();
                // Waits timerSeconds in 100 ms steps and checks tcpThreadActive at each step, so
                // Stop ends the wait within about 100 ms. For example, timerSeconds 3 gives 30
                // sleeps. With timerSeconds 0 there is no wait at all and passes run back to back.
                for (int i = 0; i < (info.timerSeconds * 1000) &&
                info.timerSeconds != 0 && tcpThreadActive; i += 100)
                    Thread.Sleep(100);
            }
            // Reached only after Stop clears the flag. It logs the final status and closing
            // message, then calls ClearInterface for this configuration.
            sl1.LogInterfaceStatus(info.InterfaceConfig, WriteLog, ref lastState);
            WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ClosingMitel),
                string.Empty, Constant.ErrorType.Log);

            sl1.ClearInterface(info.InterfaceConfig);
        }

        // TCP
        private void ProcessMitelNoEnq()
        {
            // Makes the same pass as ProcessMitel, but the current frame is sent with no ENQ
            // first. The single reply read afterwards may therefore be an ACK, a NACK, the far
            // end's own ENQ, a maid-status frame or other STX data.
            byte[] receiveBuffer;
            int bytesReceived = 0;

            try
            {
                receiveBuffer = new byte[1024];
                bytesReceived = 0;
                Thread.Sleep(5);

                while (socket == null || !socket.Connected)
                {
                    string ipHost = info.ipAddress.Trim() + ":" + System.Convert.ToString(info.port, CultureInfo.InvariantCulture);
                    WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TryingToConnectToMitel)
                        + ipHost, "", Constant.ErrorType.Log);
                    TcpIp.Connect(info.InterfaceConfig.Declaration.SystemType, out socket, info.ipAddress, info.port, info.ackReceptionTimeout,
                        info.messageSendWithoutEnqTimeout);
                    if (socket != null && socket.Connected)
                        WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ConnectionEstablishedMitel)
                            + ipHost, "", Constant.ErrorType.Log);
                }

                if (socket.Connected)
                {
                    // Check if we have new messages to send
                    if (!Mitel3300MsgQueue.isNextMessage())
                        GetNextCommand();

                    // First, if something to send, process and return response
                    if (Mitel3300MsgQueue.isNextMessage())
                    {
                        // Peek keeps the command at the head, so a frame that is not ACKed is
                        // resent on a later pass.
                        Mitel3300MsgQueue cmdQueue = Mitel3300MsgQueue.Peek();
                        // Send a single SL1 message
                        byte[] byteMessage = cmdQueue.ByteMsg[cmdQueue.IndexMsg];
                        Send(byteMessage, byteMessage.Length);

                        // Assume the ACK/NACK has arrived quickly after the message
                        bytesReceived = Receive(receiveBuffer, info.ackReceptionTimeout);
                        if (bytesReceived > 0)
                        {
                            // As in ProcessMitel, only the last byte received decides whether the
                            // reply is an ACK.
                            if (Mitel3300Msg.Compare(new byte[] { receiveBuffer[bytesReceived - 1] },
                                1, Mitel3300Msg.ACK))
                            {
                                cmdQueue.Result[cmdQueue.IndexMsg] = CommonInterface.Types.CommandResult.Ok;
                                if (++cmdQueue.IndexMsg == cmdQueue.ByteMsg.Length)
                                    PopMessage();
                            }
                            else if (Mitel3300Msg.Compare(receiveBuffer, bytesReceived, Mitel3300Msg.NACK))
                            {
                                cmdQueue.Result[cmdQueue.IndexMsg] = CommonInterface.Types.CommandResult.Error;
                                // Follows the same NACK rule as ProcessMitel: the count is raised
                                // below 2, and after that the next NACK moves on to the next
                                // frame.
                                if (cmdQueue.NackCount[cmdQueue.IndexMsg] < 2)
                                    cmdQueue.NackCount[cmdQueue.IndexMsg]++;
                                else if (++cmdQueue.IndexMsg == cmdQueue.ByteMsg.Length)
                                    PopMessage();
                            }
                            else if (Mitel3300Msg.Compare(receiveBuffer, bytesReceived, Mitel3300Msg.ENQ))
                            {
                                // Our frame crossed the far end's ENQ. The frame's result and
                                // index are left untouched, so it is sent again next pass.
                                Send(Mitel3300Msg.ACK, Mitel3300Msg.ACK.Length);
                                bytesReceived = Receive(receiveBuffer, info.ackReceptionTimeout);
                                if (bytesReceived > 0)
                                    ProcessMaidMessage(receiveBuffer, bytesReceived);
                            }
                            else if (IsMaidMessage(receiveBuffer, bytesReceived))
                            {
                                ProcessMaidMessage(receiveBuffer, bytesReceived);
                            }
                            else if (receiveBuffer[0] == Mitel3300Msg.STX)
                            {
                                Send(Mitel3300Msg.ACK, Mitel3300Msg.ACK.Length);
                            }
                        }
                    }

                    // Listen for something from distant device
                    bytesReceived = Receive(receiveBuffer, info.messageResponseTimeout);
                    // This listen phase matches ProcessMitel and runs whether or not a frame was
                    // sent.
                    if (bytesReceived > 0)
                    {
                        if (Mitel3300Msg.Compare(receiveBuffer, bytesReceived, Mitel3300Msg.ENQ))
                        {
                            Send(Mitel3300Msg.ACK, Mitel3300Msg.ACK.Length);
                            bytesReceived = Receive(receiveBuffer, info.ackReceptionTimeout);
                            if (bytesReceived > 0)
                                ProcessMaidMessage(receiveBuffer, bytesReceived);
                        }
                        else if (IsMaidMessage(receiveBuffer, bytesReceived))
                        {
                            ProcessMaidMessage(receiveBuffer, bytesReceived);
                        }
                        else if (receiveBuffer[0] == Mitel3300Msg.STX)
                        {
                            Send(Mitel3300Msg.ACK, Mitel3300Msg.ACK.Length);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only failures seen while disconnected are logged; the others are dropped.
                if (socket == null || !socket.Connected)
                {
                    WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ConnectionFailedMitel) +
                                         info.ipAddress.Trim() + ":" + System.Convert.ToInt32(info.port, CultureInfo.InvariantCulture)
                                          + Environment.NewLine + ex.ToString(), string.Empty, Constant.ErrorType.Warning);
                }
            }
        }

        /// <summary>
        /// Runs the same timer loop and shutdown steps as Start, but makes ProcessMitelNoEnq
        /// passes.
        /// </summary>
        public void StartNoEnq()
        {
            string lastState = string.Empty;

            WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InitializingInterfaceMitel,
                Environment.NewLine, Environment.NewLine, info.timerSeconds.ToString(), Environment.NewLine, info.InterfaceConfig.Declaration.InterfaceNumber.ToString()),
                "", Constant.ErrorType.Log);

            while (tcpThreadActive)
            {
                sl1.LogInterfaceStatus(info.InterfaceConfig, WriteLog, ref lastState);
                if (sl1.interfaceStatus.LastStatus.Equals(InterfaceStatus.Status.SenderComLink))
                    ProcessMitelNoEnq();
                for (int i = 0; i < (info.timerSeconds * 1000) &&
                info.timerSeconds != 0 && tcpThreadActive; i += 100)
                    Thread.Sleep(100);
            }
            sl1.LogInterfaceStatus(info.InterfaceConfig, WriteLog, ref lastState);
            WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ClosingMitel),
                string.Empty, Constant.ErrorType.Log);

            sl1.ClearInterface(info.InterfaceConfig);
        }
        /// <summary>
        /// receiveTimeout is in milliseconds: Poll takes microseconds, hence the factor of 1000, so
        /// 2000 waits up to 2 s. Socket errors in Poll or Receive are swallowed and give 0. A
        /// result of 0 with the socket no longer connected throws ConnectionLost and ends the pass;
        /// a 0 on a live socket only means nothing arrived. Each call returns what one socket read
        /// delivers, so a frame may come split or joined with another.
        /// </summary>
        public int Receive(byte[] receiveBuffer, int receiveTimeout)
        {
            socket.ReceiveTimeout = receiveTimeout;
            int bytesReceived = 0;
            try
            {
                if (socket.Poll(1000 * receiveTimeout, SelectMode.SelectRead))
                    bytesReceived = socket.Receive(receiveBuffer);
            }
            catch { }

            if (bytesReceived == 0 && !socket.Connected)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ConnectionLost));
            if (bytesReceived > 0)
                WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.MessageReceivedMitel) +
                    ByteMessageToString(receiveBuffer, bytesReceived), "", Constant.ErrorType.Log);

            return bytesReceived;
        }

        /// <summary>
        /// Writes the first bytesSent bytes of sendBuffer and then logs them. Socket exceptions
        /// propagate to the calling pass's catch.
        /// </summary>
        public void Send(byte[] sendBuffer, int bytesSent)
        {
            socket.Send(sendBuffer, bytesSent, SocketFlags.None);
            WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.MessageSentMitel) +
                ByteMessageToString(sendBuffer, bytesSent), "", Constant.ErrorType.Log);
        }

        /// <summary>
        /// A maid-status frame must start with MAID_HEADER and be longer than 10 bytes, so the
        /// indexes up to 10 that MaidStatus reads exist.
        /// </summary>
        public bool IsMaidMessage(byte[] receiveBuffer, int bytesReceived)
        {
            return (bytesReceived > 10 && Mitel3300Msg.Compare(receiveBuffer,
                Mitel3300Msg.MAID_HEADER.Length, Mitel3300Msg.MAID_HEADER));
        }
        /// <summary>
        /// The check is repeated because the ENQ branches call this on any reply. The frame is
        /// ACKed before parsing. MaidStatus reads the status digit at index 4 and the extension at
        /// indexes 6 to 10, and a non-numeric field throws into the pass's catch after the ACK has
        /// gone out.
        /// </summary>
        public void ProcessMaidMessage(byte[] receiveBuffer, int bytesReceived)
        {
            if (IsMaidMessage(receiveBuffer, bytesReceived))
            {
                Send(Mitel3300Msg.ACK, Mitel3300Msg.ACK.Length);
                // Update Current status of User, and send to Manager
                Mitel3300Msg.MaidStatus(out int maidStatus, out int extension,
                    receiveBuffer, bytesReceived);
                SendRoomStatus(info.InterfaceConfig, ConstantSL1.SL1System.PBX, extension,
                    maidStatus);
            }
        }

        /// <summary>
        /// Called only when the queue is empty, and takes at most one PBX command per call. Errors
        /// are logged as warnings, and the pass continues with the queue still empty.
        /// </summary>
        private void GetNextCommand()
        {
            try
            {
                CommandSL1 newCommand = sl1.GetNextCommand(info.InterfaceConfig, ConstantSL1.SL1System.PBX);
                if (newCommand != null)
                    Mitel3300MsgQueue.Push(newCommand);
            }
            catch (Exception ex)
            {
                WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ExceptionReadingNextCommand) + ex.ToString(),
                    string.Empty, Constant.ErrorType.Warning);
            }
        }
        // Sends the room status to the Manager
        private void SendRoomStatus(ConfigurationInterface configInterface, ConstantSL1.SL1System systemType, int directoryNumber, int roomStatus)
        {
            try
            {
                // Forwards the parsed extension as the directory number and the maid digit as the
                // room status. Errors are logged as warnings and not rethrown.
                sl1.SendRoomStatus(info.InterfaceConfig, ConstantSL1.SL1System.PBX, directoryNumber, roomStatus, 0);
            }
            catch (Exception ex)
            {
                WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ExceptionSendingRoomStatus) +
                    Environment.NewLine + ex.ToString(), string.Empty, Constant.ErrorType.Warning);
            }
        }


        /// <summary>
        /// Zeroing timerSeconds and clearing tcpThreadActive end the worker's sleep loop and outer
        /// loop. Closing the socket drops the connection used by any running pass. The method then
        /// waits 1.5 s before StopLog is called, and every exception is ignored.
        /// </summary>
        public void Stop()
        {
            try
            {
                info.timerSeconds = 0;
                tcpThreadActive = false;
                TcpIp.CloseConnection(socket);
                Thread.Sleep(1500);
                if (info != null)
                    info.StopLog();
            }
            catch { }
        }
        /// <summary>
        /// Removes the head command and reduces its per-frame results to one: Error if any frame
        /// still holds Error, otherwise Ok. For example, results Ok, Error, Ok report Error. If
        /// reporting fails, the failure is logged, but the command has already left the queue.
        /// </summary>
        public void PopMessage()
        {
            Mitel3300MsgQueue cmdPopped = Mitel3300MsgQueue.Pop();
            CommonInterface.Types.CommandResult execResult = CommonInterface.Types.CommandResult.Ok;
            for (int i = 0; i < cmdPopped.ByteMsg.Length; i++)
                if (cmdPopped.Result[i] == CommonInterface.Types.CommandResult.Error)
                    execResult = CommonInterface.Types.CommandResult.Error;
            try
            {
                sl1.SendCommandResult(info.InterfaceConfig, cmdPopped.CommandIdentifier,
                execResult);
            }
            catch (Exception ex)
            {
                WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ExceptionSaveCommandResult) +
                    Environment.NewLine + ex.ToString(), string.Empty, Constant.ErrorType.Warning);
            }
        }

        // Readable form of a byte message, control characters by name
        private string ByteMessageToString(byte[] receiveBuffer, int bytesReceived)
        {
            // Printable bytes from 0x20 up are kept as characters. ACK, ENQ, NACK, ETX and STX are
            // spelled out, with a line break after ACK and NACK, and any other control byte is
            // dropped.
            string text = string.Empty;
            for (int i = 0; i < bytesReceived; i++)
            {
                byte current = receiveBuffer[i];
                if (current >= Mitel3300Msg.SP)
                    text += System.Convert.ToChar(current, CultureInfo.InvariantCulture).ToString();
                else if (current == Mitel3300Msg.ACK[0])
                    text += "ACK" + Environment.NewLine;
                else if (current == Mitel3300Msg.ENQ[0])
                    text += "ENQ";
                else if (current == Mitel3300Msg.NACK[0])
                    text += "NACK" + Environment.NewLine;
                else if (current == Mitel3300Msg.ETX)
                    text += "ETX";
                else if (current == Mitel3300Msg.STX)
                    text += "STX";
            }
            return text;
        }

        /// <summary>
        /// All log output goes to the configuration's log through AddLogLines, as the Log type
        /// unless another is given.
        /// </summary>
        private void WriteLog(string logLines, string errorCode = "", Constant.ErrorType errorType = Constant.ErrorType.Log)
        {
            info.AddLogLines(logLines, errorCode, errorType);
        }
    }
}
