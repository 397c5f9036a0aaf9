/*
 * Turns command rows into outgoing byte frames and holds them until sent. CommandSL1 carries one
 * row read by DatabaseSL1.GetNextCommand. Push builds frames for each of the row's directory
 * numbers through VoiceMailMsg and adds one entry to a single static FIFO shared by all callers.
 * isNextMessage, Peek and Pop read that FIFO. Since Queue<T>.Peek and Dequeue throw on an empty
 * queue, isNextMessage should be checked first.
 */
using CommonInterface;
using LormeRa;
using static LormeRa.ConstantSL1;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace SL1
{
    /// <summary>
    /// Plain data holder filled from one sl1_data row; commandIdentifier is the row's record_no,
    /// used later when reporting the result.
    /// </summary>
    public class CommandSL1
    {
        public int commandIdentifier;
        public int commandNumber;
        public string[] directoryNumbers;
        public string maidCode;
        public string displayName;
        public string firstName;
        public string lastName;
        public int expectedNameLength;
        public string language;
        public int unreadMail;
        public int readMail;
    }

    public class VoiceMailMsgQueue
    {
        /// <summary>
        /// NackCount and Result are allocated with equal length in Push, one slot per frame.
        /// </summary>
        public int[] NackCount { get; set; }
        public byte[][] ByteMsg { get; set; }
        public CommonInterface.Types.CommandResult[] Result { get; set; }
        public int IndexMsg { get; set; }
        public int CommandIdentifier { get; set; }

        static Queue<VoiceMailMsgQueue> message = new Queue<VoiceMailMsgQueue>();

        public static bool isNextMessage()
        {
            return message.Count > 0;
        }
        public static VoiceMailMsgQueue Peek()
        {
            return message.Peek();
        }

        /// <summary>
        /// Builds and enqueues one entry for command ci. The counter arrays start at 3 slots for
        /// RequestMailboxUpdate_136, 4 for RemoveMaxPeriodSet_137 and 1 otherwise. They are
        /// enlarged later if more frames are produced. An empty directoryNumbers array still
        /// enqueues an entry, with ByteMsg left null.
        /// </summary>
        public static void Push(CommandSL1 ci, ConfigurationSL1 info)
        {
            VoiceMailMsgQueue voiceMailMsgQueue = new VoiceMailMsgQueue();

            if (ci.commandNumber == (int)Commands.RequestMailboxUpdate_136)
                voiceMailMsgQueue.NackCount = new int[3];
            else if(ci.commandNumber == (int)Commands.RemoveMaxPeriodSet_137)
                voiceMailMsgQueue.NackCount = new int[4];
            else
                voiceMailMsgQueue.NackCount = new int[1];

            voiceMailMsgQueue.Result = new CommonInterface.Types.CommandResult[voiceMailMsgQueue.NackCount.Length];
            
            voiceMailMsgQueue.CommandIdentifier = ci.commandIdentifier;
            // A null directoryNumbers returns before enqueueing, so no entry exists for the
            // command.
            if (ci.directoryNumbers == null)
                return;
            // The frames built for each directory number are appended in order to one entry.
            List<byte[]> frames = new List<byte[]>();
            foreach (string directoryNumber in ci.directoryNumbers)
            {
                int directoryNumberInt = 0;

                try
                {
                    // A non-numeric directory number raises an exception with the InvalidExtension
                    // message, and the entry is not enqueued.
                    directoryNumberInt = Convert.ToInt32(directoryNumber, CultureInfo.InvariantCulture);
                }
                catch (System.Exception)
                {
                    throw new System.Exception(CommonDatabase.DictionaryMessages.GetMessage(CommonDatabase.DictionaryMessages.ErrorMessageId.InvalidExtension, directoryNumber));
                }
                // Resynchronization frames do not use the directory number.
                if (ci.commandNumber == (int)Commands.SystemResynchronization)
                {
                    voiceMailMsgQueue.ByteMsg = VoiceMailMsg.Resynchronize();
                }
                else if (ci.commandNumber == 8 && info.usePassword == false)
                {
                    voiceMailMsgQueue.ByteMsg = VoiceMailMsg.Check(CheckType.CheckIn, directoryNumberInt);
                }
                else if (ci.commandNumber == 8 && info.usePassword == true)
                {
                    voiceMailMsgQueue.ByteMsg = VoiceMailMsg.CheckInWithPasscode(ci.firstName, ci.lastName, info.passwordLength, directoryNumberInt);
                }
                else if (ci.commandNumber == 9)
                {
                    voiceMailMsgQueue.ByteMsg = VoiceMailMsg.Check(CheckType.CheckOut, directoryNumberInt);
                }
                else if (ci.commandNumber == (int)Commands.FCOS_Modification_23)
                {
                    voiceMailMsgQueue.ByteMsg = VoiceMailMsg.Fcos(GetFcosCode(ci.language), directoryNumberInt);
                }
                else if (ci.commandNumber == (int)Commands.PMSQueryMWStatus)
                {
                    voiceMailMsgQueue.ByteMsg = VoiceMailMsg.QueryMWStatus(directoryNumberInt);
                }
                else if (ci.commandNumber == (int)Commands.RequestMailboxUpdate_136)
                {
                    voiceMailMsgQueue.ByteMsg = VoiceMailMsg.CheckInBundle(ci.firstName, ci.lastName, info.passwordLength, info.usePassword, ci.displayName, GetFcosCode(ci.language), directoryNumberInt);
                }
                else if (ci.commandNumber == (int)Commands.RemoveMaxPeriodSet_137)
                {
                    voiceMailMsgQueue.ByteMsg = VoiceMailMsg.CheckOutBundle(directoryNumberInt);
                }

                // ByteMsg holds only the current directory number's frames; they are collected in
                // frames so that no directory number's output is lost.
                if (voiceMailMsgQueue.ByteMsg != null)
                    frames.AddRange(voiceMailMsgQueue.ByteMsg);
            }

            if (frames.Count > 0)
                voiceMailMsgQueue.ByteMsg = frames.ToArray();
            // Example: if RequestMailboxUpdate_136 for two directory numbers yields 6 frames, both
            // arrays are replaced with 6-slot arrays, one per frame.
            if (frames.Count > voiceMailMsgQueue.NackCount.Length)
            {
                voiceMailMsgQueue.NackCount = new int[frames.Count];
                voiceMailMsgQueue.Result = new CommonInterface.Types.CommandResult[frames.Count];
            }

            message.Enqueue(voiceMailMsgQueue);
        }

        /// <summary>
        /// Compares after trimming and lower-casing: "en" gives 1, "es" gives 2, "fr" gives 3, and
        /// anything else gives 0.
        /// </summary>
        public static int GetFcosCode(string strLanguage)
        {
            if (strLanguage.ToLowerInvariant().Trim() == "en") return 1;
            else if (strLanguage.ToLowerInvariant().Trim() == "fr") return 3;
            else if (strLanguage.ToLowerInvariant().Trim() == "es") return 2;
            else return 0;
        }

        public static VoiceMailMsgQueue Pop()
        {
            return message.Dequeue();
        }
    }
}
