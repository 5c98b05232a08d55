/*
 * Wraps file-based signing, timestamping, PDF signing, PDF and data encryption, and signature
 * verification behind methods that mostly return a bool and report a message through an out
 * string. Each operation reads its input from a path and hands the cryptographic work to helper
 * types such as GSignature, GTStamp, GPdfSignSupport, GPdfEncryption and GCrypSupport. The PDF
 * operations first copy the source to the destination path and then change that copy in place.
 * Verification methods build a VSignatureVerifyInfoSet tree of signature, timestamp, certificate
 * and, for PDFs, CRL entries, and any invalid entry makes the summary invalid. During PDF
 * verification, self-issued certificates found in timestamps and signer certificates are collected
 * in one dictionary per signature, which later supplies the issuer certificate for each CRL check.
 */
using nsoftware.SecureBlackbox;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Holds no state of its own beyond the trace file path. Both constructor arguments are
    /// optional and are passed to the base class in store-then-logger order. The base store is used
    /// for certificate validation, while chain building creates its own GCertStore.
    /// </summary>
    public class SgnSupportClass : GCertStoreBasedObject
    {

        /// <summary>
        /// Destination for TraceLn. It is protected and starts empty, so nothing is traced until a
        /// derived class sets a non-blank path.
        /// </summary>
        protected string msTraceFile = String.Empty;

        public SgnSupportClass(IGSecServiceLog logger = null, IGCertificateStore store = null)
          : base(store, logger)
        {
        }

        #region Operations

        /// <summary>
        ///  Creates a signature by using certificate
        /// </summary>
        /// <param name="SourceFile"></param>
        /// <param name="DestSign"></param>
        /// <param name="cert"></param>
        /// <param name="MakeEnvelope"></param>
        /// <param name="Hash"></param>
        /// <param name="TSInfo"></param>
        /// <param name="sMsg"></param>
        /// <returns> Return true if signature is created; otherwise false.</returns>
        public bool CreateSignature(String SourceFile, String DestSign, GCertificate cert, Boolean MakeEnvelope,
            GHashAlgEnum Hash, GTimeStampInfo TSInfo, out String sMsg)
        {
            // Reads the whole source into memory, and the signature is computed over these bytes.
            // This method has no try/catch, so read, sign or write exceptions reach the caller
            // instead of becoming a false result.
            byte[] fBuff = GIOSupport.FileToBytes(SourceFile);
            byte[] SgnBuff;
            Int32 Status;
            string AddInfo;
            // The chain is built from the signer certificate and passed to Sign in place of the
            // single certificate.
            GCertificate[] CertChain = GetCertChain(cert);
            GSignature sgn = new GSignature(Logger);
            // Uses the local clock as the signing time. MakeEnvelope, Hash and TSInfo are passed
            // through unchanged.
            if (sgn.Sign(fBuff, CertChain, DateTime.Now, MakeEnvelope, Hash, TSInfo, out SgnBuff, out Status, out AddInfo))
            {
                // The destination is written only when Sign succeeds.
                GIOSupport.BytesToFile(SgnBuff, DestSign);
                sMsg = GResources.GetResourceText(23420251);
                return true;
            }
            else
            {
                // The failure text ends with Sign's status code and additional info in brackets,
                // for example a status of 5 gives "...\r\n[5] [details]".
                sMsg =  GResources.GetResourceText(23420252) +  " \r\n[" + Status + "] [" + AddInfo + "]";
                return false;
            }
        }

        /// <summary>
        /// Creates a timestamp.
        /// </summary>
        /// <param name="SourceFile"></param>
        /// <param name="DestSign"></param>
        /// <param name="Hash"></param>
        /// <param name="TSInfo"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public bool CreateTStamp(String SourceFile, String DestSign, GHashAlgEnum Hash, GTimeStampInfo TSInfo, out String sMsg)
        {
            // Every failure, including a missing source file, is turned into false with the
            // exception message appended.
            try
            {
                byte[] fBuff = GIOSupport.FileToBytes(SourceFile);
                GTStamp Tsgn = new GTStamp();
                // Overwrites the caller's TSInfo.HashAlg with Hash, so the change is still visible
                // on that object after the call returns.
                TSInfo.HashAlg = Hash;
                DateTime TimeFromServer;
                // The timestamp token is requested over the full source bytes using the settings
                // in TSInfo.
                byte[] TSBuff = Tsgn.CreateTimeStamp(fBuff, TSInfo, out TimeFromServer);
                // A null or empty token counts as a failure without an exception, and the
                // destination file is not written in that case.
                if (TSBuff == null || TSBuff.Length == 0)
                {
                    sMsg = GResources.GetResourceText(23420253);
                    return false;
                }
                GIOSupport.BytesToFile(TSBuff, DestSign);
                sMsg = GResources.GetResourceText(23420254);
                return true;
            }
            catch (Exception ex)
            {
                sMsg = GResources.GetResourceText(23420255) + " \r\n[EXCEPTION:" + ex.Message + "]";
                return false;
            }
        }

        /// <summary>
        /// MakeDSignature
        /// </summary>
        /// <param name="preparedData"></param>
        /// <param name="destSignedDataFile"></param>
        /// <param name="Certificate"></param>
        /// <param name="errText"></param>
        /// <returns></returns>
        public bool MakeDSignature(String preparedData, String destSignedDataFile, GCertificate Certificate, out String errText)
        {
            // Stays empty on success, and only the catch block fills it.
            errText = "";
            bool retStatus = false;
            try
            {
                // Removes any earlier output first, so the existence check at the end reflects
                // only this run.
                if (File.Exists(destSignedDataFile))
                    File.Delete(destSignedDataFile);
                GCertificate[] CertChain = GetCertChain(Certificate);
                // Receives the signature data produced from the prepared file, and is later copied
                // to the destination.
                MemoryStream outignature = new MemoryStream();
                // Opened read-write, so the prepared file must exist and be writable. A missing
                // file throws and ends up in the catch block.
                using (FileStream fist = File.Open(preparedData, FileMode.Open, FileAccess.ReadWrite))
                {
                    GPdfSignSupport.MakePDFDcSignature(fist, outignature, CertChain);
                }
                if (outignature != null)
                {
                    using (FileStream Fsgn = File.Create(destSignedDataFile))
                    {
                        // Rewinds because CopyTo starts at the current position. If the writer
                        // left the position at the end, nothing would be copied.
                        outignature.Seek(0, SeekOrigin.Begin);
                        outignature.CopyTo(Fsgn);
                        Fsgn.Flush();
                    }
                    outignature.Close();
                }
                // Success means only that the destination file now exists. Its content is not
                // checked, and the deletion at the start keeps a leftover file from counting.
                retStatus = File.Exists(destSignedDataFile);
            }
            catch (Exception ex)
            {
                retStatus = false;
                errText = "Exception : " + ex.Message;
            }
            return retStatus;
        }

        /// <summary>
        /// FinishDSignature
        /// </summary>
        /// <param name="inSignatureFile"></param>
        /// <param name="pdfdoc"></param>
        /// <param name="makePAdES"></param>
        /// <param name="errText"></param>
        /// <returns></returns>
        public bool FinishDSignature(String inSignatureFile, String pdfdoc, Boolean makePAdES, out String errText)
        {
            // Stays empty on success, and only the catch block fills it.
            errText = "";
            bool retStatus = false;
            try
            {
                // The signature file is opened read-only and the PDF read-write, because the
                // signature is applied to the PDF in place.
                using (FileStream FiStrmSignature = File.Open(inSignatureFile, FileMode.Open, FileAccess.Read))
                {
                    using (FileStream FiStrmPdf = File.Open(pdfdoc, FileMode.Open, FileAccess.ReadWrite))
                    {
                        GPdfSignSupport PSigner = new GPdfSignSupport();
                        // The hash algorithm is fixed to SHA256 here, and the remaining arguments
                        // are constants. makePAdES is the only caller-controlled option besides
                        // the two files.
                        PSigner.FinishDistributedSignature(FiStrmSignature, FiStrmPdf,
                          makePAdES, GHashAlgEnum.SHA256, null, 1, 2000);
                    }
                }
                // True means FinishDistributedSignature returned without throwing, because no
                // result from that call is examined.
                retStatus = true;
            }
            catch (Exception ex)
            {
                retStatus = false;
                errText = "Exception : " + ex.Message;
            }
            return retStatus;
        }

        /// <summary>
        /// Signs PDF file.
        /// </summary>
        /// <param name="SourceFile"></param>
        /// <param name="DestSign"></param>
        /// <param name="Certificate"></param>
        /// <param name="SgnDate"></param>
        /// <param name="HashAlgorithm"></param>
        /// <param name="TSInfo"></param>
        /// <param name="VisSgnConfig"></param>
        /// <param name="InVisualSignText"></param>
        /// <param name="MakePAdES"></param>
        /// <param name="PDFReason"></param>
        /// <param name="MakeDC"></param>
        /// <param name="DataToDCSign"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public bool SignPDF(String SourceFile, String DestSign, GCertificate Certificate, DateTime SgnDate, GHashAlgEnum HashAlgorithm,
          GTimeStampInfo TSInfo, GPdfVisualSignConfig VisSgnConfig, GVisualSgnText InVisualSignText, Boolean MakePAdES, String PDFReason,
          Boolean MakeDC, String DataToDCSign, out String sMsg)
        {
            try
            {
                // Copied into a local because it may be replaced below by generated visual text.
                GVisualSgnText visText = InVisualSignText;
                MemoryStream outBuff = null;
                string errText = "";
                // The helper gets a null first argument and this object's logger.
                var gPdfSignSupport = new GPdfSignSupport(null, Logger);
                // File.Copy does not overwrite, so an existing destination must be deleted first.
                // All signing then works on this copy.
                if (File.Exists(DestSign))
                    File.Delete(DestSign);
                // The copy made here is not removed if signing later fails or throws, so DestSign
                // can be left holding an unsigned copy.
                File.Copy(SourceFile, DestSign);
                GCertificate[] CertChain = GetCertChain(Certificate);
              
                string inputFile;
                // Both branches set inputFile to the copy at DestSign. MakeDC only adds the step
                // that builds default visual text.
                if (MakeDC)
                {
                    // When a visual configuration was given without text, text is generated from
                    // SgnDate and the certificate. When both are null, visText stays null.
                    if (visText == null && VisSgnConfig != null)
                        visText = GVisualSgnText.PrepareVisualSgnText((DateTime)SgnDate, Certificate);
                    // Dc input = final pdf created in prepare mode
                    inputFile = DestSign;
                }
                else
                    inputFile = DestSign;
                // Stays false unless the helper reports status 0.
                bool succes = false;
                if (MakePAdES) //---------------------- PAdES
                {
                    // Opened read-write so the helper can update the copy. MakeDC is passed as the
                    // mode flag, and the returned stream is used below only in that mode.
                    using (FileStream Fsource = File.Open(inputFile, FileMode.Open, FileAccess.ReadWrite))
                    {
                        int retstatus;
                        outBuff = gPdfSignSupport.PrepareOrSignPDFPAdES(Fsource, MakeDC, CertChain, (DateTime)SgnDate,
                          HashAlgorithm, PDFReason, TSInfo, VisSgnConfig, visText,
                         1, 1000, out retstatus, out errText);
                        // A status of 0 is success. Any other value fails with the helper's
                        // errText in the message.
                        succes = retstatus == 0;
                    }
                }
                else //---------------------------- PAdES
                {
                    // Opened read-write so the helper can update the copy. MakeDC is passed as the
                    // mode flag, and the returned stream is used below only in that mode.
                    using (FileStream Fsource = File.Open(inputFile, FileMode.Open, FileAccess.ReadWrite))
                    {
                        int retstatus;
                        outBuff = gPdfSignSupport.PrepareOrSignPDFPAdES(Fsource, MakeDC, CertChain, (DateTime)SgnDate,
                          HashAlgorithm, PDFReason, TSInfo, VisSgnConfig, visText,
                         1, 1000, out retstatus, out errText);
                        // A status of 0 is success. Any other value fails with the helper's
                        // errText in the message.
                        succes = retstatus == 0;
                    }
                }
                // The returned data is saved to DataToDCSign only in MakeDC mode, when a buffer
                // came back and the call succeeded. Otherwise that file is not created.
                if (MakeDC && outBuff != null && succes)
                {
                    using (FileStream fs = File.Create(DataToDCSign))
                    {
                        // Rewinds because CopyTo starts at the current position, and the helper
                        // may have left the position at the end of the stream.
                        outBuff.Seek(0, SeekOrigin.Begin);
                        outBuff.CopyTo(fs);
                        fs.Flush();
                    }
                    outBuff.Close();
                }
                if (succes)
                {
                    sMsg = GResources.GetResourceText(23420256);
                    return true;
                }
                else
                {
                    // The failure text ends with the helper's errText in brackets after a colon.
                    sMsg = GResources.GetResourceText(23420257) + " :\r\n[" + errText + "]";
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the copy, the file opens or the helper all produce this message
                // with the exception text.
                sMsg = GResources.GetResourceText(23420257) + " :\r\n[EXCEPTION:" + ex.Message + "]";
                return false;
            }
        }

        /// <summary>
        /// AddTsToPDF
        /// </summary>
        /// <param name="SourceFile"></param>
        /// <param name="DestSign"></param>
        /// <param name="HashAlgorithm"></param>
        /// <param name="TSInfo"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public bool AddTsToPDF(String SourceFile, String DestSign, GHashAlgEnum HashAlgorithm, GTimeStampInfo TSInfo, out String sMsg)
        {
            try
            {
                string errText = "";
                // This helper is created without a logger, unlike the one in SignPDF.
                var gPdfSignSignSupport = new GPdfSignSupport();
                // Deletion is needed because File.Copy does not overwrite. The timestamp is then
                // added to the copy, and the source stays untouched.
                if (File.Exists(DestSign))
                    File.Delete(DestSign);
                File.Copy(SourceFile, DestSign);
                int errStatus = 0;
                // Adds a document timestamp to the copy in place, passing an empty string as the
                // fourth argument. errStatus and errText are used only in the failure message.
                if (gPdfSignSignSupport.AddDocumentTimeStamp(DestSign, TSInfo, HashAlgorithm, "", out errStatus, out errText))
                {
                    sMsg = GResources.GetResourceText(23420258);
                    return true;
                }
                else
                {
                    // Failure format is the resource text, a colon, a line break, then "[status]
                    // [text]".
                    sMsg = GResources.GetResourceText(23420259) +  ":\r\n[" + errStatus + "] [" + errText + "]";
                    return false;
                }
            }
            catch (Exception ex)
            {
                sMsg = GResources.GetResourceText(23420259) + ":\r\n[EXCEPTION:" + ex.Message + "]";
                return false;
            }
        }

        /// <summary>
        /// EncryptPDF
        /// </summary>
        /// <param name="AlgPrm"></param>
        /// <param name="SourceFile"></param>
        /// <param name="DestFile"></param>
        /// <param name="Certificate"></param>
        /// <param name="Password"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public bool EncryptPDF(GPdfEncryption.PdfEncAlgorithmEnum? AlgPrm, String SourceFile, String DestFile, GCertificate Certificate, string Password, out String sMsg)
        {
            try
            {
                // Deletion is needed because File.Copy does not overwrite. Encryption then changes
                // the copy in place.
                if (File.Exists(DestFile))
                    File.Delete(DestFile);
                File.Copy(SourceFile, DestFile);
                // A null algorithm falls back to AES_256. For example, passing null encrypts with
                // AES_256, and passing any value uses it as given.
                GPdfEncryption.PdfEncAlgorithmEnum alg = AlgPrm == null ? GPdfEncryption.PdfEncAlgorithmEnum.AES_256 : (GPdfEncryption.PdfEncAlgorithmEnum)AlgPrm;
                var gPdfEncryption = new GPdfEncryption();
                // A certificate takes priority, and Password is ignored when one is supplied.
                // Without a certificate the password is used as given, with no blank check here.
                if (Certificate == null)
                    gPdfEncryption.EncryptByPassword(DestFile, Password, alg);
                else
                    gPdfEncryption.EncryptByCertificate(DestFile, Certificate, alg);
                // Success means only that the encryption call returned without throwing.
                sMsg = GResources.GetResourceText(23420260);
                return true;
            }
            catch (Exception ex)
            {
                sMsg = GResources.GetResourceText(23420261) + ":\r\n[EXCEPTION:" + ex.Message + "]";
                return false;
            }
        }

        /// <summary>
        /// EncryptData
        /// </summary>
        /// <param name="Alg"></param>
        /// <param name="SourceFile"></param>
        /// <param name="DestFile"></param>
        /// <param name="Certificate"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public bool EncryptData(GCrypSupport.CryptAlgorithmEnum? Alg, String SourceFile, String DestFile, GCertificate Certificate, out String sMsg)
        {
            try
            {
                byte[] CryptData = null;
                Int32 Status = 0;
                string AddInfo = "";
                // The whole file is held in memory and encrypted as one buffer for the given
                // certificate.
                byte[] fBuff = GIOSupport.FileToBytes(SourceFile);

                var gCrypSupport = new GCrypSupport();
                // A null algorithm defaults to aes256. Status and AddInfo are received but do not
                // affect the result.
                gCrypSupport.Encrypt(fBuff, Certificate,
                  Alg == null ? GCrypSupport.CryptAlgorithmEnum.aes256 : (GCrypSupport.CryptAlgorithmEnum)Alg,
                  out CryptData, out Status, out AddInfo);
                // Writes whatever Encrypt returned in CryptData to the destination.
                GIOSupport.BytesToFile(CryptData, DestFile);
                // True is returned whenever Encrypt and the file write complete without an
                // exception.
                sMsg = GResources.GetResourceText(23420262);
                return true;
            }
            catch (Exception ex)
            {
                sMsg = GResources.GetResourceText(23420263) + ":\r\n[EXCEPTION:" + ex.Message + "]";
                return false;
            }
        }

        /// <summary>
        /// DecryptPDF
        /// </summary>
        /// <param name="SourceFile"></param>
        /// <param name="DestFile"></param>
        /// <param name="Certificate"></param>
        /// <param name="Password"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public bool DecryptPDF(String SourceFile, String DestFile, GCertificate Certificate, string Password, out String sMsg)
        {
            try
            {
                // Deletion is needed because File.Copy does not overwrite. Decryption then works
                // on the copy, and the source stays encrypted.
                if (File.Exists(DestFile))
                    File.Delete(DestFile);
                File.Copy(SourceFile, DestFile);

                var gPdfEncryption = new GPdfEncryption();
                // Either a certificate or a non-blank password is required. A password of only
                // spaces with no certificate goes to the else branch without attempting
                // decryption.
                if (Certificate != null || (Password != null && Password.Trim().Length > 0))
                {
                    // The password is passed as given, possibly null, alongside the certificate.
                    // The call's bool result decides the outcome.
                    if (gPdfEncryption.DecryptPDF(DestFile, Password, Certificate))
                    {
                        sMsg = GResources.GetResourceText(23420264);
                        return true;
                    }
                    else
                    {
                        sMsg = GResources.GetResourceText(23420265);
                        return false;
                    }
                }
                else
                {
                    sMsg = GResources.GetResourceText(23420266);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Uses the same failure text as EncryptPDF, followed by the exception message.
                sMsg = GResources.GetResourceText(23420261) + ": [EXCEPTION:" + ex.Message + "]";
                return false;
            }
        }

        /// <summary>
        /// DecryptData
        /// </summary>
        /// <param name="SourceFile"></param>
        /// <param name="DestFile"></param>
        /// <param name="Certificate"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public bool DecryptData(String SourceFile, String DestFile, GCertificate Certificate, out String sMsg)
        {
            try
            {
                byte[] CryptData = null;
                Int32 Status = 0;
                string AddInfo = "";
                // The whole encrypted file is read into memory. No algorithm is passed, only the
                // certificate.
                byte[] fBuff = GIOSupport.FileToBytes(SourceFile);
                var gCrypSupport = new GCrypSupport();
                // Status and AddInfo are not used to decide the outcome. Only an exception makes
                // the method return false.
                gCrypSupport.Decrypt(fBuff, Certificate,
                  out CryptData, out Status, out AddInfo);
                // Writes whatever Decrypt returned in CryptData to the destination.
                GIOSupport.BytesToFile(CryptData, DestFile);
                sMsg = GResources.GetResourceText(23420267);
                return true;
            }
            catch (Exception ex)
            {
                sMsg = GResources.GetResourceText(23420268) + " : [EXCEPTION:" + ex.Message + "]";
                return false;
            }
        }

        /// <summary>
        /// Verification of the file using information located in the second file.
        /// </summary>
        public void VerifySignature(string SourceFile, string DestSign, bool IsEnvelope,
          DateTime? UseThisDate, GVerifyCertConfig VerCrtCfg,
          out VSignatureVerifyInfoSet SgnInfSet, out string StrTrace)
        {
            // Starts empty and is assigned again by the timestamp and certificate helpers during
            // verification.
            StrTrace = "";
            bool retStatus = true;
            // The files are read before the try block, so read errors reach the caller directly.
            byte[] fBuff = GIOSupport.FileToBytes(SourceFile);
            byte[] sBuff;
            // With IsEnvelope set, DestSign is not read and null is passed as the separate
            // signature buffer. The signature is then taken from the source bytes alone.
            if (IsEnvelope)
                sBuff = null;
            else
                sBuff = GIOSupport.FileToBytes(DestSign);
            // There is no catch block, so verification exceptions propagate. The finally block
            // only drops the buffer references.
            try
            {
                byte[] ContInEnvelope;
                GCertificate[] CertChain;
                GTimeStampInfo[] TStampinfo;
                DateTime SgnTime;
                // Starts at -1 and is overwritten by Verify, and it is reported only when
                // verification fails.
                int errorcode = -1;
                // Root of the result tree: one signature entry is added to it at the end, plus a
                // summary row.
                SgnInfSet = new VSignatureVerifyInfoSet(VSignatureVerifyInfoSet.SgnTypeEnum.Signature, null);
                VSignatureVerifyInfo SgnInf = new VSignatureVerifyInfo();
                SgnInfSet.Name = GResources.GetResourceText(23420269);
                GSignature GSisg = new GSignature();
                GHashAlgEnum HashAlg;
                // On success, Verify supplies the enveloped content, the certificate chain,
                // timestamp data, the hash algorithm and the signing time.
                if (GSisg.Verify(fBuff, sBuff, IsEnvelope, out ContInEnvelope, out CertChain, out TStampinfo, out HashAlg, out SgnTime, out errorcode))
                {
                    SgnInf.info_sg.IsValid = true;
                    SgnInf.info_sg.Name = GResources.GetResourceText(23420002);
                    SgnInf.info_sg.Add(GResources.GetResourceText(23420270), null);
                    // Times are shown as day.month.year hours:minutes, for example 05.03.2024
                    // 14:07.
                    SgnInf.info_sg.Add(GResources.GetResourceText(23420271), SgnTime.ToString("dd.MM.yyyy HH:mm"));
                    SgnInf.info_sg.Add(GResources.GetResourceText(23420272), HashAlg.ToString());
                    // Only envelopes report the length of the embedded content, with "0" when
                    // Verify returned no content.
                    if (IsEnvelope)
                    {
                        if (ContInEnvelope == null)
                            SgnInf.info_sg.Add(GResources.GetResourceText(23420273), "0");
                        else
                            SgnInf.info_sg.Add(GResources.GetResourceText(23420273), ContInEnvelope.Length.ToString());
                    }
                    DateTime TsTime = DateTime.MinValue;
                    // Uses the array overload, which collects no root certificates. The helper
                    // clears SgnInf.TsInfoSet before filling it.
                    if (!AddTimestampsInfos(ref SgnInf.TsInfoSet, TStampinfo, VerCrtCfg, out TsTime, out StrTrace))
                        retStatus = false;
                    // Fallback order: latest verified timestamp, then signing time, then the
                    // current time.
                    if (TsTime == DateTime.MinValue)
                        TsTime = SgnTime;
                    if (TsTime == DateTime.MinValue)
                        TsTime = DateTime.Now;
                    DateTime CheckTime;
                    // Certificates are checked at UseThisDate when given, otherwise at the signing
                    // time from the signature.
                    if (UseThisDate != null)
                        CheckTime = (DateTime)UseThisDate;
                    else
                        CheckTime = SgnTime;
                    // Verifies each chain certificate at CheckTime. Any invalid certificate makes
                    // the overall result invalid.
                    if (!AddCertificatesInfo(ref SgnInf.CertInfoSet, CertChain, CheckTime, VerCrtCfg, null, out StrTrace))
                        retStatus = false;

                }
                else
                {
                    // The time and hash rows below show whatever Verify assigned to its out values
                    // on failure.
                    retStatus = false;
                    SgnInf.info_sg.IsValid = false;
                    SgnInf.info_sg.Name = GResources.GetResourceText(23420002);
                    SgnInf.info_sg.Add(GResources.GetResourceText(23420274), null);
                    SgnInf.info_sg.Add(GResources.GetResourceText(23420275), errorcode.ToString());
                    SgnInf.info_sg.Add(GResources.GetResourceText(23420271), SgnTime.ToString("dd.MM.yyyy HH:mm"));
                    SgnInf.info_sg.Add(GResources.GetResourceText(23420272), HashAlg.ToString());
                }
                // The summary row reflects the signature check plus every timestamp and
                // certificate check above.
                SgnInfSet.info.Name = GResources.GetResourceText(23420002);
                if (retStatus)
                {
                    SgnInfSet.info.IsValid = true;
                    SgnInfSet.info.Add(GResources.GetResourceText(23420276), null);
                }
                else
                {
                    SgnInfSet.info.IsValid = false;
                    SgnInfSet.info.Add(GResources.GetResourceText(23420277), null);
                }
                // Exactly one signature entry is added per call, whether verification succeeded or
                // failed.
                SgnInfSet.SignInfoSet.Add(SgnInf);
            }
            finally
            {
                // Runs even when verification throws, but only releases the local buffer
                // references.
                fBuff = null;
                sBuff = null;
            }
        }

        /// <summary>
        /// Verifies a timestamp of the file.
        /// </summary>
        /// <param name="SourceFile"></param>
        /// <param name="DestSign"></param>
        /// <param name="VerCrtCfg"></param>
        /// <param name="SgnInfSet"></param>
        /// <param name="tracestr"></param>
        public void VerifyTimeStamp(string SourceFile, String DestSign, GVerifyCertConfig VerCrtCfg, out VSignatureVerifyInfoSet SgnInfSet, out string tracestr)
        {
            // Starts empty and is replaced by the trace from the timestamp helper if that helper
            // runs.
            tracestr = "";
            bool retStatus = true;
            // Both files are read outside any try, so missing files throw to the caller.
            byte[] fBuff = GIOSupport.FileToBytes(SourceFile);
            byte[] sBuff = GIOSupport.FileToBytes(DestSign);

            GTimeStampInfo tstinfo = null;
            SgnInfSet = new VSignatureVerifyInfoSet(VSignatureVerifyInfoSet.SgnTypeEnum.Timestamp, null);
            VTimestampVerifyInfo tsInf = new VTimestampVerifyInfo();
            SgnInfSet.Name = GResources.GetResourceText(23420278);
            // Added before verification so that the failure branch can fill it with status
            // details.
            SgnInfSet.TStampInfoSet.Add(tsInf);
            GTStamp gTStamp = new GTStamp();
            // The timestamp token is passed first and the stamped data second.
            tstinfo = gTStamp.Verify(sBuff, fBuff);
            if (tstinfo.VerifStatus == GTimeStampInfo.VerifyTSStatusEnum.Verified)
            {
                DateTime tsTime;
                // The helper clears TStampInfoSet first, so the placeholder entry added above is
                // replaced by a fully filled entry for this single timestamp.
                if (!AddTimestampsInfos(ref SgnInfSet.TStampInfoSet, new GTimeStampInfo[] { tstinfo }, VerCrtCfg, out tsTime, out tracestr))
                    retStatus = false;
            }
            else
            {
                // On failure, the placeholder entry shows the status enum name, its number and its
                // text.
                retStatus = false;
                tsInf.info_ts.IsValid = false;
                tsInf.info_ts.Name = GResources.GetResourceText(23420279);
                tsInf.info_ts.Add(GResources.GetResourceText(23420280), null);
                tsInf.info_ts.Add(GResources.GetResourceText(23420281), tstinfo.VerifStatus.ToString());
                tsInf.info_ts.Add(GResources.GetResourceText(23420275), tstinfo.VerifyStatusNum.ToString());
                tsInf.info_ts.Add(GResources.GetResourceText(23420282), tstinfo.VerifyStatusText);
            }
            // The summary row is valid only if the timestamp was verified and all of its
            // certificates were valid.
            SgnInfSet.info.Name = GResources.GetResourceText(23420279);
            if (retStatus)
            {
                SgnInfSet.info.IsValid = true;
                SgnInfSet.info.Add(GResources.GetResourceText(23420283), null);
            }
            else
            {
                SgnInfSet.info.IsValid = false;
                SgnInfSet.info.Add(GResources.GetResourceText(23420284), null);
            }


        }

        private void DbgDlgt(string debugLine)
        {
        }

        /// <summary>
        /// Forwards to the overload below with CalcOriginalDataHash set to false.
        /// </summary>
        [Obsolete]
        public void VerifyPDF(String SourceFile, String PdfPassword, GCertificate PdfDecriptCert,
          DateTime? UseThisDate, GVerifyCertConfig VerCrtCfg,
          StringBuilder sbTrace,
          out VSignatureVerifyInfoSet SgnInfSet, ref GPdfSgnInfo info)
        {
            VerifyPDF(SourceFile, PdfPassword, PdfDecriptCert, UseThisDate, VerCrtCfg, false, sbTrace, out SgnInfSet, ref info);
        }
        /// <summary>
        /// Reads signature information from the PDF, stops early if the PDF cannot be decrypted or
        /// has no signatures, and otherwise builds one entry per signature. Each entry contains its
        /// timestamp, certificate and CRL results, and any failure clears the summary status.
        /// Exceptions propagate, while the finally block disposes the helper.
        /// </summary>
        [Obsolete]
        public void VerifyPDF(String SourceFile, String PdfPassword, GCertificate PdfDecriptCert,
          DateTime? UseThisDate, GVerifyCertConfig VerCrtCfg,
          bool CalcOriginalDataHash,
          StringBuilder sbTrace,
          out VSignatureVerifyInfoSet SgnInfSet, ref GPdfSgnInfo info)
        {
            GPdfSignSupport PSign = null;
            string traceString = "";

            try
            {
                // Root of the result tree, typed as a PDF document and tagged with the source
                // path.
                SgnInfSet = new VSignatureVerifyInfoSet(VSignatureVerifyInfoSet.SgnTypeEnum.PDFDocument, SourceFile);
                SgnInfSet.Name = GResources.GetResourceText(23420285);
                PSign = new GPdfSignSupport();
                // Opened read-write, so a read-only or locked PDF throws here. The password and
                // decryption certificate are passed on to the helper.
                using (FileStream fStr = File.Open(SourceFile, FileMode.Open, FileAccess.ReadWrite))
                {
                    // Replaces whatever the caller passed in through the ref parameter, so the
                    // caller receives the parsed PDF signature info.
                    info = PSign.GetPdfSgnInfo(fStr, false, true, PdfPassword, PdfDecriptCert, true, false);
                }
                SgnInfSet.info.Name = GResources.GetResourceText(23420285);
                // An encrypted PDF that could not be decrypted yields an invalid summary with no
                // signature entries.
                if (info.Encrypted && (!info.DecryptStatus))
                {
                    SgnInfSet.info.IsValid = false;
                    SgnInfSet.info.Add(GResources.GetResourceText(23420286), null);
                    return;
                }
                // A PDF with no signatures is reported as invalid rather than as having nothing to
                // check.
                if (info.Signatures.Count == 0)
                {
                    SgnInfSet.info.IsValid = false;
                    SgnInfSet.info.Add(GResources.GetResourceText(23420287), null);
                    return;
                }
                bool retStatus = true;
                // Each signature gets its own entry. One invalid signature, timestamp, certificate
                // or CRL makes the whole document invalid.
                foreach (GPdfSign sig in info.Signatures.Values)
                {
                    VSignatureVerifyInfo SgnInf = new VSignatureVerifyInfo();
                    // Keeps the GPdfSign object on the entry so callers can reach the underlying
                    // signature data.
                    SgnInf.info_sg.Tag = sig; // save tag
                    if (sig.Valid)
                    {
                        SgnInf.info_sg.IsValid = true;
                        SgnInf.info_sg.Name = GResources.GetResourceText(23420002);
                        SgnInf.info_sg.Add(GResources.GetResourceText(23420270), null);
                        SgnInf.info_sg.Add(GResources.GetResourceText(23420288), sig.SignatureType.ToString());
                        // Signing time is converted from UTC by the shared local-with-offset
                        // formatter.
                        SgnInf.info_sg.Add(GResources.GetResourceText(23420271), GSecServiceCommon.DateToLocalWithOffset(sig.SigningTimeUTC));
                        SgnInf.info_sg.Add(GResources.GetResourceText(23420272), sig.HashAlgorithm.ToString());
                        // Shows the signature's OriginalDataSHA265 value as given.
                        SgnInf.info_sg.Add(GResources.GetResourceText(23420289), sig.OriginalDataSHA265);
                        SgnInf.SgnType = sig.SignatureType;
                    }
                    else
                    {
                        // On failure, the rows show the library's validation result and its last
                        // text instead of the time and hash.
                        retStatus = false;
                        SgnInf.info_sg.Name = GResources.GetResourceText(23420002);
                        SgnInf.info_sg.Add(GResources.GetResourceText(23420290), null);
                        SgnInf.info_sg.Add(GResources.GetResourceText(23420288), sig.SignatureType.ToString());
                        SgnInf.info_sg.Add(GResources.GetResourceText(23420275), sig.ValidationResult.ToString());
                        SgnInf.info_sg.Add(GResources.GetResourceText(23420282), sig.LastValidationResultTxt);
                    }
                    DateTime TsTime = DateTime.MinValue;
                    // Created new for every signature, so root certificates from one signature are
                    // never used to check another signature's CRLs.
                    Dictionary<int, GCertificate> RootCrt = new Dictionary<int, GCertificate>();
                    // The dictionary overload adds the self-issued certificate of every timestamp,
                    // verified or not, to RootCrt before verifying the timestamps.
                    if (!AddTimestampsInfos(ref SgnInf.TsInfoSet, sig.TimeStamps, VerCrtCfg, out TsTime, RootCrt, out traceString))
                        retStatus = false;
                    sbTrace.AppendLine("Certificates info : ---------------------------------------------------------");
                    sbTrace.AppendLine(traceString);

                    // Fallback chain: latest verified timestamp time, then the signature's UTC
                    // signing time, then the local current time. For example, with no verified
                    // timestamps and a MinValue signing time, the check uses the current time.
                    if (TsTime == DateTime.MinValue)
                        TsTime = sig.SigningTimeUTC;
                    if (TsTime == DateTime.MinValue)
                        TsTime = DateTime.Now;
                    DateTime CheckTime;
                    // An explicit UseThisDate overrides the derived time for all of this
                    // signature's certificate checks.
                    if (UseThisDate != null)
                        CheckTime = (DateTime)UseThisDate;
                    else
                        CheckTime = TsTime;
                    Dictionary<int, GCertificate> crts;
                    // Standard signatures check every attached certificate, while other types
                    // first pass the set through GCertChainSupport.GetCrtsOfSign.
                    if (sig.SignatureType == GPdfSign.SignatureTypeEnum.Standard)
                        crts = sig.Certificates;
                    else
                        crts = GCertChainSupport.GetCrtsOfSign(sig.Certificates);
                    // RootCrt is passed in again, so self-issued certificates in the signer set
                    // are added to it as well.
                    if (!AddCertificatesInfo(ref SgnInf.CertInfoSet, crts, CheckTime, VerCrtCfg, RootCrt, out traceString))
                        retStatus = false;
                    // Must run after the timestamp and certificate steps, because ValidateCRL
                    // looks up each CRL's issuer among the roots they collected.
                    if (!AddCRLsInfo(ref SgnInf.CRLsInfoSet, sig.CRLSet, RootCrt))
                        retStatus = false;

                    sbTrace.AppendLine("Certificates info : ---------------------------------------------------------");
                    sbTrace.AppendLine(traceString);
                    SgnInfSet.SignInfoSet.Add(SgnInf);
                }
                // The summary row reflects every signature processed in the loop.
                if (retStatus)
                {
                    SgnInfSet.info.IsValid = true;
                    SgnInfSet.info.Add(GResources.GetResourceText(23420291), null);
                }
                else
                {
                    SgnInfSet.info.IsValid = false;
                    SgnInfSet.info.Add(GResources.GetResourceText(23420292), null);
                }
            }
            finally
            {
                // Runs even when parsing or verification throws, so the PDF helper is disposed on
                // every path.
                if (PSign != null)
                    PSign.Dispose();
                PSign = null;
            }
        }

        /// <summary>
        /// Flattens the dictionary values into an array in enumeration order and delegates to the
        /// array overload. With null or empty input it returns true without clearing cInfSet.
        /// </summary>
        private bool AddCertificatesInfo(ref List<CertVerifyInfo> cInfSet, Dictionary<int, GCertificate> crtsD, DateTime ValidityTime,
          GVerifyCertConfig VerCrtCfg, Dictionary<int, GCertificate> RootCertificates, out string TraceString)
        {
            TraceString = "";
            if (crtsD != null && crtsD.Count > 0)
            {
                int ix = 0;
                GCertificate[] CertArray = new GCertificate[crtsD.Count];
                foreach (GCertificate crt in crtsD.Values)
                {
                    CertArray[ix] = crt;
                    ix++;
                }
                return AddCertificatesInfo(ref cInfSet, CertArray, ValidityTime, VerCrtCfg, RootCertificates, out TraceString);
            }
            else
                return true;
        }

        /// <summary>
        /// Clears cInfSet, then adds one entry per certificate. It returns false if any certificate
        /// is not valid, and true for null or empty input, which leaves an empty list.
        /// </summary>
        private bool AddCertificatesInfo(ref List<CertVerifyInfo> cInfSet, GCertificate[] Certificates, DateTime ValidityTime,
          GVerifyCertConfig VerCrtCfg, Dictionary<int, GCertificate> RootCertificates, out string TraceString)
        {
            TraceString = "";
            bool retStatus = true;
            cInfSet.Clear();
            if (Certificates != null && Certificates.Length > 0)
            {
                // A single validator, built on the base class store and logger, checks every
                // certificate in this call.
                GCertificateValidator certValidator = new GCertificateValidator(GetCertificateStore(), Logger);
                foreach (GCertificate cert in Certificates)
                {
                    // A certificate counts as a root when its Issuer and Subject strings are
                    // equal.
                    bool isRootCrt = cert.Issuer == cert.Subject;
                    GCertStore store = new GCertStore();
                    // Keys are the current count, giving 0, 1, 2 and so on. A repeated root is
                    // added again under a new key rather than rejected.
                    if (RootCertificates != null && cert.Issuer == cert.Subject)
                        RootCertificates.Add(RootCertificates.Count, cert);
                    CertVerifyInfo certInf = new CertVerifyInfo(false);
                    // Checks the certificate against CRL or OCSP data as it stood at ValidityTime.
                    GVerifyCertResult verifCrtInf = certValidator.VerifyByPKI(new GCertificateInfoDTO(cert), ValidityTime, VerCrtCfg);
                    // Traces accumulate over all certificates, each followed by a separator line.
                    TraceString = TraceString + certValidator.GetTraceString() + "\r\n-------------------------------------------------------------------";
                    string VerifTypeName = "";
                    // The method actually used by the validator is shown in the rows, and "?"
                    // appears when it was neither CRL nor OCSP.
                    if (verifCrtInf.VerifType == GVerifyCertResult.VerifTypeEnum.CRL)
                        VerifTypeName = "CRL";
                    else if (verifCrtInf.VerifType == GVerifyCertResult.VerifTypeEnum.OCSP)
                        VerifTypeName = "OCSP";
                    else
                        VerifTypeName = "?";
                    // The validator reports a valid certificate as GCertificateValidity.Valid.
                    if (verifCrtInf.Validity == GCertificateValidity.Valid) //valid
                    {
                        // Roots get a plain valid row. Other certificates get a row ending in the
                        // method name and a closing bracket, for example text + "OCSP" + "]".
                        certInf.IsValid = true;
                        if (isRootCrt)
                            certInf.Add(GResources.GetResourceText(23420293), null);
                        else
                            certInf.Add(GResources.GetResourceText(23420294) + VerifTypeName + "]", null);
                        // The valid branch also lists the check time, the CRL/OCSP number, the
                        // known date and the next update time from the validator result.
                        certInf.Add(GResources.GetResourceText(23420295), ValidityTime.ToString("dd.MM.yyyy HH:mm"));
                        certInf.Add(GResources.GetResourceText(23420296) + VerifTypeName + " ", verifCrtInf.Number.ToString());
                        certInf.Add(VerifTypeName + GResources.GetResourceText(23420297), verifCrtInf.KnownDate.ToString("dd.MM.yyyy HH:mm"));
                        certInf.Add(GResources.GetResourceText(23420298) + VerifTypeName + " ", verifCrtInf.NextTry.ToString("dd.MM.yyyy HH:mm"));
                    }
                    else //invalid
                    {
                        // One invalid certificate makes the method return false, but the loop
                        // continues so that every certificate still gets an entry.
                        retStatus = false;
                        certInf.IsValid = false;
                        if (isRootCrt)
                            certInf.Add(GResources.GetResourceText(23420299), null);
                        else
                            certInf.Add(GResources.GetResourceText(23420300) + VerifTypeName + "]", null);
                        certInf.Add(GResources.GetResourceText(23420301), ValidityTime.ToString("dd.MM.yyyy HH:mm"));
                        certInf.Add(GResources.GetResourceText(23420282), verifCrtInf.CertValidityText);
                        certInf.Add(GResources.GetResourceText(23420304), verifCrtInf.ReasonText);
                    }
                    // The status rows come first, then ReadCertInfo appends the certificate's
                    // descriptive rows to the same entry.
                    certInf.Tag = cert;
                    ReadCertInfo(ref certInf, cert);
                    cInfSet.Add(certInf);
                }
            }
            return retStatus;
        }
        /// <summary>
        /// AddCRLsInfo - --
        /// </summary>
        /// <param name="CrlInfo"></param>
        /// <param name="CRLSet"></param>
        /// <param name="RootCertSet"></param>
        /// <returns></returns>
        private bool AddCRLsInfo(ref List<CRLInfo> CrlInfo, Dictionary<long, GCRL> CRLSet, Dictionary<int, GCertificate> RootCertSet)
        {
            // Clears CrlInfo, then adds one entry per CRL. It returns false if any CRL fails
            // validation, and true when there are none.
            bool retStatus = true;
            CrlInfo.Clear();
            if (CRLSet != null && CRLSet.Count > 0)
            {
                foreach (GCRL crl in CRLSet.Values)
                {
                    CRLInfo acrlInf = new CRLInfo(false);
                    int ErrNum;
                    string ErrText;
                    // Validation needs the CRL's issuer among the collected root certificates, and
                    // fails with a resource message when none matches.
                    if (ValidateCRL(crl, RootCertSet, out ErrNum, out ErrText))
                    {
                        acrlInf.IsValid = true;
                        acrlInf.Add(GResources.GetResourceText(23420305), null);
                    }
                    else
                    {
                        retStatus = false;
                        acrlInf.IsValid = false;
                        acrlInf.Add(GResources.GetResourceText(23420306), null);
                        acrlInf.Add(GResources.GetResourceText(23420275), ErrNum.ToString());
                        acrlInf.Add(GResources.GetResourceText(23420282), ErrText);
                    }
                    long crlNumber;
                    // Reading the CRL number or entry count may throw, and 0 is shown instead so
                    // that one bad field does not stop the report.
                    try
                    {
                        crlNumber = crl.Number;
                    }
                    catch
                    {
                        crlNumber = (long)0;
                    }
                    int crlCount;
                    try
                    {
                        crlCount = crl.Count;
                    }
                    catch
                    {
                        crlCount = 0;
                    }
                    // Header row, followed by the issuer, identifiers, number, dates and entry
                    // count.
                    acrlInf.Add(GResources.GetResourceText(23420307), null);
                    acrlInf.Add(GResources.GetResourceText(23420308), crl.Issuer);
                    acrlInf.Add(GResources.GetResourceText(23420309), crl.IssuerId);
                    acrlInf.Add(GResources.GetResourceText(23420310), crl.AuthorityKeyID);
                    acrlInf.Add(GResources.GetResourceText(23420311), crlNumber.ToString());
                    acrlInf.Add(GResources.GetResourceText(23420312), crl.Date.ToString("dd.MM.yyyy HH:mm"));
                    acrlInf.Add(GResources.GetResourceText(23420313), crl.DateNext.ToString("dd.MM.yyyy HH:mm"));
                    acrlInf.Add(GResources.GetResourceText(23420314), crlCount.ToString());
                    // The GCRL object is kept on the entry for callers.
                    acrlInf.Tag = crl;
                    CrlInfo.Add(acrlInf);
                }
            }
            return retStatus;
        }

        private bool ValidateCRL(GCRL crl, Dictionary<int, GCertificate> RootCertSet, out int ErrNum, out string ErrText)
        {
            // Stays -1 when no issuer certificate is found, because VerifyCrl is then never
            // called.
            ErrNum = -1;
            GCertificate crlCrt = GetCRLCert(crl, RootCertSet);
            if (crlCrt == null)
            {
                ErrText = GResources.GetResourceText(23420315);
                return false;
            }
            else
            {
                return crl.VerifyCrl(crlCrt, out ErrNum, out ErrText);
            }
        }

        /// <summary>
        /// Returns the first collected root whose Issuer equals the CRL issuer, or null when none
        /// matches. Roots are self-issued, so this is also a subject match. Callers here always
        /// pass a non-null dictionary.
        /// </summary>
        private GCertificate GetCRLCert(GCRL crl, Dictionary<int, GCertificate> RootCertificates)
        {
            GCertificate RootCert = null;
            foreach (GCertificate cert in RootCertificates.Values)
            {
                if (cert.Issuer == crl.Issuer)
                {
                    RootCert = cert;
                    break;
                }
            }
            return RootCert;
        }

        /// <summary>
        /// Copies the dictionary values to an array and delegates. When RootCertificates is given,
        /// it first adds every self-issued certificate of each timestamp, whether verified or not.
        /// Null or empty input returns true with MaxTSDate at MinValue and leaves TsInfoSet
        /// uncleared.
        /// </summary>
        private bool AddTimestampsInfos(ref List<VTimestampVerifyInfo> TsInfoSet,
            Dictionary<int, GTimeStampInfo> TimestampInfos, GVerifyCertConfig VerCrtCfg, out DateTime MaxTSDate,
            Dictionary<int, GCertificate> RootCertificates, out string tracestring)
        {
            tracestring = "";
            MaxTSDate = DateTime.MinValue;
            if (TimestampInfos != null && TimestampInfos.Count > 0)
            {
                int ix = 0;
                GTimeStampInfo[] TsArray = new GTimeStampInfo[TimestampInfos.Count];
                foreach (GTimeStampInfo tsInfo in TimestampInfos.Values)
                {
                    TsArray[ix] = tsInfo;
                    ix++;
                    // The verification helpers pass null here, so only the PDF path collects root
                    // certificates.
                    if (RootCertificates != null)
                    {
                        foreach (GCertificate cert in tsInfo.Certificates)
                        {
                            if (cert.Issuer == cert.Subject)
                                RootCertificates.Add(RootCertificates.Count, cert);
                        }
                    }
                }
                return AddTimestampsInfos(ref TsInfoSet, TsArray, VerCrtCfg, out MaxTSDate, out tracestring);
            }
            else
                return true;
        }

        /// <summary>
        /// AddTimestampsInfos
        /// </summary>
        /// <param name="TsInfoSet"></param>
        /// <param name="TimestampInfos"></param>
        /// <param name="VerCrtCfg"></param>
        /// <param name="MaxTSDate"></param>
        /// <returns></returns>
        private bool AddTimestampsInfos(ref List<VTimestampVerifyInfo> TsInfoSet,
          GTimeStampInfo[] TimestampInfos, GVerifyCertConfig VerCrtCfg, out DateTime MaxTSDate, out string tracestring)
        {
            // Clears TsInfoSet and adds one entry per timestamp. MaxTSDate is the latest UTC time
            // among verified timestamps, or MinValue if none verified.
            tracestring = "";
            bool retStatus = true;
            MaxTSDate = DateTime.MinValue;
            TsInfoSet.Clear();
            if (TimestampInfos != null && TimestampInfos.Length > 0)
            {
                foreach (GTimeStampInfo tsInfo in TimestampInfos)
                {
                    VTimestampVerifyInfo tsVerifyInfo = new VTimestampVerifyInfo();
                    // Only verified timestamps contribute their time and have their certificates
                    // checked.
                    if (tsInfo.VerifStatus == GTimeStampInfo.VerifyTSStatusEnum.Verified)
                    {
                        tsVerifyInfo.info_ts.IsValid = true;
                        tsVerifyInfo.info_ts.Add(GResources.GetResourceText(23420316), null);
                        tsVerifyInfo.info_ts.Add(GResources.GetResourceText(23420317), GSecServiceCommon.DateToLocalWithOffset(tsInfo.TimeUTC));
                        tsVerifyInfo.info_ts.Add(GResources.GetResourceText(23420272), tsInfo.HashAlg.ToString());
                        // For example, verified timestamps at 10:00 and 12:00 UTC give 12:00, and
                        // an unverified one at 13:00 is ignored.
                        if (tsInfo.TimeUTC > MaxTSDate)
                            MaxTSDate = tsInfo.TimeUTC;
                        // Each timestamp's certificates are checked at that timestamp's own time,
                        // not at the caller's check time.
                        if (!AddCertificatesInfo(ref tsVerifyInfo.CertInfoSet, tsInfo.Certificates, tsInfo.TimeUTC, VerCrtCfg, null, out tracestring))
                            retStatus = false;
                    }
                    else
                    {
                        // Any unverified timestamp makes the result false, and its status number
                        // and text are recorded.
                        retStatus = false;
                        tsVerifyInfo.info_ts.IsValid = false;
                        tsVerifyInfo.info_ts.Add(GResources.GetResourceText(23420318), null);
                        tsVerifyInfo.info_ts.Add(GResources.GetResourceText(23420319), tsInfo.VerifyStatusNum.ToString());
                        tsVerifyInfo.info_ts.Add(GResources.GetResourceText(23420320), tsInfo.VerifyStatusText);
                    }
                    TsInfoSet.Add(tsVerifyInfo);
                }
            }
            return retStatus;
        }

        /// <summary>
        /// Appends descriptive rows to an existing entry: subject details, validity period, key and
        /// usage flags, issuer details, then the CRL and OCSP addresses.
        /// </summary>
        private void ReadCertInfo(ref CertVerifyInfo certinfstrset, GCertificate cert)
        {
            // Uses the subject email when it is non-blank after trimming, otherwise the RFC 822
            // alternative name.
            string CertEmail = (cert.SubjectEMail.Trim().Length > 0) ? cert.SubjectEMail : cert.SubjAlternNameRFC822;
            var gCRL = new GCRLSupport();
            string[] CrlAddressArray = gCRL.GetCrlAddress(cert);
            certinfstrset.Add(GResources.GetResourceText(23420321), null);
            certinfstrset.Add(GResources.GetResourceText(23420322), cert.Subject);
            certinfstrset.Add(GResources.GetResourceText(23420323), cert.SerialNumber);
            certinfstrset.Add(GResources.GetResourceText(23420324), cert.Thumbprint);
            string validTo = GSecServiceCommon.DateToLocalWithOffset(cert.NotAfter);
            string validFrom = GSecServiceCommon.DateToLocalWithOffset(cert.NotBefore);
            certinfstrset.Add(GResources.GetResourceText(23420326), validFrom);
            certinfstrset.Add(GResources.GetResourceText(23420327), validTo);
            // Private key presence is shown with the literal strings "ANO" or "NE" rather than
            // resource text.
            certinfstrset.Add(GResources.GetResourceText(23420328), (cert.HasPrivateKey) ? "ANO" : "NE");
            certinfstrset.Add(GResources.GetResourceText(23420329), CertEmail);
            certinfstrset.Add(GResources.GetResourceText(23420330), (cert.Signing) ? GResources.GetResourceText(23420331) : GResources.GetResourceText(23420332) );
            certinfstrset.Add(GResources.GetResourceText(23420333), cert.SignatureAlgorithm);
            certinfstrset.Add(GResources.GetResourceText(23420334), null);
            certinfstrset.Add(GResources.GetResourceText(23420308), cert.Issuer);
            certinfstrset.Add(GResources.GetResourceText(23420335), cert.SerialNumber);
            certinfstrset.Add(GResources.GetResourceText(23420310), cert.AuthorityKeyID);
            // Header row for the distribution points, each listed below with an empty label. The
            // header is present even when no addresses exist.
            certinfstrset.Add(GResources.GetResourceText(23420336), null);
            if (CrlAddressArray != null && CrlAddressArray.Length > 0)
            {
                foreach (string CrlAdd in CrlAddressArray)
                    certinfstrset.Add("", CrlAdd);
            }
            certinfstrset.Add(GResources.GetResourceText(23420337), null);
            // OCSP addresses follow their own header row in the same way, and none are listed when
            // the array is null or empty.
            if (cert.OCSPAddress != null && cert.OCSPAddress.Length > 0)
            {
                foreach (string OscpAdd in cert.OCSPAddress)
                    certinfstrset.Add("", OscpAdd);
            }
        }

        /// <summary>
        /// Builds the chain with a new GCertStore that uses this object's logger, not the store
        /// given to the constructor.
        /// </summary>
        private GCertificate[] GetCertChain(GCertificate cert)
        {
            var certStore = new GCertStore(Logger);
            return certStore.GetCertChain(cert, true).ToArray();
        }

        /// <summary>
        /// Writes a line only when msTraceFile is non-blank, creating the file if needed. Any I/O
        /// error is swallowed, so tracing never interrupts an operation.
        /// </summary>
        private void TraceLn(string sMessage)
        {
            try
            {
                if (msTraceFile != null && msTraceFile.Trim().Length > 0)
                {
                    if (File.Exists(msTraceFile))
                    {
                        using (var sw = File.AppendText(msTraceFile)) { sw.WriteLine(sMessage); }
                    }
                    else
                    {
                        using (var sw = File.CreateText(msTraceFile)) { sw.WriteLine(sMessage); }
                    }
                }
            }
            catch { }
        }
        #endregion

    }




}
