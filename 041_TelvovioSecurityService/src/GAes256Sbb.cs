/*
 * Encrypts and decrypts byte arrays, streams and files with the cipher the factory creates for
 * AlgorithmAes256 in CBC mode with PKCS5 padding. CryptFile opens both files and hands them to
 * CryptStream, which cuts the input into fixed-size chunks and encrypts each chunk separately
 * through CtryptData, so every chunk carries its own padding. When no IV is given, IncVector
 * derives a fresh IV for each chunk from a counter, which decryption reproduces only if it walks
 * the chunks in the same order.
 */
using System;
using System.Text;
using System.IO;

using SBSymmetricCrypto;

using SBCryptoProv;

namespace Telvovio.Security.Service
{
    public class GAes256Sbb : GSBBObject, IDisposable
    {
        #region Members
        private const int AlgorithmAes256 = 28679;
        private const int CipherBlockSize = 16;

        /// <summary>
        /// CtryptData asks this factory for a new cryptor on every call, so no cipher state carries
        /// over between chunks.
        /// </summary>
        SBSymmetricCrypto.TElSymmetricCryptoFactory moFactory = new TElSymmetricCryptoFactory();
        #endregion


        public GAes256Sbb(IGSecServiceLog logger = null)
            : base(logger)
        {
        }


        /// <summary>
        /// Runs the cipher twice. The first call, with a null output buffer and outputSize 0, only
        /// reports the size it needs in outputSize, and the second call fills a buffer of exactly
        /// that size.
        /// </summary>
        public byte[] CtryptData(byte[] inBuf, byte[] Key, byte[] IV, bool Encrypt)
        {
            //Create Encrypting object
            byte[] Encrypted = null;
            int outputSize = 0;

            //# Create Encrypting object
            TElSymmetricKeyMaterial kMat = new TElSymmetricKeyMaterial((TElCustomCryptoProvider)null);
            kMat.Key = Key;
            kMat.IV = IV;
            SBSymmetricCrypto.TElSymmetricCrypto myCryptor = moFactory.CreateInstance(AlgorithmAes256, TSBSymmetricCryptoMode.cmCBC);
            myCryptor.KeyMaterial = kMat;

            //# Set PaddingScheme property
            myCryptor.Padding = TSBSymmetricCipherPadding.cpPKCS5;
            //# Call EncryptBytes() method


            if (Encrypt)
            { myCryptor.Encrypt(inBuf, 0, inBuf.Length, ref Encrypted, 0, ref outputSize); }
            else
            { myCryptor.Decrypt(inBuf, 0, inBuf.Length, ref Encrypted, 0, ref outputSize); }

            Encrypted = new byte[outputSize];
            if (Encrypt)
            { myCryptor.Encrypt(inBuf, 0, inBuf.Length, ref Encrypted, 0, ref outputSize); }
            else
            { myCryptor.Decrypt(inBuf, 0, inBuf.Length, ref Encrypted, 0, ref outputSize); }

            // Trims the result when the second call wrote fewer bytes than the size first
            // reported.
            if (outputSize < Encrypted.Length)
            { Array.Resize<byte>(ref Encrypted, outputSize); }

            return Encrypted;
        }



        /// <summary>
        /// Both sides must use the same chunk sizes. 200000 is a whole number of 16-byte blocks, so
        /// PKCS5 adds a full block and each encrypted chunk is 200016 bytes, which is what
        /// decryption reads per chunk. For example, 450000 input bytes become chunks of 200000,
        /// 200000 and 50000, written as 200016 + 200016 + 50016 bytes. Empty input writes nothing.
        /// </summary>
        public void CryptStream(Stream in_stream, Stream out_stream, byte[] Key, byte[] IV, bool Encrypt)
        {
            // an encrypted chunk carries one extra padding block
            int blockSize = Encrypt ? 200000 : 200000 + CipherBlockSize;
            int numReadBytes = 0;
            byte[] in_Buf = new byte[blockSize];
            byte[] Encrypted = null;
            UInt64 IvNum = 0;
            byte[] iv = new byte[16];
            //Encrypt stream
            bool cycle = true;
            while (cycle)
            {
                numReadBytes = 0;
                int readNow;
                // Read may return fewer bytes than asked, so the loop keeps reading until the
                // chunk is full or the stream is exhausted.
                while (numReadBytes < blockSize && (readNow = in_stream.Read(in_Buf, numReadBytes, blockSize - numReadBytes)) > 0)
                { numReadBytes += readNow; }

                if (numReadBytes == 0)
                { break; }
                // A short chunk is the last one. The buffer shrinks to the bytes read, and the
                // outer loop ends after this pass.
                if (numReadBytes < blockSize)
                { Array.Resize<byte>(ref in_Buf, numReadBytes); ; cycle = false; }

                // With IV null, each chunk gets the next counter IV, starting at counter 1. A
                // supplied IV is reused unchanged for every chunk.
                if (IV == null)
                {
                    IncVector(ref IvNum, ref iv);
                }
                else
                {
                    iv = IV;
                }
                Encrypted = CtryptData(in_Buf, Key, iv, Encrypt);


                out_stream.Write(Encrypted, 0, Encrypted.Length);
            }
        }

        public void CryptFile(string in_file, string out_file, byte[] key, byte[] iv, bool encrypt)
        {
            using (FileStream in_stream = new FileStream(in_file, FileMode.Open, FileAccess.Read))
            using (FileStream out_stream = new FileStream(out_file, FileMode.Create, FileAccess.Write))
            {
                CryptStream(in_stream, out_stream, key, iv, encrypt);
            }
        }

        #region PRIVATE

        /// <summary>
        /// Advances the counter and writes its eight BitConverter bytes into both halves of the
        /// 16-byte IV. On a little-endian machine, counter 1 gives 01 00 00 00 00 00 00 00 twice.
        /// Reaching UInt64.MaxValue wraps the counter to 0.
        /// </summary>
        private void IncVector(ref UInt64 IvNum, ref byte[] IV)
        {
            IvNum += 1;
            if (IvNum == UInt64.MaxValue)
                { IvNum = 0; }
            byte[] bInt = BitConverter.GetBytes(IvNum);
            for (int i = 0; i < 8; i++)
            {
                IV[i]  = bInt[i];
                IV[i + 8] = bInt[i];
            }
        } 
        #endregion



    }//cls
}//ns
