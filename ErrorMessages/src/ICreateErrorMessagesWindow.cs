/*
 * Contract for a window that is handed its controller and then filled with language codes.
 */
namespace ErrorMessages
{
    public interface ICreateErrorMessagesWindow
    {
        void SetController(ControllerCreateErrorMessagesWindow controller);
        void AddLanguageCode(string languageCode);
    }
}
