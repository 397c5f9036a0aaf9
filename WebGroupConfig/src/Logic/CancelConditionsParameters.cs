using System.Collections.Generic;
using static LormeRa.ConstantWebGroup;

namespace WebGroupConfig.Logic
{
    /// <summary>
    /// The cancellation conditions (HTML) of each language: HTMLList[i] belongs to LanguagesList[i].
    /// </summary>
    public class CancelConditionsParameters
    {
        public List<string> HTMLList { get; private set; } = new List<string>();
        public List<string> LanguagesList { get; private set; } = new List<string>();
    }

    /// <summary>
    /// The texts of each language: PropertiesDescriptionParametersList[i] belongs to LanguagesList[i].
    /// </summary>
    public class DescriptionsParameters
    {
        public DescriptionsParameters(int count)
        {
            LanguagesList = new List<string>(count);
            PropertiesDescriptionParametersList = new List<DescriptionParameters>(count);
        }

        public List<string> LanguagesList { get; private set; }
        public List<DescriptionParameters> PropertiesDescriptionParametersList { get; private set; }
    }

    /// <summary>
    /// One language's texts, by key.
    /// </summary>
    public class DescriptionParameters
    {
        public Dictionary<WebGroupConstant, string> Param { get; set; }
    }
}
