/*
 * Encrypts PDF files in place, either with a password or for a recipient certificate, decrypts
 * them, and reports which kind of encryption a file uses. Each public method opens the file
 * read-write, wraps it in GTElPDFDocument and works on the inner library document. Both encryption
 * paths refuse files that are already encrypted or signed, and both use GetAlgAndKeysize to turn
 * the public algorithm choice into the handler's algorithm id and key length for streams and
 * strings alike.
 */
using System;
using Telvovio.General;
using SBPDF;
using SBCustomCertStorage;

namespace Telvovio.Security.Service
{
    public class GPdfEncryption : GSBBObject
    {
        #region PDFEncryptedEnum enum
        
        /// <summary>
        /// Result of IsPDFEncrypted. NoEncryption is also returned when the file is encrypted with
        /// a handler type that is neither password nor public key.
        /// </summary>
        public enum PDFEncryptedEnum
        {
            NoEncryption = 0,
            EncryptedByPassword,
            EncryptedByCertificate
        }

        #endregion

        #region PdfEncAlgorithmEnum enum
        
        /// <summary>
        /// Public algorithm choice; GetAlgAndKeysize maps it to handler settings.
        /// </summary>
        public enum PdfEncAlgorithmEnum
        {
            RC4_40 = 0,
            RC4_128,
            AES_128,
            AES_256
        }

        #endregion

        #region Constructors and destructors
        public GPdfEncryption(
            IGSecServiceLog logger = null)
            : base(logger)
        { }
        #endregion

        #region public methods

        /// <summary>
        /// Null, empty or whitespace-only arguments count as missing, and the file must already
        /// exist. Signed files are refused, so existing signatures are never rewritten here. The
        /// same password is set as both user and owner password, and all permissions are enabled.
        /// </summary>
        public void EncryptByPassword(string PdfDocument, string Password, PdfEncAlgorithmEnum PdfEncAlgorithm)
        {   
            int EncryptionAlgorithm = -1;
            int KeySize = -1;

            if (PdfDocument == null || PdfDocument.Trim().Length == 0)
                throw new ArgumentNullException("[PdfDocument]");
            if (Password == null || Password.Trim().Length == 0)
                throw new ArgumentNullException("[Password]");

            if(!System.IO.File.Exists(PdfDocument))
                  throw new Exception(GResources.GetResourceText(23420223));

            using (var pdfsupport = new GPdfSignSupport(null, null))
            {
                using (System.IO.FileStream file = new System.IO.FileStream(PdfDocument, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite))
                {
                    using (GTElPDFDocument doc = new GTElPDFDocument(file, this.Logger))
                    {
                        SBPDF.TElPDFDocument sbpdfDoc = doc.PdfDocument;

                        if (sbpdfDoc.Encrypted)
                            throw new Exception(GResources.GetResourceText(23420225));

                        if (sbpdfDoc.Signed)
                            throw new Exception(GResources.GetResourceText(23420226));

                        SBPDFSecurity.TElPDFPasswordSecurityHandler handler = new SBPDFSecurity.TElPDFPasswordSecurityHandler();

                        // The handler receives the license key before it is attached or
                        // configured.
                        GSecServiceCommon.SetSBBLicenseKey(handler);

                        // The handler is attached first and fully configured before Encrypt runs,
                        // which uses whatever settings it holds at that moment.
                        sbpdfDoc.EncryptionHandler = handler;

                        //Set encryption algorithm
                        this.GetAlgAndKeysize(PdfEncAlgorithm, out EncryptionAlgorithm, out KeySize);
                        // Streams and strings get the same algorithm; for example, AES_256 sets
                        // PdfAlgorithmAes256 with 0 key bits on both.
                        handler.StreamEncryptionAlgorithm = EncryptionAlgorithm;
                        handler.StringEncryptionAlgorithm = EncryptionAlgorithm;
                        //Set crypt key length
                        handler.StreamEncryptionKeyBits = KeySize;
                        handler.StringEncryptionKeyBits = KeySize;

                        handler.UserPassword = Password;
                        handler.OwnerPassword = Password;

                        //Permissions - default
                        handler.Permissions.EnableAll();

                        // Runs only after algorithm, key length, passwords and permissions are
                        // set; the file stream stays open until it finishes.
                        sbpdfDoc.Encrypt();
                    }
                }

            }
        }

