/*
 * Returns the hotel's search criteria as a JSON string. GetSearchCriteria logs its start and runs
 * CommonContract.InitContract on the hotel XML so the hotel and contract-log state is in place. It
 * then builds FendevanGetSearchCriteriaLogic, which needs no request input, sanitizes the result
 * and serializes it with Json.NET. Any failure in that sequence becomes logged error text returned
 * in place of JSON.
 */
using System;
using System.Threading;
using hAPIFendevan.Common;
using CommonDatabase;
using priviLia;
using LormeRa;
using Newtonsoft.Json;
using Structure;

namespace hAPIFendevan.FendevanGetSearchCriteria
{
	/// <summary>
	/// Call Get Search Criteria
	/// </summary>
	public class FendevanGetSearchCriteria
	{
		/// <summary>
		/// The log manager is required. A missing hotelInfo leads to a newly built InterfaceItem,
		/// and _hotelInfo stays null; a given one is stored with the passed interface item, even if
		/// that is null.
		/// </summary>
		public FendevanGetSearchCriteria(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
		{
			if (logManager == null)
				throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.LogManagerCannotBeNull));

			_database = database;
			_logManager = logManager;
			_commonFile = commonFile;
			_commonRegistry = commonRegistry;

			if (hotelInfo == null)
				_interfaceItem = new InterfaceItem(_logManager, database);
			else
			{
				_hotelInfo = hotelInfo;
				_interfaceItem = iinterfaceItem;
			}
		}

		/// <summary>
		/// Get Search Criteria
		/// </summary>
		public string GetSearchCriteria(string xmlHotelString)
		{
			var startTime = DateTime.Now;
			try
			{
				_logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ProcessServiceMethodStart_GetSearchCriteria));
				CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref _logManager, ref _commonFile, ref _commonRegistry, ref _informationContractLog);
				// Unlike the other service calls, the logic here gets no hotel info and no request
				// text.
				var response = new FendevanGetSearchCriteriaLogic(_database, _logManager, _informationContractLog).GetSearchCriteria();
				object obj = response;
				XMLManager.SanitizeObject(ref obj, "?");
				var serializedResponse = JsonConvert.SerializeObject(response);
				return serializedResponse;
			}
			catch (Exception ex)
			{
				// The error text includes the full exception, stack trace and all, and is returned
				// to the caller as well as logged.
				var errorString = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.GetSearchCriteriaServiceMethodFailed) + Environment.NewLine + ex;
				// Null until InitContract, which receives it by ref, has assigned it; a failure
				// before that is logged as a plain message.
				if (_informationContractLog != null)
				{
					_logManager.LogProblem(_informationContractLog, new Error(string.Empty, errorString), true);
				}
				else
				{
					_logManager.AddLogMessage(errorString);
				}
				return errorString;
			}
			finally
			{
				// Logged after both outcomes, with the thread id and the wall-clock time since
				// startTime.
				_logManager.AddLogMessage(@"Exit Thread:" + Thread.CurrentThread.ManagedThreadId + @" Elapsed Time:" + (DateTime.Now - startTime));
			}
		}

		/// <summary>
		/// The fields passed to InitContract by ref are writable, because ref arguments cannot be
		/// readonly fields outside a constructor.
		/// </summary>
		private readonly ICommonDatabase _database;
		private ICommonFile _commonFile;
		private ICommonRegistry _commonRegistry;
		private IHotelInfo _hotelInfo;
		private InformationContractLog _informationContractLog;
		private ICommonLogManager _logManager;
		private IInterfaceItem _interfaceItem;
	}
}
