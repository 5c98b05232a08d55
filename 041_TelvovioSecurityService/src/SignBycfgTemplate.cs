/*
 * Turns a named signing template from a configuration file into one of four operations on files:
 * an electronic signature, a time stamp, a PDF signature, or a time stamp added to a PDF. The
 * public entry points either take files directly or take bytes, which are written to a temporary
 * file, processed and read back before the temporary files are deleted. Every path ends in the
 * central DoMakeSignature overload, which reads the template's "signature"/"type" value and
 * dispatches to a matching Can* check and then the work method inherited from SgnSupportClass. The
 * Can* methods fill blank source and destination paths from the template's "dataandsign" section
 * and read certificate, hash, time-stamp and visual settings from it.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;

using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Security.Service
{
    public class SignByCfgTemplate : SgnSupportClass
    {
        /// <summary>
        /// The logger is handed to the base class along with a null second argument; with no logger
        /// given, the static helpers below still read SBC.Logger, so the base class is expected to
        /// provide one.
        /// </summary>
        public SignByCfgTemplate(IGSecServiceLog logger = null) : base(logger, null) { }

        /// <summary>
        /// Loads the template and signs using only paths from the template itself: source and
        /// destination stay null, so the Can* checks take both from the "dataandsign" section. No
        /// digital-signature split is requested.
        /// </summary>
        public Boolean DoMakeSignature(string ConfigFile, string MakeSgnTemplate, string Reason, out string sMsg)
        {
            ConfigMakeSignItem cfgitem = LoadMakeSgnItem(ConfigFile, MakeSgnTemplate, out sMsg);
            if (cfgitem != null)
            {
                string sSourcefile = null, sDestfile = null;
                Boolean MakeDS = false;
                string PDFToDSign = "";
                string DataToDSign = "";

                return DoMakeSignature(cfgitem, sSourcefile, Reason, sSourcefile, sDestfile, MakeDS, PDFToDSign, DataToDSign, out sMsg);
            }
            else
                return false;
        }

        /// <summary>
        /// Stores the trace file in the shared field msTraceFile before dispatching, so it affects
        /// the whole signing run of this instance. Null paths again make the template supply the
        /// source and destination files.
        /// </summary>
        public Boolean DoMakeSignature(ConfigMakeSignItem MakeSgnItem, string Reason, string aTraceFile, Boolean MakeDS, string PDFToDSign, string DataToDSign, out string sMsg)
        {
            msTraceFile = aTraceFile;
            return DoMakeSignature(MakeSgnItem, null, Reason, null, null, MakeDS, PDFToDSign, DataToDSign, out sMsg);
        }

        /// <summary>
        /// Byte-array variant without custom visual text; it passes SetText as null, so no
        /// GVisualSgnText is built for a PDF signature.
        /// </summary>
        public Boolean DoMakeSignature(string ConfigFile, string MakeSgnTemplate, string Reason, byte[] InputData, out byte[] OutputData, out string sMsg)
        {
            return DoMakeSignature(ConfigFile, null, MakeSgnTemplate, Reason, InputData, out OutputData, out sMsg);
        }

        /// <summary>
        /// Wraps the file-based dispatcher for in-memory data: the input goes to a temporary file,
        /// the result is written to a second temporary file and read back. Any exception, including
        /// the argument checks below, is caught and returned as false with sMsg set, so callers of
        /// this overload get no exceptions from it.
        /// </summary>
        public Boolean DoMakeSignature(string ConfigFile, string SetText, string MakeSgnTemplate, string Reason, byte[] InputData, out byte[] OutputData, out string sMsg)
        {
            sMsg = "";
            OutputData = null;

            // Both start as empty strings so the finally block can test them with File.Exists
            // before they are ever created; File.Exists("") returns false, so nothing is deleted
            // on an early failure.
            string InputFile = "", DestFile = "";

            try
            {
                // Blank or whitespace-only names count as missing, and so does a zero-length input
                // array; each throw lands in the catch below.
                if (ConfigFile == null || ConfigFile.Trim().Length == 0) throw new ArgumentNullException("ConfigFile");
                if (MakeSgnTemplate == null || MakeSgnTemplate.Trim().Length == 0) throw new ArgumentNullException("MakeSgnTemplate");
                if (InputData == null || InputData.Length == 0) throw new ArgumentNullException("InputData");

                ConfigMakeSignItem MakeSgnItem = LoadMakeSgnItem(ConfigFile, MakeSgnTemplate, out sMsg);
                if (MakeSgnItem != null)
                {
                    InputFile = SaveDataToTmpFile(InputData);
                    // The destination is created empty up front so the signing step writes into a
                    // known path that the finally block can remove.
                    DestFile = GSecServiceCommon.CreateEmptyTmpFile("GSS_", "TMP");
                    Boolean MakeDS = false;
                    string PDFToDSign = "", DataToDSign = "";
                    if (DoMakeSignature(MakeSgnItem, SetText, Reason, InputFile, DestFile, MakeDS, PDFToDSign, DataToDSign, out sMsg))
                    {
                        // Only read after a successful run, so OutputData stays null on any
                        // failure.
                        OutputData = GIOSupport.FileToBytes(DestFile); ;
                        return true;
                    }
                    else
                        return false;
                }
                else
                {
                    sMsg = GResources.GetResourceText(23420338) + " [" + ConfigFile + " - " + MakeSgnTemplate + "]";
                    return false;
                }
            }
            catch (Exception e)
            {
                sMsg = GResources.GetResourceText(23420140) + " [" + e.Message + "]";
                return false;
            }
            finally
            {
                //Free temp
                if (File.Exists(InputFile)) SYSALIXCommon.TryDeleteFile(InputFile);
                if (File.Exists(DestFile)) SYSALIXCommon.TryDeleteFile(DestFile);
            }
        }

        public static Boolean MakeSignature(string ConfigFile, string MakeSgnTemplate, string Reason, byte[] InputData, out byte[] OutputData, out string sMsg)
        {
            // A fresh instance per call, so no trace file or other instance state carries over
            // between calls.
            SignByCfgTemplate SBC = new SignByCfgTemplate();
            return SBC.DoMakeSignature(ConfigFile, MakeSgnTemplate, Reason, InputData, out OutputData, out sMsg);
        }

        public static Boolean MakeSignatureByTemplate(string MakeSgnTemplate, string Reason, byte[] InputData, out byte[] OutputData, out string sMsg)
        {
            return MakeSignatureByTemplate(MakeSgnTemplate, null, Reason, InputData, out OutputData, out sMsg);
        }

        /// <summary>
        /// Same as MakeSignature, but takes the configuration file from RgistryClass.ConfigFileName
        /// and forwards the instance's log entries to WSLogger while the call runs.
        /// </summary>
        public static Boolean MakeSignatureByTemplate(string MakeSgnTemplate, string SetText, string Reason, byte[] InputData, out byte[] OutputData, out string sMsg)
        {
            string ConfigFile = RgistryClass.ConfigFileName;
            SignByCfgTemplate SBC = new SignByCfgTemplate();
            // The "as" cast leaves defLogger null for any other logger type, in which case
            // WriteThread is simply not set.
            var defLogger = SBC.Logger as Telvovio.DocConv.Common.GDocConvLog;

            if (defLogger != null)
            {
                defLogger.WriteThread = true;
            }

            // The handler is static, so its subscription is attached for the length of this call
            // only and detached in the finally block.
            SBC.Logger.LogCallback += new GLogCallbackEventHandler(Logger_LogCallback);

            try
            {
                return SBC.DoMakeSignature(ConfigFile, SetText, MakeSgnTemplate, Reason, InputData, out OutputData, out sMsg);
            }
            finally
            {
                // Removal with a new delegate instance works because delegates for the same static
                // method compare equal, so the subscription added above is removed even when
                // signing throws.
                SBC.Logger.LogCallback -= new GLogCallbackEventHandler(Logger_LogCallback);
            }
        }

        static void Logger_LogCallback(object sender, GLogCallbackEventArgs args)
        {
            WSLogger.DoLogLine(args.LogEntry);
        }

        /// <summary>
        /// Prepares a PDF for a split digital signature: the template's type must be exactly
        /// "Podpis PDF", CanSignPDF resolves paths and the certificate, and only the certificate is
        /// passed on to MakeDSignature; hash, time stamp, visual settings and reason are read but
        /// not used here.
        /// </summary>
        public Boolean DoMakeDSignature(ConfigMakeSignItem MakeSgnItem, string sourcePreparedDatafile, string destSignedDatafile, out string sMsg)
        {
            if (MakeSgnItem.GetValue("signature", "type", "") == "Podpis PDF")
            {
                GCertificate cert = null;
                DateTime SigningTime;
                GHashAlgEnum HashAlgorythm;
                GTimeStampInfo TSInfo = null;
                GPdfVisualSignConfig VisSgnConfig;
                Boolean MakePAdES;
                string Reason;

                // Passing true demands a certificate with a private key, so one without it is
                // looked up again by thumbprint inside CanSignPDF.
                if (CanSignPDF(MakeSgnItem, ref sourcePreparedDatafile, ref destSignedDatafile, true, out cert,
                               out SigningTime, out HashAlgorythm,
                               out TSInfo, out VisSgnConfig, out MakePAdES, out Reason, out sMsg))
                {
                    return MakeDSignature(sourcePreparedDatafile, destSignedDatafile, cert, out sMsg);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                sMsg = "Typ podpisu muí být nastaven na PDF";
                return false;
            }
        }

        /// <summary>
        /// Completes a split PDF signature. The signature file is checked first, then the PDF, and
        /// the first missing one decides the message; only when both exist does FinishDSignature
        /// run.
        /// </summary>
        public bool DSFinishSignature(string inSignatureFile, string pdfdoc, Boolean MakePAdES, out string errText)
        {
            if (!System.IO.File.Exists(inSignatureFile))
            {
                errText = "Soubor s podpisem memalezen";
                return false;
            }
            else if (!System.IO.File.Exists(pdfdoc))
            {
                errText = "PDF soubor memalezen";
                return false;
            }
            else
            {
                return FinishDSignature(inSignatureFile, pdfdoc, MakePAdES, out errText);
            }
        }

        /// <summary>
        /// Reads the template's certificate, time-stamp, hash and visual settings for callers that
        /// do the signing themselves. Unlike the Can* methods, a null certificate is returned as is
        /// and the load error text is dropped.
        /// </summary>
        public void GetConfigurationForTemplate(ConfigMakeSignItem cfgitem, out GCertificate cert, out GTimeStampInfo TSInfo, out GHashAlgEnum Hash, out GPdfVisualSignConfig VisSgnConfig, out GSgnWebserviceType? webServiceType)
        {
            string ErrorText = "";

            cert = CertConfigClass.LoadCert("signingcert", ref cfgitem, out ErrorText);

            TSInfo = GetTimeStampInfo(cfgitem);
            // A missing hashalg falls back to SHA256; an unknown name makes Enum.Parse throw
            // ArgumentException, which this method does not catch.
            Hash = (GHashAlgEnum)Enum.Parse(typeof(GHashAlgEnum), cfgitem.GetValue("signature", "hashalg", GHashAlgEnum.SHA256.ToString()));
            VisSgnConfig = GetVisualFcgConfig(cfgitem);

            // Any non-empty "accessfilepath" in the "icaremoteseal" section selects
            // Ica_RemoteSeal_v2; otherwise the type is null.
            if (!cfgitem.GetValue("icaremoteseal", "accessfilepath", "").IsNullOrEmpty()) 
            {
                webServiceType = GSgnWebserviceType.Ica_RemoteSeal_v2;
            }
            else
            {
                webServiceType = null;
            }
        }

        /// <summary>
        /// Exactly four type strings map to PAdES_Enhanced; the comparison is case-sensitive, so
        /// any other value, including an empty or missing type, gives P7S.
        /// </summary>
        public static SignatureType GetSignatureTypeFromTemplate(ConfigMakeSignItem cfgitem)
        {
            string temType = cfgitem.GetValue("signature", "type", "");

            if (temType == "PAdES" || temType == "Standard" || temType == "Podpis PDF" || temType == "_IMPLICITNI-PODPIS PDF")
            {
                return SignatureType.PAdES_Enhanced;
            }
            else
            {
                return SignatureType.P7S;
            }
        }

        /// <summary>
        /// Central dispatcher. The type string from the template picks one branch; each branch
        /// first runs its Can* check, which may fill sSourcefile and sDestfile from the template,
        /// and the "&amp;&amp;" makes the work method run only when that check returned true.
        /// </summary>
        public Boolean DoMakeSignature(ConfigMakeSignItem MakeSgnItem, string SetText, string Reason, string sourcefile, string destfile, Boolean MakeDS, string PDFToDSign, string DataToDSign, out string sMsg)
        {
            string sSourcefile = sourcefile;
            string sDestfile = destfile;
            // Only a starting value: the PDF branch replaces it with the signing time that
            // CanSignPDF returns.
            DateTime tick = DateTime.Now;

            string SgnType = MakeSgnItem.GetValue("signature", "type", "");

            // A split digital signature is only supported for the PDF signature type, so any other
            // type with MakeDS set fails before any file or certificate is touched.
            if (MakeDS && SgnType != "Podpis PDF")
            {
                sMsg = GResources.GetResourceText(23420339);
                return false;
            }

            GHashAlgEnum HashAlgorythm;
            GTimeStampInfo TSInfo = null;
            GCertificate cert;

            if (SgnType == "El.podpis")
            {
                Boolean bEnvelop;

                // Certificate load failures throw from CanMakeSignature instead of returning
                // false; the byte-array entry point catches them, the file-based ones let them
                // propagate.
                return CanMakeSignature(MakeSgnItem, ref sSourcefile, ref sDestfile, true, out cert, out bEnvelop,
                                  out HashAlgorythm, out TSInfo, out sMsg) && CreateSignature(sSourcefile, sDestfile, cert, bEnvelop, HashAlgorythm, TSInfo, out sMsg);
            }
            else if (SgnType == "Čas.razítko")
            {
                return CanCreateTStamp(MakeSgnItem, ref sSourcefile, ref sDestfile, out HashAlgorythm, out TSInfo, out sMsg) &&
                        CreateTStamp(sSourcefile, sDestfile, HashAlgorythm, TSInfo, out sMsg);
            }
            else if (SgnType == "Podpis PDF")
            {
                GPdfVisualSignConfig VisSgnConfig;
                Boolean MakePAdES;
                string PDFReason;

                if (CanSignPDF(MakeSgnItem, ref sSourcefile, ref sDestfile, true, out cert,
                               out tick, out HashAlgorythm,
                               out TSInfo, out VisSgnConfig, out MakePAdES, out PDFReason, out sMsg))
                {
                    // An explicit non-blank Reason wins over the template's "pdfsgnreason"; null
                    // or whitespace keeps the template value.
                    if (Reason != null && Reason.Trim().Length > 0) PDFReason = Reason;
                    GVisualSgnText TextsForGraphSgn = null;
                    // Custom text for the visual signature is only built from non-blank SetText;
                    // otherwise null is passed and SignPDF gets no override text.
                    if (SetText != null && SetText.Trim().Length > 0)
                        TextsForGraphSgn = new GVisualSgnText(SetText);
                    return SignPDF(sSourcefile, sDestfile, cert, tick, HashAlgorythm, TSInfo, VisSgnConfig, TextsForGraphSgn, MakePAdES, PDFReason, MakeDS, DataToDSign, out sMsg);
                }
                else
                    return false;
            }
            else if (SgnType == "Čas. razítko PDF")
            {
                return CanAddTSToPDF(MakeSgnItem, ref sSourcefile, ref sDestfile, out HashAlgorythm,
                             out TSInfo, out sMsg) && AddTsToPDF(sSourcefile, sDestfile, HashAlgorythm, TSInfo, out sMsg);
            }
            else
            {
                // Any other type string, including an empty one from a template with no type, ends
                // here with the unknown type echoed in brackets.
                sMsg = GResources.GetResourceText(23420340) + " [" + SgnType + "]";
                return false;
            }
        }

        /// <summary>
        /// Validates and gathers everything an electronic signature needs. Blank paths are filled
        /// from the template; the certificate is loaded and, if a private key is needed but
        /// missing, fetched again by thumbprint.
        /// </summary>
        Boolean CanMakeSignature(ConfigMakeSignItem cfgitem, ref string SourceFile, ref string DestSign, Boolean needPrivateKey,
            out GCertificate cert, out Boolean MakeEnvelope, out GHashAlgEnum Hash, out GTimeStampInfo TSInfo, out string sMsg)
        {
            sMsg = "";

            if (SourceFile == null || SourceFile.Trim().Length == 0)
                SourceFile = cfgitem.GetValue("dataandsign", "data", "");

            if (DestSign == null || DestSign.Trim().Length == 0)
                DestSign = cfgitem.GetValue("dataandsign", "sign", "");

            string ErrorText = "";

            cert = CertConfigClass.LoadCert("signingcert", ref cfgitem, out ErrorText);

            // A null from LoadCert throws with its error text, so the cert != null check at the
            // end can only fail on a null from the thumbprint lookup.
            if (cert == null)
            {
                throw new Exception(ErrorText);
            }
            if (!cert.HasPrivateKey && needPrivateKey) cert = new GCertStore().GetMyCertByTPrint(cert.Thumbprint);

            string sEnvelope = cfgitem.GetValue("signature", "detached", "");
            // Only "detached" set to TRUE, after trimming and upper-casing, gives a detached
            // signature: " true " turns MakeEnvelope off, while a missing or any other value
            // leaves it on.
            MakeEnvelope = (sEnvelope.Trim().ToUpper() != "TRUE");

            // With no hashalg entry, SHA256 is used. A name that is not a GHashAlgEnum member
            // makes Enum.Parse throw ArgumentException.
            Hash = (GHashAlgEnum)Enum.Parse(typeof(GHashAlgEnum), cfgitem.GetValue("signature", "hashalg", GHashAlgEnum.SHA256.ToString()));

            // Null when the template does not use a time-stamp connection; for a plain signature
            // that is allowed, unlike in CanCreateTStamp.
            TSInfo = GetTimeStampInfo(cfgitem);

            // The checks run as a chain: the first one that fails sets sMsg and every later block
            // is skipped, so sMsg names only the first problem.
            Boolean bDone = true;

            if (bDone)
            {
                bDone = SourceFile != null && SourceFile.Trim().Length > 0;
                if (!bDone) sMsg = GResources.GetResourceText(23420341);
            }

            if (bDone)
            {
                bDone = DestSign != null && DestSign.Trim().Length > 0;
                if (!bDone) sMsg = GResources.GetResourceText(23420342);
            }

            if (bDone)
            {
                // Only the source must exist; the destination is written by the signing step.
                bDone = File.Exists(SourceFile);
                if (!bDone) sMsg = GResources.GetResourceText(23420343);
            }

            if (bDone)
            {
                bDone = cert != null;
                // Appends the certificate loader's error text, or " - - " when it had none, on a
                // new line in brackets.
                if (!bDone) sMsg = GResources.GetResourceText(23420344) + " \r\n[" + (ErrorText.Length > 0 ? ErrorText : " - - ") + "]";
            }

            return bDone;
        }

        /// <summary>
        /// Same path, hash and time-stamp handling as CanMakeSignature, but no certificate is
        /// involved; the last check fails when the template has no time-stamp connection, since a
        /// stamp cannot be made without one.
        /// </summary>
        Boolean CanCreateTStamp(ConfigMakeSignItem cfgitem, ref string SourceFile, ref string DestSign, out GHashAlgEnum Hash, out GTimeStampInfo TSInfo, out string sMsg)
        {
            sMsg = "";

            if (SourceFile == null || SourceFile.Trim().Length == 0)
                SourceFile = cfgitem.GetValue("dataandsign", "data", "");

            if (DestSign == null || DestSign.Trim().Length == 0)
                DestSign = cfgitem.GetValue("dataandsign", "sign", "");

            Hash = (GHashAlgEnum)Enum.Parse(typeof(GHashAlgEnum), cfgitem.GetValue("signature", "hashalg", GHashAlgEnum.SHA256.ToString()));

            TSInfo = GetTimeStampInfo(cfgitem);

            Boolean bDone = true;

            if (bDone)
            {
                bDone = SourceFile != null && SourceFile.Trim().Length > 0;
                if (!bDone) sMsg = GResources.GetResourceText(23420341);
            }

            if (bDone)
            {
                bDone = DestSign != null && DestSign.Trim().Length > 0;
                if (!bDone) sMsg = GResources.GetResourceText(23420342);
            }

            if (bDone)
            {
                bDone = File.Exists(SourceFile);
                if (!bDone) sMsg = GResources.GetResourceText(23420343);
            }

            if (bDone)
            {
                bDone = TSInfo != null;
                if (!bDone) sMsg = GResources.GetResourceText(23420345);
            }

            return bDone;
        }

        /// <summary>
        /// Like CanMakeSignature, plus the PDF-specific settings: the signing date is the current
        /// time, MakePAdES is true only for a "pdfsgntype" of exactly "PAdES", the reason comes
        /// from "pdfsgnreason", and the visual configuration is null unless enabled.
        /// </summary>
        Boolean CanSignPDF(ConfigMakeSignItem cfgitem, ref string SourceFile, ref string DestSign, Boolean needPrivateKey,
            out GCertificate Certificate, out DateTime SgnDate, out GHashAlgEnum HashAlgorithm, out GTimeStampInfo TSInfo,
            out GPdfVisualSignConfig VisSgnConfig, out Boolean MakePAdES, out string PDFReason, out string sMsg)
        {
            // Assigned first because the out parameter must be set before the certificate load can
            // throw.
            MakePAdES = false;

            sMsg = "";

            if (SourceFile == null || SourceFile.Trim().Length == 0)
                SourceFile = cfgitem.GetValue("dataandsign", "data", "");

            if (DestSign == null || DestSign.Trim().Length == 0)
                DestSign = cfgitem.GetValue("dataandsign", "sign", "");

            string ErrorText = "";

            Certificate = CertConfigClass.LoadCert("signingcert", ref cfgitem, out ErrorText);

            if (Certificate == null)
            {
                throw new Exception(ErrorText);
            }
            if (!Certificate.HasPrivateKey && needPrivateKey) Certificate = new GCertStore().GetMyCertByTPrint(Certificate.Thumbprint);

            HashAlgorithm = (GHashAlgEnum)Enum.Parse(typeof(GHashAlgEnum), cfgitem.GetValue("signature", "hashalg", GHashAlgEnum.SHA256.ToString()));

            SgnDate = DateTime.Now;
            TSInfo = GetTimeStampInfo(cfgitem);
            MakePAdES = cfgitem.GetValue("signature", "pdfsgntype", "") == "PAdES";
            PDFReason = cfgitem.GetValue("signature", "pdfsgnreason", "");

            VisSgnConfig = GetVisualFcgConfig(cfgitem);

            Boolean bDone = true;

            if (bDone)
            {
                bDone = SourceFile != null && SourceFile.Trim().Length > 0;
                if (!bDone) sMsg = GResources.GetResourceText(23420341);
            }

            if (bDone)
            {
                bDone = DestSign != null && DestSign.Trim().Length > 0;
                if (!bDone) sMsg = GResources.GetResourceText(23420342);
            }

            if (bDone)
            {
                bDone = File.Exists(SourceFile);
                if (!bDone) sMsg = GResources.GetResourceText(23420343);
            }

            if (bDone)
            {
                bDone = Certificate != null;
                if (!bDone) sMsg = GResources.GetResourceText(23420344) + " \r\n[" + (ErrorText.Length > 0 ? ErrorText : " - - ") + "]";
            }

            return bDone;
        }

        /// <summary>
        /// Same checks as CanCreateTStamp: blank paths come from the template and a time-stamp
        /// connection is required.
        /// </summary>
        Boolean CanAddTSToPDF(ConfigMakeSignItem cfgitem, ref string SourceFile, ref string DestSign, out GHashAlgEnum HashAlgorithm,
            out GTimeStampInfo TSInfo, out string sMsg)
        {
            sMsg = "";

            if (SourceFile == null || SourceFile.Trim().Length == 0)
                SourceFile = cfgitem.GetValue("dataandsign", "data", "");

            if (DestSign == null || DestSign.Trim().Length == 0)
                DestSign = cfgitem.GetValue("dataandsign", "sign", "");

            HashAlgorithm = (GHashAlgEnum)Enum.Parse(typeof(GHashAlgEnum), cfgitem.GetValue("signature", "hashalg", GHashAlgEnum.SHA256.ToString()));

            TSInfo = GetTimeStampInfo(cfgitem);

            Boolean bDone = true;

            if (bDone)
            {
                bDone = SourceFile != null && SourceFile.Trim().Length > 0;
                if (!bDone) sMsg = GResources.GetResourceText(23420341);
            }

            if (bDone)
            {
                bDone = DestSign != null && DestSign.Trim().Length > 0;
                if (!bDone) sMsg = GResources.GetResourceText(23420342);
            }

            if (bDone)
            {
                bDone = File.Exists(SourceFile);
                if (!bDone) sMsg = GResources.GetResourceText(23420343);
            }

            if (bDone)
            {
                bDone = TSInfo != null;
                if (!bDone) sMsg = GResources.GetResourceText(23420345);
            }

            return bDone;
        }

        /// <summary>
        /// Builds the visual signature settings only when "pdfvis_use" is exactly "TRUE"; these
        /// flag comparisons are case-sensitive, unlike the trimmed, upper-cased "detached" check.
        /// Unknown enum names or non-numeric offsets throw from Enum.Parse or Convert.ToInt32.
        /// </summary>
        GPdfVisualSignConfig GetVisualFcgConfig(ConfigMakeSignItem cfgitem)
        {
            GPdfVisualSignConfig VisConfig = null;

            if (cfgitem.GetValue("signature", "pdfvis_use", "FALSE") == "TRUE")
            {
                // The page corner defaults to LeftTop when the template has no value.
                VisConfig = new GPdfVisualSignConfig((GPdfVisualSignConfig.PageCornerEnum)
                GPdfVisualSignConfig.PageCornerEnum.Parse(typeof(GPdfVisualSignConfig.PageCornerEnum),
                                    cfgitem.GetValue("signature", "pdfvis_pagecorner", GPdfVisualSignConfig.PageCornerEnum.LeftTop.ToString())));

                VisConfig.ShiftNextSgnTo = (GPdfVisualSignConfig.ShiftNextSgnToEnum)
                GPdfVisualSignConfig.ShiftNextSgnToEnum.Parse(typeof(GPdfVisualSignConfig.ShiftNextSgnToEnum),
                                                cfgitem.GetValue("signature", "pdfvis_shiftnextsgnto",
                                                                 GPdfVisualSignConfig.ShiftNextSgnToEnum.Horizontal.ToString()));

                VisConfig.VisibleOnAllPages = (cfgitem.GetValue("signature", "pdfvis_visibleonallpages", "FALSE") == "TRUE");
                // Offsets and shifts default to 10 and pictures per line to 0 when their keys are
                // missing.
                VisConfig.HorizontalOffset = Convert.ToInt32(cfgitem.GetValue("signature", "pdfvis_horizontalshift", "10"));
                VisConfig.VerticalOffset = Convert.ToInt32(cfgitem.GetValue("signature", "pdfvis_verticalshift", "10"));
                VisConfig.NextSgnHorizontalShift = Convert.ToInt32(cfgitem.GetValue("signature", "pdfvis_nextsgnhorizontalshift", "10"));
                VisConfig.NextSgnVerticalShift = Convert.ToInt32(cfgitem.GetValue("signature", "pdfvis_nextsgnverticalshift", "10"));
                VisConfig.PicturesPerLine = Convert.ToInt32(cfgitem.GetValue("signature", "pdfvis_pictureperline", "0"));
                VisConfig.FontFolder = cfgitem.GetValue("signature", "pdfvis_freesheriffontfolder", "");
                string sFCGPicture = cfgitem.GetValue("signature", "pdfvis_picture", "");
                VisConfig.PutSignToLastPage = (cfgitem.GetValue("signature", "pdfvis_signtolastpage", "FALSE") == "TRUE");
                VisConfig.EmptyBackground = (cfgitem.GetValue("signature", "pdfvis_emptybackground", "FALSE") == "TRUE");
                VisConfig.TextColor = cfgitem.GetValue("signature", "pdfvis_textcolor", "0.0.0");
                // The picture file is applied last, after all the other settings are in place.
                VisConfig.DefinePictureFile(sFCGPicture);
            }
            else
            {
                VisConfig = null;
            }

            return VisConfig;
        }

        /// <summary>
        /// Returns null unless "useconnection" is exactly "TRUE". Otherwise the connection uses a
        /// server certificate if one loads, else user and password when a user is set, else the URL
        /// alone.
        /// </summary>
        GTimeStampInfo GetTimeStampInfo(ConfigMakeSignItem cfgitem)
        {
            if (cfgitem.GetValue("connection", "useconnection", "") == "TRUE")
            {
                string sURL = cfgitem.GetValue("connection", "url", "");
                string sUser = cfgitem.GetValue("connection", "user", "");
                // The stored password is decrypted through GPassProtect before being wrapped in a
                // password secret.
                IPasswordSecret sProtectedPass = new GStringBasedPasswordSecret(GPassProtect.Decrypt(cfgitem.GetValue("connection", "pass", "")));
                int iPort = 0;

                // A non-numeric port is swallowed and iPort stays 0.
                try
                {
                    iPort = Convert.ToInt32(cfgitem.GetValue("connection", "port", "0"));
                }
                catch
                { }

                String ErrorText = "";

                GCertificate ServerCert = CertConfigClass.LoadCert("connection", ref cfgitem, out ErrorText);

                GTimeStampInfo TSInfo = new GTimeStampInfo(Logger);

                if (ServerCert != null)
                {
                    TSInfo.SetupConnectParams(sURL, ServerCert);
                }
                else if ((sUser != null) && (sUser.Trim().Length > 0))
                {
                    TSInfo.SetupConnectParams(sURL, sUser, sProtectedPass);
                }
                else
                {
                    TSInfo.SetupConnectParams(sURL);
                }

                Boolean UseAIB = (cfgitem.GetValue("connection", "useaib", "") == "TRUE");
                string AIB_URL = cfgitem.GetValue("connection", "aib_url", "");
                string AIB_User = cfgitem.GetValue("connection", "aib_user", "");
                string AIB_Pass = GPassProtect.Decrypt(cfgitem.GetValue("connection", "aib_pass", ""));

                // The AIB settings are always read, but only applied when "useaib" is exactly
                // "TRUE".
                if (UseAIB) TSInfo.SetupConnectParamsAIB(AIB_URL, AIB_User, new GStringBasedPasswordSecret(AIB_Pass));

                //Nastavit Proxy
                TSInfo.HTTPProxy = LoadProxy(cfgitem);

                return TSInfo;
            }
            else
                return null;
        }

        /// <summary>
        /// Builds the HTTP proxy for the time-stamp connection only when "use" in the "proxy"
        /// section is exactly "TRUE"; otherwise null.
        /// </summary>
        GHTTPProxy LoadProxy(ConfigMakeSignItem cfgitem)
        {
            if (cfgitem.GetValue("proxy", "use", "") == "TRUE")
            {
                string sURL = cfgitem.GetValue("proxy", "url", "");
                string sUser = cfgitem.GetValue("proxy", "user", "");
                string sPass = GPassProtect.Decrypt(cfgitem.GetValue("proxy", "pass", ""));
                Int32 iPort = 0;

                try
                {
                    // A missing key gives "0"; a non-numeric value also ends as port 0 through the
                    // catch.
                    iPort = Convert.ToInt32(cfgitem.GetValue("proxy", "port", "0"));
                }
                catch
                {
                    iPort = 0;
                }

                return new GHTTPProxy(sURL, sUser, new GStringBasedPasswordSecret(sPass), iPort);
            }
            else
                return null;
        }

        /// <summary>
        /// Opens the configuration file and returns the named template; on an open failure sMsg
        /// carries the reason from OpenFromFile and null is returned.
        /// </summary>
        public ConfigMakeSignItem LoadMakeSgnItem(string ConfigFile, string MakeSgnTemplate, out string sMsg)
        {
            sMsg = "";

            //Configfile
            ConfigClass cfgC = new ConfigClass();

            if (cfgC.OpenFromFile(ConfigFile, out sMsg))
            {
                return cfgC.GetMakeSgnItem(MakeSgnTemplate);
            }
            else
                return null;
        }

        /// <summary>
        /// Creates a temporary file with the "GSS_" prefix and "TMP" extension, writes the bytes
        /// into it and returns its path; the caller deletes it, as the byte-array DoMakeSignature
        /// does in its finally block.
        /// </summary>
        public string SaveDataToTmpFile(byte[] InputData)
        {
            //convert to tmpFile
            string InputFile = GSecServiceCommon.CreateEmptyTmpFile("GSS_", "TMP");
            GIOSupport.BytesToFile(InputData, InputFile);
            return InputFile;
        }
    }
}
