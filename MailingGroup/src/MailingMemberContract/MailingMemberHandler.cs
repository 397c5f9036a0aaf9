/*
 * Serves both directions of mailing-member replication. MailingMemberRequest reads pending member
 * rows from the database, converts them through GetMailingMembersLogic into MailingMember objects
 * and returns them as XML with a current timestamp. MailingMemberResponse takes back one member
 * plus a log request and validates both. It then reads the replication record number from the log
 * request and updates or deletes that status row according to the member's action type. Both
 * classes first call CommonContract.InitContract to set up the hotel, interface and contract log,
 * and both answer with an empty string on failure.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using CommonDatabase;
using Belsatra;
using LormeRa;
using Structure;
using ProcessMessageId = CommonDatabase.DictionaryMessages.ProcessMessageId;
using WarningMessageId = CommonDatabase.DictionaryMessages.WarningMessageId;
using ErrorMessageId = CommonDatabase.DictionaryMessages.ErrorMessageId;
using ActionType = LormeRa.ConstantMailing.ActionType;
using System.Threading;

namespace MailingMemberContract
{
	public class GetMailingMembersLogic
	{
		/// <summary>
		/// Converts item by item and keeps the input order; an empty list yields an empty list.
		/// </summary>
		public static List<MailingMember> ConvertMemberItems(List<LoadMailingMemberItem> mailingMemberItem, string confirmUrl)
		{
			List<MailingMember> mailingMemberList = new List<MailingMember>();
			foreach (LoadMailingMemberItem item in mailingMemberItem)
			{
				mailingMemberList.Add(ConvertLoadMailingMemberItemToMailingMember(item, confirmUrl));
			}
			return mailingMemberList;
		}

		private static MailingMember ConvertLoadMailingMemberItemToMailingMember(LoadMailingMemberItem mailingMemberItem, string confirmUrl)
		{
			// The stored numeric action decides both the member's ActionType and whether the
			// confirmation URL is attached.
			var actionType = (ActionType)mailingMemberItem.ActionType.Value;

			return new MailingMember(
				                     Convert.ToString(mailingMemberItem.RecordNo, CultureInfo.InvariantCulture),
				                     null,
				                     mailingMemberItem.EmailAddress,
				                     ConstantContact.StringToGender[mailingMemberItem.Gender],
				                     mailingMemberItem.FirstName,
				                     mailingMemberItem.LastName,
				                     MailingMember.BuildGroupList(mailingMemberItem.GroupList),
				                     ConstantMailing.StringToLanguage[mailingMemberItem.LanguageCode],
				                     mailingMemberItem.BirthDate,
				                     mailingMemberItem.PostalCode,
				                     mailingMemberItem.Note,
				                     mailingMemberItem.CustomField1,
				                     mailingMemberItem.CustomField2,
				                     mailingMemberItem.CustomField3,
				                     mailingMemberItem.CustomField4,
				                     mailingMemberItem.CustomField5,
				                     actionType == ActionType.Confirm ? confirmUrl : null,
				                     actionType
				                     );
		}
	}

	public class MailingMemberRequest
	{
		private readonly ICommonDatabase database;
		private ICommonLogManager logManager;
		private IHotelInfo hotelInfo;
		private IInterfaceItem _InterfaceItem;
		private ICommonFile commonFile;
		private ICommonRegistry commonRegistry;
		private InformationContractLog informationContractLog;

		public MailingMemberRequest(
			ICommonDatabase database,
			ICommonLogManager logManager,
			ICommonFile commonFile,
			ICommonRegistry commonRegistry,
			IHotelInfo hotelInfo = null,
			IInterfaceItem iinterfaceItem = null,
			ICommonFile myCommonFile = null,
			ICommonRegistry myCommonRegistry = null)
		{
			this.logManager = logManager;
			this.database = database;
			this.commonFile = commonFile;
			this.commonRegistry = commonRegistry;

			if (hotelInfo == null)
			{
				_InterfaceItem = new InterfaceItem(this.logManager, database);
			}
			else
			{
				this.hotelInfo = hotelInfo;
				_InterfaceItem = iinterfaceItem;
			}
		}

		public string GetMailingMemberRequestResponse(string xmlHotelString)
		{
			DateTime startTime = DateTime.Now;

			try
			{
				logManager.AddLogMessage(DictionaryMessages.GetMessage(ProcessMessageId.MailingMemberRequestRequest));
				// InitContract must run first, because it fills _InterfaceItem, whose record
				// supplies WRITE_FILENAME as the confirmation URL.
				CommonContract.InitContract(database, xmlHotelString, ref hotelInfo, ref _InterfaceItem, ref logManager, ref commonFile, ref commonRegistry, ref informationContractLog);
				return GetMembers(_InterfaceItem.DBInterfaceRecord.WRITE_FILENAME);
			}
			catch (Exception e)
			{
				string message = DictionaryMessages.GetMessage(ErrorMessageId.UnknownProblemRetrievingMailingMemberRequest) + Environment.NewLine + Environment.NewLine + e;
				if (informationContractLog != null)
					logManager.LogProblem(informationContractLog, new Error(String.Empty, message), true);
				else
					logManager.AddLogMessage(message);
				// Any failure, including one inside InitContract, gives an empty string. The error
				// goes to the contract log only when InitContract got as far as creating it.
				return String.Empty;
			}
			finally
			{
				logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" + (DateTime.Now - startTime));
			}
		}

		private string GetMembers(string confirmUrl)
		{
			// The parameterless overload fetches rows from the database. This overload converts
			// them and wraps the list with UTCConversionTimeZone.GetNow() as its time.
			var mailingMembers = new MailingMembers(GetMailingMembersLogic.ConvertMemberItems(GetMembers(), confirmUrl), UTCConversionTimeZone.GetNow());

			return XMLManager.WriteXML(mailingMembers, string.Empty, true);
		}

		private List<LoadMailingMemberItem> GetMembers()
		{
			return database.GetMembers();
		}
	}

	public class MailingMemberResponse
	{
		private IInterfaceItem _InterfaceItem;
		private ICommonFile commonFile;
		private ICommonRegistry commonRegistry;
		private readonly ICommonDatabase database;
		private IHotelInfo hotelInfo;
		private InformationContractLog informationContractLog;
		private ICommonLogManager logManager;
		private LogRequest logRequest;
		private MailingMember mailingMember;
		/// <summary>
		/// Parsed from the log request by ConvertMailingReplicationRecordNo and used as the key for
		/// the status update or delete.
		/// </summary>
		private int mailingReplicationRecordNo;
		/// <summary>
		/// Number of rows changed by that update or delete; zero turns the response into an error.
		/// </summary>
		private int nbRowsAffected;

		public MailingMemberResponse(
			ICommonDatabase database,
			ICommonLogManager logManager,
			ICommonFile commonFile,
			ICommonRegistry commonRegistry,
			IHotelInfo hotelInfo = null,
			IInterfaceItem iinterfaceItem = null)
		{
			this.logManager = logManager;
			this.database = database;
			this.commonFile = commonFile;
			this.commonRegistry = commonRegistry;

			if (hotelInfo == null)
			{
				_InterfaceItem = new InterfaceItem(this.logManager, database);
			}
			else
			{
				this.hotelInfo = hotelInfo;
				_InterfaceItem = iinterfaceItem;
			}
		}

		public string GetMailingMemberResponse(string xmlHotelString, string xmlMailingMember, string xmlLogRequest)
		{
			try
			{
				logManager.AddLogMessage(DictionaryMessages.GetMessage(ProcessMessageId.MailingMemberResponseRequest));
				CommonContract.InitContract(database, xmlHotelString, ref hotelInfo, ref _InterfaceItem, ref logManager, ref commonFile, ref commonRegistry, ref informationContractLog);

				// InitLogRequest fills logRequest. An error already recorded in it stops the
				// request, and only the first error's description is quoted.
				CommonContract.InitLogRequest(xmlLogRequest, out logRequest);
				if (logRequest.Log.ContainsError())
					throw new Exception(DictionaryMessages.GetMessage(ErrorMessageId.LogRequestContainsErrors) + Environment.NewLine +
										logRequest.Log.Errors[0].Description);

				// Order matters: the member must be parsed before Validate, and logRequest must
				// exist before the record number is read from it.
				BuildMailingMember(xmlMailingMember);
				ValidateMailingMember();
				ConvertMailingReplicationRecordNo();

				// Created, Confirm and Modified all update the replication status row, Deleted
				// removes it, and any other action type is rejected.
				switch (mailingMember.ActionType)
				{
					case ActionType.Created:
					case ActionType.Confirm:
					case ActionType.Modified:
						nbRowsAffected = database.UpdateRepMailingStatus(mailingReplicationRecordNo);
						break;

					case ActionType.Deleted:
						nbRowsAffected = database.DeleteRepMailingStatus(mailingReplicationRecordNo);
						break;

					default:
						throw new Exception(DictionaryMessages.GetMessage(ErrorMessageId.UnknownActionType));
				}

				// Example: action Deleted, record number 42 and one row removed produce a log
				// starting "Deleting mailing replication record." with the NbMailingRecordDeleted
				// text for 1. That log is written as an entry, and the method returns "OK".
				var englishMessage = (mailingMember.ActionType == ActionType.Deleted) ? "Deleting" : "Updating";
				var message = (mailingMember.ActionType == ActionType.Deleted) ? (ProcessMessageId.NbMailingRecordDeleted) : (ProcessMessageId.NbMailingRecordUpdated);

				string messageLog = englishMessage + " mailing replication record." + Environment.NewLine +
				                    "ActionType: " + Convert.ToString(mailingMember.ActionType, CultureInfo.InvariantCulture) + Environment.NewLine +
				                    "RecordNo: " + Convert.ToString(mailingReplicationRecordNo, CultureInfo.InvariantCulture) + Environment.NewLine +
				                    DictionaryMessages.GetMessage(message, nbRowsAffected);

				// Zero affected rows means no status row had that number. The same text is then
				// logged as an error, and the caller gets an empty string.
				if (nbRowsAffected > 0)
					logManager.LogProblem(informationContractLog, String.Empty, messageLog, ConstantConsole.LogData.Entry);
				else
					logManager.LogProblem(informationContractLog, new Error(String.Empty, messageLog), true);

				return nbRowsAffected > 0 ? "OK" : String.Empty;
			}
			catch (Exception e)
			{
				string message = DictionaryMessages.GetMessage(ErrorMessageId.UnknownProblemRetrievingMailingMemberResponse) + Environment.NewLine + Environment.NewLine + e;
				if (informationContractLog != null)
					logManager.LogProblem(informationContractLog, new Error(String.Empty, message), true);
				else
					logManager.AddLogMessage(message);
				return String.Empty;
			}
		}

		private void BuildMailingMember(string xmlMailingMember)
		{
			try

			{
				// Parse failures are rethrown with the XMLMemberInvalid message, so the outer
				// catch logs a specific cause.
				mailingMember = XMLManager.ReadXML<MailingMember>(xmlMailingMember);
			}
			catch (Exception e)
			{
				throw new Exception(DictionaryMessages.GetMessage(ErrorMessageId.XMLMemberInvalid) + Environment.NewLine + e);
			}
		}

		private void ValidateMailingMember()
		{
			try
			{
				// Whatever Validate throws is wrapped with the MailingMemberInvalid message.
				mailingMember.Validate();
			}
			catch (Exception e)
			{
				throw new Exception(DictionaryMessages.GetMessage(ErrorMessageId.MailingMemberInvalid) + Environment.NewLine + e);
			}
		}

		private void ConvertMailingReplicationRecordNo()
		{
			try
			{
				// The record number travels as the Action text of the first table in the log
				// request's UpdateDb part. A missing table or non-numeric text becomes a
				// BadRecordNo error.
				mailingReplicationRecordNo = Convert.ToInt32(logRequest.UpdateDb.Tables[0].Action, CultureInfo.InvariantCulture);
			}
			catch (Exception e)
			{
				throw new Exception(DictionaryMessages.GetMessage(ErrorMessageId.BadRecordNo) + Environment.NewLine + e);
			}
			// Negative numbers are rejected, while zero passes; a null Action converts to zero and
			// so also passes.
			if (mailingReplicationRecordNo < 0)
				throw new Exception(DictionaryMessages.GetMessage(ErrorMessageId.BadRecordNo));
		}
	}
}
