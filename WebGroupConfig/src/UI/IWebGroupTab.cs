/*
 * Methods through which ControllerWebGroupTab pushes data into the tab, after SetController has
 * handed the view its controller.
 */
using System.Collections.Generic;
using WebGroupConfig.Logic;
using static LormeRa.ConstantWebGroup;

namespace WebGroupConfig.UI
{
    /// <summary>
    /// View contract of the web group tab, as ControllerWebGroupTab fills it.
    /// </summary>
    public interface IWebGroupTab
    {
        void SetController(ControllerWebGroupTab controllerTab);
        /// <summary>
        /// The contacts arrive as Belsatra.CONTACT records, and the general setup values are keyed
        /// by WebGroupGeneralConstant.
        /// </summary>
        void SetWebConfig(List<Belsatra.CONTACT> DBContactList, Dictionary<WebGroupGeneralConstant, string> webGeneralSetUpValues);
        /// <summary>
        /// Each call carries the texts of the one language named by languageCode.
        /// </summary>
        void SetDescriptions(string languageCode, Dictionary<WebGroupConstant, string> webConstants);
        void SetLanguageCancelConditions(string languageCode, string reservationCancelConditions);
        void SetRoomType(RoomDetail roomDetail);
        void SetLanguageRoomType(LanguageRoomType languageRoomType);
    }
}
