/*
 * Keeps outgoing commands in one process-wide FIFO queue, reached only through static methods.
 * Push turns a command record into an entry that holds the byte frames built for each of its
 * directory numbers. The entry also holds a NACK counter and a result slot for each frame, sized
 * to match. A caller checks isNextMessage before Peek or Pop, because Queue throws
 * InvalidOperationException when either runs on an empty queue. IndexMsg marks the next frame to
 * send while the entry stays at the head.
 */
using CommonDatabase;
using CommonInterface;
using SL1;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace SL1
{
    public class Mitel3300MsgQueue
    {
        /// <summary>
        /// Backs every static method here; entries go in through Push and leave only through Pop.
        /// </summary>
        private static Queue<Mitel3300MsgQueue> message = new Queue<Mitel3300MsgQueue>();

        /// <summary>
        /// Return number of NACKs for every message 
        /// </summary>
        public int[] NackCount { get; set; }

        /// <summary>
        /// Store all messages.
        /// </summary>
        public byte[][] ByteMsg { get; set; }
        /// <summary>
        /// Holds one slot per frame, parallel to NackCount; a slot keeps the enum default until it
        /// is assigned.
        /// </summary>
        public CommonInterface.Types.CommandResult[] Result { get; set; }
        /// <summary>
        /// Index of the frame to send next; it is 0 for every new entry.
        /// </summary>
        public int IndexMsg { get; set; }

        public int CommandIdentifier { get; set; }


        /// <summary>
        /// Call every the if you waiting for message.
        /// </summary>
        /// <returns>Return true if there is a message in the queue.</returns>
        public static bool isNextMessage()
        {
            return (message.Count > 0) ? true : false;
        }

        /// <summary>
        /// Get message from queue without remove message from queue.
        /// </summary>
        /// <returns>Mitel3300MsgQueue object.</returns>
        public static Mitel3300MsgQueue Peek()
        {
            return message.Peek();
        }

        /// <summary>
        /// Builds one entry from ci and enqueues it. A null directoryNumbers returns before
        /// Enqueue, so nothing is queued. An empty list queues an entry whose ByteMsg stays null.
        /// </summary>
        public static void Push(CommandSL1 ci)
        {
            Mitel3300MsgQueue vm = new Mitel3300MsgQueue();
            // Starts with 3 slots for the check-in bundle, 2 for the check-out bundle and 1
            // otherwise; the arrays grow below when more frames are built.
            if (ci.commandNumber == (int)LormeRa.ConstantSL1.CommandNumber.CHKINBDL)
                vm.NackCount = new int[3];
            else if (ci.commandNumber == (int)LormeRa.ConstantSL1.CommandNumber.CHKOUTBDL)
                vm.NackCount = new int[2];
            else
                vm.NackCount = new int[1];

            vm.Result = new CommonInterface.Types.CommandResult[vm.NackCount.Length];
            vm.CommandIdentifier = ci.commandIdentifier;

            if (ci.directoryNumbers == null)
            {
                return;
            }
            else
            {
                // The frames built for each directory number are appended in order to one entry.
                List<byte[]> frames = new List<byte[]>();
                // Every directory number must parse as an invariant-culture Int32. The first one
                // that does not aborts the push with an InvalidExtension exception naming that
                // string, and nothing is enqueued.
                foreach (string strDn in ci.directoryNumbers)
                {
                    int dn = 0;
                    try
                    {
                        dn = Convert.ToInt32(strDn, CultureInfo.InvariantCulture);
                    }
                    catch (Exception)
                    {
                        throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.InvalidExtension, strDn));
                    }

                    // ByteMsg holds only the current number's frames at this point. The command
                    // number picks the builder, and a command number with no branch adds no
                    // frames.
                    if (ci.commandNumber == (int)LormeRa.ConstantSL1.CommandNumber.CHKIN)
                        vm.ByteMsg = Mitel3300Msg.Check(LormeRa.ConstantSL1.CheckType.CheckIn, dn);
                    else if (ci.commandNumber == (int)LormeRa.ConstantSL1.CommandNumber.CHKOUT)
                        vm.ByteMsg = Mitel3300Msg.Check(LormeRa.ConstantSL1.CheckType.CheckOut, dn);
                    else if (ci.commandNumber == (int)LormeRa.ConstantSL1.CommandNumber.MWINd)
                        vm.ByteMsg = Mitel3300Msg.MessageWaiting(true, dn);
                    else if (ci.commandNumber == (int)LormeRa.ConstantSL1.CommandNumber.MWOUTd)
                        vm.ByteMsg = Mitel3300Msg.MessageWaiting(false, dn);
                    else if (ci.commandNumber == (int)LormeRa.ConstantSL1.CommandNumber.CHGNAM)
                        vm.ByteMsg = Mitel3300Msg.Name((int)LormeRa.ConstantSL1.NameOpCode.CheckIn, ci.displayName, dn);
                    else if (ci.commandNumber == (int)LormeRa.ConstantSL1.CommandNumber.LAPRI)
                        vm.ByteMsg = Mitel3300Msg.Language(Mitel3300MsgQueue.GetLanguageCode(ci.language), dn);
                    else if (ci.commandNumber == (int)LormeRa.ConstantSL1.CommandNumber.VIPd)
                        vm.ByteMsg = Mitel3300Msg.VipStatus((int)LormeRa.ConstantSL1.VipStatusCode.VIP, true, dn);
                    else if (ci.commandNumber == (int)LormeRa.ConstantSL1.CommandNumber.VIPOFFd)
                        vm.ByteMsg = Mitel3300Msg.VipStatus((int)LormeRa.ConstantSL1.VipStatusCode.VIP, false, dn);
                    else if (ci.commandNumber == (int)LormeRa.ConstantSL1.CommandNumber.DNDd)
                        vm.ByteMsg = Mitel3300Msg.StationRestriction((int)LormeRa.ConstantSL1.StationRestrictionCode.TelephoneFullyRestricted, dn);
                    else if (ci.commandNumber == (int)LormeRa.ConstantSL1.CommandNumber.BARRESd)
                        vm.ByteMsg = Mitel3300Msg.StationRestriction((int)LormeRa.ConstantSL1.StationRestrictionCode.TelephoneBarred, dn);
                    else if (ci.commandNumber == (int)LormeRa.ConstantSL1.CommandNumber.OCCd)
                        vm.ByteMsg = Mitel3300Msg.StationRestriction((int)LormeRa.ConstantSL1.StationRestrictionCode.TelephoneNormal, dn);
                    else if (ci.commandNumber == (int)LormeRa.ConstantSL1.CommandNumber.CHKINBDL)
                        vm.ByteMsg = Mitel3300Msg.CheckInNameBundle((int)LormeRa.ConstantSL1.NameOpCode.CheckIn, ci.displayName, Mitel3300MsgQueue.GetLanguageCode(ci.language), dn);
                    else if (ci.commandNumber == (int)LormeRa.ConstantSL1.CommandNumber.CHKOUTBDL)
                        vm.ByteMsg = Mitel3300Msg.CheckOutBundle((int)LormeRa.ConstantSL1.NameOpCode.CheckIn, dn);

                    if (vm.ByteMsg != null)
                        frames.AddRange(vm.ByteMsg);
                }

                // Replaces the per-number scratch value with every collected frame, in
                // directory-number order.
                if (frames.Count > 0)
                    vm.ByteMsg = frames.ToArray();
                // Grows both per-frame arrays when frames outnumber the initial slots. For
                // example, CHKIN with two directory numbers gives 2 frames against 1 slot, so both
                // arrays become length 2. Otherwise the initial length stays.
                if (frames.Count > vm.NackCount.Length)
                {
                    vm.NackCount = new int[frames.Count];
                    vm.Result = new CommonInterface.Types.CommandResult[frames.Count];
                }
            }
            
            message.Enqueue(vm);
        }

        /// <summary>
        /// Compares the trimmed lower-case text with "en", "fr" and "es", so " FR " maps to French;
        /// any other value maps to English. A null argument throws on ToLowerInvariant.
        /// </summary>
        public static int GetLanguageCode(string strLanguage)
        {
            if (strLanguage.ToLowerInvariant().Trim() == "en")
                return (int)LormeRa.ConstantSL1.LanguageCode.English;
            else if (strLanguage.ToLowerInvariant().Trim() == "fr")
                return (int)LormeRa.ConstantSL1.LanguageCode.French;
            else if (strLanguage.ToLowerInvariant().Trim() == "es")
                return (int)LormeRa.ConstantSL1.LanguageCode.Spanish;
            else
                return (int)LormeRa.ConstantSL1.LanguageCode.English;


        }
         
        public static Mitel3300MsgQueue Pop()
        {
            return message.Dequeue();
        }
     

    }// class Mitel3300MsgQueue --||--
}
