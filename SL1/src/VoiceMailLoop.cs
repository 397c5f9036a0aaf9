/*
 * Runs a background thread that keeps a TCP link to a voice-mail system and feeds it queued
 * commands as 16-byte frames. The constructor starts either Start or StartNoEnq. Each cycle logs
 * the interface status and, while it is Ok, runs a process step. That step reconnects when needed,
 * fetches a command only when the queue is empty, and sends the head frame, after an ENQ/ACK
 * exchange in ENQ mode. It then advances or retries that frame by the reply, and ACKs any
 * unsolicited STX message. PopMessage reports a finished entry's combined result. VoiceMailMsg
 * builds the frames.
 */
using Communication;
using CommonDatabase;
using CommonInterface;
using LormeRa;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SL1
{
    public class VoiceMailLoop : IInterface
    {
        private InterfaceSL1 sl1;
        private ConfigurationSL1 info;
        /// <summary>
        /// Shared by both process steps, Receive, Send and Stop; it is null until the first connect
        /// and is replaced on each reconnect.
        /// </summary>
        private Socket socket = null;
        
        /// <summary>
        /// Loop flag for the worker thread; Stop clears it.
        /// </summary>
        private bool tcpThreadActive = false;
        
    
        /// <summary>
        /// Sets the flag before the thread starts, so the first loop test passes. useEnq decides
        /// whether each frame must be preceded by an ENQ that the peer ACKs.
        /// </summary>
        public VoiceMailLoop(Interface sl1, ConfigurationSL1 info)
        {
            this.sl1 = sl1 as InterfaceSL1;
            this.info = info;
            tcpThreadActive = true;
            if (info.useEnq)
                new Thread(Start).Start();
            else
                new Thread(StartNoEnq).Start();
            
            
        }
    
        private CommandSL1 PushTestCommand(int commandNumber)
        {
            return new CommandSL1()
            {
                commandNumber = commandNumber,
            };
        }
    
        public void Start()
        {
            string lastState = string.Empty;
            WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InitializingInterfaceVoiceMail,
               Environment.NewLine, Environment.NewLine, info.timerSeconds.ToString(), Environment.NewLine, info.InterfaceConfig.Declaration.InterfaceNumber.ToString()),
               "", Constant.ErrorType.Information);
            while (tcpThreadActive)
            {
                sl1.LogInterfaceStatus(info.InterfaceConfig, WriteLog, ref lastState);
                //Receive
                if(sl1.interfaceStatus.LastStatus.Equals(CommonInterface.InterfaceStatus.Status.Ok))
                    ProcessVoiceMail();
                
                // Waits timerSeconds in 100 ms steps, so Stop ends the wait within one step. For
                // example, timerSeconds 3 gives 30 sleeps, while 0 skips the wait and starts the
                // next cycle at once.
                for (int i = 0; (i < info.timerSeconds * 1000 && info.timerSeconds != 0 && tcpThreadActive); i += 100)
                {
                    Thread.Sleep(100);
                }

            }

            // Runs after the loop ends: logs the final status, writes the closing message and
            // clears the interface.
            sl1.LogInterfaceStatus(info.InterfaceConfig, WriteLog, ref lastState);
            WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ClosingVoiceMail), "",
                    Constant.ErrorType.Information);
            sl1.ClearInterface(info.InterfaceConfig);

        }

        private void ProcessVoiceMail()
        {
            byte[] receiveBuffer = new byte[1024];
            int recBytes = 0;
            try
            {
                Thread.Sleep(5);
                // Retries with no pause of its own between attempts. An exception from Connect
                // ends the step in the catch below.
                while (socket == null || !socket.Connected)
                {
                    string remote = info.ipAddress.Trim() + ":" + Convert.ToString(info.port, CultureInfo.InvariantCulture);
                    WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TryingToConnectToVoiceMail) + remote, "",
                        Constant.ErrorType.Information);

                    TcpIp.Connect(info.InterfaceConfig.Declaration.SystemType, out socket, info.ipAddress, info.port, info.ackReceptionTimeout, info.messageSendWithoutEnqTimeout);
                    if (socket != null && socket.Connected)
                        WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ConnectionEstablishedVoiceMail) + info.ipAddress.Trim() + ":" + info.port.ToString(), "",
                        Constant.ErrorType.Information);
                }

                if (socket.Connected)//Accept Command Msg
                {
                    // Fetches a new command only when the queue is empty, so the head entry's
                    // frames go out in order before the next command is read.
                    if (VoiceMailMsgQueue.isNextMessage() == false)
                        GetNextCommand();

                    if (VoiceMailMsgQueue.isNextMessage() == true)
                    {
                        // Sends the frame only after the peer answers ENQ with a reply whose last
                        // byte is ACK. With no reply nothing changes, and the same frame is tried
                        // next cycle.
                        Send(VoiceMailMsg.ENQ, VoiceMailMsg.ENQ.Length);//Send ENQ
                        recBytes = Receive(receiveBuffer, info.ackReceptionTimeout);//Waiting for ACK
                        if (recBytes > 0)
                        {
                            // Checks only the last received byte, so an ACK that follows other
                            // bytes in the same read still counts.
                            if (VoiceMailMsg.Compare(new byte[] { receiveBuffer[recBytes - 1] }, 1, VoiceMailMsg.ACK))
                            {
                                VoiceMailMsgQueue cmdQueue = VoiceMailMsgQueue.Peek();
                                byte[] message = cmdQueue.ByteMsg[cmdQueue.IndexMsg];
                                Send(message, message.Length);//Send msg
                                recBytes = Receive(receiveBuffer, info.ackReceptionTimeout);//Waiting for ACK
                                if (recBytes > 0)
                                {
                                    if (VoiceMailMsg.Compare(new byte[] { receiveBuffer[recBytes - 1] }, 1, VoiceMailMsg.ACK))
                                    {
                                        // Success marks the frame Ok and moves on. When IndexMsg
                                        // reaches the frame count, for example going from 2 to 3
                                        // on a three-frame entry, the entry is popped and
                                        // reported.
                                        cmdQueue.Result[cmdQueue.IndexMsg] = CommonInterface.Types.CommandResult.Ok;
                                        if (++cmdQueue.IndexMsg == cmdQueue.ByteMsg.Length)
                                            PopMessage();
                                    }
                                    else if (VoiceMailMsg.Compare(receiveBuffer, recBytes, VoiceMailMsg.NACK))
                                    {
                                        // A NACK matches only when the whole read is that single
                                        // byte. The first two NACKs raise the count to 1 and 2 and
                                        // leave IndexMsg in place, so the frame is resent next
                                        // cycle. The third NACK, seeing 2, skips the frame without
                                        // setting its result, so each frame is sent at most three
                                        // times.
                                        if (cmdQueue.NackCount[cmdQueue.IndexMsg] < 2) //Resend message 
                                            cmdQueue.NackCount[cmdQueue.IndexMsg]++;
                                        else
                                        {
                                            if (++cmdQueue.IndexMsg == cmdQueue.ByteMsg.Length)
                                                PopMessage();
                                        }
                                    }
                                    else if (receiveBuffer[0] == VoiceMailMsg.STX) //Accepted close all
                                    {
                                        // A reply starting with STX is a message from the peer. It
                                        // is ACKed, and the pending frame keeps its index, so it
                                        // is sent again next cycle.
                                        Send(VoiceMailMsg.ACK, VoiceMailMsg.ACK.Length);
                                    }
                                }
                            }
                            else if (receiveBuffer[0] == VoiceMailMsg.STX)
                            {
                                Send(VoiceMailMsg.ACK, VoiceMailMsg.ACK.Length);
                            }
                        }
                    }

                    //"Listen port"
                    recBytes = Receive(receiveBuffer, info.messageResponseTimeout);
                    // Every cycle also waits up to messageResponseTimeout for an unsolicited
                    // message and ACKs it when it starts with STX; other bytes are ignored.
                    if (recBytes > 0 && receiveBuffer[0] == VoiceMailMsg.STX)
                        Send(VoiceMailMsg.ACK, VoiceMailMsg.ACK.Length);
                }
            }
            catch (Exception ex)
            {
                // A lost link arrives here, for example as Receive's ConnectionLost exception, and
                // the next cycle's connect loop reconnects. The warning is written only when the
                // socket is null or disconnected; exceptions on a live socket are not logged.
                if (socket == null || socket.Connected == false)
                    WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ConnectionFailedVoiceMail) + info.ipAddress.Trim() + ":" + info.port.ToString() + Environment.NewLine + ex.ToString(),
                    string.Empty, Constant.ErrorType.Warning);
            }

        }// ProcessVoiceMail --||--

        
        /// <summary>
        /// Runs the same cycle as Start, but calls the step that sends frames without the ENQ
        /// handshake.
        /// </summary>
        public void StartNoEnq()
        {
            string lastState = string.Empty;
            WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InitializingInterfaceVoiceMail,
               Environment.NewLine, Environment.NewLine, info.timerSeconds.ToString(), Environment.NewLine, info.InterfaceConfig.Declaration.InterfaceNumber.ToString()),
               "", Constant.ErrorType.Information);
            while (tcpThreadActive)
            {
                sl1.LogInterfaceStatus(info.InterfaceConfig, WriteLog, ref lastState);
                //Receive
                if (sl1.interfaceStatus.LastStatus.Equals(CommonInterface.InterfaceStatus.Status.Ok))
                    ProcessVoiceMailNoEnq();
                for (int i = 0; (i < info.timerSeconds * 1000 && info.timerSeconds != 0 && tcpThreadActive); i += 100)
                {
                    Thread.Sleep(100);
                }

            }
            sl1.LogInterfaceStatus(info.InterfaceConfig, WriteLog, ref lastState);
            WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ClosingVoiceMail), "",
                    Constant.ErrorType.Information);
            sl1.ClearInterface(info.InterfaceConfig);

        }

        /// <summary>
        /// Uses the same connect, fetch and listen logic as ProcessVoiceMail, but sends each frame
        /// directly and awaits its reply with no prior ENQ/ACK exchange.
        /// </summary>
        private void ProcessVoiceMailNoEnq()
        {
            byte[] receiveBuffer = new byte[1024];
            int recBytes = 0;
            try
            {
                Thread.Sleep(5);
                while (socket == null || !socket.Connected)
                {
                    string remote = info.ipAddress.Trim() + ":" + Convert.ToString(info.port, CultureInfo.InvariantCulture);
                    WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TryingToConnectToVoiceMail) + remote, "",
                                Constant.ErrorType.Information);

                    TcpIp.Connect(info.InterfaceConfig.Declaration.SystemType, out socket, info.ipAddress, info.port, info.ackReceptionTimeout, info.messageSendWithoutEnqTimeout);
                    if (socket != null && socket.Connected)
                        WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ConnectionEstablishedVoiceMail) + remote, "",
                       Constant.ErrorType.Information);
                }
                if (socket.Connected)//Accept Command Msg
                {
                   if(VoiceMailMsgQueue.isNextMessage() == false)
                    GetNextCommand();

                    if (VoiceMailMsgQueue.isNextMessage() == true)
                    {
                        VoiceMailMsgQueue cmdQueue = VoiceMailMsgQueue.Peek();
                        byte[] message = cmdQueue.ByteMsg[cmdQueue.IndexMsg];
                        Send(message, message.Length);//Send msg
                        recBytes = Receive(receiveBuffer, info.ackReceptionTimeout);//Waiting for ACK
                        if (recBytes > 0)
                        {
                            // Handles the reply as in ENQ mode. A last-byte ACK advances, a lone
                            // NACK allows up to three sends, and a leading STX is ACKed while the
                            // frame is kept.
                            if (VoiceMailMsg.Compare(new byte[] { receiveBuffer[recBytes - 1] }, 1, VoiceMailMsg.ACK))
                            {
                                cmdQueue.Result[cmdQueue.IndexMsg] = CommonInterface.Types.CommandResult.Ok;
                                if (++cmdQueue.IndexMsg == cmdQueue.ByteMsg.Length)
                                    PopMessage();
                            }
                            else if (VoiceMailMsg.Compare(receiveBuffer, recBytes, VoiceMailMsg.NACK))
                            {
                                if (cmdQueue.NackCount[cmdQueue.IndexMsg] < 2) //Resend message 
                                    cmdQueue.NackCount[cmdQueue.IndexMsg]++;
                                else
                                {
                                    if (++cmdQueue.IndexMsg == cmdQueue.ByteMsg.Length)
                                        PopMessage();
                                }
                            }
                            else if (receiveBuffer[0] == VoiceMailMsg.STX) //Accepted close all
                            {
                                Send(VoiceMailMsg.ACK, VoiceMailMsg.ACK.Length);
                            }
                        }

                    }

                    //"Listen port"
                    recBytes = Receive(receiveBuffer, info.messageResponseTimeout);
                    if (recBytes > 0 && receiveBuffer[0] == VoiceMailMsg.STX)
                        Send(VoiceMailMsg.ACK, VoiceMailMsg.ACK.Length);
                }
            }
            catch (Exception ex)
            {
                if (socket == null || socket.Connected == false)
                    WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ConnectionFailedVoiceMail) + info.ipAddress.Trim() + ":" + info.port.ToString() + Environment.NewLine + ex.ToString(),
                    string.Empty, Constant.ErrorType.Warning);
            }
        }// ProcessVoiceMailNoEnq --||--

        /// <summary>
        /// Waits up to receiveTimeout milliseconds for data. Poll takes microseconds, hence the
        /// factor 1000, so 2000 ms becomes 2,000,000 µs. Socket errors are swallowed and count as 0
        /// bytes.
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
            


            // Zero bytes from a socket that is no longer connected becomes a ConnectionLost
            // exception, which the process steps catch before reconnecting. Zero bytes on a live
            // socket is treated as a timeout.
            if (bytesReceived == 0 && socket.Connected == false)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ConnectionLost));

            if (bytesReceived > 0)
                WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.MessageReceivedVoiceMail) + ByteMessageToString(receiveBuffer, bytesReceived), "", Constant.ErrorType.Information);

            
            return bytesReceived;
        }

        /// <summary>
        /// Sends the first bytesSent bytes of sendBuffer and logs them in readable form. Socket
        /// errors propagate to the calling process step.
        /// </summary>
        public void Send(byte[] sendBuffer, int bytesSent)
        {
            socket.Send(sendBuffer, bytesSent, SocketFlags.None);
            WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.MessageSentVoiceMail) + ByteMessageToString(sendBuffer, bytesSent), "", Constant.ErrorType.Information);

        }

        /// <summary>
        /// Zeroing timerSeconds and clearing the flag end both the sleep loop and the main loop.
        /// The 1500 ms pause gives the worker time to leave its loop and write its closing lines
        /// before logging stops. Any exception here is ignored.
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
            catch
            {
            }
        }

        /// <summary>
        /// Release the executed command to the queue.
        /// </summary>
        public void PopMessage()
        {
           
            // Dequeues the head entry and reports Error if any frame slot holds Error, otherwise
            // Ok. A frame skipped after three NACKs keeps its default slot value, so it counts as
            // Error only if that default is Error.
            VoiceMailMsgQueue popCommand = VoiceMailMsgQueue.Pop();
            CommonInterface.Types.CommandResult res = CommonInterface.Types.CommandResult.Ok;
            for (int i = 0; i < popCommand.ByteMsg.Length; i++)
                if (popCommand.Result[i] == CommonInterface.Types.CommandResult.Error)
                    res = CommonInterface.Types.CommandResult.Error;

            // A reporting failure is logged as a warning instead of thrown, so the thread keeps
            // running. The entry is already off the queue by then.
            try
            {
                
                sl1.SendCommandResult(info.InterfaceConfig, popCommand.CommandIdentifier, res);
            }
            catch (Exception ex)
            {
                WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ExceptionSaveCommandResult) + Environment.NewLine + ex.ToString(), string.Empty,
                            Constant.ErrorType.Warning);
            }
        }

        /// <summary>
        /// Queues the interface's next command for this system type when one is returned. Errors
        /// are logged, and the cycle continues with an empty queue.
        /// </summary>
        private void GetNextCommand() {
            try
            {
                CommandSL1 commandRead = sl1.GetNextCommand(info.InterfaceConfig, LormeRa.ConstantSL1.SL1System.CiscoIpPbxMessageWaiting);
                if (commandRead != null)
                    VoiceMailMsgQueue.Push(commandRead, info);
            }
            catch (Exception ex)
            {
                WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ExceptionReadingNextCommand) +  ex.ToString(), "",
                        Constant.ErrorType.Warning);
            }
        }

        /// <summary>
        /// Renders bytes for the log: bytes 32 and up as characters, and ACK, ENQ, NACK, ETX and
        /// STX by name, with a newline after ACK and NACK. Other control bytes are dropped.
        /// </summary>
        private string ByteMessageToString(byte[] receiveBuffer, int bytesReceived)
        {
            string ret = string.Empty;
            byte[] msg = new byte[bytesReceived];
            Buffer.BlockCopy(receiveBuffer, 0, msg, 0, bytesReceived);
            for (int i = 0; i < bytesReceived; i++)
            {
                if (receiveBuffer[i] >= 32)
                    ret += Convert.ToChar(receiveBuffer[i], CultureInfo.InvariantCulture).ToString();
                else if (receiveBuffer[i] == VoiceMailMsg.ACK[0])
                    ret += "ACK" + Environment.NewLine;
                else if (receiveBuffer[i] == VoiceMailMsg.ENQ[0])
                    ret += "ENQ";
                else if (receiveBuffer[i] == VoiceMailMsg.NACK[0])
                    ret += "NACK" + Environment.NewLine;
                else if (receiveBuffer[i] == VoiceMailMsg.ETX)
                    ret += "ETX";
                else if (receiveBuffer[i] == VoiceMailMsg.STX)
                    ret += "STX";
                
            }

            return ret;
        }

        private void WriteLog(string logLines, string errorCode = "", Constant.ErrorType errorType = Constant.ErrorType.Information)
        {
            info.AddLogLines(logLines, errorCode, errorType);
        }
    }//class VoiceMailLoop : IInterface --||--

    /// <summary>
    /// Each builder fills a 16-byte frame. It holds STX, a command character, the mailbox digits
    /// left-aligned and space-padded in bytes 2 to 7, a 6-byte data field at bytes 8 to 13, ETX at
    /// 14 and the LRC at 15. Mailbox numbers longer than 6 digits keep only their first 6.
    /// </summary>
    public static class VoiceMailMsg {
    public static byte[] ACK = new byte[] { 6 };
    public static byte[] ENQ = new byte[] { 5 };
    public static byte[] NACK = new byte[] { 21 };

    public static byte ETX = 0x03;
    public static byte STX = 0x02;
    public static byte SP = 0x20;

    /// <summary>
    /// Command character 0x31, with spaces in all 12 mailbox and data bytes.
    /// </summary>
    public static byte[][] Resynchronize() {
        byte[] message = new byte[16];

        message[0] = STX;
        message[1] = 0x31;
        for (int i = 2; i < 2 + 12; i++)
            message[i] = SP;
        message[2 + 12] = ETX;
        message[2 + 13] = CalculateLRC(message);
        return new byte[][] { message };
    }

    /// <summary>
    /// Command character 0x32 for check-in and 0x33 for check-out, with a blank data field. For
    /// mailbox 123 at check-in the LRC is 0x21. The two '2' bytes cancel, '1' XOR '3' gives 0x02,
    /// and nine spaces add 0x20 for 0x22. ETX then makes it 0x21.
    /// </summary>
    public static byte[][] Check(LormeRa.ConstantSL1.CheckType checkType, int mailbox)
    {
        byte[] bytes = new byte[16];

        bytes[0] = STX;
        if (checkType == LormeRa.ConstantSL1.CheckType.CheckIn)
            bytes[1] = 0x32;
        else if (checkType == LormeRa.ConstantSL1.CheckType.CheckOut)
            bytes[1] = 0x33;
        string strDn = Convert.ToString(mailbox, CultureInfo.InvariantCulture);
        for (int i = 0; i < 0 + 6; i++)
        {
            if (strDn.Length > i)
                bytes[2 + i] = Convert.ToByte(strDn[i], CultureInfo.InvariantCulture);
            else
                bytes[2 + i] = SP;
        }
        for (int i = 8; i < 8 + 6; i++)
            bytes[i] = SP;

        bytes[2 + 12] = ETX;
        bytes[2 + 13] = CalculateLRC(bytes);

        return new byte[][] { bytes };
    }

    /// <summary>
    /// Command character 0x41, with a passcode in the data field. Remove(i) drops everything from i
    /// onward, so each name keeps only its leading letters; "AB-CD" becomes "AB".
    /// </summary>
    public static byte[][] CheckInWithPasscode(string firstName, string lastName, int passcodeLength, int mailbox)
    {
        byte[] bytes = new byte[16];

        firstName = StripAccents(firstName);
        for (int i = 0; i < firstName.Length;) {
            if ((firstName[i] < 'a' || firstName[i] > 'z') && (firstName[i] < 'A' || firstName[i] > 'Z'))
                firstName = firstName.Remove(i);
            else i++;
        }

        lastName = StripAccents(lastName);
        for (int i = 0; i < lastName.Length;)
        {
            if ((lastName[i] < 'a' || lastName[i] > 'z') && (lastName[i] < 'A' || lastName[i] > 'Z'))
                lastName = lastName.Remove(i);
            else i++;
        }


        bytes[0] = STX;
        bytes[1] = 0x41;

        string strDn = Convert.ToString(mailbox, CultureInfo.InvariantCulture);
        for (int i = 0; i < 0 + 6; i++)
        {
            if (strDn.Length > i)
                bytes[2 + i] = Convert.ToByte(strDn[i], CultureInfo.InvariantCulture);
            else
                bytes[2 + i] = SP;
        }

        // Builds the passcode from the last name followed by the first name. It is cut or padded
        // with '0' to passcodeLength, space-padded to 6 and upper-cased. For example, "Abc", "Def"
        // and length 4 give "ABCD  ", which is sent as "2223" and two spaces. Only 6 characters
        // fit.
        string password = string.Empty;
        password = lastName + firstName; 
       
        if (password.Length > passcodeLength)
            password = password.Substring(0, passcodeLength);
        while (password.Length < passcodeLength)
            password += "0";
        while (password.Length < 6)
            password += " ";

        password = password.ToUpperInvariant();

        for (int i = 0; i < 0 + 6; i++)
            bytes[8 + i] = Convert.ToByte(ConvertDigit(password[i]), CultureInfo.InvariantCulture);
        bytes[2 + 12] = ETX;
        bytes[2 + 13] = CalculateLRC(bytes);

        return new byte[][] { bytes };
    }

    /// <summary>
    /// Command character 0x42, with a blank data field; CheckOutBundle sends it as its last frame.
    /// </summary>
    public static byte[][] ChangePasscode(int mailbox) {
        byte[] bytes = new byte[16];

        bytes[0] = STX;
        bytes[1] = 0x42;
        string strDn = Convert.ToString(mailbox, CultureInfo.InvariantCulture);
        for (int i = 0; i < 0 + 6; i++)
        {
            if (strDn.Length > i)
                bytes[2 + i] = Convert.ToByte(strDn[i], CultureInfo.InvariantCulture);
            else
                bytes[2 + i] = SP;
        }
        for (int i = 8; i < 8 + 6; i++)
            bytes[i] = SP;


        bytes[2 + 12] = ETX;
        bytes[2 + 13] = CalculateLRC(bytes);

        return new byte[][] { bytes };
    }

    /// <summary>
    /// Change Mailbox name.
    /// </summary>
    /// <param name="id">Mailbox name.</param>
    /// <param name="mailbox">Mailbox number.</param>
    public static byte[][] ChangeId(string id, int mailbox) {

        byte[] bytes = new byte[16];

        bytes[0] = STX;
        bytes[1] = 0x44;
        string strDn = Convert.ToString(mailbox, CultureInfo.InvariantCulture);
        
        for (int i = 0; i < 0 + 6; i++)
        {
            
            if (strDn.Length > i)
                bytes[2 + i] = Convert.ToByte(strDn[i], CultureInfo.InvariantCulture);
            else
                bytes[2 + i] = SP;
        }
        // Replaces each non-letter, along with every other occurrence of that character, with a
        // space. The first 6 characters fill the data field and shorter ids are space-padded, so
        // an empty id gives six spaces.
        id = StripAccents(id);
            for (int ind1 = 0; ind1 < id.Length; ind1++)
                if ((id[ind1] < 'a' || id[ind1] > 'z') && (id[ind1] < 'A' || id[ind1] > 'Z'))
                    id = id.Replace(id[ind1], ' ');

            for (int i = 0; i < 0 + 6; i++)
            {
                if (id.Length > i)
                    bytes[8 + i] = Convert.ToByte(id[i], CultureInfo.InvariantCulture);
                else
                    bytes[8 + i] = SP;
            }

        bytes[2 + 12] = ETX;
        bytes[2 + 13] = CalculateLRC(bytes);

        return new byte[][] { bytes };
    }
    
    /// <summary>
    /// Command character 0x38. The data field is '0' followed by the first digit of fcosCode, so 7
    /// gives "07" and 12 gives "01", then four spaces.
    /// </summary>
    public static byte[][] Fcos(int fcosCode, int mailbox)
    {
        byte[] bytes = new byte[16];

        bytes[0] = STX;
        bytes[1] = 0x38;
        string strDn = Convert.ToString(mailbox, CultureInfo.InvariantCulture);
        for (int i = 0; i < 0 + 6; i++)
        {
            if (strDn.Length > i)
                bytes[2 + i] = Convert.ToByte(strDn[i], CultureInfo.InvariantCulture);
            else
                bytes[2 + i] = SP;
        }
        string strfcosCode = Convert.ToString(fcosCode, CultureInfo.InvariantCulture);
        bytes[8 + 0] = 0x30;
        bytes[8 + 1] = Convert.ToByte(strfcosCode[0], CultureInfo.InvariantCulture);
        for (int i = 10; i < 10 + 4; i++)
            bytes[i] = SP;

        bytes[2 + 12] = ETX;
        bytes[2 + 13] = CalculateLRC(bytes);

        return new byte[][] { bytes };
    }

    /// <summary>
    /// Command character 0x36, with a blank data field.
    /// </summary>
    public static byte[][] QueryMWStatus(int mailbox)
    {
        byte[] bytes = new byte[16];
        
        

        bytes[0] = STX;
        bytes[1] = 0x36;
        string strDn = Convert.ToString(mailbox, CultureInfo.InvariantCulture);
        for (int i = 0; i < 0 + 6; i++)
        {
            if (strDn.Length > i)
                bytes[2 + i] = Convert.ToByte(strDn[i], CultureInfo.InvariantCulture);
            else
                bytes[2 + i] = SP;
        }
        for (int i = 8; i < 8 + 6; i++)
            bytes[i] = SP;

        bytes[2 + 12] = ETX;
        bytes[2 + 13] = CalculateLRC(bytes);

        return new byte[][] { bytes };
    }

     

    /// <summary>
    /// Returns three frames in order: a plain or passcode check-in chosen by usePassword, the fcos
    /// frame, and the id frame carrying displayName.
    /// </summary>
    public static byte[][] CheckInBundle(string firstName, string lastName, int passwordLength, bool usePassword, string displayName, int fcosCode, int mailbox)
    {
        byte[][] atMessage = new byte[3][];
        if (usePassword == false)
            atMessage[0] = Check(LormeRa.ConstantSL1.CheckType.CheckIn, mailbox)[0];
        else
            atMessage[0] = CheckInWithPasscode(firstName, lastName, passwordLength, mailbox)[0];

        atMessage[1] = Fcos(fcosCode, mailbox)[0];
        atMessage[2] = ChangeId(displayName, mailbox)[0];

        return atMessage;
    }

    /// <summary>
    /// Returns four frames in order: check-out, fcos 0, an all-space id, and a passcode change.
    /// </summary>
    public static byte[][] CheckOutBundle(int mailbox)
    {
        byte[][] atMessage = new byte[4][];
        atMessage[0] = Check(LormeRa.ConstantSL1.CheckType.CheckOut, mailbox)[0];
        atMessage[1] = Fcos(0, mailbox)[0];
        atMessage[2] = ChangeId(string.Empty, mailbox)[0];
        atMessage[3] = ChangePasscode(mailbox)[0];

        return atMessage;
    }

    /// <summary>
    /// Maps an upper-case letter to the ASCII digit of the phone-keypad key that carries it, from
    /// 'A'–'C' to '2' up to 'W'–'Z' to '9'. A space stays a space, and anything else, including the
    /// '0' padding, becomes '0'.
    /// </summary>
    private static byte ConvertDigit(char c)
    {
        byte ret = 0x30;
        if (c >= 'A' && c <= 'C')
            ret = 0x32;
        else if (c >= 'D' && c <= 'F')
            ret = 0x33;
        else if (c >= 'G' && c <= 'I')
            ret = 0x34;
        else if (c >= 'J' && c <= 'L')
            ret = 0x35;
        else if (c >= 'M' && c <= 'O')
            ret = 0x36;
        else if (c >= 'P' && c <= 'S')
            ret = 0x37;
        else if (c >= 'T' && c <= 'V')
            ret = 0x38;
        else if (c >= 'W' && c <= 'Z')
            ret = 0x39;
        else if (c == ' ')
            ret = 0x20;
        return ret;
    }

    /// <summary>
    /// XORs bytes 1 through 14, from the command character through ETX, leaving out STX. ETX must
    /// be set before this call, and the result goes into the last byte.
    /// </summary>
    private static byte CalculateLRC(Byte[] bytes) {
        byte lrc = 0;
        for (int i = 1; i < 1 + 14; i++) {
            lrc = (byte)(lrc ^ bytes[i]);
        }
        return lrc;

    }

    /// <summary>
    /// Trims, decomposes accented letters with form KD, then encodes to ASCII with an empty
    /// replacement, so every non-ASCII code point disappears; "Été" becomes "Ete". A null input
    /// throws on Trim.
    /// </summary>
    public static string StripAccents(string inString)
    {
        string normString = inString.Trim().Normalize(NormalizationForm.FormKD);
        var encoding = Encoding.GetEncoding(
            "us-ascii",
            new EncoderReplacementFallback(string.Empty),
            new DecoderReplacementFallback(string.Empty));
        var bytes = new byte[encoding.GetByteCount(normString)];
        int byteCount = encoding.GetBytes(normString, 0, normString.Length, bytes, 0);
        return encoding.GetString(bytes);
    }

    /// <summary>
    /// Returns true only when msg1Length equals msg2's length and those leading bytes match.
    /// Passing the received count lets a large buffer be compared with a short constant such as
    /// NACK.
    /// </summary>
    public static bool Compare(byte[] msg1, int msg1Length, byte[] msg2) {
        if (msg1Length != msg2.Length)
            return false;
        for (int i = 0; i < msg1Length; i++)
            if (msg1[i] != msg2[i])
                return false;
        return true;
    }

}//public class VoiceMailMsg --||--
}
