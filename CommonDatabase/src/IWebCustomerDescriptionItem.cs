/*
 * Declares the contract for an object that holds one WEB_CUSTOMER_DESCRIPTION record and a list of
 * them. Its members find records by number or by translation code and language, change, insert,
 * save and delete them, and gather descriptions for error messages and error strategies.
 */
using System.Collections.Generic;
using Belsatra;
namespace CommonDatabase
{
	public interface IWebCustomerDescriptionItem
	{
		WEB_CUSTOMER_DESCRIPTION DBWebCustomerDescriptionRecord { get; set; }
		List<WEB_CUSTOMER_DESCRIPTION> DBWebCustomerDescriptionList { get; set; }
		void Get(int record_noWEB_CUSTOMER_DESCRIPTION);
		void GetErrorDescriptionByLanguage(string translationCodeToFind, string tableNameToFind, string languageToFind);
		void GetErrorDescriptionByLanguage(string translationCodeToFind, string languageToFind);
		void GetErrorMessages(List<ERROR_MESSAGE> dbERROR_MESSAGEList);
		void GetErrorStrategy(List<ERROR_STRATEGy> dbERROR_MESSAGEList);
		void Change(string newErrorDescription);
		void Insert(string errorCode, string language, string description, string table);
		/// <summary>
		/// isCommit defaults to true, so a bare Save() call passes true.
		/// </summary>
		void Save(bool isCommit = true);
		void Delete(int record_noWEB_CUSTOMER_DESCRIPTION);
		void LoadTranslation(ErrorMessageItem myErrorMessageItem, ErrorStrategyItem myErrorStrategyItem);
		List<WEB_CUSTOMER_DESCRIPTION> GetDBLanguagesDescriptions(ERROR_MESSAGE myERROR_MESSAGE);
		List<WEB_CUSTOMER_DESCRIPTION> GetDBLanguagesDescriptions(ERROR_STRATEGy myERROR_STRATEGy);
		void Clear();
		void DeleteOrphanWebCustomerRoomTypeDescription(List<ROOM_TYPE> list);

	}
}
