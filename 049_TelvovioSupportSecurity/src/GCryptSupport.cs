/*
 * Encrypts and decrypts data as CMS enveloped messages. Encrypt addresses the envelope to one
 * certificate, identified by issuer and serial number, and returns the encoded form. The Decrypt
 * overloads decode that form and recover the content, either with a given certificate or with
 * certificates the platform finds itself. Every failure, including argument checks, is rethrown as
 * a GSecurityException that carries numeric codes and the original exception.
 */
using System;
using System.Security.Cryptography.Pkcs;
using Telvovio.General;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.Support.Security
{
    public class GCryptSupport
    {
        public static byte[] Encrypt(byte[] data, GCert certificate)
        {
            try
            {
                // The null checks sit inside the try, so callers receive them wrapped in
                // GSecurityException rather than as GArgumentNullException.
                if (data == null)
                    throw new GArgumentNullException(23400024, "data");
                if (certificate == null)
                    throw new GArgumentNullException(23400023, "certificate");
                ContentInfo contentInfo = new ContentInfo(data);
                EnvelopedCms envelopedCms = new EnvelopedCms(contentInfo);
                CmsRecipient recipient = new CmsRecipient(SubjectIdentifierType.IssuerAndSerialNumber,
                    (System.Security.Cryptography.X509Certificates.X509Certificate2)certificate.Certificate);
                envelopedCms.Encrypt(recipient);
                return envelopedCms.Encode();
            }
            catch (Exception err)
            {
                throw new GSecurityException(23400022, 23420009, err);
            }
        }

        public static byte[] Decrypt(byte[] encodedEnvelopedCms, GCert recipientCertificate)
        {
            try
            {
                if (encodedEnvelopedCms == null)
                    throw new GArgumentNullException(23400025, "encodedEnvelopedCms");
                if (recipientCertificate == null)
                    throw new GArgumentNullException(23400026, "recipientCertificate");
                EnvelopedCms envelopedCms = new EnvelopedCms();
                envelopedCms.Decode(encodedEnvelopedCms);
                // The certificate is passed as an extra store for locating the recipient, and its
                // private key must be accessible for decryption to succeed.
                X509Certificate2Collection col = new X509Certificate2Collection((X509Certificate2)recipientCertificate.Certificate);
                envelopedCms.Decrypt(col);
                return envelopedCms.ContentInfo.Content;
            }
            catch (Exception err)
            {
                throw new GSecurityException(23400021, 23420008, err);
            }
        }

        public static byte[] Decrypt(byte[] encodedEnvelopedCms)
        {
            try
            {
                if (encodedEnvelopedCms == null)
                    throw new GArgumentNullException(23400027, "encodedEnvelopedCms");
                EnvelopedCms envelopedCms = new EnvelopedCms();
                envelopedCms.Decode(encodedEnvelopedCms);
                // With no certificate argument, Decrypt searches the personal certificate stores
                // for a recipient certificate with a usable private key.
                envelopedCms.Decrypt();
                return envelopedCms.ContentInfo.Content;
            }
            catch (Exception err)
            {
                throw new GSecurityException(23400020, 23420008, err);
            }
        }
    }
}
