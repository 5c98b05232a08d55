/*
 * Encrypts bytes for one certificate's public key and decrypts them with a private key, using the
 * platform's CMS enveloped-data API (System.Security.Cryptography.Pkcs). Each method checks its
 * arguments and then runs the whole CMS round in one chain of calls. Any failure, including its
 * own null-argument exceptions, is rethrown as a GSecurityException with a code pair specific to
 * that method. Callers therefore only ever catch that one exception type.
 */
using System;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using Telvovio.General;

namespace Telvovio.Support.Security
{
    /// <summary>
    /// Supplies encryption service according _http://www.ietf.org/rfc/rfc3852.txt_ 
    /// of supplied data using public key, 
    /// or decryption service of data encryptted using this class 
    /// using appropriate private key.
    /// </summary>
    public class GCrypt
    {
        /// <summary>
        /// Encrypts the data in PKCS7 format
        /// </summary>
        /// <param name="data">Data to be encrypted</param>
        /// <param name="certificate">Certificate used for encryption</param>
        /// <returns>PKCS7 encoded encrypted data</returns>
        public static byte[] Encrypt(byte[] data, GCertificate certificate)
        {
            try
            {
                // The null checks sit inside the try. The GArgumentNullException thrown here is
                // caught below, so it reaches the caller only as the inner exception of a
                // GSecurityException.
                if (data is null)
                {
                    throw new GArgumentNullException(23400124, nameof(data));
                }
                if (certificate is null)
                {
                    throw new GArgumentNullException(23400123, nameof(certificate));
                }

                // ContentInfo wraps the raw bytes as plain data content. EnvelopedCms then
                // encrypts that content with a generated content key and encrypts the key for the
                // single recipient built from the certificate. Encode returns the encoded
                // envelope.
                var ci = new ContentInfo(data);
                var ecms = new EnvelopedCms(ci);
                var recipient = new CmsRecipient(certificate);
                ecms.Encrypt(recipient);
                return ecms.Encode();

            }
            catch (Exception ex)
            {
                throw new GSecurityException(23400122, 23420109, ex);
            }
        }

        /// <summary>
        /// Decrypts the given data in PKCS7 format using provided certificate
        /// </summary>
        /// <param name="encodedEnvelopedCms">Data to be decryptted</param>
        /// <param name="recipientCertificate">Certificate to perform decryption</param>
        /// <returns>Decrypted data</returns>
        public static byte[] Decrypt(byte[] encodedEnvelopedCms, GCertificate recipientCertificate)
        {
            try
            {
                // This overload and the one below share the outer code 23400121/23400120 pattern,
                // but each null argument keeps its own GArgumentNullException code inside.
                if (encodedEnvelopedCms is null)
                {
                    throw new GArgumentNullException(23400125, nameof(encodedEnvelopedCms));
                }
                if (recipientCertificate is null)
                {
                    throw new GArgumentNullException(23400126, nameof(recipientCertificate));
                }

                // Decode must run before Decrypt. The extra store offers the given certificate as
                // a candidate recipient, alongside the stores the platform searches itself, and
                // its private key must be reachable for decryption to succeed.
                EnvelopedCms ecms = new EnvelopedCms();
                ecms.Decode(encodedEnvelopedCms);
                X509Certificate2Collection extraStore = new X509Certificate2Collection(recipientCertificate);
                ecms.Decrypt(extraStore);
                return ecms.ContentInfo.Content;
            }
            catch (Exception ex)
            {
                throw new GSecurityException(23400121, 23420108, ex);
            }
        }

        /// <summary>
        /// Decrypts the given data without considering the recipient certificate
        /// </summary>
        public static byte[] Decrypt(byte[] encodedEnvelopedCms)
        {
            try
            {
                if (encodedEnvelopedCms is null)
                {
                    throw new GArgumentNullException(23400127, nameof(encodedEnvelopedCms));
                }

                // With no extra store, Decrypt looks for a matching certificate with a private key
                // only in the current user's and the local machine's personal stores.
                var ecms = new EnvelopedCms();
                ecms.Decode(encodedEnvelopedCms);
                ecms.Decrypt();
                return ecms.ContentInfo.Content;
            }
            catch (Exception ex)
            {
                throw new GSecurityException(23400120, 23420108, ex);
            }
        }
    }
}
