/*
 * Checks MingusRef's Blowfish helpers with a known key written to the local machine registry, and
 * puts back whatever value stood there before. The setting's key opens the hotel key, and the
 * hotel key opens card data.
 */
using System.Text;
using global::LormeRa;
using Microsoft.Win32;
using Xunit;

namespace Backend.Tests.LormeRa
{
    public class MingusRefTests
    {
        const string KeyPath = @"Software\" + MingusRef.REGISTRY_PATH;

        [Fact]
        public void TextAndCardDataRoundTripWithTheKeysFromTheSettingAndThePhoneTemplate()
        {
            object saved;
            // The existing value is kept so the finally block can restore it, or delete the value
            // if none existed.
            using (var key = Registry.LocalMachine.CreateSubKey(KeyPath)) { saved = key.GetValue(MingusRef.KEY_NAME); key.SetValue(MingusRef.KEY_NAME, "test-key-0123"); }
            try
            {
                var mingusRef = new MingusRef();
                // Blowfish ECB of these bytes under this key, from another implementation, three digits a byte.
                string crypted = mingusRef.BFEncrypt("4111111111111111");
                // Forty-eight digits at three a byte are sixteen bytes, two 8-byte Blowfish blocks
                // for the sixteen-character input.
                Assert.Equal("024099164132033042042238157144030034062193177085", crypted);
                Assert.Equal("4111111111111111", mingusRef.BFDecrypt(crypted));

                // 018: phone_template holds the hotel key enciphered with the setting's key; card data uses the hotel key.
                var hotelCtx = new BLOWFISH_CTX();
                Blowfish.Init(ref hotelCtx, Encoding.ASCII.GetBytes("hotel-key-42"));
                string cardCrypted = Blowfish.bfEncrypt("5555555555554444", ref hotelCtx);
                BLOWFISH_CTX mingusCtx = new BLOWFISH_CTX(), openedHotelCtx = new BLOWFISH_CTX();
                // SetPhoneService is given the hotel key enciphered as phone_template holds it,
                // and fills the last context with the opened hotel key that DecryptCC then uses.
                mingusRef.SetPhoneService(mingusRef.BFEncrypt("hotel-key-42"), ref mingusCtx, ref openedHotelCtx);
                Assert.Equal("5555555555554444", mingusRef.DecryptCC(cardCrypted, ref openedHotelCtx));
            }
            finally
            {
                using (var key = Registry.LocalMachine.CreateSubKey(KeyPath))
                    if (saved == null) key.DeleteValue(MingusRef.KEY_NAME, false); else key.SetValue(MingusRef.KEY_NAME, saved);
            }
        }
    }
}
