/*
 * Contract for the window that edits one error strategy. The controller is set first. The
 * strategy's code, flags, start and end codes, identification text, frequency and origin choices
 * are then read and written through properties. The window is filled with language translations
 * and interface entries, and it can uncheck a single interface or check them all.
 */
namespace ErrorMessages
{
    public interface IErrorStrategiesWindow
    {

        void SetController(ControllerErrorStrategiesWindow controller);

        string ErrorStrategyCode { get; set; }

        void AddLanguageCode(string languageCode, string translation);

        void AddInterface(string description, int interfaceNumber);
        
        bool IsDefault { get; set; }
        bool IsStandard { get; set; }
        bool ApplyAllErrors { get; set; }
        bool ApplyAllInterfaces { get; set; }

        bool Send_email_hotel { get; set; }
        bool Send_email_support { get; set; }
        bool Send_alert_belsatra { get; set; }

        string Start_code { get; set; }
        string End_code { get; set; }
        string Identification_description { get; set; }

        int Frequency { get; set; }
        bool Log_error { get; set; }

        bool Identification_by_code { get; set; }
        bool Identification_by_description { get; set; }

        bool Never { get; set; }
        bool OneTime { get; set; }

        bool Crs { get; set; }
        bool Pms { get; set; }
        bool AllOrigin { get; set; }

        void UnCheckInterface(string description, int indexListInterface);

        /// <summary>
        /// This property has no getter, so the window can be told this state but cannot report it
        /// back.
        /// </summary>
        bool GroupBoxByDescription { set;}

        void CheckAllInterfaces();


    }
}
