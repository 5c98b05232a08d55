/*
 * Signs documents on the workflow server and post-processes the result. The obsolete public
 * SignElDokument looks at the prefix of otisk and then takes one of three routes. It either hands
 * signing to GWflEle, goes to the electronic-mark web service (SignWS_ElZn), or signs the PDF
 * stream in place with a certificate chain (SignPdf). SignPdf can add a time stamp, then calls
 * ZkompletovatLTV to embed revocation data, with CRLs from the database as a fallback, and can
 * verify the newest signature. Results are left on SgnOutput, which SignPdf and SignWS_ElZn reset
 * at the start of each call; the single m_Sec instance keeps hash and verification flags between
 * calls.
 */
using System;
using Telvovio.Security.Service;
using Telvovio.DocConv.Common;
using Telvovio.General;
using System.Collections.Generic;
using Telvovio.Ele.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Support.Sign;
using Telvovio.General.ApplicationInterface;
using System.IO;
using Telvovio.ControlsLogic.Interface;
using System.Linq;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;

namespace Telvovio.Wfl.Server
{
    public class GWflSignSupport : GWflCommon, IGWflSignSupport
    {
        /// <summary>
        /// Signing settings used throughout: hash, retry count and delay, LTV mode and the
        /// verification switches. They can be replaced through SgnConfig between calls.
        /// </summary>
        IGWflSignConfig m_sgnConfig;

        public IGWflSignConfig SgnConfig
        {
            get { return m_sgnConfig; }
            set { m_sgnConfig = value; }
        }

        /// <summary>
        /// Output holder exposed read-only; its contents are reset by SetDefaults at the start of
        /// SignPdf and SignWS_ElZn.
        /// </summary>
        IGWflSignOutput m_sgnOutput;

        public IGWflSignOutput SgnOutput
        {
            get { return m_sgnOutput; }
        }

        /// <summary>
        /// Subfolder under the Ele temp path where files named by FileId are looked up; only
        /// GetFileToSignTempFilePath uses it.
        /// </summary>
        const string m_SgnTempDirName = "FILEIDS";

        GWflLog wflLog = new GWflLog();

        /// <summary>
        /// Shared security helper. SignPdf sets HashAlgForPDF and IsVerifyingAfterSignature on it,
        /// so those values stay on this object between calls, unlike the fresh GWflSecurity
        /// instances created elsewhere in the class.
        /// </summary>
        GWflSecurity m_Sec = new GWflSecurity();

        /// <summary>
        /// Builds a default configuration with both flags true and an empty output holder.
        /// </summary>
        public GWflSignSupport()
        {
            m_sgnConfig = new GWflSignConfig(true, true);
            m_sgnOutput = new GWflSignOutput();
        }

        /// <summary>
        /// initConfigs becomes the first GWflSignConfig argument; the second is always true here.
        /// </summary>
        public GWflSignSupport(bool initConfigs)
        {
            m_sgnConfig = new GWflSignConfig(initConfigs, true);
            m_sgnOutput = new GWflSignOutput();
        }

        /// <summary>
        /// A null config falls back to the same default configuration as the parameterless
        /// constructor; a non-null one is used as given.
        /// </summary>
        public GWflSignSupport(GWflSignConfig config)
        {
            if (config == null)
            {
                m_sgnConfig = new GWflSignConfig(true, true);
            }
            else
            {
                m_sgnConfig = config;
            }

            m_sgnOutput = new GWflSignOutput();
        }

        [System.Obsolete("Pouzijte GWflEle - PodepisElektronickyDokument, pripadne primo Support.Sign.GFileSigner")]
        public void SignElDokument(Stream soubor, string fileName, bool addTimeStamp, string otisk,
            string reason)
        {
            // fileName must be non-empty and carry an extension, because the extension picks the
            // PDF or non-PDF branch below. otisk must not be null, since StartsWith is called on
            // it.
            if (string.IsNullOrEmpty(fileName)) throw new GArgumentException((GInt32)29500718, nameof(fileName));
            if (string.IsNullOrEmpty(Path.GetExtension(fileName)))
                throw new GArgumentException((GInt32)29500719, nameof(fileName));

            // Every branch below either assigns a concrete type or returns, so the final dispatch
            // never receives Neurceno from this method.
            SignTypeEnum signType = SignTypeEnum.Neurceno;

            if (otisk.StartsWith("{EZ}")) //pouzijeme sablonu elektronicke znacky
            {
                // The prefixed value is replaced by a template from GWflSecurity. The third
                // argument is 1 when the extension is .pdf in any letter case and 0 otherwise; for
                // example, "Smlouva.Pdf" gives ".PDF" after ToUpper and so 1.
                otisk = new GWflSecurity().GetElZnackaTemplate(false, otisk, Path.GetExtension(fileName).ToUpper() == ".PDF" ? 1 : 0, addTimeStamp, 10);
                signType = SignTypeEnum.ElektronickaZnacka;
            }
            else if (otisk.StartsWith("{EZT}"))
            {
                signType = SignTypeEnum.ElektronickaZnacka;
                // The rest after the prefix is used directly as the template, e.g. "{EZT}abc"
                // becomes "abc".
                otisk = otisk.Substring("{EZT}".Length);
            }
            else if (otisk.StartsWith("{ICARS}"))
            {
                // Here the full otisk, prefix included, goes into the create config together with
                // the whole stream content read into memory. GWflEle then does the signing.
                var sgnConfig = new GWflSignCreateConfig(GString.Null, GDatabaseDateTime.Now ,addTimeStamp, otisk)
                {
                    SignReason = reason,
                    FileName = Path.GetFileName(fileName),
                    FileData = GIOSupport.StreamToBytes(soubor)
                };
                new GWflEle().PodepisElektronickyDokument(ref sgnConfig);
                // The signed data replaces the content of the caller's stream.
                var signedData = sgnConfig.SignedFile.GetFileData();
                // Rewinding before truncating, and again after writing, leaves the stream at
                // position zero; the stream must be seekable and writable for this.
                soubor.Seek(0, SeekOrigin.Begin);
                soubor.SetLength(0);
                soubor.Write(signedData, 0, signedData.Length);
                soubor.Seek(0, SeekOrigin.Begin);
                return; //už máme podepsáno
            }
            else
            {
                // For PDFs, otisk later reaches GetCertChain as a thumbprint. The LTV inner
                // signature type is chosen, and its time-stamped variant when addTimeStamp is set.
                if (Path.GetExtension(fileName).ToUpper() == ".PDF")
                    signType = addTimeStamp ? SignTypeEnum.PDF_LTV_TS_VnitrniPodpis : SignTypeEnum.PDF_LTV_VnitrniPodpis;
                else
                    signType = addTimeStamp ? SignTypeEnum.PdfZatTimeStamp : SignTypeEnum.PdfZat;
            }

            SignElDokument(signType, soubor, fileName, otisk, reason);
        }


