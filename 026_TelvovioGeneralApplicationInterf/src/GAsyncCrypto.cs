/*
 * Turns a GAsyncContextInitDto into an encrypted string and back. Encrypt serializes it to JSON
 * and passes the text to GCrypto.EncryptText, and Decrypt reverses both steps. Both use the same
 * static key and IV, so only strings made by Encrypt decrypt here.
 */
using Newtonsoft.Json;
using System.Security;

namespace Telvovio.General.ApplicationInterface {
    public static class GAsyncCrypto {

        static byte[] m_abCryptKey = new byte[32]; // placeholder key
        static byte[] m_abInputVector = new byte[16]; // placeholder IV

        [SecuritySafeCritical]
        public static string Encrypt(GAsyncContextInitDto ctx) {
            return GCrypto.EncryptText(JsonConvert.SerializeObject(ctx), m_abCryptKey, m_abInputVector);
        }

        [SecuritySafeCritical]
        public static GAsyncContextInitDto Decrypt(string c) {
            return JsonConvert.DeserializeObject<GAsyncContextInitDto>(GCrypto.DecryptText(c, m_abCryptKey, m_abInputVector));
        }
    }
}
