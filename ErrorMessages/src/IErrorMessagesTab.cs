/*
 * Contract for the error messages tab, which is handed its controller and then receives error,
 * translation and strategy rows one call at a time.
 */
using ErrorMessages.Logic;

namespace ErrorMessages
{
    public interface IErrorMessagesTab
    {
        void SetController(ControllerErrorMessagesTab controller);
        void AddError(ErrorDetail errorDetail);
        void AddErrorDetail(ErrorLanguageDetail errorLanguageDetail);
        void AddErrorStrategies(ErrorStrategyDetail errorStrategyDetail);
    }
}
