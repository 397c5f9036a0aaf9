using System;
using System.Text;

namespace LormeRa
{
    /// <summary>
    /// Blowfish with the key held in the registry (HKLM\Software\Allerel Software\MingusRef, value BlowfishKey).
    /// Without that setting nothing can be enciphered and the constructor throws.
    /// The hotel's own key is stored enciphered with it (phone_number.phone_template): SetPhoneService opens it.
    /// </summary>
    public class MingusRef
    {
        public const string REGISTRY_PATH = @"Allerel Software\MingusRef";
        public const string KEY_NAME = "BlowfishKey";

        private BLOWFISH_CTX ctx;

        public MingusRef()
        {
            string key = new RegistryManagement().ReadValue<string>(REGISTRY_PATH, KEY_NAME, string.Empty);
            if (string.IsNullOrEmpty(key))
                throw new InvalidOperationException("The Blowfish key is not set (HKLM\\Software\\" + REGISTRY_PATH + ", " + KEY_NAME + ").");
            Blowfish.Init(ref this.ctx, Encoding.GetEncoding("ISO-8859-1").GetBytes(key));
        }

        public string BFEncrypt(string text)
        {
            return Blowfish.bfEncrypt(text, ref this.ctx);
        }

        public string BFDecrypt(string cryptedText)
        {
            return Blowfish.bfDecrypt(cryptedText, ref this.ctx);
        }

        /// <summary>
        /// Deciphers card data with the hotel's key (see SetPhoneService).
        /// </summary>
        public string DecryptCC(string cryptedText, ref BLOWFISH_CTX hotelCtx)
        {
            return Blowfish.bfDecrypt(cryptedText, ref hotelCtx);
        }

        /// <summary>
        /// mingusCtx gets the registry key; hotelCtx the hotel key that phoneService holds enciphered with it.
        /// </summary>
        public void SetPhoneService(string phoneService, ref BLOWFISH_CTX mingusCtx, ref BLOWFISH_CTX hotelCtx)
        {
            mingusCtx = this.ctx;
            string hotelKey = Blowfish.bfDecrypt(phoneService, ref mingusCtx);
            Blowfish.Init(ref hotelCtx, Encoding.GetEncoding("ISO-8859-1").GetBytes(hotelKey));
        }
    }
}
