/*
 * Runs a background worker that keeps a TCP link to the peer, sends queued command frames from
 * Mitel200MsgQueue and handles unsolicited room status frames. The constructor starts one thread
 * on Start or StartNoEnq. Each pass of that thread logs the interface status, runs one
 * ProcessMitel or ProcessMitelNoEnq exchange when the status is Ok, then sleeps. An exchange
 * reconnects if needed, refills the shared queue from the owning interface when it is empty, sends
 * the current frame of the head entry, advances or retries it by the reply, and listens once more
 * for incoming traffic. Stop clears the flag the worker polls and closes the socket.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using CommonInterface;
using CommonDatabase;
using LormeRa;
using Communication;
using System.Globalization;

namespace SL1
{
    public class Mitel200Loop : IInterface
    {
        /// <summary>
        /// Owning interface, used for status logging, fetching the next command, and reporting
        /// command results and room status; the 'as' cast leaves it null if the passed interface is
        /// not an InterfaceSL1.
        /// </summary>
        InterfaceSL1 sl1;
        ConfigurationSL1 info;
        /// <summary>
        /// Created by TcpIp.Connect on the worker thread and closed by Stop from the caller's
        /// thread; a null or disconnected socket makes the next exchange reconnect before doing
        /// anything else.
        /// </summary>
        Socket socket = null;
        /// <summary>
        /// Loop flag read by the worker between passes and during every 100 ms wait step; Stop sets
        /// it false to end the thread.
        /// </summary>
        bool tcpThreadActive = false;

        /// <summary>
        /// The flag is set before the thread starts so the worker's first loop test already sees it
        /// true.
        /// </summary>
        public Mitel200Loop(CommonInterface.Interface sl1, ConfigurationSL1 info)
        {
            this.sl1 = sl1 as InterfaceSL1;
            this.info = info;

            tcpThreadActive = true;
            // useEnq picks the handshake: true sends ENQ and waits for ACK before each frame,
            // false sends frames directly.
            if (info.useEnq)
                new Thread(this.Start).Start();
            else
                new Thread(this.StartNoEnq).Start();
        }

        /// <summary>
        /// Builds a command carrying only its number, with no directory numbers, display name or
        /// language.
        /// </summary>
        CommandSL1 PushTestCommand(int commandNumber)
        {
            CommandSL1 c = new CommandSL1();
            c.commandNumber = commandNumber;
            return c;
        }

        /// <summary>
        /// One exchange: connect, send at most one frame, then read at most one incoming message.
        /// Any exception ends the pass; the loop in Start calls it again after the wait.
        /// </summary>
        void ProcessMitel()     //  Use this loop when the Mitel 200 is fine with enq response and enq request
        {
            try
            {
                byte[] receiveBuffer = new byte[1024];
                int bytesReceived = 0;

                Thread.Sleep(5);

                // Retries until a connected socket comes back; the loop itself adds no delay
                // between attempts.
                while (socket == null || socket.Connected == false)
                {
                    string address = info.ipAddress.Trim() + ":" + Convert.ToString(info.port, CultureInfo.InvariantCulture);

                    WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TryingToConnectToMitel) + address);
                    TcpIp.Connect(info.InterfaceConfig.Declaration.SystemType, out socket, info.ipAddress, info.port, info.ackReceptionTimeout, info.messageSendWithoutEnqTimeout); ;
                    if (socket != null && socket.Connected)
                        WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ConnectionEstablishedMitel) + address);

                }

                if (socket.Connected)
                {
                    // The queue is refilled only when empty, so at most one new command is pulled
                    // per pass and queued entries are finished first.
                    if (Mitel200MsgQueue.isNextMessage() == false)
                        GetNextCommand();

                    if (Mitel200MsgQueue.isNextMessage())
                    {
                        // Bids to send with ENQ; the queued frame goes out only if the reply ends
                        // in ACK.
                        Send(Mitel200Msg.ENQ, Mitel200Msg.ENQ.Length);
                        bytesReceived = Receive(receiveBuffer, info.ackReceptionTimeout);
                        if (bytesReceived > 0)
                        {
                            // Only the last received byte is tested, so a reply with extra bytes
                            // in front of the ACK still counts as accepted.
                            if (Mitel200Msg.Compare(new byte[] { receiveBuffer[bytesReceived - 1] }, 1, Mitel200Msg.ACK))
                            {
                                Mitel200MsgQueue ci = Mitel200MsgQueue.Peek();

                                // IndexMsg selects which frame of the head entry is due; bundles
                                // send one frame per pass.
                                byte[] sendBuffer = ci.ByteMsg[ci.IndexMsg];
                                Send(sendBuffer, sendBuffer.Length);

                                bytesReceived = Receive(receiveBuffer, info.ackReceptionTimeout);

                                if (bytesReceived > 0)
                                {
                                    if (Mitel200Msg.Compare(new byte[] { receiveBuffer[bytesReceived - 1] }, 1, Mitel200Msg.ACK))   // Mitel responds with ACKparity  ( 0x06 + parity)
                                    {
                                        // ACK marks this frame OK and moves to the next; e.g. a
                                        // bundle of 3 frames pops after the third ACK, which
                                        // reports the command result.
                                        ci.Result[ci.IndexMsg] = CommonInterface.Types.CommandResult.COMMAND_OK;
                                        if (++ci.IndexMsg == ci.ByteMsg.Length)
                                            PopMessage();
                                    }
                                    else if (Mitel200Msg.Compare(receiveBuffer, bytesReceived, Mitel200Msg.NACK))
                                    {
                                        // NACK marks the frame as a warning. NackCount goes 0→1→2
                                        // on the first two NACKs and the same frame is sent again
                                        // on later passes; on the third NACK the frame is skipped,
                                        // so it is sent at most three times. A later ACK
                                        // overwrites the warning with OK.
                                        ci.Result[ci.IndexMsg] = CommonInterface.Types.CommandResult.COMMAND_WARNING;
                                        if (ci.NackCount[ci.IndexMsg] < 2)
                                            ci.NackCount[ci.IndexMsg]++;
                                        else
                                        {
                                            if (++ci.IndexMsg == ci.ByteMsg.Length)
                                                PopMessage();
                                        }
                                    }
                                    else if (receiveBuffer[0] == Mitel200Msg.STX)
                                    {
                                        // Any other frame starting with STX is acknowledged but
                                        // not parsed or forwarded.
                                        Send(Mitel200Msg.ACK, Mitel200Msg.ACK.Length);
                                    }
                                }
                            }
                            else if (Mitel200Msg.Compare(receiveBuffer, bytesReceived, Mitel200Msg.ENQ))
                            {
                                // The peer answered the bid with its own ENQ: it is acknowledged
                                // and its next message is read and handled as a status frame,
                                // while the queued frame stays due for a later pass.
                                Send(Mitel200Msg.ACK, Mitel200Msg.ACK.Length);

                                bytesReceived = Receive(receiveBuffer, info.messageResponseTimeout);

                                if (bytesReceived > 0)
                                    ProcessMaidMessage(receiveBuffer, bytesReceived);
                            }
                            else if (IsMaidMessage(receiveBuffer, bytesReceived))
                            {
                                // A status frame arriving instead of the ACK is handled the same
                                // as an unsolicited one; the queued frame stays due.
                                ProcessMaidMessage(receiveBuffer, bytesReceived);
                            }
                            else if (receiveBuffer[0] == Mitel200Msg.STX)
                            {
                                Send(Mitel200Msg.ACK, Mitel200Msg.ACK.Length);
                            }
                        }
                    }

                    // Runs every pass, even with nothing queued, so unsolicited traffic is read at
                    // least once per pass; with nothing arriving it waits the full
                    // messageResponseTimeout.
                    bytesReceived = Receive(receiveBuffer, info.messageResponseTimeout);

                    if (bytesReceived > 0)
                    {
                        // Unsolicited ENQ: reply ACK and read the peer's message with the shorter
                        // ackReceptionTimeout.
                        if (Mitel200Msg.Compare(receiveBuffer, bytesReceived, Mitel200Msg.ENQ))
                        {
                            Send(Mitel200Msg.ACK, Mitel200Msg.ACK.Length);

                            bytesReceived = Receive(receiveBuffer, info.ackReceptionTimeout);
                            if (bytesReceived > 0)
                                ProcessMaidMessage(receiveBuffer, bytesReceived);
                        }
                        else if (IsMaidMessage(receiveBuffer, bytesReceived))
                        {
                            ProcessMaidMessage(receiveBuffer, bytesReceived);
                        }
                        else if (receiveBuffer[0] == Mitel200Msg.STX)
                        {
                            Send(Mitel200Msg.ACK, Mitel200Msg.ACK.Length);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged only when the link is down, e.g. the connection-lost exception
                // from Receive; other errors, such as a malformed status frame, end the pass
                // without a log line.
                if (socket == null || socket.Connected == false)
                {
                    WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ConnectionFailedMitel) + info.ipAddress.Trim() + ":" + Convert.ToString(info.port, CultureInfo.InvariantCulture) + Environment.NewLine + ex.ToString(), string.Empty, LormeRa.Constant.ErrorType.Error);
                }
            }
        }

        /// <summary>
        /// Thread body used when useEnq is true; it runs until Stop clears tcpThreadActive, then
        /// reports the interface as down and clears it.
        /// </summary>
        public void Start()
        {
            string lastState = string.Empty;

            WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InitializingInterfaceMitel, Environment.NewLine, Environment.NewLine,info.timerSeconds.ToString(), Environment.NewLine, info.InterfaceConfig.Declaration.InterfaceNumber.ToString()));
            // Each pass waits timerSeconds in 100 ms steps, e.g. 3 s gives 30 sleeps; the flag is
            // rechecked every step so Stop ends the wait within about 100 ms, and timerSeconds 0
            // skips the wait entirely.
            while (tcpThreadActive)
            {
                // lastState is passed by reference so the status call can compare against the
                // state it stored on the previous pass.
                sl1.LogInterfaceStatus(info.InterfaceConfig, new Interface.InterfaceLog(this.WriteLog), ref lastState);
                if (sl1.interfaceStatus.LastStatus.Equals(InterfaceStatus.Status.Ok))
                    ProcessMitel();

                //Wait for n seconds
                for (int i = 0; ((i < info.timerSeconds * 1000) && (info.timerSeconds != 0) && tcpThreadActive); i += 100)
                    Thread.Sleep(100);
            }

            // Launch this function one more time to update the interface database to Down
            sl1.LogInterfaceStatus(info.InterfaceConfig, new Interface.InterfaceLog(this.WriteLog), ref lastState);
            // Reached only after Stop; the status call just above runs once more after the flag is
            // cleared.
            WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ClosingMitel));
            // Clearing happens last, after the final status update and closing log line.
            sl1.ClearInterface(info.InterfaceConfig);
        }

        /// <summary>
        /// Same exchange as ProcessMitel but without the ENQ bid: the frame is sent at once and the
        /// reply is read directly. A reply of ENQ, a status frame or another STX frame is handled
        /// here too, since the peer may send those in place of an ACK.
        /// </summary>
        void ProcessMitelNoEnq()     //  Use this loop when the Mitel 200 is not compliant with enq response and enq request
        {
            try
            {
                byte[] receiveBuffer = new byte[1024];
                int bytesReceived = 0;

                Thread.Sleep(5);

                while (socket == null || socket.Connected == false)
                {
                    string address = info.ipAddress.Trim() + ":" + Convert.ToString(info.port, CultureInfo.InvariantCulture);

                    WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TryingToConnectToMitel) + address);
                    TcpIp.Connect(info.InterfaceConfig.Declaration.SystemType, out socket, info.ipAddress, info.port, info.ackReceptionTimeout, info.messageSendWithoutEnqTimeout); ;
                    if (socket != null && socket.Connected)
                        WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ConnectionEstablishedMitel) + address);
                }

                if (socket.Connected)
                {
                    if (Mitel200MsgQueue.isNextMessage() == false)
                        GetNextCommand();

                    if (Mitel200MsgQueue.isNextMessage())
                    {
                        // The head entry is only peeked; it leaves the queue in PopMessage after
                        // its last frame is ACKed or skipped.
                        Mitel200MsgQueue ci = Mitel200MsgQueue.Peek();

                        byte[] sendBuffer = ci.ByteMsg[ci.IndexMsg];
                        Send(sendBuffer, sendBuffer.Length);

                        bytesReceived = Receive(receiveBuffer, info.ackReceptionTimeout);

                        if (bytesReceived > 0)
                        {
                            if (Mitel200Msg.Compare(new byte[] { receiveBuffer[bytesReceived - 1] }, 1, Mitel200Msg.ACK))   // Mitel responds with ACKparity  ( 0x06 + parity)
                            {
                                ci.Result[ci.IndexMsg] = CommonInterface.Types.CommandResult.COMMAND_OK;
                                if (++ci.IndexMsg == ci.ByteMsg.Length)
                                    PopMessage();
                            }
                                                            
                            // Mitel responds with NAK (0x15) if it receives a message not based on the defined protocol.
                            // That message could be a MAID status message
                            else if (Mitel200Msg.Compare(receiveBuffer, bytesReceived, Mitel200Msg.NACK))
                            {
                                ci.Result[ci.IndexMsg] = CommonInterface.Types.CommandResult.COMMAND_WARNING;
                                if (ci.NackCount[ci.IndexMsg] < 2)
                                    ci.NackCount[ci.IndexMsg]++;
                                else
                                {
                                    if (++ci.IndexMsg == ci.ByteMsg.Length)
                                        PopMessage();
                                }
                            }

                            // Mitel sometimes responds with ENQ (0x05) followed by another message (RSTU, CHKI, CHKO, MAID, Could be other...)
                            // Mitel responds with ACKparity and then send the message
                            else if (Mitel200Msg.Compare(receiveBuffer, bytesReceived, Mitel200Msg.ENQ))
                            {
                                // Unlike the ENQ variant, this branch reads the peer's message
                                // with ackReceptionTimeout.
                                Send(Mitel200Msg.ACK, Mitel200Msg.ACK.Length);

                                // Mitel sends the pre-defined message and try to handle it
                                bytesReceived = Receive(receiveBuffer, info.ackReceptionTimeout);   // Gets the messages
                                if (bytesReceived > 0)                                              // Try to process the message
                                    ProcessMaidMessage(receiveBuffer, bytesReceived);
                            }
                            else if (IsMaidMessage(receiveBuffer, bytesReceived))
                            {
                                ProcessMaidMessage(receiveBuffer, bytesReceived);
                            }
                            else if (receiveBuffer[0] == Mitel200Msg.STX)
                            {
                                Send(Mitel200Msg.ACK, Mitel200Msg.ACK.Length);
                            }
                        }
                    }

                    // Same trailing read as in ProcessMitel, run on every pass whether or not a
                    // frame was sent.
                    bytesReceived = Receive(receiveBuffer, info.messageResponseTimeout);

                    if (bytesReceived > 0)
                    {
                        if (Mitel200Msg.Compare(receiveBuffer, bytesReceived, Mitel200Msg.ENQ))
                        {
                            Send(Mitel200Msg.ACK, Mitel200Msg.ACK.Length);

                            bytesReceived = Receive(receiveBuffer, info.ackReceptionTimeout);
                            if (bytesReceived > 0)
                                ProcessMaidMessage(receiveBuffer, bytesReceived);
                        }
                        else if (IsMaidMessage(receiveBuffer, bytesReceived))
                        {
                            ProcessMaidMessage(receiveBuffer, bytesReceived);
                        }
                        else if (receiveBuffer[0] == Mitel200Msg.STX)
                        {
                            Send(Mitel200Msg.ACK, Mitel200Msg.ACK.Length);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (socket == null || socket.Connected == false)
                {
                    WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ConnectionFailedMitel) + info.ipAddress.Trim() + ":" + Convert.ToString(info.port, CultureInfo.InvariantCulture) + Environment.NewLine + ex.ToString(), string.Empty, LormeRa.Constant.ErrorType.Error);
                }
            }
        }

        /// <summary>
        /// Thread body used when useEnq is false; identical to Start except that each pass calls
        /// ProcessMitelNoEnq.
        /// </summary>
        public void StartNoEnq()
        {
            string lastState = string.Empty;

            WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InitializingInterfaceMitel, Environment.NewLine, Environment.NewLine, info.timerSeconds.ToString(), Environment.NewLine, info.InterfaceConfig.Declaration.InterfaceNumber.ToString()));
            while (tcpThreadActive)
            {
                sl1.LogInterfaceStatus(info.InterfaceConfig, new Interface.InterfaceLog(this.WriteLog), ref lastState);
                if (sl1.interfaceStatus.LastStatus.Equals(InterfaceStatus.Status.Ok))
                    ProcessMitelNoEnq();
                
                //Wait for n seconds
                for (int i = 0; ((i < info.timerSeconds * 1000) && (info.timerSeconds != 0) && tcpThreadActive); i += 100)
                    Thread.Sleep(100);
            }

            // Launch this function one more time to update the interface database to Down
            sl1.LogInterfaceStatus(info.InterfaceConfig, new Interface.InterfaceLog(this.WriteLog), ref lastState);
            WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ClosingMitel));
            sl1.ClearInterface(info.InterfaceConfig);
        }

        /// <summary>
        /// Returns the byte count of one socket read into the 1024-byte buffer, or 0 on timeout.
        /// Callers treat each read as one whole message.
        /// </summary>
        public int Receive(byte[] receiveBuffer, int receiveTimeout)
        {
            socket.ReceiveTimeout = receiveTimeout;
            int bytesReceived = 0;

            try
            {
                // Poll takes microseconds while the timeout is in milliseconds, so 500 ms becomes
                // 500000 µs. Receive errors are swallowed, leaving the count at 0.
                if (socket.Poll(1000 * receiveTimeout, SelectMode.SelectRead))
                    bytesReceived += socket.Receive(receiveBuffer);
            }
            catch
            {
            }

            // Zero bytes on a socket that is no longer connected means the link dropped; the
            // exception reaches the exchange's catch, which logs it, and the next exchange
            // reconnects.
            if (bytesReceived == 0 && !socket.Connected)
                throw new System.Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ConnectionLost));
            
            if (bytesReceived > 0)
                WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.MessageReceivedMitel) + ByteMessageToString(receiveBuffer, bytesReceived));

            return bytesReceived;
        }

        /// <summary>
        /// Sends the first bytesSent bytes of the buffer and logs them in readable form.
        /// </summary>
        public void Send(byte[] sendBuffer, int bytesSent)
        {
            socket.Send(sendBuffer, bytesSent, SocketFlags.None);
            WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.MessageSentMitel) + ByteMessageToString(sendBuffer, bytesSent));
        }

        /// <summary>
        /// A status frame must be longer than 10 bytes, which keeps indexes 4 to 10 read by
        /// MaidStatus inside the data, and must start with MAID_HEADER.
        /// </summary>
        public bool IsMaidMessage(byte[] receiveBuffer, int bytesReceived)
        {
            return  (bytesReceived > 10 && Mitel200Msg.Compare(receiveBuffer, Mitel200Msg.MAID_HEADER.Length, Mitel200Msg.MAID_HEADER));
        }

        /// <summary>
        /// Non-status buffers, such as a plain frame after an ENQ, are ignored without reply.
        /// </summary>
        public void ProcessMaidMessage(byte[] receiveBuffer, int bytesReceived)
        {
            if (IsMaidMessage(receiveBuffer, bytesReceived))
            {
                // The ACK goes out before parsing, so the peer is acknowledged even if parsing
                // then throws.
                Send(Mitel200Msg.ACK, Mitel200Msg.ACK.Length);

                int roomStatus, directoryNumber;
                Mitel200Msg.MaidStatus(out roomStatus, out directoryNumber, receiveBuffer, bytesReceived);
                SendRoomStatus(info.InterfaceConfig, LormeRa.ConstantSL1.SL1System.MITEL, directoryNumber, roomStatus);
            }
        }

        /// <summary>
        /// Pulls one pending command and queues its frames. Errors from the interface or from Push,
        /// such as an invalid extension, are logged and nothing is queued.
        /// </summary>
        void GetNextCommand()
        {
            try
            {
                CommandSL1 ci = sl1.GetNextCommand(info.InterfaceConfig, LormeRa.ConstantSL1.SL1System.MITEL);
                if (ci != null)
                    Mitel200MsgQueue.Push(ci);
            }
            catch (Exception ex)
            {
                WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ExceptionReadingNextCommand) + ex.ToString(), string.Empty, LormeRa.Constant.ErrorType.Error);
            }
        }

        /// <summary>
        /// Forwards the parsed directory number and status to the owning interface with a trailing
        /// 0; errors are logged so one failed update does not end the exchange.
        /// </summary>
        void SendRoomStatus(CommonInterface.ConfigurationInterface configInterface, ConstantSL1.SL1System systemType, int directoryNumber, int roomStatus)
        {
            try
            {
                sl1.SendRoomStatus(info.InterfaceConfig, ConstantSL1.SL1System.MITEL, directoryNumber, roomStatus, 0);
            }
            catch (Exception ex)
            {
                WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ExceptionSendingRoomStatus) + Environment.NewLine + ex.ToString(), string.Empty, LormeRa.Constant.ErrorType.Error);
            }
        }

        /// <summary>
        /// Called from outside the worker. timerSeconds 0 and the cleared flag end the wait loop,
        /// closing the socket ends the link, and the 1.5 s sleep gives the worker time to leave its
        /// loop and write its closing lines before StopLog.
        /// </summary>
        public void Stop()
        {
            try
            {
                info.timerSeconds = 0;
                tcpThreadActive = false;
                Communication.TcpIp.CloseConnection(socket);
                Thread.Sleep(1500);
                if (info != null)
                    info.StopLog();
            }
            catch { }
        }

        /// <summary>
        /// Removes the head entry and reports one result for the whole command: WARNING if any
        /// frame ended as a warning, otherwise OK; e.g. results OK, WARNING, OK report WARNING.
        /// </summary>
        public void PopMessage()
        {
            Mitel200MsgQueue ci = Mitel200MsgQueue.Pop();
            CommonInterface.Types.CommandResult commandResult = CommonInterface.Types.CommandResult.COMMAND_OK;

            // Frames skipped after three NACKs keep their WARNING, so a command with a skipped
            // frame always reports WARNING.
            for (int i = 0; i < ci.ByteMsg.Length; i++)
                if (ci.Result[i] == CommonInterface.Types.CommandResult.COMMAND_WARNING)
                    commandResult = CommonInterface.Types.CommandResult.COMMAND_WARNING;

            try
            {
                // The entry is already dequeued, so if reporting fails the error is logged and the
                // command is not retried.
                sl1.SendCommandResult(info.InterfaceConfig, ci.CommandIdentifier, commandResult);
            }
            catch (Exception ex)
            {
                WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ExceptionSaveCommandResult) + Environment.NewLine + ex.ToString(), string.Empty, LormeRa.Constant.ErrorType.Error);
            }
        }

        /// <summary>
        /// Turns a frame into log text: printable bytes as characters, the named control bytes as
        /// their names, with a line break after ACK and NACK.
        /// </summary>
        string ByteMessageToString(byte[] receiveBuffer, int bytesReceived)
        {
            string stringMessage = string.Empty;
            byte[] buffer = new byte[bytesReceived];
            Buffer.BlockCopy(receiveBuffer, 0, buffer, 0, bytesReceived);

            // Automatic ASCII Converter
            for (int i = 0; i < bytesReceived; i++)
            {
                // Control bytes other than ACK, ENQ, NACK, ETX and STX are left out of the text.
                if (receiveBuffer[i] >= 32)
                    stringMessage += (Convert.ToChar(receiveBuffer[i], CultureInfo.InvariantCulture)).ToString();
                else if (receiveBuffer[i] == Mitel200Msg.ACK[0])
                    stringMessage += "ACK" + Environment.NewLine;
                else if (receiveBuffer[i] == Mitel200Msg.ENQ[0])
                    stringMessage += "ENQ";
                else if (receiveBuffer[i] == Mitel200Msg.NACK[0])
                    stringMessage += "NACK" + Environment.NewLine;
                else if (receiveBuffer[i] == Mitel200Msg.ETX)
                    stringMessage += "ETX";
                else if (receiveBuffer[i] == Mitel200Msg.STX)
                    stringMessage += "STX";
            }
            
            return stringMessage;
        }

        /// <summary>
        /// Adds the lines to the configuration's log; without explicit arguments the entry is
        /// Information with an empty error code.
        /// </summary>
        private void WriteLog(string logLines, string errorCode = "", LormeRa.Constant.ErrorType errorType = LormeRa.Constant.ErrorType.Information)
        {
            info.AddLogLines(logLines, errorCode, errorType);
        }
    }
}
