/*
 * Holds what was read from a PDF. GPdfSgnInfo keeps document-level flags and an int-keyed map of
 * signatures. Each GPdfSign is a read-only snapshot filled from an SBPDF TElPDFSignature by
 * AssignSignature, so its values, validity included, are fixed when it is assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Support.Security
{
    /// <summary>
    /// Информация о Pdf файле
    /// </summary>
    public class GPdfSgnInfo
    {
        private string msPdfVersion = string.Empty;
        /// <summary>
        /// Версия Pdf документа
        /// </summary>
        public string PdfVersion
        {
            get { return msPdfVersion; }
            set { msPdfVersion = value; }
        }

        private bool mbEncripted = false;
        /// <summary>
        /// Зашифрован ли документ
        /// </summary>
        public bool Encripted
        {
            get { return mbEncripted; }
            set { mbEncripted = value; }
        }
        
        private bool mbSigned = false;
        /// <summary>
        /// Подписан ли документ
        /// </summary>
        public bool Signed
        {
            get { return mbSigned; }
            set { mbSigned = value; }
        }

        /// <summary>
        /// Created once and returned by reference with no setter, so callers add signatures to this
        /// instance directly under keys of their choosing.
        /// </summary>
        private Dictionary<int, GPdfSign> moSignatures = new Dictionary<int, GPdfSign>();
        /// <summary>
        /// Подписи(и) документа
        /// </summary>
        public Dictionary<int, GPdfSign> Signatures    
        {
            get { return moSignatures; }
        }
    }

    /// <summary>
    /// Информация о подписи(и) документа
    /// </summary>
    public class GPdfSign
    {
        /// <summary>
        /// Leaves the defaults in place: empty strings, SignatureType -1, SigningTime
        /// DateTime.MinValue, Valid false and empty maps.
        /// </summary>
        public GPdfSign() { }
        public GPdfSign(SBPDF.TElPDFSignature signature)
        {
            AssignSignature(signature);
        }

        public void AssignSignature(SBPDF.TElPDFSignature signature)
        {
            msAuthorName = signature.AuthorName;
            msContactInfo = signature.ContactInfo;
            msReason = signature.Reason;
            msSignatureName = signature.SignatureName;
            mnSignatureType = signature.SignatureType;
            moSigningTime = signature.SigningTime;
            mbUseHexEncoding = signature.UseHexEncoding;
            // Validate(true) runs once, here, so Valid reports the result at assignment time.
            mbValid = signature.Validate(true);

            // Clearing first makes a repeated assignment restart the certificate keys at 0.
            moCertificates.Clear();
            // A handler of any other type gives null here, which leaves the certificate and time
            // stamp maps unfilled.
            SBPDFSecurity.TElPDFPublicKeySecurityHandler ph = (signature.Handler as SBPDFSecurity.TElPDFPublicKeySecurityHandler);
            if (ph != null)
            {
                SBCustomCertStorage.TElMemoryCertStorage ms = ph.Certificates;
                if (ms != null)
                {
                    // Certificates is this same map, so each key is the running count and keys run
                    // 0, 1, 2 in storage order.
                    for (int i = 0; i < ms.Count; i++)
                        moCertificates.Add(Certificates.Count, new GSBBCert(ms.get_Certificates(i)));
                }

                for(int i = 0; i < ph.TimestampCount;i++)
                {
                    GTimeStampInfo ts = new GTimeStampInfo(ph.get_Timestamps(i));
                    // Time stamps are keyed the same way, by running count in handler order.
                    moTimeStamps.Add(moTimeStamps.Count, ts);
                }
            }
        }

        private string msAuthorName = string.Empty;
        public string AuthorName
        {
            get { return msAuthorName; }
        }

        private string msContactInfo = string.Empty;
        public string ContactInfo
        {
            get { return msContactInfo; }
        }

        private string msReason = string.Empty;
        public string Reason
        {
            get { return msReason; }
        }

        private string msSignatureName = string.Empty;
        public string SignatureName
        {
            get { return msSignatureName; }
        }

        private short mnSignatureType = -1;
        public short SignatureType
        {
            get { return mnSignatureType; }
        }

        private DateTime moSigningTime = DateTime.MinValue;
        public DateTime SigningTimeUTC
        {
            get { return moSigningTime; }
        }
        public DateTime SigningTime
        {
            // ToLocalTime treats the stored value as UTC unless its Kind is already Local.
            get { return moSigningTime.ToLocalTime(); }
        }

        private bool mbUseHexEncoding = false;
        public bool UseHexEncoding
        {
            get { return mbUseHexEncoding; }
        }

        private Dictionary<int, GSBBCert> moCertificates = new Dictionary<int, GSBBCert>();
        public Dictionary<int, GSBBCert> Certificates
        {
            get { return moCertificates; }
        }

        private Dictionary<int, GTimeStampInfo> moTimeStamps = new Dictionary<int, GTimeStampInfo>();
        public Dictionary<int, GTimeStampInfo> TimeStamps
        {
            get { return moTimeStamps; }
        }

        private bool mbValid = false;
        /// <summary>
        /// Верна ли подпись
        /// </summary>
        public bool Valid
        {
            get { return mbValid; }
        }
    }

}