        /// <summary>
        /// Same checks and algorithm setup as the password path. The certificate must be assigned,
        /// and it becomes the single recipient of a single recipient group, so decryption needs the
        /// private key matching that certificate.
        /// </summary>
        public void EncryptByCertificate(string PdfDocument, GCertificate Certificate, PdfEncAlgorithmEnum PdfEncAlgorithm)
        {
            int EncryptionAlgorithm = -1;
            int KeySize = -1;

            if (PdfDocument == null || PdfDocument.Trim().Length == 0)
                throw new ArgumentNullException("[PdfDocument]");
            if (Certificate == null || !Certificate.IsAssigned)
                throw new ArgumentNullException("[Certificate]");
            if (!System.IO.File.Exists(PdfDocument))
                throw new Exception(GResources.GetResourceText(23420223));

            using (var pdfsupport = new GPdfSignSupport(null, null))
            {
                using (System.IO.FileStream file = new System.IO.FileStream(PdfDocument, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite))
                {
                    using (GTElPDFDocument doc = new GTElPDFDocument(file, this.Logger))
                    {
                        SBPDF.TElPDFDocument sbpdfDoc = doc.PdfDocument;

                        if (sbpdfDoc.Encrypted)
                            throw new Exception(GResources.GetResourceText(23420225));

                        if (sbpdfDoc.Signed)
                            throw new Exception(GResources.GetResourceText(23420226));

                        SBPDFSecurity.TElPDFPublicKeySecurityHandler handler = new SBPDFSecurity.TElPDFPublicKeySecurityHandler();
                        GSecServiceCommon.SetSBBLicenseKey(handler);

                        sbpdfDoc.EncryptionHandler = handler;

                        this.GetAlgAndKeysize(PdfEncAlgorithm, out EncryptionAlgorithm, out KeySize);
                        handler.StreamEncryptionAlgorithm = EncryptionAlgorithm;
                        handler.StringEncryptionAlgorithm = EncryptionAlgorithm;
                        //Set crypt key length
                        handler.StreamEncryptionKeyBits = KeySize;
                        handler.StringEncryptionKeyBits = KeySize;
                        //Set recipient
                        int index = handler.AddRecipientGroup();
                        handler.get_RecipientGroups(index).AddRecipient(Certificate.SBBCert);

                        sbpdfDoc.Encrypt();
                    }
                }

            }
        }

