/*
 * Applies a parsed guest-folio reservation response to one stored replication record. The public
 * UpdateGuestFolioReplication logs a summary of the request and requires a usable interface item.
 * It then hands off to a private overload that loads the record by number through the injected
 * IGuestFolioReplicationItem, copies response fields onto it according to the action type, sets
 * its status to WAITING and saves it. The replication item holds the state between steps: Get must
 * run before Change, and Change before Save, because each call works on the record the previous
 * one left in DBGuestFolioReplicationRecord.
 */
using System;
using CommonDatabase;
using Belsatra;
using LormeRa;
using static LormeRa.Constant;
using Structure;
using ErrorMessageId = CommonDatabase.DictionaryMessages.ErrorMessageId;
using ProcessMessageId = CommonDatabase.DictionaryMessages.ProcessMessageId;

namespace hAPIGuestFolio
{
    public class GFReservationResponseLogic
    {
        /// <summary>
        /// The record this item holds is the state carried across the Get, Change and Save calls
        /// made by the private overload.
        /// </summary>
        private readonly IGuestFolioReplicationItem guestFolioReplicationItem;
        private readonly ICommonLogManager logManager;

        public GFReservationResponseLogic(ICommonLogManager logManager, IGuestFolioReplicationItem guestFolioReplicationItem)
        {
            this.guestFolioReplicationItem = guestFolioReplicationItem;
            this.logManager = logManager;
        }

        /// <summary>
        /// Called from GuestFolioReservationResponse. The summary is logged before the interface
        /// check, so it is written even when the call then fails. Exceptions thrown here or in the
        /// private overload reach the caller, which catches and logs them.
        /// </summary>
        public void UpdateGuestFolioReplication(int mdRecordNo, GuestFolioReservation guestFolioReservation, IInterfaceItem _InterfaceItem,
            InformationContractLog informationContractLog)
        {
            ConstantGuestFolio.ActionType actionType = guestFolioReservation.ActionType;

            // The delete wording is used only for DELETE; CREATE, UPDATE and any other action get
            // the update wording. Both are followed by the action, record number, guest name and
            // email, each formatted with the invariant culture.
            string processMessage = ((actionType == ConstantGuestFolio.ActionType.DELETE)
                    ? DictionaryMessages.GetMessage(ProcessMessageId.MESSAGE_0142,
                    DictionaryMessages.GetMessage(ProcessMessageId.MESSAGE_0158)) // Deleting Guest Folio Replication
                    : DictionaryMessages.GetMessage(ProcessMessageId.MESSAGE_0296,
                    DictionaryMessages.GetMessage(ProcessMessageId.MESSAGE_0158))) // Updating Guest Folio Replication
                                        + Environment.NewLine + Environment.NewLine +
                                "ActionType: " + Convert.ToString(actionType,
                                System.Globalization.CultureInfo.InvariantCulture) + System.Environment.NewLine +
                                "MdRecordNo: " + Convert.ToString(mdRecordNo, System.Globalization.CultureInfo.InvariantCulture) + System.Environment.NewLine
                                + Environment.NewLine +
                                "FirstName: " + Convert.ToString(guestFolioReservation.FirstName,
                                System.Globalization.CultureInfo.InvariantCulture) +
                                System.Environment.NewLine + Environment.NewLine +
                                "LastName: " + Convert.ToString(guestFolioReservation.LastName,
                                System.Globalization.CultureInfo.InvariantCulture) +
                                System.Environment.NewLine + Environment.NewLine +
                                "Email: " + Convert.ToString(guestFolioReservation.Email,
                                System.Globalization.CultureInfo.InvariantCulture) +
                                System.Environment.NewLine;

            logManager.LogProblem(informationContractLog, string.Empty, processMessage);

            // A null interface item, or an INTERFACE_NUMBER of 0, stops the update before any
            // record is read.
            if (_InterfaceItem == null || _InterfaceItem.DBInterfaceRecord.INTERFACE_NUMBER == 0)
                throw new Exception(
                    DictionaryMessages.GetMessage(ErrorMessageId.MESSAGE_0235))
                    ; // INTERFACE_NUMBER

            UpdateGuestFolioReplication(mdRecordNo, guestFolioReplicationItem, guestFolioReservation);
        }

