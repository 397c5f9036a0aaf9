/*
 * Receives a mailing-group list as XML and synchronises the stored mailing groups with it.
 * MailingGroup.GetMailingGroupResponse sets up the contract context through
 * CommonContract.InitContract, parses the request into Structure.MailingGroups, logs each group
 * and hands the list to UpdateMailingGroup.Process. Process matches incoming groups to database
 * rows by Id. Unmatched groups are inserted, matched groups with any differing field are updated,
 * and database rows left unmatched are deleted. Per-record failures are logged as warnings and
 * left out of the counts, while a failure before or outside those record steps ends the request
 * with an empty string instead of "OK".
 */
using System;
using System.Collections.Generic;
using System.Threading;
using CommonDatabase;
using Belsatra;
using MailingGroupDatabase;
using LormeRa;
using static LormeRa.Constant;
using LormeRa.Conversion;
using Structure;
using ProcessMessageId = CommonDatabase.DictionaryMessages.ProcessMessageId;
using WarningMessageId = CommonDatabase.DictionaryMessages.WarningMessageId;
using ErrorMessageId = CommonDatabase.DictionaryMessages.ErrorMessageId;

namespace MailingGroup
{
	public class MailingGroup
	{
		/// <summary>
		/// Filled by GetXMLMagroup parsing in GetXMLMailingGroupRequest; LogMailingGroup and the
		/// Process call both read it, so parsing must come first.
		/// </summary>
		private Structure.MailingGroups xmlMailingGroupRequest;
		private string xmlMailingGroupRequestException = string.Empty;
		private readonly ICommonDatabase database;
		private UpdateMailingGroup updateMailingGroup;
		private IMailingGroupItem mailingGroupItem;
		private IInterfaceItem _InterfaceItem;
		private ICommonLogManager logManager;
		private ICommonFile commonFile;
		private ICommonRegistry commonRegistry;
		private IHotelInfo hotelInfo;
		/// <summary>
		/// Stays null until CommonContract.InitContract fills it through its ref argument, which is
		/// why the catch in GetMailingGroupResponse tests it before logging.
		/// </summary>
		private InformationContractLog informationContractLog;
		private readonly bool unitTest;

		public MailingGroup(
			ICommonDatabase database,
			ICommonLogManager logManager,
			ICommonFile commonFile,
			ICommonRegistry commonRegistry,
			IHotelInfo hotelInfo = null,
			IInterfaceItem iinterfaceItem = null,
			IMailingGroupItem myMailingGroupItem = null)
		{
			this.logManager = logManager;
			this.database = database;
			this.commonFile = commonFile;
			this.commonRegistry = commonRegistry;

			// Without hotelInfo an InterfaceItem is built here from the log manager and database;
			// with it, the caller's interface item is used as given. InitContract later receives
			// both by ref and can replace them.
			if (hotelInfo == null)
			{
				_InterfaceItem = new InterfaceItem(this.logManager, database);
			}
			else
			{
				this.hotelInfo = hotelInfo;
				_InterfaceItem = iinterfaceItem;
			}

			// True when no hotelInfo was passed. It becomes UpdateMailingGroup's
			// createMailingGroupItem, so in that case a new MailingGroupItem is built for every
			// record instead of reusing the one made per request.
			unitTest = hotelInfo == null;
		}

