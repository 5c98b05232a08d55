/*
 * Validates X.509 certificates in three ways and turns the numeric results into readable English
 * or Czech text. The first two checks hand validity and reason codes through their out parameters;
 * callers pass them to the GetVerif* methods for messages. The third check uses the .NET chain
 * builder and returns its status text directly. Every validator instance calls
 * GSecServiceCommon.SbbInitialise in its constructor before any check can run. GDownloadSupport
 * reads a whole HTTP response body into one byte array.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Holds no state, so one instance can run any of the checks, in any order.
    /// </summary>
    public class GCertValidator
    {
        /// <summary>
        /// Runs the shared initialisation first, so every check on this instance comes after it.
        /// </summary>
        public GCertValidator()
        {
            GSecServiceCommon.SbbInitialise();
        }

        /// <summary>
        /// Returns true only when the library reports cvOk; CertValidity carries the enum cast to
        /// int and Reason the library's reason code, for use with GetVerifValidityStatus and
        /// GetVerifReasonError.
        /// </summary>
        public bool Verify(GCertificate Certificate, bool ValidateCompleteChain, DateTime ValidityTime, out int CertValidity, out int Reason)
        {
            // These defaults are set first because out parameters must be assigned, but Validate
            // then overwrites both through its ref arguments.
            CertValidity = 1;
            Reason = -1;

            // Starts at cvOk, so the result depends on Validate writing the real validity back.
            SBX509.TSBCertificateValidity sbCertValidity = SBX509.TSBCertificateValidity.cvOk;
            SBCertValidator.TElX509CertificateValidator validator = new SBCertValidator.TElX509CertificateValidator();
            // The certificate's SB form goes in with the caller's chain flag and check time;
            // validity and reason come back by reference.
            validator.Validate(Certificate.SBBCert,
                null,
                ValidateCompleteChain,
                false,
                ValidityTime,
                ref sbCertValidity,
                ref Reason);
            // The enum is cast to int so callers can compare it with the cases in the
            // GetVerifValidityStatus methods.
            CertValidity = (int)sbCertValidity;

            return (CertValidity == (int)SBX509.TSBCertificateValidity.cvOk);
        }

        private void AfterCertificateValidation(object Sender, SBX509.TElX509Certificate Certificate, SBX509.TElX509Certificate CACertificate, ref SBX509.TSBCertificateValidity Validity, ref int Reason, ref bool DoContinue)
        {
        }

        /// <summary>
        /// Validates against the Windows system stores instead of a standalone validator; the
        /// outputs mean the same as in the first Verify.
        /// </summary>
        public bool VerifyNoCRL(GCertificate Certificate, DateTime date, out int CertValidity, out int Reason)
        {
            Reason = 0;
            SBX509.TSBCertificateValidity sbCertValidity = SBX509.TSBCertificateValidity.cvInvalid;

            // A fresh storage object is built on each call, so the store list below never carries
            // over between calls.
            SBWinCertStorage.TElWinCertStorage elWinCertStorage = new SBWinCertStorage.TElWinCertStorage();
            // BeginUpdate and EndUpdate bracket the changes, so the list is set as one batch:
            // cleared, then given the personal "MY" store and the intermediate "CA" store.
            elWinCertStorage.SystemStores.BeginUpdate();
            elWinCertStorage.SystemStores.Clear();
            elWinCertStorage.SystemStores.Add("MY");
            elWinCertStorage.SystemStores.Add("CA");
            elWinCertStorage.SystemStores.EndUpdate();

            // Reason is passed by reference and replaces the 0 set above; the check runs at the
            // caller's date, not the current time.
            sbCertValidity = elWinCertStorage.Validate(Certificate.SBBCert,
                ref Reason, true, date);

            CertValidity = (int)sbCertValidity;

            return (sbCertValidity == SBX509.TSBCertificateValidity.cvOk);
        }

        /// <summary>
        /// Uses the .NET X509Chain and reports problems as text rather than codes: true with an
        /// empty StatusText when no chain element has an error status.
        /// </summary>
        public bool Verify(GCertificate Certificate, DateTime date, System.Security.Cryptography.X509Certificates.X509RevocationFlag revocationFlag, System.Security.Cryptography.X509Certificates.X509RevocationMode revocationMode, out string StatusText)
        {
            // The raw bytes are parsed again into a .NET certificate, because X509Chain cannot
            // take the SB form.
            System.Security.Cryptography.X509Certificates.X509Certificate2 cert = new System.Security.Cryptography.X509Certificates.X509Certificate2(Certificate.RawData);

            System.Security.Cryptography.X509Certificates.X509Chain chain = new System.Security.Cryptography.X509Certificates.X509Chain();
            chain.ChainPolicy.RevocationFlag = revocationFlag;
            chain.ChainPolicy.RevocationMode = revocationMode;
            chain.ChainPolicy.UrlRetrievalTimeout = System.TimeSpan.Zero;
            // NoFlag means no chain error is ignored, so any element status other than NoError
            // makes the method fail.
            chain.ChainPolicy.VerificationFlags = System.Security.Cryptography.X509Certificates.X509VerificationFlags.NoFlag;
            chain.ChainPolicy.VerificationTime = date;
            // The bool returned by Build is not read; the result comes from the element statuses
            // collected below.
            chain.Build(cert);

            string errorInformation = string.Empty;

            // The text of every non-NoError status on every element, from leaf to root, is
            // appended with no separator; for example an expired leaf under an untrusted root
            // gives both messages run together.
            foreach (System.Security.Cryptography.X509Certificates.X509ChainElement element in chain.ChainElements)
            {
                foreach (System.Security.Cryptography.X509Certificates.X509ChainStatus status in element.ChainElementStatus)
                {
                    if (status.Status != System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.NoError)
                        errorInformation += status.StatusInformation;
                }
            }
            // Any collected text at all means failure, so one warning-level status is enough to
            // return false.
            if (errorInformation != string.Empty)
            {
                StatusText = errorInformation;
                return false;
            }
            else
            {
                StatusText = "";
                return true;
            }


        }

        /// <summary>
        /// Maps a validity code from Verify or VerifyNoCRL to an English sentence; an unlisted code
        /// gives an empty string.
        /// </summary>
        public string GetVerifValidityStatus(int Validity, bool prefixnuber)
        {
            string s = "";
            // The chain of ifs compares against the enum cast to int, matching how Verify reports
            // CertValidity.
            if (Validity == (int)SBX509.TSBCertificateValidity.cvOk)
                s = "Certificate was validated successfully and is valid";
            else if (Validity == (int)SBX509.TSBCertificateValidity.cvSelfSigned)
                s = "Certificate is self signed";
            else if (Validity == (int)SBX509.TSBCertificateValidity.cvInvalid)
                s = "Certificate is invalid";
            else if (Validity == (int)SBX509.TSBCertificateValidity.cvStorageError)
                s = "Certificate was not validated due to certificate storage error";
            else if (Validity == (int)SBX509.TSBCertificateValidity.cvChainUnvalidated)
                s = "Certificate chain was not validated because while the certificate itself is valid, one or more of CA Certificates in the chain have validation problems.";
            else
                s = "";

            // With the prefix the number is put in brackets before the text, so an unlisted code n
            // still comes out as "(n) ".
            if (prefixnuber)
                return ("(" + Validity.ToString() + ") " + s);
            else
                return (s);
        }

        /// <summary>
        /// The same mapping as GetVerifValidityStatus with Czech text, so a case added to one must
        /// also be added here.
        /// </summary>
        public string GetVerifValidityStatusCZ(int Validity, bool prefixnuber)
        {
            string s = "";
            if (Validity == (int)SBX509.TSBCertificateValidity.cvOk)
                s = "Certifikát byl ověřen";
            else if (Validity == (int)SBX509.TSBCertificateValidity.cvSelfSigned)
                s = "Certifikát je podepsán sám sebou";
            else if (Validity == (int)SBX509.TSBCertificateValidity.cvInvalid)
                s = "Certifikát se nepodařilo ověřit";
            else if (Validity == (int)SBX509.TSBCertificateValidity.cvStorageError)
                s = "Chyba v úložišti certifikátů";
            else if (Validity == (int)SBX509.TSBCertificateValidity.cvChainUnvalidated)
                s = "Chyba v ověřování certifikátu vydavatele";
            else
                s = "";

            if (prefixnuber)
                return ("(" + Validity.ToString() + ") " + s);
            else
                return (s);
        }

        /// <summary>
        /// Maps a reason code to an English explanation; the cases follow
        /// TSBCertificateValidityReason and anything else gives an empty string.
        /// </summary>
        public string GetVerifReasonError(int Reason, bool prefixnuber)
        {
            string s = "";
            if (Reason == (int)SBX509.TSBCertificateValidityReason.vrBadData)
                s = "Invalid certificate format or certificate is corrupted";
            else if (Reason == (int)SBX509.TSBCertificateValidityReason.vrRevoked)
                s = "Certificate is revoked by Issuer";
            else if (Reason == (int)SBX509.TSBCertificateValidityReason.vrNotYetValid)
                s = "Certificate is not valid yet";
            else if (Reason == (int)SBX509.TSBCertificateValidityReason.vrExpired)
                s = "Certificate is expired";
            else if (Reason == (int)SBX509.TSBCertificateValidityReason.vrInvalidSignature)
                s = "Certificate contains invalid digital signature, it could be corrupted";
            else if (Reason == (int)SBX509.TSBCertificateValidityReason.vrUnknownCA)
                s = "Issuer (CA) certificate was not found.";
            else if (Reason == (int)SBX509.TSBCertificateValidityReason.vrCAUnauthorized)
                s = "Issuer (CA) certificate was found but it's key usage fields don't allow use of this certificate for signing other certificates.";
            else if (Reason == (int)SBX509.TSBCertificateValidityReason.vrCRLNotVerified)
                s = "Certificate Revocation List for this certificate could not be retrieved and/or validated.";
            else if (Reason == (int)SBX509.TSBCertificateValidityReason.vrOCSPNotVerified)
                s = "OCSP response for this certificate could not be retrieved and/or validated.";
            else if (Reason == (int)SBX509.TSBCertificateValidityReason.vrIdentityMismatch)
                s = "Provided certificate doesn't include the specified name and / or IP address. Either the remote side in TLS or sender in S/MIME is misconfigured, or the certificate is misused by the remote side or sender, or authenticity of the remote side or sender is forged.";
            else if (Reason == (int)SBX509.TSBCertificateValidityReason.vrNoKeyUsage)
                s = "Provided certificate may not be used for chosen activity (identifying TLS server or client or S/MIME message sender)";
            else if (Reason == (int)SBX509.TSBCertificateValidityReason.vrBlocked)
                s = "Provided certificate has been found in the list of blocked certificates";
            else
                s = "";

            if (prefixnuber)
                return ("(" + Reason.ToString() + ") " + s);
            else
                return (s);
        }

        /// <summary>
        /// The Czech counterpart of GetVerifReasonError, with the same cases and the same prefix
        /// rule.
        /// </summary>
        public string GetVerifReasonErrorCZ(int Reason, bool prefixnuber)
        {
            string s = "";
            if (Reason == (int)SBX509.TSBCertificateValidityReason.vrBadData)
                s = "Chybný formát certifikátu nebo porušená struktura dat";
            else if (Reason == (int)SBX509.TSBCertificateValidityReason.vrRevoked)
                s = "Certifikát byl zrušen vydavatelem";
            else if (Reason == (int)SBX509.TSBCertificateValidityReason.vrNotYetValid)
                s = "Certifikát ještě není platný";
            else if (Reason == (int)SBX509.TSBCertificateValidityReason.vrExpired)
                s = "Vypršela platnost certifikátu";
            else if (Reason == (int)SBX509.TSBCertificateValidityReason.vrInvalidSignature)
                s = "Certifikát obsahuje chybný elektronický podpis";
            else if (Reason == (int)SBX509.TSBCertificateValidityReason.vrUnknownCA)
                s = "Nenalezen certifikát vydavatele";
            else if (Reason == (int)SBX509.TSBCertificateValidityReason.vrCAUnauthorized)
                s = "Klíč certifikátu vydavatele není určen k podepisování certifikátů";
            else if (Reason == (int)SBX509.TSBCertificateValidityReason.vrCRLNotVerified)
                s = "Nepodařilo se stáhnout seznam odvolaných certifikátů";
            else if (Reason == (int)SBX509.TSBCertificateValidityReason.vrOCSPNotVerified)
                s = "Nepodařilo se ověřit certifikát pomocí OCSP (OnLine Certificate Status Protocol)";
            else if (Reason == (int)SBX509.TSBCertificateValidityReason.vrIdentityMismatch)
                s = "Certifikát neobsahuje síťové jméno nebo IP adresu (TLS SMIME)";
            else if (Reason == (int)SBX509.TSBCertificateValidityReason.vrNoKeyUsage)
                s = "Certifikát nelze použít pro vybranou aktivitu  (TLS SMIME)";
            else if (Reason == (int)SBX509.TSBCertificateValidityReason.vrBlocked)
                s = "Vydavatel certifikátu nalezen v seznamu blokovaných certifikátů";
            else
                s = "";

            if (prefixnuber)
                return ("(" + Reason.ToString() + ") " + s);
            else
                return (s);
        }

    }

    /// <summary>
    /// Downloads a resource into memory; only the HTTP path reads data here.
    /// </summary>
    public class GDownloadSupport
    {
        /// <summary>
        /// Returns the whole response body, or null when the status is not OK or the body is empty.
        /// </summary>
        private static byte[] DownloadFileFromHttp(string URI )
        {
            byte[] fileBytes = null;
            byte[] buffer = new byte[5000];
            HttpWebRequest request = null;
            Uri uri = new Uri(URI);
            request = (HttpWebRequest)WebRequest.Create(uri);
            // The current process's Windows credentials are sent, so servers that ask for
            // integrated authentication can answer.
            request.Credentials = CredentialCache.DefaultCredentials;
            request.UserAgent = "GHTTPSupport";
            request.KeepAlive = true;

            request.Headers.Set("Pragma", "no-cache");
            // The timeout is in milliseconds: 5 * 60 * 1000 = 300000, that is five minutes.
            request.Timeout = (5 * 60) * 1000;
            request.Method = "GET";
            // GetResponse throws a WebException for error statuses such as 404, so those calls
            // never reach the check below.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            // Any other status that still arrives, such as 204, skips the read and leads to a null
            // result.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                using (Stream stream = response.GetResponseStream())
                {
                    while (true)
                    {
                        // Reads up to 5000 bytes at a time; a read of 0 is the only way out of the
                        // loop.
                        int read = stream.Read(buffer, 0, 5000);
                        if (read == 0) // end of stream
                            break;
                        if (read > 0)
                        {
                            if (fileBytes == null)
                            {
                                // The first chunk creates an array of exactly its size, so no
                                // unused bytes are left at the end.
                                fileBytes = new byte[read];
                                Array.Copy(buffer, fileBytes, read);
                            }
                            else
                            {
                                // Each later chunk grows the array and copies into the new tail;
                                // for example 5000 then 1200 bytes grow it to 6200 and copy the
                                // second chunk at offset 5000.
                                Array.Resize(ref fileBytes, fileBytes.Length + read);
                                Array.Copy(buffer, 0, fileBytes, fileBytes.Length - read, read);
                            }
                        }
                    }
                }
            }
            // A body with no bytes gives null, so callers only have to test for null.
            if (fileBytes == null || fileBytes.Length == 0)
                fileBytes = null;
            return fileBytes;
        }

        private static byte[] DownloadFileFromLdap(string URI)
        {
            byte[] fileBytes = null;
            System.DirectoryServices.DirectoryEntry de = new System.DirectoryServices.DirectoryEntry(URI);
            return fileBytes;
        }

    }
}
