/*
 * Holds the process-wide queue of commands waiting to go to the peer, one entry per database
 * command. Push turns a command into frames through Mitel200Msg, one group per directory number,
 * and enqueues the entry. The loop then Peeks the head, sends ByteMsg[IndexMsg], records Result
 * and NackCount for that frame, and Pops the entry once IndexMsg reaches the frame count.
 */
using CommonDatabase;
using LormeRa;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace SL1
{
    /// <summary>
    /// One queue entry; NackCount, Result and ByteMsg are indexed by frame and must have equal
    /// lengths, which Push ensures.
    /// </summary>
    public class Mitel200MsgQueue
    {
        public int[] NackCount { get; set; }     //  Keeps track of received NACK Acknowledge used to trigger a retry
        public Byte[][] ByteMsg { get; set; }    //  SL1 message to send
        public CommonInterface.Types.CommandResult[] Result { get; set; } // Keeps track of the command result
        public int IndexMsg { get; set; }        //  SL1 message index of message
        public int CommandIdentifier { get; set; } //  Command from database to remove when SL1 Answers OK
        /// <summary>
        /// Static, so it is shared by every Mitel200Loop in the process.
        /// </summary>
        private static Queue<Mitel200MsgQueue> message = new Queue<Mitel200MsgQueue>();

        public static bool isNextMessage()
        {
            return message.Count > 0;
        }

        public static Mitel200MsgQueue Peek()
        { return message.Peek(); }

        /// <summary>
        /// Builds one entry from a database command and enqueues it. A command with no directory
        /// numbers queues nothing; an extension that is not an integer throws and nothing is
        /// queued.
        /// </summary>
        public static void Push(CommandSL1 ci)
        {
            Mitel200MsgQueue m = new Mitel200MsgQueue();

            // Initial sizes follow the frames each command type builds for one extension: 3 for
            // the check-in bundle, 2 for the check-out bundle, 1 otherwise.
            if (ci.commandNumber == (int)ConstantSL1.CommandNumber.CHKINBDL)
                m.NackCount = new int[3];
            else if (ci.commandNumber == (int)ConstantSL1.CommandNumber.CHKOUTBDL)
                m.NackCount = new int[2];
            else
                m.NackCount = new int[1];   // Defines the number of command per item to send
            
            m.Result = new CommonInterface.Types.CommandResult[m.NackCount.Length];
            m.CommandIdentifier = ci.commandIdentifier;

            if (ci.directoryNumbers == null)
            { }
            else
            {
                // The frames built for each directory number are appended in order to one entry.
                List<Byte[]> frames = new List<Byte[]>();
                // Each directory number is parsed and formatted separately, so several numbers
                // give several frame groups in list order.
                foreach (string directoryNumber in ci.directoryNumbers)
                {
                    int extension = 0;
                    try
                    {
                        extension = Convert.ToInt32(directoryNumber, CultureInfo.InvariantCulture);
                    }
                    catch (Exception)
                    {
                        // The error message names the bad directory number; frames built for
                        // earlier numbers are discarded with the entry.
                        throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.InvalidExtension, directoryNumber));
                    }

                    if (ci.commandNumber == (int)ConstantSL1.CommandNumber.CHKIN)
                        m.ByteMsg = Mitel200Msg.Check(ConstantSL1.CheckType.IN, extension);
                    else if (ci.commandNumber == (int)ConstantSL1.CommandNumber.CHKOUT)
                        m.ByteMsg = Mitel200Msg.Check(ConstantSL1.CheckType.OUT, extension);
                    else if (ci.commandNumber == (int)ConstantSL1.CommandNumber.MWINd)
                        m.ByteMsg = Mitel200Msg.MessageWaiting(true, extension);
                    else if (ci.commandNumber == (int)ConstantSL1.CommandNumber.MWOUTd)
                        m.ByteMsg = Mitel200Msg.MessageWaiting(false, extension);
                    else if (ci.commandNumber == (int)ConstantSL1.CommandNumber.CHGNAM)
                        m.ByteMsg = Mitel200Msg.Name((int)ConstantSL1.NameOpCode.CheckIn, ci.displayName, extension);
                    else if (ci.commandNumber == (int)ConstantSL1.CommandNumber.LAPRI)
                        m.ByteMsg = Mitel200Msg.Language(GetLanguageCode(ci.language), extension);
                    else if (ci.commandNumber == (int)ConstantSL1.CommandNumber.VIPd)
                        m.ByteMsg = Mitel200Msg.VipStatus((int)ConstantSL1.VipStatusCode.VIP, true, extension);
                    else if (ci.commandNumber == (int)ConstantSL1.CommandNumber.VIPOFFd)
                        m.ByteMsg = Mitel200Msg.VipStatus((int)ConstantSL1.VipStatusCode.VIP, false, extension);
                    else if (ci.commandNumber == (int)ConstantSL1.CommandNumber.DNDd)
                        m.ByteMsg = Mitel200Msg.StationRestriction((int)ConstantSL1.StationRestrictionCode.TelephoneFullyRestricted, extension);
                    else if (ci.commandNumber == (int)ConstantSL1.CommandNumber.BARRESd)
                        m.ByteMsg = Mitel200Msg.StationRestriction((int)ConstantSL1.StationRestrictionCode.TelephoneBarred, extension);
                    else if (ci.commandNumber == (int)ConstantSL1.CommandNumber.OCCd)
                        m.ByteMsg = Mitel200Msg.StationRestriction((int)ConstantSL1.StationRestrictionCode.TelephoneNormal, extension);
                    else if (ci.commandNumber == (int)ConstantSL1.CommandNumber.CHKINBDL)
                        m.ByteMsg = Mitel200Msg.CheckInNameBundle((int)ConstantSL1.NameOpCode.CheckIn, ci.displayName, GetLanguageCode(ci.language), extension);
                    else if (ci.commandNumber == (int)ConstantSL1.CommandNumber.CHKOUTBDL)
                        m.ByteMsg = Mitel200Msg.CheckOutBundle((int)ConstantSL1.NameOpCode.CheckIn, extension);

                    if (m.ByteMsg != null)
                        frames.AddRange(m.ByteMsg);
                }

                if (frames.Count > 0)
                    m.ByteMsg = frames.ToArray();
                // With several directory numbers the per-frame arrays are regrown, e.g. a check-in
                // bundle for 2 numbers gives 6 frames, so NackCount and Result grow from 3 to 6.
                if (frames.Count > m.NackCount.Length)
                {
                    m.NackCount = new int[frames.Count];
                    m.Result = new CommonInterface.Types.CommandResult[frames.Count];
                }

                Mitel200MsgQueue.message.Enqueue(m);
            }
        }

        /// <summary>
        /// Case-insensitive and trimmed; any value other than en, fr or es falls back to English.
        /// </summary>
        public static int GetLanguageCode(string strLanguage)
        {
            if (strLanguage.ToLowerInvariant().Trim() == "en")
                return (int)ConstantSL1.LanguageCode.English;
            else if (strLanguage.ToLowerInvariant().Trim() == "fr")
                return (int)ConstantSL1.LanguageCode.French;
            else if (strLanguage.ToLowerInvariant().Trim() == "es")
                return (int)ConstantSL1.LanguageCode.Spanish;
            else
                return (int)ConstantSL1.LanguageCode.English;
        }

        /// <summary>
        /// Removes the head entry; called only after Peek has shown the queue holds it.
        /// </summary>
        public static Mitel200MsgQueue Pop()
        {
            return message.Dequeue();
        }
    }
}