		public string GetMailingGroupResponse(string xmlHotelString, string xmlRequestString)
		{
			DateTime startTime = DateTime.Now;

			try
			{
				logManager.AddLogMessage(DictionaryMessages.GetMessage(ProcessMessageId.GetSendMailingGroupRequest));
				// Must run before the items below are built, because the MailingGroupItem and
				// UpdateMailingGroup constructors throw when informationContractLog is null.
				CommonContract.InitContract(database, xmlHotelString, ref hotelInfo, ref _InterfaceItem, ref logManager, ref commonFile, ref commonRegistry, ref informationContractLog);

				mailingGroupItem = new MailingGroupItem(logManager, database, informationContractLog);
				updateMailingGroup = new UpdateMailingGroup(database, logManager, informationContractLog, mailingGroupItem, unitTest);

				// Parse, log, then process: each step reads xmlMailingGroupRequest, and a parse
				// failure skips the rest and lands in the catch.
				GetXMLMailingGroupRequest(xmlRequestString);
				LogMailingGroup();
				updateMailingGroup.Process(xmlMailingGroupRequest.Groups, _InterfaceItem);

				// Callers get "OK" on success and an empty string on any exception. Per-record
				// failures inside Process are only logged, so they still yield "OK".
				return "OK";
			}
			catch (Exception e)
			{
				string message = DictionaryMessages.GetMessage(ErrorMessageId.UnknownProblemSavingMailingGroup) + Environment.NewLine + Environment.NewLine + e;
				// Until InitContract has produced a contract log, the error can only go to the
				// plain message log.
				if (informationContractLog != null)
					logManager.LogProblem(informationContractLog, new Error(String.Empty, message), true);
				else
					logManager.AddLogMessage(message);
				return String.Empty;
			}
			finally
			{
				// Runs on success and failure alike, recording the thread id and the elapsed
				// wall-clock time since startTime.
				logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" + (DateTime.Now - startTime));
			}
		}

		private void GetXMLMailingGroupRequest(string xmlRequestString)
		{
			try
			{
				xmlMailingGroupRequest = XMLManager.ReadXML<MailingGroups>(xmlRequestString);
			}
			catch (Exception e)
			{
				// Wraps any parse failure with the XMLGroupInvalid message plus the original
				// exception text, so the caller's catch logs both.
				throw new Exception(DictionaryMessages.GetMessage(ErrorMessageId.XMLGroupInvalid) + Environment.NewLine + Environment.NewLine + e);
			}
		}

		private void LogMailingGroup()
		{
            // With a timestamp, it is inserted into the message. Otherwise an empty value fills
            // the placeholder and the line is logged with the LogData.Entry argument.
            if (!string.IsNullOrWhiteSpace(xmlMailingGroupRequest.TimeStamp))
            {
                logManager.LogProblem(informationContractLog, String.Empty,
                                      DictionaryMessages.GetMessage(ProcessMessageId.LogReceivingGroupListWithTimestamp, new[] { xmlMailingGroupRequest.TimeStamp })
                                     );
            }
            else
            {
                logManager.LogProblem(informationContractLog, String.Empty, DictionaryMessages.GetMessage(ProcessMessageId.LogReceivingGroupListWithTimestamp, new[] { string.Empty }), ConstantConsole.LogData.Entry);
            }

		    // Writes four log lines per group: Id, Title, IsPublic and Language.
		    foreach (var mailingGroup in xmlMailingGroupRequest.Groups)
			{
				logManager.LogProblem(informationContractLog, String.Empty, DictionaryMessages.GetMessage(ProcessMessageId.LogGroupRequestId, new object[] { mailingGroup.Id }));
				logManager.LogProblem(informationContractLog, String.Empty, DictionaryMessages.GetMessage(ProcessMessageId.LogGroupRequestTitle, new[] { mailingGroup.Title }));
				logManager.LogProblem(informationContractLog, String.Empty, DictionaryMessages.GetMessage(ProcessMessageId.LogGroupRequestIsPublic, new object[] { mailingGroup.IsPublic }));
				logManager.LogProblem(informationContractLog, String.Empty, DictionaryMessages.GetMessage(ProcessMessageId.LogGroupRequestLanguage, new object[] { mailingGroup.Language }));
			}
		}
	}

