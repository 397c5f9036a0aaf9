using System.Collections.Generic;
using System.Linq;
using CommonDatabase;
using priviLia;

namespace hAPIFendevan.FendevanGetSearchCriteria
{
	/// <summary>
	/// Turns three numeric settings on the interface record into three lists of SearchCriteria
	/// names: one for check-in, one for check-out and one for in-house.
	/// </summary>
	internal class FendevanGetSearchCriteriaLogic
	{
		internal FendevanGetSearchCriteriaLogic(ICommonDatabase database, ICommonLogManager logManager, InformationContractLog informationContractLog)
		{
			_database = database;
			_logManager = logManager;
			_informationContractLog = informationContractLog;
		}

		internal GetSearchCriteriaResponse GetSearchCriteria()
		{
			var getSearchCriteria = new GetSearchCriteriaResponse();
			// Only the first interface record with the Fendevan protocol is read; if there is none,
			// all three criteria lists stay unset.
			var interfaceRecord = _database.LoadAllObjects<Belsatra.INTERFACE>(x => x.PROTOCOL == (byte)LormeRa.Constant.Protocol.Fendevan).FirstOrDefault();

			if (interfaceRecord != null)
			{
				// TAX1, TAX2 and TAX3 hold the check-in, check-out and in-house criteria. A null
				// column becomes 0 before the cast.
				var roomChangeCheckin = (SearchCriteria)(interfaceRecord.TAX1 ?? default(int));
				var roomChangeCheckout = (SearchCriteria)(interfaceRecord.TAX2 ?? default(int));
				var roomChangeInhouse = (SearchCriteria)(interfaceRecord.TAX3 ?? default(int));

				getSearchCriteria.CheckinCriteria = GetSearchCriteriaList(roomChangeCheckin);
				getSearchCriteria.CheckoutCriteria = GetSearchCriteriaList(roomChangeCheckout);
				getSearchCriteria.InhouseCriteria = GetSearchCriteriaList(roomChangeInhouse);
			}

			return getSearchCriteria;
		}

		private List<string> GetSearchCriteriaList(SearchCriteria input)
		{
			// Enum.ToString joins combined names as "A, B", which becomes ["A","B"] here. A value
			// with no matching name prints as its number, so 0 becomes ["0"] unless the enum names
			// 0.
			return input.ToString().Replace(@" ", "").Split(',').ToList();
		}

		private readonly ICommonDatabase _database;
		private readonly InformationContractLog _informationContractLog;
		private readonly ICommonLogManager _logManager;
	}
}
