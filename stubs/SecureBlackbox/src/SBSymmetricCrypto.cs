// Stand-in for SecureBlackbox (SecureBlackbox.dll), namespace SBSymmetricCrypto: block ciphers made by the factory,
// on .NET's AES (SB_ALGORITHM_CNT_AES128/192/256, ECB or CBC, PKCS#5 padding or none). Encrypt/Decrypt follow the
// library's two-call form: with no (or too small an) output buffer they only give the output size and answer false.
using System;
using System.Security.Cryptography;

namespace SBSymmetricCrypto
{
    public enum TSBSymmetricCryptoMode { cmDefault, cmECB, cmCBC }

    public enum TSBSymmetricCipherPadding { cpNone, cpPKCS5 }

    public class TElSymmetricKeyMaterial
    {
        public TElSymmetricKeyMaterial(SBCryptoProv.TElCustomCryptoProvider provider)
        {
        }

        public byte[] Key { get; set; }
        public byte[] IV { get; set; }

        /// <summary>A new random key of the given bits.</summary>
        public void Generate(int bits) { Key = Random(bits); }

        /// <summary>A new random initialization vector of the given bits.</summary>
        public void GenerateIV(int bits) { IV = Random(bits); }

        private static byte[] Random(int bits)
        {
            byte[] result = new byte[bits / 8];
            using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
                rng.GetBytes(result);
            return result;
        }
    }

    public class TElSymmetricCrypto
    {
        private readonly TSBSymmetricCryptoMode m_Mode;

        internal TElSymmetricCrypto(TSBSymmetricCryptoMode mode)
        {
            m_Mode = mode;
        }

        public TElSymmetricKeyMaterial KeyMaterial { get; set; }
        public TSBSymmetricCipherPadding Padding { get; set; } = TSBSymmetricCipherPadding.cpPKCS5;

        public bool Encrypt(byte[] inBuffer, int inIndex, int inSize, ref byte[] outBuffer, int outIndex, ref int outSize)
        {
            return Run(true, inBuffer, inIndex, inSize, ref outBuffer, outIndex, ref outSize);
        }

        public bool Decrypt(byte[] inBuffer, int inIndex, int inSize, ref byte[] outBuffer, int outIndex, ref int outSize)
        {
            return Run(false, inBuffer, inIndex, inSize, ref outBuffer, outIndex, ref outSize);
        }

        private bool Run(bool encrypt, byte[] inBuffer, int inIndex, int inSize, ref byte[] outBuffer, int outIndex, ref int outSize)
        {
            byte[] result;
            using (Aes aes = Aes.Create())
            {
                aes.Key = KeyMaterial.Key;
                aes.Mode = m_Mode == TSBSymmetricCryptoMode.cmECB ? CipherMode.ECB : CipherMode.CBC;
                aes.Padding = Padding == TSBSymmetricCipherPadding.cpNone ? PaddingMode.None : PaddingMode.PKCS7;
                if (aes.Mode == CipherMode.CBC)
                    aes.IV = KeyMaterial.IV;
                using (ICryptoTransform t = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor())
                    result = t.TransformFinalBlock(inBuffer, inIndex, inSize);
            }
            outSize = result.Length;
            if (outBuffer == null || outBuffer.Length - outIndex < result.Length)
                return false;
            Buffer.BlockCopy(result, 0, outBuffer, outIndex, result.Length);
            return true;
        }
    }

    public class TElSymmetricCryptoFactory
    {
        /// <summary>A cipher for the algorithm (AES only: SB_ALGORITHM_CNT_AES128 0x7005, AES192 0x7006, AES256 0x7007).</summary>
        public TElSymmetricCrypto CreateInstance(int algorithm, TSBSymmetricCryptoMode mode)
        {
            if (algorithm < 0x7005 || algorithm > 0x7007)
                throw new NotSupportedException("Symmetric algorithm " + algorithm + " is not in the SecureBlackbox stand-in");
            return new TElSymmetricCrypto(mode);
        }
    }
}
