/*
 * Wraps the library's CMS message encryptor and decryptor behind two bool-returning methods that
 * report failure through out parameters instead of exceptions. Encrypt puts the recipient
 * certificate into a fresh in-memory certificate storage, sets the chosen algorithm and runs the
 * encryptor into an oversized buffer, then copies out only the bytes actually produced. The short
 * overload fixes the algorithm to aes256. Decrypt first loads the certificate again from the store
 * by thumbprint, then follows the same buffer and error path. Every library object is created per
 * call and disposed in finally, so calls share no state.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using SBMessages;
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.Security.Service
{
    public class GCrypSupport : GSBBObject
    {
        /// <summary>
        /// Each member's integer value is cast and assigned unchanged to the encryptor's Algorithm
        /// property. Renaming a member has no effect on the library, but changing a value changes
        /// what the library is asked to use.
        /// </summary>
        public enum CryptAlgorithmEnum : int
        {
            rc4 = 28673,
            des = 28674,
            tripledes = 28675,
            rc2 = 28676,
            aes128 = 28677,
            aes192 = 28678,
            aes256 = 28679,
            identity = 28682,
            blowfish = 28688,
            twofish = 28689,
            camellia = 28690,
            cast128 = 28691,
            idea = 28692,
            serpent = 28693,
            twofish128 = 28694,
            twofish192 = 28695,
            twofish256 = 28696,
            camellia128 = 28697,
            camellia192 = 28698,
            camellia256 = 28699,
            serpent128 = 28700,
            serpent192 = 28701,
            serpent256 = 28702,
            seed = 28704,
            rabbit = 28705,
        }

        public GCrypSupport(IGSecServiceLog logger = null) : base(logger) { }

        /// <summary>
        /// Returns true only when the library reports code 0 and produced at least one byte;
        /// EncryptedDataResult then holds a copy trimmed to the reported length. Otherwise
        /// EncryptedDataResult stays null and ErrorNum carries the library code, -1 for empty
        /// output or -3 for an exception, with ErrorText describing it.
        /// </summary>
        public bool Encrypt(byte[] sourcedata, GCertificate certificate, GCrypSupport.CryptAlgorithmEnum UsedAlogorithm, out byte[] EncryptedDataResult, out int ErrorNum, out string ErrorText)
        {
            TElMessageEncryptor l_Encryptor = null;
            SBCustomCertStorage.TElMemoryCertStorage l_Storage = null;
            ErrorNum = 0;
            ErrorText = "";
            EncryptedDataResult = null;
            byte[] outBuffer = null;
            bool l_result = false;

            try
            {
                l_Encryptor = new TElMessageEncryptor();
                GSecServiceCommon.SetSBBLicenseKey(l_Encryptor);

                l_Storage = new SBCustomCertStorage.TElMemoryCertStorage();
                GSecServiceCommon.SetSBBLicenseKey(l_Storage);

                // Clearing before adding means the storage handed to the encryptor contains
                // exactly the caller's certificate and nothing else.
                l_Storage.Clear();
                l_Storage.Add(certificate.SBBCert, false);
                l_Encryptor.CertStorage = l_Storage;
                l_Encryptor.Algorithm = (int)UsedAlogorithm;

                // szBuffer is both the capacity passed in and, after the call, the length the
                // encryptor reports. For example, a 1000-byte input gets a 3000-byte buffer, and
                // only the reported count is copied out.
                int szBuffer = sourcedata.Length + 2000; // buffer nemusi nutne stacit ak toho pride viac
                outBuffer = new byte[szBuffer];

                int nretval = l_Encryptor.Encrypt(sourcedata, ref outBuffer, ref szBuffer);
                ErrorNum = nretval;
                if (nretval == 0)
                {
                    if (szBuffer > 0)
                    {
                        EncryptedDataResult = new byte[szBuffer];
                        Array.Copy(outBuffer, EncryptedDataResult, szBuffer);
                        l_result = true;
                        ErrorText = "";
                    }
                    else
                    {
                        l_result = false;
                        // A zero return with no output is still treated as failure, and -1
                        // distinguishes this case from the library's own codes.
                        ErrorNum = -1;
                        ErrorText = GResources.GetResourceText(23420179); //"Encrypted output is 0.";
                    }
                }
                else
                {
                    // Nonzero library results keep their code; for example, a result of 5 gives
                    // the text "[5] " followed by the CMS error description for 5.
                    ErrorText = "[" + ErrorNum.ToString() + "] " + GSecServiceCommon.GetCMSError(ErrorNum);
                }
            }
            catch (Exception ex)
            {
                // -3 marks an exception during encryption (Decrypt uses -2). This includes a null
                // sourcedata or certificate, which fails at its first dereference.
                ErrorNum = -3;
                ErrorText = GResources.GetResourceText(23420140) + " " + ex.Message; //Chyba pri sifrovani: 
            }
            finally
            {
                // Only objects created in this method are disposed; the caller's certificate stays
                // owned by the caller.
                if (l_Encryptor != null)
                {
                    l_Encryptor.Dispose();
                    l_Encryptor = null;
                }
                if (l_Storage != null)
                {
                    l_Storage.Dispose();
                    l_Storage = null;
                }
            }
            return l_result;
        }

        public bool Encrypt(byte[] sourcedata, GCertificate certificate, out byte[] EncryptedData, out int ErrorNum, out string ErrorText)
        {
            // Same contract as the full overload, with the algorithm fixed to aes256.
            return Encrypt(sourcedata, certificate, GCrypSupport.CryptAlgorithmEnum.aes256, out EncryptedData, out ErrorNum, out ErrorText);
        }

        /// <summary>
        /// Same result contract as Encrypt, except that an exception gives ErrorNum -2. Only the
        /// Thumbprint, AccessType and StoreId of the given certificate are used. The certificate
        /// placed into storage is the one found again in the store, and it is added with the flag
        /// set to true rather than false as in Encrypt.
        /// </summary>
        public bool Decrypt(byte[] crypteddata, GCertificate certificate, out byte[] DecryptedData, out int ErrorNum, out string ErrorText)
        {
            TElMessageDecryptor l_Decryptor = null;
            SBCustomCertStorage.TElMemoryCertStorage l_Storage = null;
            DecryptedData = null;
            ErrorNum = 0;
            ErrorText = "";
            bool l_result = false;
            GCertificate l_c = null;
            GCertStore l_certStore = null;
            try
            {
                l_certStore = new GCertStore();
                // Any exception from this lookup, or from using its result on the next lines, is
                // caught below and reported as -2.
                l_c = l_certStore.GetCertByTPrintFrom(certificate.Thumbprint, certificate.AccessType, certificate.StoreId);
                l_Decryptor = new TElMessageDecryptor();
                GSecServiceCommon.SetSBBLicenseKey(l_Decryptor);

                l_Storage = new SBCustomCertStorage.TElMemoryCertStorage();
                GSecServiceCommon.SetSBBLicenseKey(l_Storage);

                l_Storage.Clear();
                l_Storage.Add(l_c.SBBCert, true);
                l_Decryptor.CertStorage = l_Storage;

                int szBuffer = crypteddata.Length + 2000;
                byte[] outBuffer = new byte[szBuffer];
                int nretval = l_Decryptor.Decrypt(crypteddata, ref outBuffer, ref szBuffer);
                ErrorNum = nretval;
                if (nretval == 0)
                {
                    if (szBuffer > 0)
                    {
                        DecryptedData = new byte[szBuffer];
                        Array.Copy(outBuffer, DecryptedData, szBuffer);
                        l_result = true;
                        ErrorText = "";
                    }
                    else
                    {
                        l_result = false;
                        ErrorNum = -1;
                        ErrorText = GResources.GetResourceText(23420179);
                    }
                }
                else
                {
                    ErrorText = "[" + ErrorNum.ToString() + "] " + GSecServiceCommon.GetCMSError(ErrorNum);
                }
            }
            catch (Exception ex)
            {
                ErrorNum = -2;
                ErrorText = GResources.GetResourceText(23420140) + " " + ex.Message;
            }
            finally
            {
                if (l_Decryptor != null)
                {
                    l_Decryptor.Dispose();
                    l_Decryptor = null;
                }
                if (l_Storage != null)
                {
                    l_Storage.Dispose();
                    l_Storage = null;
                }
                // The store copy and the store object were created by this method, so they are
                // disposed here and not by the caller.
                if (l_c != null)
                {
                    l_c.Dispose();
                    l_c = null;
                }
                if (l_certStore != null)
                {
                    l_certStore.Dispose();
                    l_certStore = null;
                }
            }
            return l_result;
        }
    }
}