	/// <summary>
	/// Applies an incoming list of groups to the database and counts the inserts, updates and
	/// deletes it carried out.
	/// </summary>
	public class UpdateMailingGroup
	{
		private readonly ICommonDatabase database;
		/// <summary>
		/// These counters grow over every Process call on one instance. GetMailingGroupResponse
		/// builds a new instance per request, so there they start at zero.
		/// </summary>
		private int deletedNumber;
		private int insertedNumber;
		private int updatedNumber;
		private readonly ICommonLogManager logManager;
		private readonly IMailingGroupItem mailingGroupItem;
		/// <summary>
		/// When false, the single mailingGroupItem passed in is reused for every operation. When
		/// true, GetMailingGroupItem builds a fresh MailingGroupItem each time.
		/// </summary>
		private readonly bool createMailingGroupItem;
		private readonly InformationContractLog informationContractLog;

		public UpdateMailingGroup(
			ICommonDatabase database,
			ICommonLogManager logManager,
			InformationContractLog informationContractLog,
			IMailingGroupItem myMailingGroupItem,
			bool createMailingGroupItem = true)
		{
			// All four dependencies are required; a null one fails construction rather than a
			// later call.
			if ((database == null) || (logManager == null) || (informationContractLog == null) || myMailingGroupItem == null)
				throw new Exception(DictionaryMessages.GetMessage(ErrorMessageId.InvalidParameters) + " database/LogManager/myMailingGroupItem/informationContractLog");

			this.database = database;
			this.logManager = logManager;
			mailingGroupItem = myMailingGroupItem;
			this.createMailingGroupItem = createMailingGroupItem;
			this.informationContractLog = informationContractLog;
		}

		public void Process(List<Structure.MailingGroup> mailingGroupList, IInterfaceItem _interfaceItem)
		{
			logManager.LogProblem(informationContractLog, String.Empty, DictionaryMessages.GetMessage(ProcessMessageId.LogMailingGroupUpdate), ConstantConsole.LogData.Entry);

			// The user id written as creator or updater is looked up from the interface number of
			// the current interface record.
			var updateById = database.GetUserIdToModifyRecord(_interfaceItem.DBInterfaceRecord.INTERFACE_NUMBER);
			// Working copy of the stored groups. Matched entries are removed in the loop, so what
			// remains at the end are rows absent from the request.
			var dbMailingGroupList = database.GetAllRecord();

			foreach (Structure.MailingGroup myMailingGroupItem in mailingGroupList)
			{
				IMailingGroupItem mailingGroupRecordToUpdate = GetMailingGroupItem(logManager);

				// Matches by Id only. Example: with request Ids 1 and 2 and database Ids 2 and 3,
				// group 1 is inserted, group 2 is updated only if a compared field differs, and
				// row 3 is left over and deleted.
				Structure.MailingGroup dbMailingGroup = dbMailingGroupList.Find(item => item.Id == myMailingGroupItem.Id);
			    
				if (dbMailingGroup == null)
				{
					InsertRecord(mailingGroupRecordToUpdate, myMailingGroupItem, updateById);
				}
				else if (
				    !dbMailingGroup.Id.Equals(myMailingGroupItem.Id) ||
				    !dbMailingGroup.IsPublic.Equals(myMailingGroupItem.IsPublic) ||
				    !dbMailingGroup.Language.Equals(myMailingGroupItem.Language) ||
				    !dbMailingGroup.MailingCount.Equals(myMailingGroupItem.MailingCount) ||
				    !dbMailingGroup.MemberCount.Equals(myMailingGroupItem.MemberCount) ||
				    !dbMailingGroup.Title.Equals(myMailingGroupItem.Title))
				{
					UpdateRecord(mailingGroupRecordToUpdate, myMailingGroupItem, updateById);
				}
				// Removing the match keeps it out of DeleteRecord. If the request repeats an Id,
				// the second occurrence no longer finds it and takes the insert path.
				if (dbMailingGroup != null)
					dbMailingGroupList.Remove(dbMailingGroup);
			}
			DeleteRecord(dbMailingGroupList);
			// Runs after the deletes, so it checks the final state for a default group. A missing
			// default is logged as an error but does not stop the counts from being logged.
			LookForDefaultMailingGroup();

			logManager.LogProblem(informationContractLog, String.Empty, DictionaryMessages.GetMessage(ProcessMessageId.NbMailingRecordDeleted, new object[] { deletedNumber }), ConstantConsole.LogData.Entry);
			logManager.LogProblem(informationContractLog, String.Empty, DictionaryMessages.GetMessage(ProcessMessageId.NbMailingRecordInserted, new object[] { insertedNumber }), ConstantConsole.LogData.Entry);
			logManager.LogProblem(informationContractLog, String.Empty, DictionaryMessages.GetMessage(ProcessMessageId.NbMailingRecordUpdated, new object[] { updatedNumber }), ConstantConsole.LogData.Entry);			
		}

