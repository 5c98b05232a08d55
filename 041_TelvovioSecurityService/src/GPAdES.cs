//using Telvovio.Security.AIB;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SBPDF;
using SBPAdES;
using SBCRL;
using System.Security.Cryptography.X509Certificates;
using SBPDFSecurity;
using SBUtils;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Attaches certificate revocation lists to an existing PAdES signature in a PDF. They are
    /// either downloaded for the certificates the signature carries or supplied by the caller, and
    /// the signature is rewritten through the same stream.
    /// </summary>
    public class GPAdES : GSBBObject
    {
        #region Constructors and destructors
        /// <summary>
        /// The optional logger goes to the base class and is passed to every GTElPDFDocument opened
        /// here through this.Logger.
        /// </summary>
        public GPAdES(IGSecServiceLog logger = null)
            : base(logger)
        { }
        #endregion

        #region public methods

        /// <summary>
        /// Stream overload that keeps validation on (DisableValidation false) and returns how many
        /// distinct CRLs were embedded.
        /// </summary>
        public int CompleteRevocationInfo(Stream PDFStream,
            int SignatureIndex,
            GAIBConnection aAIB,
            GHTTPProxy webproxy,
            string DecriptionPass,
            GCertificate DecriptCert
            )
        {
            return this.CompleteRevocationInfo(PDFStream, SignatureIndex, false, aAIB, webproxy, DecriptionPass, DecriptCert);
        }

        /// <summary>
        /// Path overload with validation on; it forwards to the path overload that opens the file.
        /// </summary>
        public int CompleteRevocationInfo(string PDFFile,
            int SignatureIndex,
            GAIBConnection aAIB,
            GHTTPProxy webproxy,
            string DecriptionPass,
            GCertificate DecriptCert
            )
        {
            return this.CompleteRevocationInfo(PDFFile, SignatureIndex, false, aAIB, webproxy, DecriptionPass, DecriptCert);
        }

        /// <summary>
        /// The file must exist (FileMode.Open) and is opened read-write because the signature is
        /// updated in place; the stream is closed when the call returns or throws.
        /// </summary>
        public int CompleteRevocationInfo(string PDFFile,
            int SignatureIndex,
            bool DisableValidation,
            GAIBConnection aAIB,
            GHTTPProxy webproxy,
            string DecriptionPass,
            GCertificate DecriptCert
            )
        {
            int retval = 0;
            using (FileStream file = File.Open(PDFFile, FileMode.Open, FileAccess.ReadWrite))
            {
                retval = this.CompleteRevocationInfo(file, SignatureIndex,DisableValidation, aAIB, webproxy, DecriptionPass, DecriptCert);
            }
            return retval;
        }

        /// <summary>
        /// Reduces the downloaded CRL array to its length; 0 means nothing was downloaded and no
        /// revocation data was written.
        /// </summary>
        public int CompleteRevocationInfo(Stream PDFStream,
            int SignatureIndex,
            bool DisableValidation,
            GAIBConnection aAIB,
            GHTTPProxy webproxy,
            string DecriptionPass,
            GCertificate DecriptCert 
            )
        {
            GCRL[] ret = this.CompleteRevocationInfoGetCRLs(PDFStream, SignatureIndex,DisableValidation, aAIB, webproxy, DecriptionPass, DecriptCert);
            return ret == null ? 0 : ret.Length;
        }

        /// <summary>
        /// Reads signature details through GPdfSignSupport to get the signer and timestamp
        /// certificates, downloads their CRLs, then reopens the same signature at the library level
        /// to embed them. The index is first used as a key into the Signatures dictionary and then
        /// as a position in the PDF's own signature list, so both must number signatures the same
        /// way from 0.
        /// </summary>
        public GCRL[] CompleteRevocationInfoGetCRLs(Stream PDFStream,
            int SignatureIndex,
            bool DisableValidation,
            GAIBConnection aAIB,
            GHTTPProxy webproxy,
            string DecriptionPass,
            GCertificate DecriptCert 
            )
        {
            // A negative index is rejected before the document is opened.
            if (SignatureIndex < 0)
                throw new GException(23420057, 23420057);

            using (var pdfsupport = new GPdfSignSupport(null, null))
            {
                using (GTElPDFDocument doc = new GTElPDFDocument(PDFStream, this.Logger))
                {
                    // DisableValidation and the decryption password or certificate are forwarded
                    // so that signature details can also be read from encrypted files.
                    GPdfSgnInfo signinfo = pdfsupport.GetPdfSgnInfo(doc, DisableValidation, true, DecriptionPass, DecriptCert, false, false);
                    // With 2 signatures, only indexes 0 and 1 pass; 2 fails here.
                    if (SignatureIndex >= signinfo.Signatures.Count)
                        throw new GException(23420056, 23420056);

                    GPdfSign signature = signinfo.Signatures[SignatureIndex];

                    GCRL[] crlset = this.DownloadCRLsFromSignature(signature, aAIB, webproxy);
                    // The document is changed only when at least one CRL came back; the download
                    // helper always returns an array, possibly empty.
                    if (crlset != null && crlset.Length > 0)
                    {
                        CompleteCRLsPrivate(doc.PdfDocument, SignatureIndex, crlset);
                    }
                    // Called on both paths, including when nothing was embedded.
                    doc.Close(true);
                    // The caller receives the same CRL objects that were embedded and can pass
                    // them to AddCrlToSignature for another document.
                    return crlset;
                }
            }
        }

        /// <summary>
        /// Path overload; the file must exist and is opened read-write for the in-place update.
        /// </summary>
        public void AddCrlToSignature(string PdfFile,
            int SignatureIndex,
            GCRL[] crlset)
        {
            using (FileStream file = File.Open(PdfFile, FileMode.Open, FileAccess.ReadWrite))
            {
                this.AddCrlToSignature(file, SignatureIndex, crlset);
            }

        }

        /// <summary>
        /// Embeds a caller-supplied CRL set without downloading anything. No signature details are
        /// read, so no decryption password or certificate is involved.
        /// </summary>
        public void AddCrlToSignature(Stream PdfStream, 
            int SignatureIndex, 
            GCRL[] crlset
            )
        {
            if (SignatureIndex < 0)
                throw new GException(23420058, 23420058);

            using (var pdfsupport = new GPdfSignSupport(null, null))
            {
                using (GTElPDFDocument doc = new GTElPDFDocument(PdfStream, this.Logger))
                {
                    SBPDF.TElPDFDocument PdfDocument = doc.PdfDocument;

                    // Checked before OpenPAdESSignature, which reads the document's Signed flag.
                    if (PdfDocument == null)
                        throw new GException(23420060, 23420060);

                    TElPDFSignature signature = this.OpenPAdESSignature(PdfDocument, SignatureIndex);
                    // OpenPAdESSignature throws rather than returning null, so this check only
                    // catches a null it did not report.
                    if (signature == null)
                        throw new GException(23420059, 23420059);

                    this.CompleteCRLsPrivate(PdfDocument, signature, crlset);

                    doc.Close(true);
                }
            }
        }

        /// <summary>
        /// Resolves the index through OpenPAdESSignature, so all of its checks apply, then
        /// delegates.
        /// </summary>
        private void CompleteCRLsPrivate(
            SBPDF.TElPDFDocument PdfDocument,
            int SignatureIndex,
            GCRL[] crlset
            )
        {
            TElPDFSignature signature = this.OpenPAdESSignature(PdfDocument, SignatureIndex);
            CompleteCRLsPrivate(PdfDocument, signature, crlset);
        }

        /// <summary>
        /// Builds one revocation-info object from all CRLs and hands it to the signature's handler
        /// as custom revocation data, then calls Update. Failures while building and failures while
        /// updating are wrapped with two different error codes.
        /// </summary>
        private void CompleteCRLsPrivate(
            SBPDF.TElPDFDocument PdfDocument,
            TElPDFSignature signature,
            GCRL[] crlset            
            )
        {
            TElPDFPublicKeyRevocationInfo revocation;
            try
            {
                revocation = new TElPDFPublicKeyRevocationInfo();
                // crlset must not be null. An empty array still reaches Update, just with no CRLs.
                for (int i = 0; i < crlset.Length; i++)
                {
                    // AddCRL returns the index of a new empty slot, which Assign then fills with a
                    // copy of the input CRL.
                    int index = revocation.AddCRL();
                    ((TElCertificateRevocationList)revocation.get_CRLs(index)).Assign(crlset[i].GetSbbCrl(true));
                }

                TElPDFAdvancedPublicKeySecurityHandler handler = ((TElPDFAdvancedPublicKeySecurityHandler)signature.Handler);
                // Automatic collection is switched off so that only the CRLs assigned below are
                // used during Update.
                handler.AutoCollectRevocationInfo = false;
                handler.IgnoreChainValidationErrors = false;
                handler.CustomRevocationInfo.Assign(revocation, false);
            }
            catch (Exception e)
            {
                throw new GException(23420052, e);
            }

            try
            {
                // Writes the handler changes into the existing signature.
                signature.Update();
            }
            catch (Exception e)
            {
                throw new GException(23420051, e);
            }

        }

        /// <summary>
        /// Returns the signature at the index only if the document is signed, the signature exists,
        /// its handler is the advanced public-key handler, and its PAdES type is EPES advanced or
        /// long-term. Each failed condition raises its own error code, and any exception from the
        /// lookup, such as an index out of range, is wrapped.
        /// </summary>
        private TElPDFSignature OpenPAdESSignature(
            SBPDF.TElPDFDocument PdfDocument,
            int SignatureIndex
            )
        {
            TElPDFSignature pdfsignature = null;
            if (PdfDocument.Signed)
            {
                try
                {
                    pdfsignature = PdfDocument.get_Signatures(SignatureIndex);
                    if (pdfsignature == null) throw new Exception("Signature is NULL");
                }
                catch (Exception e)
                {
                    throw new GException(23420047, e);
                }

            }
            else
                throw new GException(23420048);

            // The casts below and in CompleteCRLsPrivate depend on this type check.
            if (!(pdfsignature.Handler is TElPDFAdvancedPublicKeySecurityHandler))
                throw new GException(23420049);

            if (((TElPDFAdvancedPublicKeySecurityHandler)pdfsignature.Handler).PAdESSignatureType != TSBPAdESSignatureType.bpsEPESAdvanced
                && ((TElPDFAdvancedPublicKeySecurityHandler)pdfsignature.Handler).PAdESSignatureType != TSBPAdESSignatureType.bpsESLongTerm
                )
                throw new GException(23420050);

            return pdfsignature;
        }

        /// <summary>
        /// Fetches a CRL for every signer certificate, then for every certificate of each
        /// timestamp. Null results are skipped, and duplicates are collapsed by content hash, so a
        /// CA shared by the signer and timestamp chains yields one entry. The result is never null;
        /// it is empty when nothing was fetched.
        /// </summary>
        private GCRL[] DownloadCRLsFromSignature(GPdfSign pdfSignature, GAIBConnection aAIB, GHTTPProxy webproxy)
        {
            var ret = new GCRL[0];

            GCRLSupport support = new GCRLSupport();
            Dictionary<string, GCRL> crlset = new Dictionary<string, GCRL>();
            foreach (GCertificate cert in pdfSignature.Certificates.Values)
            {
                GCRL crl = null;
                // A non-null AIB connection switches every download to the AIB route with its own
                // proxy, and webproxy is then unused.
                if (aAIB != null)
                {
                    crl = support.DownloadCrlAIB(new GCertificateInfoDTO(cert), aAIB.AIBUrl, aAIB.AIBUser, aAIB.AIBPass, aAIB.Proxy);
                }
                else
                {
                    crl = support.DownloadCrl(new GCertificateInfoDTO(cert), webproxy);
                }

                if (crl != null)
                {
                    this.AddCRLToArr(crl, ref crlset);
                }
            }
            foreach (GTimeStampInfo timeStamp in pdfSignature.TimeStamps.Values )
            {
                foreach (GCertificate cert in timeStamp.Certificates )
                {
                    GCRL crl = null;
                    if (aAIB != null)
                    {
                        crl = support.DownloadCrlAIB(new GCertificateInfoDTO(cert), aAIB.AIBUrl, aAIB.AIBUser, aAIB.AIBPass, aAIB.Proxy);
                    }
                    else
                    {
                        crl = support.DownloadCrl(new GCertificateInfoDTO(cert), webproxy);
                    }

                    if (crl != null)
                    {
                        this.AddCRLToArr(crl, ref crlset);
                    }
                }
            }
            // Copies the dictionary values into the array, growing it by one element per CRL.
            foreach (GCRL crl in crlset.Values)
            {
                Array.Resize(ref ret, ret.Length + 1);
                ret[ret.Length - 1] = crl;
            }
            return ret;
        }

        /// <summary>
        /// Uses the SHA-256 hex digest of the CRL bytes as the key. When two certificates yield
        /// byte-identical CRLs, only the first one is kept.
        /// </summary>
        private void AddCRLToArr(GCRL crl, ref Dictionary<string, GCRL> crlset)
        {

            GHash hash = new GHash(null);

            string guidekey = hash.ComputeToHexa(crl.Content, GHashAlgEnum.SHA256);
            if (!crlset.ContainsKey(guidekey))
                crlset.Add(guidekey, crl);
        }
        #endregion

        #region IDisposable Members

        public override void Dispose()
        {
            base.Dispose();
        }

        #endregion
    }

}
