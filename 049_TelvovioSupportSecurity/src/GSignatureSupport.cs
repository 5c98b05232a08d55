using System;
using System.Collections.Generic;
using Telvovio.General;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.Support.Security
{
    public class GSignatureSupport
    {
        private static DateTime ReadSignTime(SignedCms l_oVerifyCms)
        {

            DateTime l_oSigningTime = DateTime.MinValue;

            try
            {
                if (l_oVerifyCms.SignerInfos.Count > 0)
                {
                    SignerInfo l_oInfo = l_oVerifyCms.SignerInfos[0];
                    foreach (System.Security.Cryptography.CryptographicAttributeObject l_oAttribute in l_oInfo.SignedAttributes)
                    {
                        if (l_oAttribute.Oid.Value == "1.2.840.113549.1.9.5")
                        {
                            if (l_oAttribute.Values.Count > 0)
                            {
                                if (l_oAttribute.Values[0].RawData != null)
                                {
                                    Pkcs9SigningTime l_oNewSigningTime = new Pkcs9SigningTime(l_oAttribute.Values[0].RawData);
                                    l_oSigningTime = l_oNewSigningTime.SigningTime;
                                    l_oSigningTime = l_oSigningTime.ToLocalTime();
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                l_oSigningTime = DateTime.MinValue;
            }
            return l_oSigningTime;
        }


        public static DateTime ReadSigningTime(byte[] signature)
        {
            ContentInfo l_oCI = new ContentInfo(signature);
            SignedCms l_oVerifyCms = new SignedCms(l_oCI, true); //MUSI BYT DETACHED

            try
            {
                l_oVerifyCms.Decode(signature);
            }
            catch
            {
                return DateTime.MinValue;
            }

            DateTime l_oSigningTime = ReadSignTime(l_oVerifyCms);

            return l_oSigningTime;
        }


        /// <summary>
        /// (31.7.2019) Gets certificates that are stored in the singed document. Obtains all certs and returns them as list.
        /// </summary>
        public static GCert[] ExtractCertificates(byte[] sign)
        {
            if (sign == null)
                throw new GArgumentNullException(23400010, "sign");

            try
            {
                SignedCms signedCms = new SignedCms();
                signedCms.Decode(sign);
                List<GCert> certsList = new List<GCert>();

                foreach (X509Certificate2 cert in signedCms.Certificates)
                    certsList.Add(new GCert(cert));

                return certsList.ToArray();
            }
            catch(Exception ex)
            {
                throw new GSecurityException(23400001, 23420001, ex);
            }
        }

        public static SignatureFileTypeEnumX SignatureFileType(byte[] signedDocument)
        {
            if (signedDocument == null)
                throw new GArgumentNullException(23400019, "signedDocument");

            SignedCms l_oVerifyCms = new SignedCms();

            try
            {
                l_oVerifyCms.Decode(signedDocument);
                //this is detached signature - it has content that is Empty!
                if (l_oVerifyCms.ContentInfo.Content.Length == 0)
                    return SignatureFileTypeEnumX.DetachedSignature;
                else
                    return SignatureFileTypeEnumX.EnvelopedSignedDocument;
            }
            catch
            {//standard signature is no directly signed document

            }

            return SignatureFileTypeEnumX.Unknown;
        }

        #region Envelope validation

        ///// <summary>
        ///// Vytvori enveloped signed document
        ///// </summary>
        public static byte[] SignEnveloped(byte[] data, GCert certificate)
        {
            return SignEnveloped(data, certificate, true, true);
        }

        public static byte[] SignEnveloped(byte[] data, GCert certificate, bool silent, bool bincludechain)
        {
            return SignEnveloped(data, certificate, silent, bincludechain, false);
        }

        /// <summary>
        /// (19.7.2019) Signs data and returns envelope bytes.
        /// </summary>
        /// <param name="data">Data to be signed. Cant be null.</param>
        /// <param name="certificate">Certificate to be used in signing. Cannot be null.</param>
        /// <param name="bincludechain">If true, certificate chain is included within the envelope.</param>
        /// <param name="UseSha256">If true, use SHA256 cryptographic algorithm. Otherwise, uses SHA1. Use WARNING: It is recommended to use SHA256, because it is safer and more trusted by the public!</param>
        public static byte[] SignEnveloped(byte[] data, GCert certificate, bool silent, bool bincludechain, bool UseSha256)
        {
            if (data == null)
                throw new GArgumentNullException(23400008, "data");

            if (certificate == null)
                throw new GArgumentNullException(23400009, "certificate");

            try
            {
                ContentInfo l_oContentInfo = new ContentInfo(data);
                SignedCms l_oSignedCms = new SignedCms(l_oContentInfo, false);

                CmsSigner l_oCmsSigner = new CmsSigner(SubjectIdentifierType.IssuerAndSerialNumber, (X509Certificate2)certificate.Certificate);

                if (bincludechain)
                    l_oCmsSigner.IncludeOption = X509IncludeOption.WholeChain;

                //only if it should use SHA256 digest algorithm
                if (UseSha256)
                    l_oCmsSigner.DigestAlgorithm = new Oid(CryptoConfig.MapNameToOID("SHA256"));

                l_oSignedCms.ComputeSignature(l_oCmsSigner, silent);

                return l_oSignedCms.Encode();
            }
            catch (Exception ex)
            {
                throw new GSecurityException(23400014, 23420006, ex);
            }
        }

        ///// <summary>
        ///// Overi signed document
        ///// </summary>
        public static bool VerifyEnveloped(byte[] signedDocument)
        {
            return VerifyEnveloped(signedDocument, null);
        }

        public static bool VerifyEnveloped(byte[] signedDocument, out DateTime signingtime)
        {
            signingtime = DateTime.MinValue;
            return VerifyEnveloped(signedDocument, out signingtime, null);
        }

        public static bool VerifyEnveloped(byte[] signedDocument, params GCert[] aditionalCertificates)
        {
            DateTime signingtime = DateTime.MinValue;
            return (VerifyEnveloped(signedDocument, out signingtime, aditionalCertificates));
        }

        public static bool VerifyEnveloped(byte[] signedDocument, out DateTime signingtime, params GCert[] aditionalCertificates)
        {
            signingtime = DateTime.MinValue;
            if (signedDocument == null)
                throw new GArgumentNullException(23400006, "signedDocument");

            SignedCms l_oVerifyCms = new SignedCms();

            try
            {
                l_oVerifyCms.Decode(signedDocument);

                try
                {
                    if (aditionalCertificates == null || aditionalCertificates.Length == 0)
                        l_oVerifyCms.CheckSignature(false);
                    else
                    {
                        X509Certificate2Collection lterCerts = new X509Certificate2Collection();
                        foreach (GCert crt in aditionalCertificates)
                            lterCerts.Add((X509Certificate2)crt.Certificate);
                        l_oVerifyCms.CheckSignature(lterCerts, true);
                    }

                    signingtime = ReadSignTime(l_oVerifyCms);

                    return true;
                }
                catch (CryptographicException)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw new GSecurityException(23400005, 23420004, ex);
            }
        }

        /// <summary>
        /// Verifies and extracts a signed envelope returned by SignAndEnvelopeDocument.
        /// </summary>
        /// <param name="signedEnvelope">Signed envelope to validate and extract</param>
        /// <param name="EnvelopedData">Document envelope by signedEnvelope</param>
        /// <param name="certSet">Certificates included in signedEnvelope</param>
        /// <returns>true if the signature is valid, otherwise false</returns>
        public static bool VerifyAndExtractEnvelope(byte[] signedEnvelope, out byte[] EnvelopedData, out GCert[] certSet)
        {
            bool l_bResult = false;
            EnvelopedData = null;
            certSet = null;

            if (signedEnvelope == null)
                throw new ArgumentNullException("Argument signedEnvelope is empty");

            try
            {
                SignedCms l_oVerifyCms = new SignedCms();

                l_oVerifyCms.Decode(signedEnvelope);

                l_oVerifyCms.CheckSignature(false);

                EnvelopedData = l_oVerifyCms.ContentInfo.Content;

                certSet = new GCert[l_oVerifyCms.Certificates.Count];
                int x = 0;
                foreach (X509Certificate2 cert in l_oVerifyCms.Certificates)
                {
                    certSet[x] = new GCert(cert);
                    x++;
                }

                l_bResult = true;
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                l_bResult = false;
            }

            return l_bResult;
        }

        /// <summary>
        /// Extracts data from <paramref name="signedDocument"/> enveloped signed document.
        /// </summary>
        /// <param name="signedDocument">Document that has been enveloped signed by SignAndEnvelopeDocument.</param>
        /// <returns>Enveloped document</returns>
        ///
        public static byte[] ExtractEnvelopedData(byte[] signedDocument)
        {
            if (signedDocument == null)
                throw new GArgumentNullException(23400002, "signedDocument");

            try
            {
                SignedCms l_oVerifyCms = new SignedCms();

                l_oVerifyCms.Decode(signedDocument);

                if (l_oVerifyCms.Detached)
                    throw new GSecurityException(23400003, 23420002);

                return l_oVerifyCms.ContentInfo.Content;
            }
            catch (Exception ex)
            {
                throw new GSecurityException(23400004, 23420003, ex);
            }
        }

        #endregion Envelope

        #region Support functions


        /// <summary>
        /// Signs data and provides a detached signature. 
        /// </summary>
        /// <param name="data">Data to sign</param>
        /// <param name="certificate">Certificate to use for the signature</param>
        /// <returns>Detached signature</returns>
        public static byte[] Sign(byte[] data, GCert certificate)
        {
            return Sign(data, certificate, DateTime.Now);
        }

        /// <summary>
        /// Signs data and provides a detached signature. 
        /// </summary>
        /// <param name="data">Data to sign</param>
        /// <param name="certificate">Certificate to use for the signature</param>
        /// <param name="signatureTime">Signature time.</param>
        /// <returns>Detached signature</returns>
        public static byte[] Sign(byte[] data, GCert certificate, DateTime signatureTime)
        {
            return Sign(data, certificate, signatureTime, true, true);
        }

        /// <summary>
        /// Signs data and provides a detached signature. 
        /// </summary>
        /// <param name="data">Data to sign</param>
        /// <param name="certificate">Certificate to use for the signature</param>
        /// <returns>Detached signature</returns>
        public static byte[] Sign(byte[] data, GCert certificate, DateTime signatureTime, bool silent)
        {
            return Sign(data, certificate, signatureTime, silent, true);
        }

        /// <summary>
        /// Signs data and provides a detached signature. 
        /// </summary>
        /// <param name="data">Data to sign</param>
        /// <param name="certificate">Certificate to use for the signature</param>
        /// <returns>Detached signature</returns>
        public static byte[] Sign(byte[] data, GCert certificate, DateTime signatureTime, bool silent, bool bincludechain)
        {
            return Sign(data, certificate, signatureTime, silent, bincludechain, false);
        }

        /// <summary>
        /// (19.7.2019) Signs data and provides a detached signature.
        /// </summary>
        /// <param name="data">Data to be signed. Cannot be null.</param>
        /// <param name="certificate">Certificate to be used in signing. Cannot be null.</param>
        /// <param name="bincludechain">If true, certificate chain is included within the envelope.</param>
        /// <param name="UseSha256">If true, use SHA256 cryptographic algorithm. Otherwise, uses SHA1. Use WARNING: It is recommended to use SHA256, because it is safer and more trusted by the public!</param>
        public static byte[] Sign(byte[] data, GCert certificate, DateTime signatureTime, bool silent, bool bincludechain, bool UseSha256)
        {
            if (data == null)
                throw new GArgumentNullException(23400011, "data");

            if (certificate == null)
                throw new GArgumentNullException(23400012, "certificate");

            try
            {
                ContentInfo l_oContentInfo = new ContentInfo(data);
                SignedCms l_oSignedCms = new SignedCms(l_oContentInfo, true);

                CmsSigner l_oCmsSigner = new CmsSigner(SubjectIdentifierType.IssuerAndSerialNumber, (X509Certificate2)certificate.Certificate);

                if (bincludechain)
                    l_oCmsSigner.IncludeOption = X509IncludeOption.WholeChain;

                l_oCmsSigner.SignedAttributes.Add(new Pkcs9SigningTime(signatureTime));

                //only if it should use SHA256 digest algorithm
                if (UseSha256)
                    l_oCmsSigner.DigestAlgorithm = new Oid(CryptoConfig.MapNameToOID("SHA256"));

                l_oSignedCms.ComputeSignature(l_oCmsSigner, silent);

                return l_oSignedCms.Encode();
            }
            catch (Exception ex)
            {
                throw new GSecurityException(23400013, 23420005, ex);
            }
        }

        public static bool Verify(byte[] data, byte[] signature)
        {
            return Verify(data, signature, null);
        }

        public static bool Verify(byte[] data, byte[] signature, out DateTime signingtime)
        {
            signingtime = DateTime.MinValue;
            return Verify(data, signature, out signingtime, null);
        }

        public static bool Verify(byte[] data, byte[] signature, params GCert[] aditionalCertificates)
        {
            DateTime signingtime = DateTime.MinValue;
            return (Verify(data, signature, out signingtime, aditionalCertificates));
        }

        public static bool Verify(byte[] data, byte[] signature, out DateTime signingtime, params GCert[] aditionalCertificates)
        {
            signingtime = DateTime.MinValue;
            if (data == null)
                throw new GArgumentNullException(23400015, "data");

            if (signature == null)
                throw new GArgumentNullException(23400016, "signature");

            try
            {

                ContentInfo l_oContentInfo = new ContentInfo(data);
                SignedCms l_oVerifyCms = new SignedCms(l_oContentInfo, true); //MUSI BYT DETACHED
                l_oVerifyCms.Decode(signature);

                try
                {
                    if (aditionalCertificates == null || aditionalCertificates.Length == 0)
                        l_oVerifyCms.CheckSignature(false);
                    else
                    {
                        X509Certificate2Collection lterCerts = new X509Certificate2Collection();
                        foreach (GCert crt in aditionalCertificates)
                            lterCerts.Add((X509Certificate2)crt.Certificate);
                        l_oVerifyCms.CheckSignature(lterCerts, true);
                    }

                    signingtime = ReadSignTime(l_oVerifyCms);

                    return true;
                }
                catch (CryptographicException)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw new GSecurityException(23400018, 23420007, ex);
            }
        }

        #endregion Support functions

    }
}
