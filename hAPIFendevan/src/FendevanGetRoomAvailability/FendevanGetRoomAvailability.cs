/*
 * Reports one room's status for a hotel and returns it as a Status value rather than text.
 * GetRoomAvailability logs its start and runs CommonContract.InitContract before entering its try
 * block. It then asks Common.Helpers.GetRoomStatus about the given room number. A failing lookup
 * is logged and turns into default(Status).
 */
using System;
using System.Threading;
using hAPIFendevan.Common;
using CommonDatabase;
using priviLia;
using LormeRa;
using Structure;

namespace hAPIFendevan.FendevanGetRoomAvailability
{
	/// <summary>
	/// Call Get Room Availability
	/// </summary>
	public class FendevanGetRoomAvailability
	{
		/// <summary>
		/// Only a null log manager is refused. If hotelInfo is null, a new InterfaceItem is made
		/// and _hotelInfo stays null; otherwise both arguments are stored.
		/// </summary>
		public FendevanGetRoomAvailability(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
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
		/// Get Room Availability
		/// </summary>
		public Status GetRoomAvailability(string xmlHotelString, string roomNbr)
		{
			var startTime = DateTime.Now;
			// The start log and InitContract sit outside the try, so an exception from either goes
			// straight to the caller, and the elapsed-time line in finally is not written.
			_logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ProcessServiceMethodStart_GetRoomAvailability));
			CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref _logManager, ref _commonFile, ref _commonRegistry, ref _informationContractLog);
			try
			{
				return Common.Helpers.GetRoomStatus(_database, roomNbr);
			}
			catch (Exception ex)
			{
				var errorString = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.GetRoomAvailabilityServiceMethodFailed) + Environment.NewLine + ex;
				// The contract log is used when InitContract assigned one; otherwise the error
				// goes to the general log.
				if (_informationContractLog != null)
					_logManager.LogProblem(_informationContractLog, new Error(string.Empty, errorString), true);
				else
					_logManager.AddLogMessage(errorString);
				// Callers get default(Status) rather than an exception, and the error text appears
				// only in the log.
				return default(Status);
			}
			finally
			{
				_logManager.AddLogMessage(@"Exit Thread:" + Thread.CurrentThread.ManagedThreadId
										  + @" Elapsed Time:" + (DateTime.Now - startTime));
			}
		}

		private readonly ICommonDatabase _database;
		private ICommonFile _commonFile;
		private ICommonRegistry _commonRegistry;
		private IHotelInfo _hotelInfo;
		private InformationContractLog _informationContractLog;
		private ICommonLogManager _logManager;
		private IInterfaceItem _interfaceItem;
	}
}