        /// <summary>
        /// Maps a signature type to an implementation. Both LTV inner types call SignPdf with
        /// LtvPades true, the plain inner types call it with false, and the electronic-mark type
        /// goes to the web service. The time-stamp flag comes from the type itself rather than from
        /// a separate argument.
        /// </summary>
        void SignElDokument(SignTypeEnum sgnType, Stream soubor, string fileName, string otisk, string reason)
        {
            if (sgnType == SignTypeEnum.Neurceno) throw new GArgumentException("Nebyl zadán typ podpisu");

            if (sgnType == SignTypeEnum.PDF_LTV_TS_VnitrniPodpis || sgnType == SignTypeEnum.PDF_LTV_VnitrniPodpis)
            {
              SignPdf(soubor, fileName, otisk, sgnType == SignTypeEnum.PDF_LTV_TS_VnitrniPodpis , reason, true);
            }
            else if (sgnType == SignTypeEnum.PDF_VnitrniPodpis || sgnType == SignTypeEnum.PDF_TS_VnitrniPodpis)
            {
                SignPdf(soubor, fileName, otisk, sgnType == SignTypeEnum.PDF_TS_VnitrniPodpis, reason, false);
            }
            else if (sgnType == SignTypeEnum.ElektronickaZnacka)
            {
                SignWS_ElZn(soubor, fileName, otisk, reason);
            }
        }

        public void LogSecurityService(string s)
        {
            wflLog.Log(s);
        }

        /// <summary>
        /// Finds the local file that holds the content to sign. With a FileId, the path is built as
        /// EleTempPath/FILEIDS/FileId, and the code does not check that the file exists. Without a
        /// FileId, Ixb and IxbVersion must both be set; GWflEle then opens the document into a file
        /// and that path is returned.
        /// </summary>
        internal static string GetFileToSignTempFilePath(GWflSignCreateConfig signConfig)
        {
            if (string.IsNullOrEmpty(((GSignCreateConfig)signConfig).FileId))
            {
                //Pokud nemame FileID, musime mit IXB a IXB Version
                if(string.IsNullOrEmpty((string)signConfig.Ixb))
                    throw new GArgumentNullException(29500764, "DistributedSign - IXB");
                if (signConfig.IxbVersion == null)
                    throw new GArgumentNullException(29500769, "DistributedSign - IXB version");
                return new GWflEle().OtevriEDokumentDoSouboru(signConfig.Ixb, signConfig.IxbVersion);
            }

            return Path.Combine(Path.Combine(IGWflCommon.GetEleTempPath(), m_SgnTempDirName), ((GSignCreateConfig)signConfig).FileId);
        }

