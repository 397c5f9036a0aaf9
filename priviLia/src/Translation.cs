using System.Runtime.Serialization;

namespace priviLia
{
    #region Language Specific Translation.

    /// <summary>
    /// Data contract to pass language code for translation.
    /// </summary>
    [DataContract(Name = "Translation")]
    public class Translation
    {

        #region Properties

        /// <summary>
        /// Language code of language to translate
        /// </summary>
        [DataMember]
        public string LanguageCode = "";

        /// <summary>
        /// Native language version of text.
        /// </summary>
        [DataMember]
        public string NativeLanguageText = "";


        /// <summary>
        /// Translated text.
        /// </summary>
        [DataMember]
        public string TranslatedText = "";

        #endregion

    }

    #endregion

}
