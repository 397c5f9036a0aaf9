/*
 * Wraps one MAILING_GROUP database record for loading, staging and saving mailing groups. Each
 * operation first loads or assigns into DBMailingGroupRecord and sets the request kind. Save then
 * passes the record through CommonContract.ValidateRequestDatabase before calling
 * database.SaveObject. DeleteRecord and DoesDefaultMailingGroupIsOK query and act at once, while
 * InsertRecord and UpdateRecord only stage changes that need a later Save call.
 */
using System;
using System.Collections.Generic;
using CommonDatabase;
using Belsatra;
using LormeRa;
using static LormeRa.Constant;
using Structure;

namespace MailingGroupDatabase
{
	public class MailingGroupItem : IMailingGroupItem
	{
		private readonly ICommonLogManager logManager;
		private readonly ICommonDatabase database;
		private readonly InformationContractLog informationContractLog;
		/// <summary>
		/// Kind of pending change, handed to the validation in Save; InsertRecord, UpdateRecord and
		/// DeleteRecord each set it.
		/// </summary>
		private RequestEnum request = RequestEnum.None;

		public MailingGroupItem(ICommonLogManager logManager, ICommonDatabase database, InformationContractLog informationContractLog)
		{
			if ((database == null) || (logManager == null) || (informationContractLog == null))
				throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.InvalidParameters) + " database/LogManager/informationContractLog");

			this.database = database;
			this.logManager = logManager;
			this.informationContractLog = informationContractLog;

			// Starts with an empty record. Loads that find no row leave the current record in
			// place.
			DBMailingGroupRecord = new MAILING_GROUP();
		}

		public MAILING_GROUP DBMailingGroupRecord { get; private set; }

		public void DeleteRecord(int id, bool isCommit)
		{
			// If no row has this id, nothing is deleted.
			GetRecord(id);
			// Because GetRecord keeps the old record on a miss, comparing IDs is what tells a
			// found row from none.
			if (DBMailingGroupRecord.ID != id)
				return;
			request = RequestEnum.Delete;
			database.DeleteObject(DBMailingGroupRecord, isCommit);
		}

		public bool DoesDefaultMailingGroupIsOK()
		{
			bool isOK = false;

			GetDefaultMailingGroup();

			// A default row counts as present when its ID is positive. If no row has IS_DEFAULT
			// equal to 1, the record is left as it was before the call.
			if (DBMailingGroupRecord.ID > 0)
				isOK = true;

			return isOK;
		}

		public void InsertRecord(Structure.MailingGroup mailingGroupItem, int createdBy)
		{
			AssignRecord(mailingGroupItem);

			DBMailingGroupRecord.CREATED_BY = createdBy;
			// The insert is only staged here. Save writes it, and Save's finally clears IsInserted
			// again.
			DBMailingGroupRecord.IsInserted = true;
			request = RequestEnum.Insert;
		}

		public void Save(bool isCommit = true)
		{
			try
			{
				string message = CommonContract.ComposeUpdatingMessage(DBMailingGroupRecord.ID, DBMailingGroupRecord.TITLE,
				                                                       DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.MailingGroup));
				// When the validation refuses the request, Save returns without writing and
				// without the success log.
				if (!CommonContract.ValidateRequestDatabase(DBMailingGroupRecord.IsModified, request, message, logManager, informationContractLog))
					return;

				database.SaveObject<MAILING_GROUP>(DBMailingGroupRecord, isCommit);

				logManager.LogProblem(informationContractLog, String.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.SuccessInRequest, new[] {message}));
			}
			catch (Exception e)
			{
				// Save does not rethrow: a failure is logged as an ImpossibleToAction warning,
				// followed by the full exception text.
				logManager.LogProblem(informationContractLog, new Warning(String.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.ImpossibleToAction,
				                                                                                                      new[] {DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.MailingGroup)})), true);

				logManager.LogProblem(informationContractLog, String.Empty, e.ToString());
			}
			finally
			{
				// Clearing the flag in every case keeps a reused item from carrying an insert into
				// its next Save.
				DBMailingGroupRecord.IsInserted = false;
			}
		}

		public void UpdateRecord(Structure.MailingGroup mailingGroupItem, int updateBy)
		{
			// Loads the stored row first, so fields not set by AssignRecord keep their database
			// values.
			GetRecord(mailingGroupItem.Id);
			AssignRecord(mailingGroupItem);

			DBMailingGroupRecord.UPDATE_BY = updateBy;
			DBMailingGroupRecord.IsModified = true;
			request = RequestEnum.Update;
		}

		private void AssignRecord(Structure.MailingGroup mailingGroupItem)
		{
			DBMailingGroupRecord.ID = mailingGroupItem.Id;
			// The boolean is stored as a short: true becomes 1 and false becomes 0.
			DBMailingGroupRecord.IS_PUBLIC = !mailingGroupItem.IsPublic ? (short) 0 : (short) 1;
			// The language enum is turned into its stored code through
			// ConstantMailing.LanguageToString.
			DBMailingGroupRecord.LANGUAGE_CODE = ConstantMailing.LanguageToString[mailingGroupItem.Language];
			DBMailingGroupRecord.MAILINGS_COUNT = mailingGroupItem.MailingCount;
			DBMailingGroupRecord.MEMBERS_COUNT = mailingGroupItem.MemberCount;
			DBMailingGroupRecord.TITLE = mailingGroupItem.Title;
		}

		private void GetDefaultMailingGroup()
		{
			// If several rows are flagged as default, only the first one returned is used.
			List<MAILING_GROUP> mailingGroupList = database.LoadAllObjects<MAILING_GROUP>(item => item.IS_DEFAULT == 1);
			if (mailingGroupList.Count > 0)
				DBMailingGroupRecord = mailingGroupList[0];
		}

		private void GetRecord(int id)
		{
			List<MAILING_GROUP> mailingGroupList = database.LoadAllObjects<MAILING_GROUP>(item => item.ID.Equals(id));
			if (mailingGroupList.Count > 0)
				DBMailingGroupRecord = mailingGroupList[0];
		}
	}

	public interface IMailingGroupItem
	{
		MAILING_GROUP DBMailingGroupRecord { get; }

		void DeleteRecord(int id, bool isCommit);

		bool DoesDefaultMailingGroupIsOK();

		void InsertRecord(Structure.MailingGroup mailingGroupItem, int createdBy);

		void Save(bool isCommit = true);

		void UpdateRecord(Structure.MailingGroup mailingGroupItem, int updateBy);
	}
}