        /// <summary>
        /// The parameter shadows the field of the same name; the public overload passes that field,
        /// so both refer to the same instance. Nothing is saved unless the action type is CREATE,
        /// UPDATE or DELETE.
        /// </summary>
        private void UpdateGuestFolioReplication(int mdRecordNo, IGuestFolioReplicationItem guestFolioReplicationItem, GuestFolioReservation guestFolioReservation)
        {
            // gfId stays null and is passed only on UPDATE, where Change skips null values, so an
            // update keeps the stored GF_ID.
            int? gfId = null;
            string linkGuest = string.Empty, linkReservation = string.Empty;
            int? signInCount = null;
            ConstantGuestFolio.ActionType actionType = guestFolioReservation.ActionType;
            guestFolioReplicationItem.Get(mdRecordNo);

            // LoadRecord returns a blank record when no row matches, so RECORD_NO 0 means not
            // found. For example, mdRecordNo 42 with no matching row throws MESSAGE_0286 with 42
            // appended.
            if (guestFolioReplicationItem.DBGuestFolioReplicationRecord.RECORD_NO == 0)
            {
                throw new Exception(DictionaryMessages.GetMessage(ErrorMessageId.MESSAGE_0286) + mdRecordNo); /* GUEST_FOLIO_REPLICATION Not Exist */
            }

            // The sign-in count is copied only when the XML carried that element. Otherwise it
            // stays null and Change leaves SIGN_IN_COUNT as stored.
            if (guestFolioReservation._OnlyForXmlSignInCount != null)
                signInCount = guestFolioReservation.SignInCount;

            // Links that are missing, empty or whitespace stay as empty strings, which Change
            // ignores, so the stored link is kept.
            if (guestFolioReservation.Links != null && !string.IsNullOrWhiteSpace(guestFolioReservation.Links.Guest))
                linkGuest = guestFolioReservation.Links.Guest;

            if (guestFolioReservation.Links != null && !string.IsNullOrWhiteSpace(guestFolioReservation.Links.Reservation))
                linkReservation = guestFolioReservation.Links.Reservation;

            if (actionType == ConstantGuestFolio.ActionType.CREATE)
            {
                // Only CREATE sets GF_ID, and it needs a positive Id; an Id of 0 or below throws
                // before anything is changed.
                if (guestFolioReservation.Id <= 0)
                {
                    throw new Exception(DictionaryMessages.GetMessage(ErrorMessageId.MESSAGE_0254)); /* GuestFolioReservation.Id is invalid */
                }

                guestFolioReplicationItem.Change(guestFolioReservation.CreatedDate, guestFolioReservation.CreatedTime,
                        guestFolioReservation.UpdatedDate, guestFolioReservation.UpdatedTime,
                        guestFolioReservation.Id,
                        linkGuest, linkReservation,
                        (short)LormeRa.Constant.GuestFolioReplication.Status.WAITING,
                        signInCount); /* WAITING */
            }
            else if (actionType == ConstantGuestFolio.ActionType.UPDATE)
            {
                guestFolioReplicationItem.Change(guestFolioReservation.CreatedDate, guestFolioReservation.CreatedTime,
                    guestFolioReservation.UpdatedDate, guestFolioReservation.UpdatedTime,
                    gfId,
                    linkGuest, linkReservation,
                    (short)LormeRa.Constant.GuestFolioReplication.Status.WAITING,
                    signInCount);/* WAITING */
            }
            else if (actionType == ConstantGuestFolio.ActionType.DELETE)
            {
                // DELETE does not remove the row. It only sets REP_STATUS to WAITING and leaves
                // every other column as stored.
                guestFolioReplicationItem.Change((short)LormeRa.Constant.GuestFolioReplication.Status.WAITING); /* WAITING */
            }
            else
            {
                throw new Exception(DictionaryMessages.GetMessage(ErrorMessageId.MESSAGE_0326)); /* GuestFolioActionType Not Found */
            }

            // Reached only after one of the three branches, and each of them marks the record
            // modified, so Save writes it.
            guestFolioReplicationItem.Save();
        }
    }
}