		/// <summary>
		/// Chooses between the shared item and a new one according to createMailingGroupItem; the
		/// logManager parameter is only handed to the new item.
		/// </summary>
		private IMailingGroupItem GetMailingGroupItem(ICommonLogManager logManager)
		{
			IMailingGroupItem mailingGroupRecordToUpdate;
			if (createMailingGroupItem == false)
				mailingGroupRecordToUpdate = mailingGroupItem;
			else
			{
				mailingGroupRecordToUpdate = new MailingGroupItem(logManager, database, informationContractLog);
			}
			return mailingGroupRecordToUpdate;
		}

		private void DeleteRecord(List<Structure.MailingGroup> dbMailingGroupList)
		{
			// Each deletion commits on its own. A failure is logged as a warning, is not counted,
			// and the loop goes on to the next row.
			foreach (Structure.MailingGroup dbMailingGroup in dbMailingGroupList)
			{
				try
				{
					IMailingGroupItem mailingGroupRecordToUpdate = GetMailingGroupItem(logManager);
					mailingGroupRecordToUpdate.DeleteRecord(dbMailingGroup.Id, true);
					deletedNumber++;
				}
				catch (Exception ex)
				{
					logManager.LogProblem(informationContractLog, new Warning(String.Empty, ex.ToString()), true);
				}
			}
		}

		/// <summary>
		/// Stages the insert on the item and saves it. Any exception that escapes becomes a warning
		/// and leaves insertedNumber unchanged.
		/// </summary>
		private void InsertRecord(IMailingGroupItem mailingGroupRecordToUpdate, Structure.MailingGroup mailingGroupItem, int createdById)
		{
			try
			{
				mailingGroupRecordToUpdate.InsertRecord(mailingGroupItem, createdById);
				mailingGroupRecordToUpdate.Save();
				insertedNumber++;
			}
			catch (Exception ex)
			{
				logManager.LogProblem(informationContractLog, new Warning(String.Empty, ex.ToString()), true);
			}
		}

		private void LookForDefaultMailingGroup()
		{
			IMailingGroupItem mailingGroupRecordToUpdate = GetMailingGroupItem(logManager);

			if (!mailingGroupRecordToUpdate.DoesDefaultMailingGroupIsOK())
				logManager.LogProblem(informationContractLog, new Error(String.Empty, DictionaryMessages.GetMessage(ErrorMessageId.DefaultMailingGroupIsMissing)), true);
		}

		/// <summary>
		/// Follows the same pattern as InsertRecord for updates: stage, save, and count only when
		/// no exception escaped.
		/// </summary>
		private void UpdateRecord(IMailingGroupItem mailingGroupRecordToUpdate, Structure.MailingGroup mailingGroupItem, int updateById)
		{
			try
			{
				mailingGroupRecordToUpdate.UpdateRecord(mailingGroupItem, updateById);
				mailingGroupRecordToUpdate.Save();

				updatedNumber++;
			}
			catch (Exception ex)
			{
				logManager.LogProblem(informationContractLog, new Warning(String.Empty, ex.ToString()), true);
			}
		}
	}
}
