/*
 * Produces and checks CMS signatures through the SecureBlackbox message signer and verifier, with
 * certificates wrapped as GSBBCert. Every signing overload funnels into SignAndTimeStampPrivate,
 * and the overloads differ only in whether the data is embedded, whether a timestamp server is
 * contacted and whether the certificate chain is included. The Extract methods go through the
 * out-parameter VerifyEnveloped, and detached checks go through VerifyVithStatus. Both hand their
 * verifier to ExtractCertAndTimestamp, which copies out its certificates and timestamps.
 * GSecurityCommon.SbbInitialise runs in the constructor and again at most entry points before any
 * library object is created.
 */
using Telvovio.General;
using SBCustomCertStorage;
using SBDataCoding;
using SBMessages;
using SBSSLClient;
using SBTSPClient;
using SBX509;
using System;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.Support.Security
{
    public class GSbbSignatureSupport
    {

        /// <summary>
        /// Result codes in the 0x2001 to 0x201D range, with zero meaning success. VerifyVithStatus
        /// returns the verifier's raw integer, so callers can compare its result against these
        /// values.
        /// </summary>
        public const int SB_MESSAGE_OK = 0x0000; // No error.
        public const int SB_MESSAGE_ERROR_NO_ENCRYPTED_DATA = 0x2001; // The Message being processed is not encrypted.
        public const int SB_MESSAGE_ERROR_NO_CERTIFICATE = 0x2002; // Cannot find appropriate certificate in the decryptor.
        public const int SB_MESSAGE_ERROR_KEY_DECRYPTION_FAILED = 0x2003; // Cannot decrypt encryption key.
        public const int SB_MESSAGE_ERROR_BUFFER_TOO_SMALL = 0x2004; // The buffer is too small to store the result of the operation.
        public const int SB_MESSAGE_ERROR_CONTENT_DECRYPTION_FAILED = 0x2005; // Decryption failed.
        public const int SB_MESSAGE_ERROR_INVALID_FORMAT = 0x2006; // Invalid format in the Encoded parameter.
        public const int SB_MESSAGE_ERROR_NO_RECIPIENTS = 0x2007; // Recipients not defined.
        public const int SB_MESSAGE_ERROR_UNSUPPORTED_ALGORITHM = 0x2008; // Certificate uses an unsupported algorithm.
        public const int SB_MESSAGE_ERROR_ENCRYPTION_FAILED = 0x2009; // Encryption failed.
        public const int SB_MESSAGE_ERROR_INVALID_KEY_LENGTH = 0x200A; // Invalid key length.
        public const int SB_MESSAGE_ERROR_NO_SIGNED_DATA = 0x200B; // The Message being processed is not signed.
        public const int SB_MESSAGE_ERROR_INVALID_SIGNATURE = 0x200C; // Signature invalid.
        public const int SB_MESSAGE_ERROR_INVALID_DIGEST = 0x200D; // Digest invalid.
        public const int SB_MESSAGE_ERROR_SIGNING_FAILED = 0x200E; // Signing failed.
        public const int SB_MESSAGE_ERROR_INTERNAL_ERROR = 0x200F; // Internal error.
        public const int SB_MESSAGE_ERROR_INVALID_MAC = 0x2010; // MAC invalid.
        public const int SB_MESSAGE_ERROR_UNSUPPORTED_SIGNATURE_TYPE = 0x2011; // Unsupported signature type.
        public const int SB_MESSAGE_ERROR_INVALID_COUNTERSIGNATURE = 0x2012; // Signature not countersigned.
        public const int SB_MESSAGE_ERROR_DIGEST_NOT_FOUND = 0x2013; // Message-d not found.
        public const int SB_MESSAGE_ERROR_UNSUPPORTED_DIGEST_ALGORITHM = 0x2014; // Unsupported digest algorithm.
        public const int SB_MESSAGE_ERROR_CANCELLED_BY_USER = 0x2015; // Cancelled by user.
        public const int SB_MESSAGE_ERROR_VERIFICATION_FAILED = 0x2016; // Verification failed.
        public const int SB_MESSAGE_ERROR_DIGEST_CALCULATION_FAILED = 0x2017; // Cannot calculate digest.
        public const int SB_MESSAGE_ERROR_MAC_CALCULATION_FAILED = 0x2018; // Cannot calculate MAC.
        public const int SB_MESSAGE_ERROR_TSPCLIENT_NOT_FOUND = 0x2019; // Cannot request the countersignature as
                                                                        // the TSPClient property is not set.
        public const int SB_MESSAGE_ERROR_BAD_TIMESTAMP = 0x201A; // Invalid or no timestamp found.
        public const int SB_MESSAGE_ERROR_KEYOP_FAILED_RSA = 0x201B; // Failed to decrypt with RSA certificate.
        public const int SB_MESSAGE_ERROR_KEYOP_FAILED_DSA = 0x201C; // Failed to decrypt with DSA certificate.
        public const int SB_MESSAGE_ERROR_KEYOP_FAILED_RSA_PSS = 0x201D; // Failed to decrypt with RSA/PSS certificate.

        /// <summary>
        /// VerifyVithStatus and the detached Verify overloads create a verifier without calling
        /// SbbInitialise themselves, so they depend on this constructor having run.
        /// </summary>
        public GSbbSignatureSupport()
        { GSecurityCommon.SbbInitialise(); }

        #region Signing

        /// <summary>
        /// Embeds the data in the signature (EnvelopedSignature true) and uses the current local
        /// time as signing time. It requests no timestamp and includes the certificate chain.
        /// </summary>
        public byte[] SignEnveloped(byte[] data, GSBBCert Certificate)
        {
            return SignAndTimeStampPrivate(data, Certificate, DateTime.Now, true, false, true, "", "", "", null);
        }

        /// <summary>
        /// Performs the same enveloped signing, with chain inclusion chosen by bincludechain.
        /// </summary>
        public byte[] SignEnveloped(byte[] data, GSBBCert Certificate, bool silent, bool bincludechain)
        {
            return SignAndTimeStampPrivate(data, Certificate, DateTime.Now, true, false, bincludechain, "", "", "", null);
        }

        /// <summary>
        /// Returns only whether verification succeeded. Each non-null extra certificate is added to
        /// the verifier's own memory store before the check.
        /// </summary>
        public bool VerifyEnveloped(byte[] signedDocument, params GSBBCert[] aditionalCertificates)
        {
            GSecurityCommon.SbbInitialise();
            if (signedDocument == null || signedDocument.Length == 0)
                throw new ArgumentNullException("Parameter [byte[] signedDocument] is not defined");

            // The output buffer is sized to the whole envelope, and the embedded content cannot be
            // larger than that. The extracted bytes are discarded here; only the return code
            // matters.
            int documentSize = signedDocument.Length;
            byte[] originalDocument = new byte[documentSize];

            TElMessageVerifier verifier = new TElMessageVerifier();
            verifier.CertStorage = new TElMemoryCertStorage();
            if (aditionalCertificates != null)
                foreach (GSBBCert cert in aditionalCertificates)
                    if (cert != null)
                        verifier.CertStorage.Add((TElX509Certificate)cert.Certificate, false);

            return verifier.Verify(signedDocument, ref originalDocument, ref documentSize) == 0;
        }

        /// <summary>
        /// Runs a full verification and returns the embedded content, or null when verification
        /// fails. A null or empty input throws ArgumentNullException from VerifyEnveloped.
        /// </summary>
        public byte[] ExtractEnvelopedData(byte[] signedDocument)
        {
            byte[] originalDocument = null;
            GSBBCert[] certificates = null;
            GTimeStampInfo[] timestamps = null;
            if (VerifyEnveloped(signedDocument, out originalDocument, out certificates, out timestamps))
                return originalDocument;
            else
                return null;
        }

        /// <summary>
        /// Runs the same full verification as ExtractEnvelopedData and returns the collected
        /// certificates. The result is null both on failure and when the message carries no
        /// certificates.
        /// </summary>
        public GSBBCert[] ExtractEnvelopedCertificates(byte[] signedDocument)
        {
            byte[] originalDocument = null;
            GSBBCert[] certificates = null;
            GTimeStampInfo[] timestamps = null;
            if (VerifyEnveloped(signedDocument, out originalDocument, out certificates, out timestamps))
                return certificates;
            else
                return null;
        }

        /// <summary>
        /// Runs the same full verification and returns the timestamps. The result is null on
        /// failure and also when the message holds no timestamps.
        /// </summary>
        public GTimeStampInfo[] ExtractEnvelopedTimestamps(byte[] signedDocument)
        {
            byte[] originalDocument = null;
            GSBBCert[] certificates = null;
            GTimeStampInfo[] timestamps = null;
            if (VerifyEnveloped(signedDocument, out originalDocument, out certificates, out timestamps))
                return timestamps;
            else
                return null;
        }

        /// <summary>
        /// Copies the verifier's certificates and timestamps into wrapper arrays in the verifier's
        /// own index order. An output stays null rather than empty when its count is zero, so
        /// callers must test for null. Both callers invoke this only after the verifier returned
        /// zero.
        /// </summary>
        private void ExtractCertAndTimestamp(TElMessageVerifier verifier, out GSBBCert[] certificates, out GTimeStampInfo[] timestamps)
        {
            timestamps = null;
            certificates = null;

            int count = verifier.Certificates.Count;

            if (count > 0)
            {
                certificates = new GSBBCert[count];
                for (int i = 0; i < count; i++)
                    certificates[i] = new GSBBCert(verifier.Certificates.get_Certificates(i));
            }

            int tsCount = verifier.TimestampCount;
            if (tsCount > 0)
            {
                timestamps = new GTimeStampInfo[tsCount];
                for (int i = 0; i < tsCount; i++)
                    timestamps[i] = new GTimeStampInfo(verifier.get_Timestamps(i));
            }
        }

        /// <summary>
        /// Unlike the params overload, this adds no extra certificates to the verifier. On failure
        /// it returns false with certificates and timestamps null. OriginalDocument then still
        /// holds the unfilled envelope-sized buffer, which the Extract methods ignore because they
        /// check the return value.
        /// </summary>
        public bool VerifyEnveloped(byte[] signedDocument, out byte[] OriginalDocument, out GSBBCert[] certificates, out GTimeStampInfo[] timestamps)
        {
            GSecurityCommon.SbbInitialise();
            //results
            OriginalDocument = null;
            certificates = null;
            timestamps = null;

            if (signedDocument == null || signedDocument.Length == 0)
                throw new ArgumentNullException("Parameter [byte[] signedDocument] is not defined");

            int SigatureFileSize = signedDocument.Length;
            OriginalDocument = new byte[SigatureFileSize];

            TElMessageVerifier verifier = new TElMessageVerifier();
            int result = verifier.Verify(signedDocument, ref OriginalDocument, ref SigatureFileSize);

            if (result == 0)
            {
                // The verifier reports the content length through SigatureFileSize by reference,
                // so the buffer is trimmed to that length. For example, a 40000-byte envelope
                // holding 31500 bytes of content leaves a 31500-byte array.
                Array.Resize(ref OriginalDocument, SigatureFileSize);
                ExtractCertAndTimestamp(verifier, out certificates, out timestamps);
                return true;
            }

            return false;
        }

        #endregion Envelope

        #region Support functions
        /// <summary>
        /// Produces a detached signature (EnvelopedSignature false) with the current time, no
        /// timestamp and the chain included.
        /// </summary>
        public byte[] Sign(byte[] data, GSBBCert Certificate)
        {
            return SignAndTimeStampPrivate(data, Certificate, DateTime.Now, false, false, true, "", "", "", null);
        }

        /// <summary>
        /// Produces a detached signature whose timestamp is requested from TimeStampUrl using the
        /// given credentials and server certificate. A blank URL throws before any signing is
        /// attempted.
        /// </summary>
        public byte[] SignAndTimeStamp(byte[] data, GSBBCert Certificate, string TimeStampUrl, string TimeStampUser, string TimeStampPass, GSBBCert TStampServerCertificate)
        {
            return SignAndTimeStampPrivate(data, Certificate, DateTime.Now, false, true, true, TimeStampUrl, TimeStampUser, TimeStampPass, TStampServerCertificate);
        }

        /// <summary>
        /// Shared signing path. It validates the inputs, builds a signer whose memory store holds
        /// the signing certificate and optionally attaches an HTTP timestamp client. It then signs
        /// into a preallocated buffer and returns a copy trimmed to the size the signer reports.
        /// Null or empty data, a null certificate, or a blank URL when MakeTimeStamp is set throw
        /// ArgumentNullException. Any nonzero signer result throws Exception with that code in the
        /// message.
        /// </summary>
        private byte[] SignAndTimeStampPrivate(byte[] data, GSBBCert Certificate, DateTime signingtime, bool EnvelopedSignature, bool MakeTimeStamp, bool IncludeChain, string TimeStampUrl, string TimeStampUser, string TimeStampPass, GSBBCert TStampServerCertificate)
        {
            GSecurityCommon.SbbInitialise();
            //input
            if (data == null || data.Length == 0)
                throw new ArgumentNullException("Parameter [byte[] data] is not defined");

            if (Certificate == null)
                throw new ArgumentNullException("Parameter [GSBBCert Certificate] is not defined");

            if (MakeTimeStamp)
            {
                if (TimeStampUrl == null || TimeStampUrl.Trim().Length == 0)
                    throw new ArgumentNullException("Parameter [string TimaStampUrl] is not defined");
            }

            //result

            int InitialBufferSize = 100000;
            // A detached result gets a fixed 100000-byte buffer. An enveloped result also embeds
            // the data, so the data length is added; for example, 5000 bytes of data give a
            // 105000-byte buffer.
            if (EnvelopedSignature)
                InitialBufferSize += data.Length;

            byte[] sign = new byte[InitialBufferSize];
            int signSize = -1;

            TElMessageSigner signer = new TElMessageSigner();
            signer.CertStorage = new TElMemoryCertStorage();
            signer.IncludeCertificates = IncludeChain;
            signer.CertStorage.Add((TElX509Certificate)Certificate.Certificate, true);

            if (MakeTimeStamp)
            {
                GTStamp tspClient = new GTStamp();
                // GTStamp builds the timestamp client, and the signer keeps it for use when Sign
                // runs.
                signer.TSPClient = tspClient.CreateHttpTSClient(TimeStampUrl, TimeStampUser, TimeStampPass, TStampServerCertificate);
            }

            // signingtime is DateTime.Now unless one of the Sign overloads supplied a
            // caller-chosen time.
            signer.SigningTime = signingtime;
            // Fixed algorithm codes applied to every signature, whatever the certificate.
            signer.HashAlgorithm = 0x00007104;
            signer.MacAlgorithm = 0x00007303;

            // Sign returns a status, not a length: zero means success, and InitialBufferSize is
            // updated by reference to the number of bytes actually written. The last argument is
            // the negation of EnvelopedSignature, so it is true for detached output.
            signSize = signer.Sign(data, ref sign, ref InitialBufferSize, !EnvelopedSignature);

            // Success needs both a zero status and a positive written size. For example, a
            // 105000-byte buffer with 7200 reported bytes yields a 7200-byte copy.
            if (signSize == 0 && sign != null && sign.Length > 0)
            {
                if (InitialBufferSize > 0)
                {
                    byte[] bResult = new byte[InitialBufferSize];
                    Array.Copy(sign, bResult, InitialBufferSize);
                    return bResult;
                }
                else
                    throw new Exception("Seign data error [ signature is empty ]");
            }
            else
                throw new Exception("Seign data error [" + signSize.ToString() + "]");
        }

        /// <summary>
        /// Produces a detached signature at a caller-chosen signing time, with no timestamp and the
        /// chain included.
        /// </summary>
        public byte[] Sign(byte[] data, GSBBCert Certificate, DateTime signatureTime)
        {
            return SignAndTimeStampPrivate(data, Certificate, signatureTime, false, false, true, "", "", "", null);
        }

        public byte[] Sign(byte[] data, GSBBCert Certificate, DateTime signatureTime, bool silent)
        {
            return SignAndTimeStampPrivate(data, Certificate, signatureTime, false, false, true, "", "", "", null);
        }

        /// <summary>
        /// Produces a detached signature at a caller-chosen time, with chain inclusion taken from
        /// bincludechain.
        /// </summary>
        public byte[] Sign(byte[] data, GSBBCert Certificate, DateTime signatureTime, bool silent, bool bincludechain)
        {
            return SignAndTimeStampPrivate(data, Certificate, signatureTime, false, false, bincludechain, "", "", "", null);
        }

        /// <summary>
        /// Delegates to the out-parameter overload and discards the certificates and timestamps it
        /// returns.
        /// </summary>
        public bool Verify(byte[] data, byte[] signature)
        {
            TElMessageVerifier verifier = new TElMessageVerifier();
            int result = verifier.VerifyDetached(data, signature);

            GSBBCert[] certificates = null;
            GTimeStampInfo[] timestamps = null;
            return this.Verify(data, signature, out certificates, out timestamps);
        }

        /// <summary>
        /// Returns true only when VerifyVithStatus reports status zero; the outputs are filled only
        /// in that case.
        /// </summary>
        public bool Verify(byte[] data, byte[] signature, out GSBBCert[] certificates, out GTimeStampInfo[] timestamps)
        {
            certificates = null;
            timestamps = null;

            return (0 == this.VerifyVithStatus(data, signature, out certificates, out timestamps));
        }

        /// <summary>
        /// Discards the hash and signing time that the full overload reports.
        /// </summary>
        public int VerifyVithStatus(byte[] data, byte[] signature, out GSBBCert[] certificates, out GTimeStampInfo[] timestamps)
        {
            GSecurityCommon.HashAlgEnum Hash = GSecurityCommon.HashAlgEnum.Unknown;
            DateTime SigningTime = DateTime.MinValue;

            return this.VerifyVithStatus(data, signature, out certificates, out timestamps, out Hash, out SigningTime);
        }

        /// <summary>
        /// Checks a detached signature against the data with a fresh verifier and returns the raw
        /// status. All outputs are reset first. On any nonzero status, certificates and timestamps
        /// are null, Hash is Unknown and SigningTime is DateTime.MinValue. On success they come
        /// from the verifier, with the hash code mapped through GetHashAlgoritm.
        /// </summary>
        public int VerifyVithStatus(byte[] data, byte[] signature, out GSBBCert[] certificates, out GTimeStampInfo[] timestamps, out GSecurityCommon.HashAlgEnum Hash, out DateTime SigningTime)
        {
            certificates = null;
            timestamps = null;
            Hash = GSecurityCommon.HashAlgEnum.Unknown;
            SigningTime = DateTime.MinValue;

            TElMessageVerifier verifier = new TElMessageVerifier();
            int result = verifier.VerifyDetached(data, signature);

            if (result == 0)
            {
                SigningTime = verifier.SigningTime;
                Hash = GSecurityCommon.GetHashAlgoritm(verifier.HashAlgorithm);

                this.ExtractCertAndTimestamp(verifier, out certificates, out timestamps);
            }

            return result;
        }

        public SignatureFileTypeEnumX SignatureFileType(byte[] signedDocument)
        {
            return SignatureFileTypeEnumX.Unknown;
        }
        #endregion
    }
}