        /// <summary>
        /// Signs the PDF stream in place with the chain found for the thumbprint in otisk, then can
        /// embed LTV revocation data and verify the result. prig holds the outcome: it stays 1
        /// unless an exception sets it to 0. When a time stamp was requested, prig is written to
        /// the time-stamp log in finally, together with the resulting log id.
        /// </summary>
        void SignPdf(Stream soubor, string fileName, string otisk, bool addTimeStamp, string signReason,bool LtvPades=false)
        {
            SgnOutput.SetDefaults();
            GInt32 id_mess = 0;
            GInt16 prig = new GInt16((short)1);
            GWflOverInfo casRaz = new GWflOverInfo();
            try
            {
                // Pending database work is committed and the server context is reinitialised
                // before the signing calls. The license check then runs with the time-stamp flag.
                if (Database.Connected)
                {
                    Commit();
                }
                ReinitServerContext();
                new GWflSecurity().CheckSigningEnabledByLicense(addTimeStamp, false);
                // PDF/A validation runs only when configured, and a failure raises a non-fatal
                // error before any certificate is loaded.
                if (SgnConfig.ValidatePdfABeforeSign && !new GWflEle().IsValidPdfA(soubor))
                {
                    throw new GNonFatalException(29300172, 29350104);
                }

                wflLog.Log(this, "Nactu certifikaty z uloziste");

                // GetCertChain throws a non-fatal error when no store holds the certificate, so
                // nothing below runs without a chain.
                GCertificate[] arrCrt = GetCertChain(otisk);

                bool res = true;
                int pocetPokusu = 0;
                GTimeStampInfo tsi = null;
                // Each pass rewinds the stream, fetches time-stamp info if needed and signs once.
                // A failed sign call throws instead of looping, and pocetPokusu only advances
                // after a successful call. Another pass is allowed only while addTimeStamp is set,
                // res is false and pocetPokusu is at most MaxCallsTs.
                do
                {
                    tsi = null;
                    soubor.Seek(0, SeekOrigin.Begin);

                    // From the second pass on, an error entry goes to the time-stamp log, res is
                    // reset, and the thread waits CasProdlevaTs milliseconds before the next
                    // attempt.
                    if (pocetPokusu > 0)
                    {
                        wflLog.Log(this, "Opakuji pokus o vytvoreni podpisu");

                        res = true;
                        // A blank fileName is replaced so the log text has a name; the replacement
                        // also becomes the fileName used in later messages.
                        if (fileName.Trim() == string.Empty) fileName = "UnknownFileName.pdf";
                        casRaz.SaveLogCasRazitko(new GInt32(), new GString("", true), new GString("TS Call Error: " + Path.GetFileName(fileName), true), (short)0, 0, 0, out id_mess);
                        System.Threading.Thread.Sleep(SgnConfig.CasProdlevaTs);
                    }

                    wflLog.Log(this, string.Format("Pokus o vytvoreni podpisu c. {0}", pocetPokusu.ToString()));

                    if (addTimeStamp)
                    {
                        // Time-stamp info is fetched again on every pass. The configured hash is
                        // set on the shared m_Sec so that PDF time-stamping uses it.
                        tsi = m_Sec.GetPdfTimeStampInfo(true);

                        wflLog.Log(this, "Nastaveni hash");
                        m_Sec.HashAlgForPDF = SgnConfig.SgnHash;
                    }

                    string signError = string.Empty;
                    bool signRes = true;
                    int signErrorCode = 0;

                    wflLog.Log(this, "Podepsání do PDF, LTV " + LtvPades);

                    // A new signer is created and disposed on each pass. LtvPades picks SignPAdES
                    // over Sign; both write into soubor using the same chain, time, hash, reason,
                    // time-stamp info and visual settings.
                    using (var gSgnSup = new GPdfSignSupport(null, SecServiceLog))
                    {
                        if (LtvPades)
                        {
                            signRes = gSgnSup.SignPAdES(soubor, arrCrt, SgnConfig.SgnDateTime, (GHashAlgEnum)SgnConfig.SgnHash, signReason,
                                tsi, SgnConfig.PdfVisualSigCfg, out signErrorCode, out signError);
                        }
                        else
                        {
                            signRes = gSgnSup.Sign(soubor, arrCrt, SgnConfig.SgnDateTime, (GHashAlgEnum)SgnConfig.SgnHash, signReason, 
                                tsi, SgnConfig.PdfVisualSigCfg, out signErrorCode, out signError);
                        }

                        if (!signRes)
                        {
                            // Two specific error codes map to their own non-fatal messages. Any
                            // other failure is logged and raised with the file name and the
                            // signer's error text. Code 81925 is matched either as the returned
                            // code or inside the error text.
                            if (signErrorCode == 8219)
                            {
                                //Na zaklade dokumentace - cert neznamy vydavatel - nelze zkompletovat
                                throw new GNonFatalException(29500575, 29550182); 
                            }
                            if (signErrorCode == 81925 || signError.Contains("error 81925"))
                            {
                                //Na zaklade dokumentace - RC_LTV_MISSING_CERTIFICATES (0xA005) LTV - chybejiciho certifikatu
                                throw new GNonFatalException(29500806, 29550316);
                            }

                            string msg = GResources.GetResourceText(29550130, fileName, signError);
                            wflLog.Log(this, msg);
                            //Podepisovani PDF souboru '{0}' nevratilo OK '{1}'.
                            throw new GNonFatalException(29300160, 29550131, fileName, signError);
                        }

                        pocetPokusu++;
                    }
                }
                while (addTimeStamp && !res && pocetPokusu <= SgnConfig.MaxCallsTs);

                wflLog.Log(this, "Podepsani PDF dopadlo s vysledkem: " + res);

                // The context is refreshed again after signing, and the completion time is taken
                // from GetServerDateTime.
                ReinitServerContext();

                DateTime casKompletace = GetServerDateTime();

                // Any LTV mode above NoLtv starts completion. A failed completion is thrown inside
                // this try, so it reaches the catch below like any other error. It is always
                // logged, and rethrown only when the gin_sgn_comperr database parameter is true;
                // otherwise the method carries on to verification.
                if (SgnConfig.ZpusobKompletaceLtv > GLtvAdditionType.NoLtv)
                {
                    try
                    {
                        var kompletaceResult = ZkompletovatLTV(soubor, casKompletace);
                        if (!kompletaceResult.KompletaceResult)
                        {
                            //doslo k chybe, 
                            throw new GNonFatalException(29500696, 29550239, kompletaceResult.KompletaceErrMsg);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        wflLog.Log(this, ex.Message + System.Environment.NewLine + ex.StackTrace);
                        if (Configuration.GetDatabaseParameter("gin_sgn_comperr", true))
                        {
                            throw;
                        }
                    }
                }

                wflLog.Log(this, "Verify after sign?: " + res);

                // Verification runs when requested, and also whenever GoIfNotValid is false,
                // because that setting can only be enforced by checking a result.
                // IsVerifyingAfterSignature is set for the duration and reset in finally, even if
                // verification throws.
                if (SgnConfig.VerifAfterSign || !SgnConfig.GoIfNotValid)
                {
                    try
                    {
                        m_Sec.IsVerifyingAfterSignature = true;

                        // The verifier receives the whole stream content as a byte array, and only
                        // the most recently added signature is checked against its signing time.
                        var signedFileCothent = GIOSupport.StreamToBytes(soubor);

                        IGWflOverInfo ovresult = 
                            m_Sec.VerifySignaturesOfFile(
                                    new GWflSignVerifyConfig(signedFileCothent, Path.GetFileName(fileName))
                                    {
                                        VerifyToTimeUtc = GDatabaseDateTime.Now,
                                        VerifyOnlyLastAdded = true,
                                        VerifyToTimeType = GVerifiedToTimeType.SignatureSigningTime
                                    }
                                );
                        // All returned items are stored on SgnOutput, or null if the result has no
                        // signature list. The pass/fail decision uses GetLastSignature instead:
                        // when GoIfNotValid is false, a missing last signature or
                        // IsCompletelyValid other than true fails, and the first item's status is
                        // added to the message.
                        SgnOutput.OverInfoItem = ovresult.Signatures?.ToArray();

                        GWflOverInfoItem compItem = ovresult.GetLastSignature();

                        if ((compItem == null || compItem.IsCompletelyValid != true) && !SgnConfig.GoIfNotValid)
                        {
                            string errTxt = GResources.GetResourceText(29550127); //Ověření bylo negativní a zpracování je poosdle nastavení nepovoleno
                            if (SgnOutput.OverInfoItem.Length > 0 && SgnOutput.OverInfoItem[0] != null)
                            {
                                errTxt += " " + SgnOutput.OverInfoItem[0].Status;
                            }
                            throw new GNonFatalException(errTxt);
                        }
                    }
                    finally
                    {
                        m_Sec.IsVerifyingAfterSignature = false;
                    }
                } 
                else
                {
                    // When verification is skipped, the output gets an empty array rather than
                    // null.
                    SgnOutput.OverInfoItem = new GWflOverInfoItem[0];
                }

            }
            catch (GNonFatalException)
            {
                // Non-fatal errors keep their type and message for the caller; any other exception
                // is wrapped in a GException carrying the file name. Both paths mark prig as
                // failed for the time-stamp log written in finally.
                prig = 0;
                throw;
            }
            catch (Exception ex)
            {
                prig = 0;
                throw new GException(29300153, 29350099, ex, fileName);
            }
            finally
            {
                // The log entry is written only for time-stamped signing, on success and on
                // failure alike; CondDbDisconnect runs in every case.
                if (addTimeStamp)
                {
                    casRaz.SaveLogCasRazitko(new GInt32(), new GString("", true), new GString(fileName, true), prig, 0, 0, out id_mess);
                    m_sgnOutput.NavratValueLogTS = id_mess;
                }
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// Adds long-term validation data to every signature in the PDF stream, oldest first. It
        /// reports success through the returned object instead of throwing: any exception is caught
        /// at the end and becomes KompletaceResult false with the exception message. Signatures are
        /// read back from the stream after completion to check what was actually embedded.
        /// </summary>
        public GWflKompletaceLtvResult ZkompletovatLTV(Stream soubor, DateTime casKompletace)
        {
            GWflKompletaceLtvResult results = new GWflKompletaceLtvResult();
            try
            {
                // Starts as success; each failing step below switches it to false.
                results.KompletaceResult = true;

                wflLog.Log(this, "Zacatek kompletace");

                // The stream is rewound only when it is seekable; otherwise the read starts from
                // the current position.
                if(soubor.CanSeek)
                    soubor.Seek(0, SeekOrigin.Begin);
                using (var p = new GPdfSignSupport(null, this.SecServiceLog))
                {
                    GPdfSgnInfo ll = p.GetPdfSgnInfo(soubor);

                    // Completion ends with IsSigned false and a fixed message when the info object
                    // is missing, the signature list is missing or empty, or Signed is not true.
                    if (ll == null || ll.Signatures == null || ll.Signed != true || ll.Signatures.Count == 0)
                    {
                        wflLog.Log(this, "File not signed");
                        results.IsSigned = false;
                        results.KompletaceResult = false;
                        results.KompletaceErrMsg = "Soubor není podepsaný";
                        return results;
                    }

                    wflLog.Log(this, "Signature count: " + ll.Signatures.Count);
                    results.IsSigned = true;

                    // One proxy serves both the CRL connection and the PAdES helper, and the
                    // helper lives for the whole signature loop.
                    GHTTPProxy prox1 = m_Sec.GetProxy(TypProxyConfig.overeniSBB);

                    using (var gs = new GPAdESNT(m_Sec.GetAibConnection(TypAibConnection.Crl, prox1), prox1, null, SecServiceLog))
                    {
                        results.KompletaceTime = casKompletace;

                        //Note: kompletujeme ve stejnem poradi ve kterem byly pridany - ale je nutne resit i problem kdy se poradi nepovede

                        var sortedSignatures = ll.Signatures.Values.OrderBy(item => item.SigningTimeUTC).ToList();

                        for (int i = 0; i < sortedSignatures.Count; i++)
                        {
                            GPdfSign sig = sortedSignatures[i];
                            // Each signature gets a record keyed by its SbbSignatureIndex. The
                            // record is added to KompletovaneSig in finally, so it is reported
                            // even when the certificate lookup fails.
                            var compSig = new KompletaceSignatureInfo(null, sig.SbbSignatureIndex, false);

                            List<GCertificate> sgnCerts = new List<GCertificate>();
                            GCertificate sgnCert = null;
                            // An invalid signature stops the whole completion at once, and later
                            // signatures are not processed.
                            if (!sig.Valid)
                            {
                                string errorMsg = GResources.GetResourceText(29550353, sig.LastValidationResult);
                                wflLog.Log(this, errorMsg);
                                results.KompletaceResult = false;
                                results.KompletaceErrMsg = errorMsg;
                                return results;
                            }

                            try
                            {
                                compSig.SigningDate = sig.SigningTimeUTC;
                                GCertificate[] ff = null;
                                // All certificates embedded in the signature are collected, and
                                // FindSgnCertifikate picks the signing one. A lookup failure,
                                // including an empty result, is only logged and leaves sgnCert
                                // null.
                                foreach (var sigCert in sig.Certificates.Values)
                                    sgnCerts.Add(sigCert);

                                wflLog.Log(this, "Dohledani podpisoveho certifikatu");
                                ff = m_Sec.FindSgnCertifikate(sgnCerts.ToArray());
                                compSig.SgnCert = sgnCert = ff[0];
                                wflLog.Log(this, "podpisovy certifikat: " + sgnCert.Thumbprint);
                            }
                            catch (System.Exception ex)
                            {
                                wflLog.Log(this, "pri nacitani podpisoveho certifikatu doslo k chybe" + ex.Message);
                            }
                            finally
                            {
                                results.KompletovaneSig.Add(compSig);
                            }

                            // Only these three LTV-capable types receive revocation data; every
                            // other type goes to the else branch.
                            if (sig.SignatureType == GPdfSign.SignatureTypeEnum.BesLTV ||
                                sig.SignatureType == GPdfSign.SignatureTypeEnum.EpesLTV ||
                                sig.SignatureType == GPdfSign.SignatureTypeEnum.BesLTA)
                            {
                                // The issuer certificate is passed to the helper as the CA
                                // certificate, and its thumbprint selects OCSP URLs from the
                                // database.
                                GCertificate iss = null;
                                //pokusime se zjistit issuer cert
                                using (var certStore = new GCertStore(SecServiceLog))
                                {
                                    iss = certStore.GetIssuerCert(sgnCert);
                                }
                                //pokusime se zjistit OCSP adresu
                                string[] ocspAdr = new string[0];


                                // OCSP needs both the license certificate check and the
                                // gin_povocsp parameter to pass. The download method follows from
                                // this: useCRL by default, useBOTH when OCSP is allowed, and
                                // NoDownload when OCSP is allowed and the mode is
                                // AutolAutoGinOcsp. OCSP URLs are loaded only when an issuer with
                                // a thumbprint was found; otherwise an empty list is passed.
                                bool povolOCSP = SharedLogic.LicencniCertifikatExists(new GString("1100"), new GString("316")) && Configuration.GetDatabaseParameter("gin_povocsp", true);
                                wflLog.Log(this, "OCSP povoleno: " + povolOCSP);

                                GPAdESNT.RevocInfoDownloadMethodEnum downloadMethod = GPAdESNT.RevocInfoDownloadMethodEnum.useCRL;
                                //Chceme nacitat OCSP
                                if (povolOCSP)
                                {
                                    if (iss != null && !string.IsNullOrEmpty(iss.Thumbprint))
                                    {
                                        wflLog.Log(this, "Nacitani adres OCSP z databaze");
                                        ocspAdr = new GWflvocs().GetUrlOcspForAuthorityThumbprint(iss.Thumbprint, true);
                                    }

                                    downloadMethod = GPAdESNT.RevocInfoDownloadMethodEnum.useBOTH;
                                }

                                //Pokud chceme OCSP a zaroven kompletace bez SBB
                                if (povolOCSP && SgnConfig.ZpusobKompletaceLtv == GLtvAdditionType.AutolAutoGinOcsp)
                                    downloadMethod = GPAdESNT.RevocInfoDownloadMethodEnum.NoDownload;


                                wflLog.Log(this, "Kompletuji podpis " + sig.SbbSignatureIndex + " ...");
                                // gin_sgn_ltvcur decides whether current revocation info may be
                                // added. The same parameter goes to both availability checks
                                // below, so they agree with this call.
                                gs.AutoCompleteRevocationInfoToSignature(sig,
                                    allowAddCurrentInfo: Configuration.GetDatabaseParameter("gin_sgn_ltvcur", true),
                                    RevMeth: downloadMethod,
                                    cacert: iss, OcspUrlS: ocspAdr, sbbDnsEnabled: false);
                                wflLog.Log(this, "Hotovo");

                                // The signature is read again from the stream by
                                // SbbSignatureIndex, so the check sees what was actually embedded.
                                // CheckRevocationInfoAvailable gets the CRL and OCSP sets, as
                                // empty arrays when absent, and returns through addedSgnCerts the
                                // certificate list that the database fallback then works through.
                                using (var sgns = p.GetPdfSgnInfo(soubor).Signatures[sig.SbbSignatureIndex])
                                {
                                    compSig.SigningDate = sgns.SigningTimeUTC;
                                    List<GCertificate> addedSgnCerts = new List<GCertificate>();

                                    wflLog.Log(this, "Pocet CRL po kompletaci: " + (sgns.CRLSet != null ? sgns.CRLSet.Count.ToString() : "null"));
                                    wflLog.Log(this, "Pocet OCSP po kompletaci: " + (sgns.OCSPSet != null ? sgns.OCSPSet.Count.ToString() : "null"));

                                    if (Telvovio.Support.Sign.GFileSigner.CheckRevocationInfoAvailable(sgns.CRLSet != null ? sgns.CRLSet.Values.ToArray() : new GCRL[0], 
                                        sgns.OCSPSet != null ? sgns.OCSPSet.Values.ToArray() : new GOCSP[0],
                                        Configuration.GetDatabaseParameter("gin_sgn_ltvcur", true),
                                        sgnCerts.ToArray(),
                                        sgns.SigningTimeUTC,
                                        out addedSgnCerts,
                                        SecServiceLog, null))
                                    {
                                        wflLog.Log(this, "Kompletace uspesne dokoncena.");
                                        compSig.Zkompletovano = true;
                                        results.KompletaceResult = results.KompletaceResult;
                                        // On success, the loop moves straight to the next
                                        // signature.
                                        continue; //pokracujeme
                                    }
                                    else
                                    {
                                        //Pokud se neco nepodarilo, zkusime dohledat z databaze
                                        if (TryResolveUncompletedLtvCompletition(soubor, sig.SbbSignatureIndex, gs, addedSgnCerts, sig.SigningTimeUTC, ref results, ref compSig))
                                        {
                                            // When database CRLs were added for every certificate,
                                            // the signature is read and checked once more. Only
                                            // this second check sets Zkompletovano, and a failure
                                            // here sets a generic resource message.
                                            using (var pdfSig = p.GetPdfSgnInfo(soubor).Signatures[sig.SbbSignatureIndex])
                                            {
                                                wflLog.Log(this, "Pocet CRL po kompletaci: " + (pdfSig.CRLSet != null ? pdfSig.CRLSet.Count.ToString() : "null"));
                                                wflLog.Log(this, "Pocet OCSP po kompletaci: " + (pdfSig.OCSPSet != null ? pdfSig.OCSPSet.Count.ToString() : "null"));

                                                //Znovu si nactu z PDF podpis
                                                if (Telvovio.Support.Sign.GFileSigner.CheckRevocationInfoAvailable(pdfSig.CRLSet != null ? pdfSig.CRLSet.Values.ToArray() : new GCRL[0],
                                                    pdfSig.OCSPSet != null ? pdfSig.OCSPSet.Values.ToArray() : new GOCSP[0],
                                                    Configuration.GetDatabaseParameter("gin_sgn_ltvcur", true),
                                                    sgnCerts.ToArray(),
                                                    pdfSig.SigningTimeUTC,
                                                    out addedSgnCerts,
                                                    SecServiceLog, null))
                                                {
                                                    wflLog.Log(this, "Kompletace uspesne dokoncena 2.");
                                                    compSig.Zkompletovano = true;
                                                    results.KompletaceResult = results.KompletaceResult;
                                                }
                                                else
                                                {
                                                    wflLog.Log(this, "Pokus o kompletaci informacemi z databáze nebyl úspěšný - nebyly doplněny všechny informace o odvolání");
                                                    results.KompletaceResult =
                                                        compSig.Zkompletovano = false;

                                                    results.KompletaceErrMsg = GResources.GetResourceText(29550325);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // TryResolveUncompletedLtvCompletition has already set
                                            // the message listing certificates without a database
                                            // CRL; only the flags are cleared here.
                                            wflLog.Log(this, "Pokus o kompletaci informacemi z databáze nebyl úspěšný.");
                                            results.KompletaceResult =
                                                compSig.Zkompletovano = false;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A signature without LTV support is an error only when the PDF
                                // holds a single signature or this one is the newest in sorted
                                // order. An older one is only logged: with three signatures, a
                                // plain one at i = 0 or 1 is skipped, while one at i = 2 fails.
                                wflLog.Log(this,
                                    "Podpis " + sig.SbbSignatureIndex + " NENI PAdES - nepodporuje dlouhodobé ověřování.");

                                //Pokud je to posledni pridany podpis - vratime chybu
                                if ((ll.Signatures.Count <= 1) || (i >= sortedSignatures.Count - 1))
                                {
                                    results.KompletaceResult = false;
                                    results.KompletaceErrMsg = GResources.GetResourceText(29550326, sig.SbbSignatureIndex);
                                }
                                else
                                {
                                    wflLog.Log(this,
                                    "Nejedná se o poslední přidaný podpis. Kompletace se neprovádí.");
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions, including those from the PAdES helper or from reading the PDF again,
                // are not rethrown; the caller sees them only through KompletaceResult and
                // KompletaceErrMsg.
                results.KompletaceResult = false;
                results.KompletaceErrMsg = ex.Message;
                wflLog.Log(this, ex.Message + System.Environment.NewLine + ex.StackTrace);
            }

            return results;
        }

        /// <summary>
        /// Runs the database CRL fallback for one signature and writes the outcome into the shared
        /// result. Success sets both flags true and clears the message. Failure puts every
        /// certificate left without a CRL into the resource text; for example, two certificates
        /// give "[Subject1, T1], [Subject2, T2]".
        /// </summary>
        bool TryResolveUncompletedLtvCompletition(Stream file, int signatureIndex, GPAdESNT pades, List<GCertificate> certs, DateTime from, ref GWflKompletaceLtvResult result, ref KompletaceSignatureInfo complSigInfo)
        {
            // A fresh GWflSecurity handles the database lookups here, not m_Sec.
            var s = new GWflSecurity();

            AddCrlsFromDatabase(file, signatureIndex, s, pades, certs, from, out List<GCertificate> notAdded);
            if (notAdded.Count > 0)
            {
                string certs2 = "";
                foreach (var notAdd in notAdded)
                {
                    if (!string.IsNullOrEmpty(certs2))
                        certs2 += ", ";
                    certs2 += string.Format("[{0}, {1}]", notAdd.SubjectSimpleName, notAdd.Thumbprint);
                }

                var errMsg = GResources.GetResourceText(29550240, certs2);

                wflLog.Log(this, "Kompletace se nepovedla - " + errMsg);
                complSigInfo.Zkompletovano = false;
                result.KompletaceResult = false;
                result.KompletaceErrMsg = errMsg;
                return false;
            }
            else
            {
                complSigInfo.Zkompletovano = true;
                result.KompletaceResult = true;
                result.KompletaceErrMsg = "";
                return true;
            }
        }

        /// <summary>
        /// For each certificate, finds its issuer in the certificate store and asks the database
        /// for a CRL of that issuer, passing the signing time and the certificate's NotAfter. A
        /// returned CRL is embedded into the given signature of the file. A certificate goes to
        /// notAdded when no issuer is found, no CRL comes back, or any step throws. Failures never
        /// stop the loop, and an empty input gives an empty list.
        /// </summary>
        void AddCrlsFromDatabase(Stream file, int signatureIndex, GWflSecurity sec, GPAdESNT pades, List<GCertificate> certs, DateTime from, out List<GCertificate> notAdded)
        {
            notAdded = new List<GCertificate>();

            foreach (var cert in certs)
            {
                try
                {
                    bool certAdded = false;
                    GCertificate issCert = null;
                    using (var certStore = new GCertStore(SecServiceLog))
                    {
                        wflLog.Log(this, "Dohledani autority certifikatu");
                        issCert = certStore.GetIssuerCert(cert);
                        wflLog.Log(this, "certifikat autority: " + (issCert == null ? "null" : issCert.Thumbprint));
                        if (issCert != null)
                        {
                            var crl = sec.GetCrlFromDatabase(issCert.Thumbprint, from, cert.NotAfter);
                            if (crl != null)
                            {
                                pades.AddRevocationInfoToSignature(file, signatureIndex, new GCRL[] { crl }, null);
                                certAdded = true;
                            }
                        }
                    }

                    if (!certAdded)
                    {
                        notAdded.Add(cert);
                    }
                }
                catch (Exception ex)
                {
                    wflLog.Log(this, "Selhalo pridani CRL z databaze: " + ex.Message);
                    notAdded.Add(cert);
                }
            }
        }

        /// <summary>
        /// Creates an electronic mark through the web service from the whole stream content. The
        /// signed bytes go to SgnOutput.OutDataEZ, not back into soubor. They are stored before the
        /// success check, so a failed call leaves whatever came back there, which is null after a
        /// failed ping.
        /// </summary>
        public void SignWS_ElZn(Stream soubor, string fileName, string elZnTemplate, string reason, GVisualSgnText visualText=null)
        {
            try
            {
                SgnOutput.SetDefaults();

                String errMsg = "";

                byte[] outFile, fileIn;
                fileIn = GIOSupport.StreamToBytes(soubor);

                wflLog.Log(this, "Podepisovani");

                bool z = CreateElZnackaWS(elZnTemplate, reason, fileIn, out outFile, out errMsg, visualText);
                SgnOutput.OutDataEZ = outFile;

                if (!z)
                {
                    string msg = GResources.GetResourceText(29550130, fileName, errMsg);
                    wflLog.Log(this, msg);
                    //Podepisovani PDF souboru '{0}' nevratilo OK '{1}'.
                    throw new GNonFatalException(29300158, 29550131, fileName, errMsg);
                };

                wflLog.Log(this, "Podepsani obrazu dovnitr PDF dopadlo OK");

                // Uses the same verification trigger as SignPdf, but only the first returned item
                // is judged, and an empty or null result does not fail.
                if (SgnConfig.VerifAfterSign || !SgnConfig.GoIfNotValid)
                {
                    try
                    {
                        m_Sec.IsVerifyingAfterSignature = false;
                        IGWflOverInfo ovresult = m_Sec.VerifySignaturesOfFile(new GWflSignVerifyConfig(outFile, fileName));
                        SgnOutput.OverInfoItem = ovresult.Signatures != null ? ovresult.Signatures.ToArray() : null;
                        if (SgnOutput.OverInfoItem != null && SgnOutput.OverInfoItem.Length > 0 && SgnOutput.OverInfoItem[0] != null)
                        {
                            string errTxt = "";
                            if (SgnOutput.OverInfoItem[0].IsCompletelyValid != true &&
                                !SgnConfig.GoIfNotValid)
                            {
                                errTxt = GResources.GetResourceText(29550127); //Ověření bylo negativní a zpracování je poosdle nastavení nepovoleno
                                errTxt += " " + SgnOutput.OverInfoItem[0].Status;
                                throw new GNonFatalException(errTxt);
                            }
                        }
                    }
                    finally
                    {
                        m_Sec.IsVerifyingAfterSignature = false;
                    }
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                // Exceptions other than GNonFatalException, including those from verification, are
                // wrapped in a GException naming the file.
                throw new GException(29300159, 29350093, ex, fileName);
            }
        }

        /// <summary>
        /// Never throws: a failed ping, a failed make call or any other exception becomes false,
        /// with errMsg prefixed by the template. The ping must succeed before any document is sent.
        /// When visualText is given, it is serialized and sent through WSMakeSetTxt instead of
        /// WSMake.
        /// </summary>
        bool CreateElZnackaWS(string template, string reason, byte[] fileIn, out byte[] fileOut, out string errMsg,
            GVisualSgnText visualText = null)
        {
            bool bOK = false;
            errMsg = string.Empty;
            fileOut = null;

            try
            {
                GSignerWSClient wsClient = new GGinSecurity().GetGSignerWSClient();

                try
                {
                    wsClient.WSPing();
                    errMsg = string.Empty;
                }
                catch (Exception ex)
                {
                    throw new System.Exception("Nepodařilo se připojení k WS: " + ex.Message);
                }

                if (visualText == null)
                {
                    if (!wsClient.WSMake(template, reason, fileIn, out fileOut, out errMsg))
                    {
                        throw new System.Exception("Nepodařilo se vytvořit elektronickou značku: " + errMsg);
                    }
                }
                else
                {
                    if (!wsClient.WSMakeSetTxt(template, visualText.DoSerialize(), reason, fileIn, out fileOut, out errMsg))
                    {
                        throw new System.Exception("Nepodařilo se vytvořit elektronickou značku: " + errMsg);
                    }
                }

                bOK = true;

            }
            catch (System.Exception ex)
            {
                errMsg = string.Format("Chyba při vytváření elektronické značky [{0}]: {1}", template, ex.Message);
                bOK = false;
            }
            return bOK;
        }

        /// <summary>
        /// Looks up the thumbprint in three steps and stops at the first one that yields
        /// certificates: the store's chain lookup by thumbprint, then the LocalMachine MY store,
        /// then all stores. A certificate found in the later steps is expanded with GetCertChain.
        /// If all three fail, a non-fatal error is thrown, so the method never returns null.
        /// </summary>
        public GCertificate[] GetCertChain(string thumbprint)
        {
            GCertificate[] certs = null;
            wflLog.Log(this, "Nactu certifikaty z uloziste");
            GCertStore st1 = new GCertStore(SecServiceLog);
            certs = st1.GetCertChainByTPrint(thumbprint);

            if (certs == null)
            {
                wflLog.Log(this, "Nacitam certifikat z uloziste Mistni pocitac");
                GCertificate gc2 = st1.GetCertByTPrintFrom(thumbprint, GCertStoreStorageAccessType.LocalMachine, GCertStoreIdEnum.MY);
                if (gc2 != null) certs = st1.GetCertChain(gc2, true).ToArray();
            }

            if (certs == null)
            {
                wflLog.Log(this, "Nacitam certifikat ze vsech ulozist");
                GCertificate gc2 = st1.GetCertByTPrintFromAllStores(thumbprint);
                if (gc2 != null) certs = st1.GetCertChain(gc2, true).ToArray();
            }
            if (certs == null)
            {
                wflLog.Log(this, "Certifikat nenalezen. " + thumbprint.ToString());
                throw new GNonFatalException(29300150, 21900010);
            }

            return certs;
        }
    }
}