        /// <summary>
        /// Opens the file read-write and supplies a credential only when it matches the handler
        /// type: a non-blank password for password encryption, or the certificate for recipient
        /// encryption. Decrypt is called even for unencrypted files. Any exception, such as a
        /// missing file or a wrong credential, makes the method return false instead of throwing.
        /// </summary>
        public bool DecryptPDF(string PDFFileName, string DecriptionPass, GCertificate DecriptCert)
        {
            bool result = false;

            try
            {

                using (var pdfsupport = new GPdfSignSupport(null, null))
                {
                    //Open document and decrypt -> function DecryptPDF
                    using (System.IO.FileStream file = new System.IO.FileStream(PDFFileName, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite))
                    {
                        using (GTElPDFDocument doc = new GTElPDFDocument(file, this.Logger))
                        {
                            SBPDF.TElPDFDocument pdfDocument = doc.PdfDocument;

                            // initialize the pdf document for reading
                            if (pdfDocument.Encrypted)
                            {
                                if (pdfDocument.EncryptionHandler is SBPDFSecurity.TElPDFPasswordSecurityHandler)
                                {
                                    if (DecriptionPass != null && DecriptionPass.Trim().Length > 0)
                                    {
                                        (pdfDocument.EncryptionHandler as SBPDFSecurity.TElPDFPasswordSecurityHandler).UserPassword = DecriptionPass;
                                    }
                                }
                                else if (pdfDocument.EncryptionHandler is SBPDFSecurity.TElPDFPublicKeySecurityHandler)
                                {
                                    if (DecriptCert != null)
                                    {
                                        (pdfDocument.EncryptionHandler as SBPDFSecurity.TElPDFPublicKeySecurityHandler).CertStorage = new SBCustomCertStorage.TElMemoryCertStorage() as SBCustomCertStorage.TElCustomCertStorage;
                                        (pdfDocument.EncryptionHandler as SBPDFSecurity.TElPDFPublicKeySecurityHandler).CertStorage.Add(DecriptCert.SBBCert, true);
                                    }
                                }
                            }

                            pdfDocument.Decrypt();
                            // Close(true) follows Decrypt, so result is set to true only after
                            // both complete without an exception.
                            pdfDocument.Close(true);
                            result = true;
                        }
                    }
                }
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Only inspects the handler type, but still opens the file read-write. Unlike DecryptPDF,
        /// exceptions such as a missing file propagate to the caller.
        /// </summary>
        public PDFEncryptedEnum IsPDFEncrypted(string PDFFileName)
        {
            PDFEncryptedEnum result = PDFEncryptedEnum.NoEncryption;

            using (var pdfsupport = new GPdfSignSupport(null, null))
            {
                using (System.IO.FileStream file = new System.IO.FileStream(PDFFileName, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite))
                {
                    using (GTElPDFDocument doc = new GTElPDFDocument(file, this.Logger))
                    {
                        SBPDF.TElPDFDocument pdfDocument = doc.PdfDocument;

                        //Check if is encrypted
                        if (pdfDocument.Encrypted)
                        {
                            //Is encrypted by Password?
                            if (pdfDocument.EncryptionHandler is SBPDFSecurity.TElPDFPasswordSecurityHandler)
                            {
                                result = PDFEncryptedEnum.EncryptedByPassword;
                            }
                            //Is encrypted by recepient?
                            else if (pdfDocument.EncryptionHandler is SBPDFSecurity.TElPDFPublicKeySecurityHandler)
                            {
                                result = PDFEncryptedEnum.EncryptedByCertificate;
                            }
                        }
                    }
                }

            }
            return result;
        }

        #endregion

        #region Utils

        /// <summary>
        /// Handler algorithm ids used by GetAlgAndKeysize; both RC4 choices share one id and differ
        /// only in key bits.
        /// </summary>
        private const int PdfAlgorithmRc4 = 28673;
        private const int PdfAlgorithmAes128 = 28677;
        private const int PdfAlgorithmAes256 = 28679;

        /// <summary>
        /// RC4_40 gives PdfAlgorithmRc4 with 40 bits, RC4_128 gives PdfAlgorithmRc4 with 128 bits,
        /// and the AES choices give their own ids with 0 bits.
        /// </summary>
        private void GetAlgAndKeysize(PdfEncAlgorithmEnum PdfEncAlgorithm, out int Alg, out int KeySize)
        {

            //Set encryption algorithm
            if (PdfEncAlgorithm == PdfEncAlgorithmEnum.RC4_40)
            {
                Alg = PdfAlgorithmRc4;
                KeySize = 40;
            }
            else if (PdfEncAlgorithm == PdfEncAlgorithmEnum.RC4_128)
            {
                Alg = PdfAlgorithmRc4;
                KeySize = 128;
            }
            else if (PdfEncAlgorithm == PdfEncAlgorithmEnum.AES_128)
            {
                Alg = PdfAlgorithmAes128;
                // Both AES choices pass 0 key bits, so only the algorithm id tells them apart.
                KeySize = 0;
            }
            else if (PdfEncAlgorithm == PdfEncAlgorithmEnum.AES_256)
            {
                Alg = PdfAlgorithmAes256;
                KeySize = 0;
            }
            else
            {
                // Both out values must be assigned on every path. A value outside the enum, such
                // as a cast integer, yields -1 for both, and the callers write that to the handler
                // unchanged.
                Alg = -1;
                KeySize = -1;
            }
        }

        #endregion
    }
}
