/*
 * Validates a certificate either locally, through the GCert wrapper's own Verify method, or
 * remotely, through a validation web service. GSBBCert certificates are first wrapped in a GCert
 * or reduced to their binary content. This way Verify always ends in GCert.Verify, and
 * VerifyByEIdentityWs always ends in the private byte-array overload that calls the service. The
 * out values start as MinValue and an empty string, and the service reply replaces them.
 */
using System;

namespace Telvovio.Support.Security
{
    using System;
    using Telvovio.Support.Security.CertValidationWebRef;
    using Telvovio.General;

    /// <summary>
    /// Purpose:    Support for certificate validation
    /// </summary>
    public class GCertValidator
    {
        #region static Verify
        public static bool Verify(GCert Certificate, DateTime date, GCertSupport.RevocationFlag revocationFlag, GCertSupport.RevocationMode revocationMode, out string StatusText)
        {
            return Certificate.Verify(date, revocationFlag, revocationMode, out StatusText);
        }
        /// <summary>
        /// Wrapping the SBB certificate in a GCert means it is checked by the same Verify logic as
        /// the first overload.
        /// </summary>
        public static bool Verify(GSBBCert SbbCertificate, DateTime date, GCertSupport.RevocationFlag revocationFlag, GCertSupport.RevocationMode revocationMode, out string StatusText)
        {
            GCert cert = new GCert(SbbCertificate);
            return cert.Verify(date, revocationFlag, revocationMode, out StatusText);
        }
        #endregion

        #region static VerifyByEIdentityWs
        /// <summary>
        /// Throws when GetCertContent returns null, so the service is never called without
        /// certificate data.
        /// </summary>
        public static bool VerifyByEIdentityWs(GCert Certificate, string URL, string User, string Password, out DateTime knownDate, out DateTime nextTry, out string Message)
        {
            knownDate = DateTime.MinValue;
            nextTry = DateTime.MinValue;
            Message = "";
            byte[] CertificateFileContent = Certificate.GetCertContent();
            if (CertificateFileContent == null)
                throw new Exception("[GCert] Error reading Certificate binary content");
            return VerifyByEIdentityWs(CertificateFileContent, URL, User, Password, out knownDate, out nextTry, out Message);
        }

        public static bool VerifyByEIdentityWs(GSBBCert Certificate, string URL, string User, string Password, out DateTime knownDate, out DateTime nextTry, out string Message)
        {
            knownDate = DateTime.MinValue;
            nextTry = DateTime.MinValue;
            Message = "";
            byte[] CertificateFileContent = Certificate.GetCertContent();
            if(CertificateFileContent==null)
                throw new Exception("[GSBBCert] Error reading Certificate binary content");
            if(CertificateFileContent != null)
                return VerifyByEIdentityWs(CertificateFileContent, URL, User, Password, out knownDate, out nextTry, out Message);
            return false;
        }
        #endregion

        #region static VerifyByEIdentityWs
        /// <summary>
        /// Sets the endpoint on every call and adds network credentials only when User is
        /// non-empty. It copies the reply's knownDate, nextTry and message to the out parameters
        /// and returns the reply's valid flag.
        /// </summary>
        private static bool VerifyByEIdentityWs(byte[] CertificateContent, string URL, string User, string Password, out DateTime knownDate, out DateTime nextTry, out string Message)
        {
            try
            {
                ValidationService service = new ValidationService();
                service.Url = URL;
                if (!string.IsNullOrEmpty(User))
                    service.Credentials = new System.Net.NetworkCredential(User, Password);
                validationStatus status = service.validate(CertificateContent);
                knownDate = status.knownDate;
                nextTry = status.nextTry;
                Message = status.message;
                return status.valid;
            }
            catch (Exception err)
            {
                // Any failure, including a service fault, is rethrown with one fixed message, and
                // the cause is kept as the inner exception.
                throw new Exception("Error calling EIdentity web service.", err);
            }
        }
        #endregion
    }
}
