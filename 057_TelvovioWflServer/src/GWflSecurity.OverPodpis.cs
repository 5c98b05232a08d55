/*
 * Verifies electronic signatures inside workflow documents and records the results in the
 * database. The decisive verification time is resolved first. A requested time is kept unless the
 * database holds a usable decisive moment for the document version; that moment then replaces it,
 * or the dispatch date replaces it when its source is insertion into the system. The embedded-PDF
 * path verifies the supplied or stored file, tags each signed result with document and storage
 * identifiers, and marks the document as internally signed. It then stores history and LTV data
 * through UlozitInformaceOOvereni. The CAdES, XAdES and ASiC checks run a verifier and turn its
 * output into GWflOverInfoItem arrays, and GetNotPerformed builds placeholder items for skipped
 * checks. Most methods take a flag that decides whether they reinit the server context and commit,
 * roll back and disconnect themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Data;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using Telvovio.Wfl.Interface;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Ele.Interface;
using Telvovio.Ele.Server;
using Telvovio.Diagnostics;
using Telvovio.General;
using Telvovio.Support.SignVerify;
using Telvovio.Support.Sign;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
using Telvovio.Security.Service;
using Telvovio.DocConv.Common;
using Telvovio.Support.DataMessage;
using Telvovio.Report.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.ToPDF.Support;
using Telvovio.Support.DocumentEngine;
//using Telvovio.Services.EventProcessorInterface; // namespace declared by no part
//using Telvovio.Zud.BaseProviders; // namespace declared by no part
using Telvovio.Support.Mail;
using Telvovio.ControlsLogic.Interface;


namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// GWflSecurity
    /// </summary>
    public partial class GWflSecurity : GWflCommon, IGWflSecurity
    {
        /// <summary>
        /// vrací rozhodný okamžik pro ověřování základě workflow plus kdo ho nastavil
        /// </summary>
        /// <param name="verifyToTimeDesired"></param>
        /// <param name="ixb"></param>
        /// <param name="verze"></param>
        /// <param name="verifyTimeType"></param>
        /// <returns></returns>
        private DateTime? GetVerifyToTimeUtc(DateTime? verifyToTimeDesired, GString ixb, GInt32 verze, ref GVerifiedToTimeType verifyTimeType, bool handleTransaction)
        {
            // The try/finally pairs the optional ReinitServerContext with CondDbDisconnect, so a
            // caller that already owns the connection passes false and keeps it open after this
            // returns.
            try
            {
                if (handleTransaction ) { ReinitServerContext(); }
                WflLog.Log(this, "VerifyTime - " + GSecServiceCommon.DateToLocalWithOffset(verifyToTimeDesired));
                // Default result is the requested time unchanged, and the caller's verifyTimeType
                // is left as passed when no usable decisive moment exists.
                DateTime? verifyToTime = verifyToTimeDesired;
                GVerifiedToTimeType verifyToTimeSource = GVerifiedToTimeType.VerificationTime;
                // Passing false keeps the lookup inside the current context, and the out parameter
                // reports where the stored moment came from.
                GDateTime rozhodnyOkamzik = RozhodnyOkamzikPodpisu(ixb, verze, out verifyToTimeSource, false);
                WflLog.Log(this, "Rozhodny okamzik - " + (rozhodnyOkamzik != null ? rozhodnyOkamzik.ToString() : "null"));
                // The stored moment is accepted only when present and later than year 1900. For
                // example, a value in year 1900 or earlier is ignored and the requested time is
                // returned.
                if (rozhodnyOkamzik != null && !rozhodnyOkamzik.IsNull && rozhodnyOkamzik.Year > 1900)
                {
                    // When the moment's source is insertion into the system, the dispatch date
                    // from GetDatMpd is used as the verification time instead of the stored moment
                    // itself.
                    if (verifyToTimeSource == GVerifiedToTimeType.InsertedToSystem)
                    {
                        //rozhodny okamzik vychazi z data vypraveni               
                        GWflEle wflEle = new GWflEle();
                        GDateTime mpdDate = wflEle.GetDatMpd(ixb, verze, false);

                        // UtcDateTime converts through the offset, so for example 10:00 at +02:00
                        // becomes 08:00 UTC.
                        verifyToTime = (DateTime)mpdDate.BaseOffsetValue.UtcDateTime;
                        verifyTimeType = GVerifiedToTimeType.InsertedToSystem;
                    }
                    else
                    {
                        verifyTimeType = verifyToTimeSource;
                        WflLog.Log(this, "nastavuji rozhodný okamžik z databaze");
                        verifyToTime = (DateTime)rozhodnyOkamzik.BaseOffsetValue.UtcDateTime;
                    }
                }
                return verifyToTime;
            }
            catch (Exception e)
            {
                WflLog.Log(e);
                // Rethrow keeps the original stack after logging, and the finally block still
                // disconnects when this method opened the context.
                throw;
            }
            finally
            {
                if (handleTransaction) { CondDbDisconnect(); }
            }
        }
        /// <summary>
        /// vrací rozhodný okamžik pro ověřování základě workflow
        /// </summary>
        /// <param name="verifyToTimeDesired"></param>
        /// <param name="ixb"></param>
        /// <param name="verze"></param>
        /// <returns></returns>
        private DateTime? GetVerifyToTimeUtc(DateTime? verifyToTimeDesired, GString ixb, GInt32 verze, bool handleTransaction)
        {
            // Convenience overload that discards the time source. The seed value only matters
            // inside the ref overload when no decisive moment is found.
            GVerifiedToTimeType verifyTimeType = GVerifiedToTimeType.VerificationTime;
            return GetVerifyToTimeUtc(verifyToTimeDesired, ixb, verze, ref verifyTimeType, handleTransaction);
        }


        /// <summary>
        /// Volano z GWflGinExternal
        /// Overi PDF, ma-li nejake podpisy v sobe
        /// </summary>
        private bool OverVlozenePDF(GWflSignVerifyConfig config, out bool hasSig, out bool hasTs, out string chyba, out IGWflOverInfo overeni)
        {
            chyba = string.Empty;
            GWflEle wflEle = new GWflEle();
            overeni = null;
            try
            {
                hasSig = false;
                hasTs = false;
                //ziskami ze jde o elpep nebo elpep
                TypElpEpxEnum? typElpEpx = null;
                // The ELP/EPX type is only resolved when an Ixp is configured. Otherwise typElpEpx
                // stays null, and the signed-image marking further down never runs.
                if (config.Ixp != null && !config.Ixp.IsNullOrEmpty)
                {
                    // A result of 0 from GetTypElpDleIxb selects EPepElp, and any other value
                    // selects EPepEpx.
                    if (wflEle.GetTypElpDleIxb(config.Ixp, config.Ixb) == 0)
                    {
                        typElpEpx = TypElpEpxEnum.EPepElp;
                    }
                    else
                    {
                        typElpEpx = TypElpEpxEnum.EPepEpx;
                    }
                }

                // Starts from the configured name and is overwritten by OtevriEDokument's out
                // parameter when the file is read from storage.
                GString filename = (GString)config.Filename;
                overeni = new GWflOverInfo();
                GWflOverInfoItem[] overeniPomocne;
                //pokud není rozhodný okamžik nastaven, nastav hodnoty z databaze podle workflow dokumentu 
                //stane se to kupr v pripade, ze overuju nejaky jiny dokument, pro jehoz workflow nemam logiku
                if (config.VerifyToTimeUtc == null)
                {
                    GDateTime rozhodnyOkamzik;
                    GWflEle gWfl = new GWflEle();
                    rozhodnyOkamzik = gWfl.GetDatMpd(config.Ixb, config.Verze, true);
                    // Seeding the type with InsertedToSystem means that when no decisive moment is
                    // stored, the dispatch date is kept and labelled as insertion into the system.
                    // The lookup runs in its own context because true is passed.
                    var verifyTimeType = GVerifiedToTimeType.InsertedToSystem;
                    rozhodnyOkamzik = GetVerifyToTimeUtc(rozhodnyOkamzik, config.Ixb, config.Verze, ref verifyTimeType, true);

                    config.VerifyToTimeUtc = rozhodnyOkamzik;
                    config.VerifyToTimeType = verifyTimeType;
                }
                // Supplied bytes win when non-empty; otherwise the stored eDocument of Ixb/Verze
                // is opened. The stream stays open for the whole loop because
                // OznacZeJeDokumentPodepsanyUvnitr receives it, and it is disposed afterwards.
                using (Stream fileToVerifyStream = config.File != null && config.File.Length != 0 ? GIOSupport.BytesToStream(config.File) : wflEle.OtevriEDokument(config.Ixb, config.Verze, out filename))
                {
                    WflLog.Log(this, "Volam metodu OverPdf.");
                    // This overload verifies in its own transaction. All result items, including
                    // unsigned ones, come back in overeniPomocne.
                    OverPodpisPdf(fileToVerifyStream, config.VerifyOnlyLastAdded, config.VerifyToTimeUtc, config.VerifyToTimeType, config.RevocationFlag, config.RevocationMode, out overeniPomocne);
                    foreach (GWflOverInfoItem overeniPomocneItem in overeniPomocne)
                    {
                        // A result verified to exactly the configured time (as CompareTimes
                        // decides) inherits the configured time source, so the stored type says
                        // where the time came from rather than just "verification time".
                        if (overeniPomocneItem.VerifDateType == GVerifiedToTimeType.VerificationTime && CompareTimes(config.VerifyToTimeUtc, overeniPomocneItem.VerifiedToTime))
                        {
                            overeniPomocneItem.VerifDateType = config.VerifyToTimeType;
                        }

                        // Unsigned results are not added to overeni.Signatures and trigger no
                        // database marking, yet they stay in overeniPomocne and are still passed
                        // to UlozitInformaceOOvereni.
                        if (!IsFileInternallySigned(overeniPomocneItem))
                        {
                            WflLog.Log(this, "PDF neni podepsane koncim akci.");
                            continue;
                        }

                        // Only internal-error failures are collected into chyba, each followed by
                        // a comma. For example, two such statuses A and B give "A,B,".
                        if (overeniPomocneItem.PriznakOvereni == PrizVerif.NepodariloSeOverit && overeniPomocneItem.StavOvereni == StavVerif.InterniChyba)
                        {
                            chyba = chyba + overeniPomocneItem.Status + ",";
                        }

                        // These defaults are stored when the signature has no timestamp: empty
                        // cert index, flag 0, state 0.
                        GString ixsPripojove_riz = new GString(string.Empty);
                        GInt16 priznakOver = new GInt16(0);
                        GInt16 stavRazitka = new GInt16(0);
                        hasSig = true;
                        if (overeniPomocneItem.HasTimestamp())
                        {
                            // The first child is taken as the timestamp. An IxsCer of "-1" leaves
                            // the index empty, and the enum flags are cast through int into
                            // GInt16.
                            GWflOverInfoItem ts = overeniPomocneItem.Child[0];
                            hasTs = true;
                            if (!ts.IxsCer.Equals("-1"))
                            {
                                ixsPripojove_riz = ts.IxsCer;
                            }
                            priznakOver = (GInt16)(int)(ts.PriznakOvereni);
                            stavRazitka = (GInt16)(int)(ts.StavOvereni);
                        }
                        // A signature carrying its own timestamp, or an XAdES timestamp item, is
                        // stored as CasoveRazitko. Every other signature stays Podpis.
                        ElpCasRazitkoEnum typRazitka = ElpCasRazitkoEnum.Podpis; //default
                        // Only a signature that has its own timestamp is stored as CasRazitko.
                        if (overeniPomocneItem.HasTimestamp())
                        {
                            typRazitka = ElpCasRazitkoEnum.CasoveRazitko;
                        }
                        if (overeniPomocneItem.SignType == SignatureType.XAdES_Timestamp)
                        {
                            typRazitka = ElpCasRazitkoEnum.CasoveRazitko;
                        }
                        GString ixsCertAutorPodpisu = new GString(string.Empty);
                        // An IxsCer of "-1" is stored as an empty author certificate index.
                        if (!overeniPomocneItem.IxsCer.Equals("-1"))
                        {
                            ixsCertAutorPodpisu = overeniPomocneItem.IxsCer;
                        }
                        // The document is marked as signed only for a null version or the latest
                        // version. Older versions still get identifiers below and are included in
                        // the saved history.
                        if (config.Verze == null || config.Verze.IsNull ||
                            config.Verze == wflEle.GetPosledniVerzeEDokumentu(config.Ixb, true))
                        {
                            //nastavim ixsUloOrig pokud je prazdne, stane se to pokud vkladam prepis dokumentu a jeste nemam ve struktuře správný adresář jeho místa
                            if (overeniPomocneItem.IxsUloOrig == null || overeniPomocneItem.IxsUloOrig.IsNullOrEmpty)
                            {
                                overeniPomocneItem.IxsUloOrig = wflEle.IxsUloEDokumentuJenAktivni(config.Ixb, config.Verze ?? GInt32.Null, true);
                            }
                            // A null result from GetPrizSgnGin stores GPrizSgnGin.NeB, and any
                            // other result stores JinyZaruceny. The following call then writes the
                            // signature, timestamp, verification flags, verified-to time, sign
                            // date and time source for the document.
                            GInt16 prizSgnGin = new GWflvixb().GetPrizSgnGin(overeniPomocneItem.IxsUloOrig, config.Ixb, overeniPomocneItem.IxsCer, true);
                            //ulozit info o opedeni do DB
                            wflEle.OznacZeJeDokumentPodepsanyUvnitr(config.Ixb, ixsCertAutorPodpisu, fileToVerifyStream, GString.Null, GString.Null, GString.Null, GString.Null, typRazitka, (GInt16)(int)overeniPomocneItem.PriznakOvereni, (GInt16)(int)overeniPomocneItem.StavOvereni, priznakOver, stavRazitka, new GInt16(20), new GInt16(0), ixsPripojove_riz, overeniPomocneItem.VerifiedToTime, prizSgnGin.IsNull ? GPrizSgnGin.NeB : GPrizSgnGin.JinyZaruceny, overeniPomocneItem.SignDate, overeniPomocneItem.VerifDateType, true);
                            //pokud se jedna o elpep, oznacim ze ma podepsany obraz
                            if (typElpEpx == TypElpEpxEnum.EPepElp)
                            {
                                // Only EPepElp documents get their electronic image marked as
                                // signed, using the same stamp type as the signature.
                                GWflElObraz elpObraz = new GWflElObraz();
                                elpObraz.OznacZeMaPodepsanyElektronickyObraz(config.Ixp, typRazitka, true);
                            }
                        }

                        // Root and every child share the document's Ixb and storage ids, so the
                        // history rows written later link the signature and its timestamps to this
                        // document. IxbSgn is set equal to Ixb.
                        overeniPomocneItem.Root.Ixb = config.Ixb;
                        overeniPomocneItem.Root.IxbSgn = config.Ixb;
                        overeniPomocneItem.Root.IxsUloOrig = wflEle.GetIxsUloEDokumentu(config.Ixb, config.Verze);
                        overeniPomocneItem.Root.IxsUloOrigSgn = overeniPomocneItem.Root.IxsUloOrig;
                        foreach (GWflOverInfoItem item in overeniPomocneItem.Child)
                        {
                            item.Ixb = overeniPomocneItem.Root.Ixb;
                            item.IxbSgn = overeniPomocneItem.Root.IxbSgn;
                            item.IxsUloOrig = overeniPomocneItem.Root.IxsUloOrig;
                            item.IxsUloOrigSgn = overeniPomocneItem.Root.IxsUloOrigSgn;
                        }

                        overeni.Signatures.Add(overeniPomocneItem);
                    }
                }
                // Saving runs in its own transaction and covers all verifier items, not just the
                // signed ones added to overeni.
                UlozitInformaceOOvereni(overeniPomocne, config.Ixb, true);
                return true;    
            }
            catch (Exception ex)
            {
                // Any failure, including one from saving, is wrapped in a GException carrying
                // these codes, with the original as inner exception.
                throw new GException(23402568, 23421423, ex);
            }        
        }
        /// <summary>
        /// Glob fce nprov pro  uložení informací o ověření
        /// Volano z OverovaniPodpisuAPKOnline, GWflSirLogic.InnerExecute,GWflSecurity.OverDokument,GWflSirLogic.NastavSignInfo
        /// </summary>
        /// <param name="infos"></param>
        /// <param name="ixb"></param>
        /// <returns></returns>
        public void UlozitInformaceOOvereni(GWflOverInfoItem[] infos, GString ixb, bool handleConnection)
        {
            try
            {
                // Items are processed oldest SignDate first, and the same order is used again when
                // history is written.
                foreach (GWflOverInfoItem item in infos.OrderBy(item => item.SignDate))
                {
                    item.Root.Ixb = ixb;
                    // IxbSgn is only filled when it is empty and the signature's storage equals
                    // the document storage or is unknown; otherwise it stays empty.
                    if (item.Root.IxbSgn.IsNullOrEmpty)
                    {
                        if (item.Root.IxsUloOrig == item.Root.IxsUloOrigSgn || item.Root.IxsUloOrigSgn.IsNullOrEmpty)
                        {
                            item.Root.IxbSgn = ixb;
                        }
                    }
                    // With no storage known, the active storage of the document is looked up
                    // without a version.
                    if (item.Root.IxsUloOrig.IsNullOrEmpty)
                    {
                        item.Root.IxsUloOrig = new GWflEle().IxsUloEDokumentuJenAktivni(ixb, GInt32.Null, handleConnection);
                    }
                    // An empty signature storage falls back to the document storage resolved just
                    // above.
                    if (item.Root.IxsUloOrigSgn == null || item.Root.IxsUloOrigSgn.IsNullOrEmpty)
                    {
                        item.Root.IxsUloOrigSgn = item.Root.IxsUloOrig;
                    }
                    // New history sequence numbers are assigned to every item of the expanded
                    // structure that lacks one, and only when this method owns the connection.
                    // This happens before the context is reinitialised.
                    if (handleConnection)
                    {
                        foreach (GWflOverInfoItem child in item.ExpandedStructure)
                        {
                            if (child.PorCisHver.IsNull)
                            {
                                child.PorCisHver = GetNewPorCisHver(true);
                            }
                        }
                    }
                }

                if (handleConnection)
                {
                    // Reinitialising here starts the context in which the history, LTV rows and
                    // the final commit happen.
                    ReinitServerContext();

                }
                foreach (GWflOverInfoItem item in infos.OrderBy(item => item.SignDate))
                {
                    // False keeps each history write inside the context managed by this method.
                    PridejDoHistorieOverovani(item, false);
                }

                // One UTC server time is taken for all items, so every LTV row written in this
                // call shares the same timestamp.
                var now = GSecServiceCommon.CheckDateTimeKind(GDatabaseDateTime.Now, DateTimeKind.Utc).Value;

                // LTV info is written only when the database parameter, defaulting to true, is
                // enabled.
                if (Configuration.GetDatabaseParameter("gin_sgn_veseltv", true))
                {
                    foreach (var oii in infos)
                    {
                        SetLtvSigInfo(oii, now);
                    }
                }

                // Commit and rollback happen only when this method owns the connection. Otherwise
                // the caller decides, and the exception is rethrown either way.
                if (handleConnection)
                {
                    Commit();
                }
            }
            catch (Exception e)
            {
                if (handleConnection)
                {
                    Rollback();
                }
                throw;
            }
            finally 
            {
                if (handleConnection) { CondDbDisconnect(); }
            }
        }

        /// <summary>
        /// nastaví ltv info do db (towfl funkci viz #9065:Timestampy public funkce GWflvixb#NastavLtvSigInfo) Called from signature verifition in GwflSecurity
        /// </summary>
        internal void SetLtvSigInfo(GWflOverInfoItem oii, DateTime serverTime)
        {
            // The parameter defaults to false and chooses which state code an invalid signature
            // receives.
            var oznnezk = Configuration.GetDatabaseParameter("gin_sgn_oznnezk", false);

            bool ltv = oii.IsLTVCompleted;

            // A signature counts as valid for viewing only when LTV is enabled and the signature
            // itself is valid.
            bool isProhlizeceValid = oii.IsLtvEnabled && oii.SigValid;
            // Children are only checked for logging; invalid or incomplete timestamps do not
            // change the values stored below.
            if (oii.Child != null)
            {
                foreach (var child in oii.Child)
                {
                    if (!child.SigValid)
                        WflLog.Log("timestamp not valid!");
                    if (!child.IsLTVCompleted)
                        WflLog.Log("timestamp not completed!");
                }
            }

            GInt16 ltvRozsireni;
            // A valid signature stores its PAdES level as an int, and an invalid one stores the
            // constant 10.
            ltvRozsireni = new GInt16(isProhlizeceValid ? (int)oii.GetPAdESLevel() : 10);
            if (ltvRozsireni == 105)
            {
                if (!ServerContext.TestMinDbVersion(384, 5, 35))
                {
                    ltvRozsireni = 100; //Jinak je rozšiření nastaveno až v 2. dokončovací akci. Nelze tím pádem zjistit, zda je podpis validní.
                }
            }

            // The LTV validity date comes from GetNextCrlDate for this signature at the server
            // time.
            GDateTime ltvDatumPlatnost = GetNextCrlDate(oii, serverTime);
            // The state code is 50 when valid and LTV-completed, 20 when valid but not completed,
            // and for an invalid signature 60 with gin_sgn_oznnezk set or 30 otherwise. The
            // completion time is passed only when LTV is completed.
            new GWflvixb().NastavLtvSigInfo(oii.Ixb, oii.Ixb /*pokud se jedná o ltv prodloužení, pak je zpracované */, oii.IxsCer,
                ltvRozsireni,
               (short)(isProhlizeceValid ? (ltv ? 50 : 20) : (oznnezk ? 60 : 30)),
               ltvDatumPlatnost, 
                false, ltv ? new GDateTime(serverTime) : null);
        }

        internal bool OverPodpisPdf(Stream fileToVerifyStream, bool pouzePosledni, DateTime? verifyToTimeUtc, GVerifiedToTimeType verifyToTimeType, X509RevocationFlag revFlag, X509RevocationMode revMode, out GWflOverInfoItem[] OverInfa)
        {
            // Default overload that verifies in a new transaction.
            return OverPodpisPdf(fileToVerifyStream, pouzePosledni, verifyToTimeUtc, verifyToTimeType, revFlag, revMode, out OverInfa, true);
        }





        public void LogSecurityService(string s)
        {
            WflLog.Log(s);
        }

        /// <summary>
        /// Background worker that reads PDF signature info from m_oFileToVerifyStream into
        /// m_oSignInfo. An exception is stored in m_oOverException instead of being thrown, so
        /// whoever started the worker can inspect it afterwards.
        /// </summary>
        private void OverPodpisBackground()
        {
            try
            {
                m_oOverException = null;
                GPdfSignSupport sign = new GPdfSignSupport(null, null);
                m_oSignInfo = sign.GetPdfSgnInfo(m_oFileToVerifyStream, false);
                sign = null;
                // The parser reference is dropped before forcing collection, so its memory can be
                // reclaimed right after parsing.
                GC.Collect();
            }
            catch (Exception e)
            {
                m_oOverException = e;
            }
        }

        /// <summary>
        /// Finds the signing certificate by serial number. The signature's own certificates are
        /// searched first, then the container-wide list, and null is returned when neither holds a
        /// match.
        /// </summary>
        private GCertificate GetSigningCert(GCAdESSign signatureToVerify, GCAdESSignInfo signInfo)
        {
            if (signatureToVerify.Certificates != null)
            {
                foreach (GCertificate certificate in signatureToVerify.Certificates)
                {
                    if (signatureToVerify.SigningCertSerial == certificate.SerialNumber)
                    {
                        return certificate;
                    }
                }
            }
            if (signInfo.Certificates != null)
            {
                foreach (GCertificate certificate in signInfo.Certificates)
                {
                    if (signatureToVerify.SigningCertSerial == certificate.SerialNumber)
                    {
                        return certificate;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Builds a verification config with the current database time, the target time and the
        /// IsAuthorityTrusted callback, and fills the remaining settings from the database. It then
        /// runs the verifier with its log routed to Logger_LogCallback and reads results back from
        /// the config. It returns true on every path that completes; failures surface as
        /// exceptions.
        /// </summary>
        private bool OverASiC(byte[] fileToVerifyStream, string fileName, bool pouzePosledni, GDateTime verifyToTime, GVerifiedToTimeType verifyToTimeType, out GWflOverInfoItem[] OverInfa)
        {
            GFileSignaturesVerificationConfig config = new GFileSignaturesVerificationConfig(fileToVerifyStream, fileName, pouzePosledni, GDatabaseDateTime.Now, verifyToTime,IsAuthorityTrusted);
            config.VerifyToTimeType = verifyToTimeType;
            GFileSignaturesVerificationConfig filenameConfig = config;
            FillConfigFromDatabase(filenameConfig, true);

            GSignatureVerifier verifier = new GSignatureVerifier(null, null);
            verifier.Logger.LogCallback += new GLogCallbackEventHandler(Logger_LogCallback);
            verifier.VerifySignatures(filenameConfig);

            IGWflOverInfo oinfo = GetOverInfo(filenameConfig);
            OverInfa = oinfo.Signatures.ToArray();
            return true;
        }

        /// <summary>
        /// Same flow as OverASiC, but a fixed ".xml" file name is passed, and no time source is set
        /// on the config.
        /// </summary>
        private bool OverXAdES(byte[] fileToVerifyStream, bool pouzePosledni, GDateTime verifyToTime, GVerifiedToTimeType verifyToTimeType, out GWflOverInfoItem[] OverInfa)
        {
            GFileSignaturesVerificationConfig config = new GFileSignaturesVerificationConfig(fileToVerifyStream, "file.xml", pouzePosledni, GDatabaseDateTime.Now, verifyToTime, IsAuthorityTrusted);
            GFileSignaturesVerificationConfig filenameConfig = config;
            FillConfigFromDatabase(filenameConfig, true);

            GSignatureVerifier verifier = new GSignatureVerifier(null, null);
            verifier.Logger.LogCallback += new GLogCallbackEventHandler(Logger_LogCallback);
            verifier.VerifySignatures(filenameConfig);

            IGWflOverInfo oinfo = GetOverInfo(filenameConfig);
            OverInfa = oinfo.Signatures.ToArray();
            return true;
        }


        /// <summary>
        /// Does verification of CAdES with xml-verify project
        /// </summary>
        private bool OverCAdES(Stream fileToVerifyStream, bool pouzePosledni, GDateTime verifyToTime, GVerifiedToTimeType verifyToTimeType, X509RevocationFlag revFlag, X509RevocationMode revMode, out GWflOverInfoItem[] OverInfa, bool newTransaction)
        {

            // The file counts as verified until any result is not completely valid or an error
            // occurs.
            bool isFileOveren = true;
            GWflOverInfo overInfo = new GWflOverInfo();
            WflLog.Log(this, "Zacatek metody");

            GCAdESSignInfo signInfo = null;
            try
            {
                if(newTransaction)
                {
                    ReinitServerContext();
                }
                WflLog.Log(this, "Nacteni signInfo");

                // The parser is disposed right after reading sign info, and memory is logged
                // around the read.
                using (GCAdES cades = new GCAdES(null,SecServiceLog))
                {
                    WflLog.Log(this, "Pamet pred GetAllSignInfo: " + GC.GetTotalMemory(false));
                    signInfo = cades.GetAllSignInfo(fileToVerifyStream, null);
                    WflLog.Log(this, "Pamet po GetAllSignInfo: " + GC.GetTotalMemory(false));
                }

                if (signInfo.Signatures.Length > 0)
                {
                    WflLog.Log(this, "Dokument je podepsany");
                    WflLog.Log(this, string.Format("Pocet podpisu {0}", signInfo.Signatures.Length));
                    // Only the last entry of Signatures is verified when pouzePosledni is set.
                    if (pouzePosledni)
                    {
                        WflLog.Log(this, "Overuji pouze posledni podpis");
                        GWflOverInfoItem last = null;
                        var sig = signInfo.Signatures[signInfo.Signatures.Length - 1];

                        // False makes the per-signature check run in this method's context. Each
                        // result is committed separately when this method owns the transaction.
                        last = OverCAdESSignature(sig, signInfo, verifyToTime, verifyToTimeType, revFlag, revMode, false);

                        if (newTransaction)
                        {
                            Database.Commit();
                        }

                        overInfo.Signatures.Add(last);
                    }
                    else
                    {
                        WflLog.Log(this, "Overuji vsechny podpisy uvnitr CAdES");
                        // Signatures are verified from last to first, so with three signatures the
                        // results are added for indexes 2, 1, 0.
                        for (int i = signInfo.Signatures.Length - 1; i >= 0; i--)
                        {
                            GCAdESSign signature = signInfo.Signatures[i];
                            GWflOverInfoItem result = OverCAdESSignature(signature, signInfo, verifyToTime, verifyToTimeType, revFlag, revMode, false);
                            if (newTransaction)
                            {
                                Database.Commit();
                            }
                            overInfo.Signatures.Add(result);
                        }
                    }
                }
                else
                {
                    //neni podepsany
                    WflLog.Log(this, "Dokument neni podepsany");
                    // An unsigned file yields a single not-signed item, which then makes the
                    // method return false unless that item is completely valid.
                    var result = new GWflOverInfoItem();
                    result.SetStatusNotSigned(verifyToTime);
                    overInfo.Signatures.Add(result);
                }
                foreach (GWflOverInfoItem oii in overInfo.Signatures)
                {
                    // A null IsCompletelyValid counts as invalid.
                    if (!oii.IsCompletelyValid.GetValueOrDefault(false))
                    {
                        isFileOveren = false;
                    }
                }
            }
            catch(GNonFatalException ex)
            {
                // Rolling back discards uncommitted work of the current signature; results
                // committed earlier remain.
                if (newTransaction)
                {
                    Database.Rollback();
                }
                // Non-fatal errors show their message directly as the item status.
                WflLog.Log(this, "Chyba v metodě OverCAdES " + ex.Message);
                var result = new GWflOverInfoItem();
                result.SetStatusError(ex.Message, verifyToTime);
                overInfo.Signatures.Add(result);
                isFileOveren = false;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Database.Rollback();
                }
                WflLog.Log(this, "Chyba v metodě OverCAdES " + ex.Message);
                var result = new GWflOverInfoItem();
                // Other errors are prefixed with a resource text.
                result.SetStatusError(GResources.GetResourceText(29350021) + ex.Message, verifyToTime);
                // Exact type checks are used, so only a wrapped PDF parse error marks the item as
                // a data error and, for a GException, swaps in its short message.
                if (ex.InnerException != null && ex.InnerException.GetType() == typeof(SBPDFCore.EElPDFParseError))
                {
                    if (ex.GetType() == typeof(GException)) result.Status = ((GException)ex).ShortMessage;
                    result.StavOvereni = StavVerif.ChybaDat;
                }
                overInfo.Signatures.Add(result);
                isFileOveren = false;
            }
            finally
            {
                // Finalizers are run and memory is collected after every call, including error
                // paths, before the context is disconnected.
                long before = GC.GetTotalMemory(false);
                WflLog.Log(this, "Pamet pred WaitForPendingFinalizers: " + before);
                GC.WaitForPendingFinalizers();
                GC.Collect();
                before = GC.GetTotalMemory(false);
                WflLog.Log(this, "Pamet po GC.Collect: " + before);
                
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            // After an error the array holds results added before the failure plus the error item.
            OverInfa = overInfo.Signatures.ToArray();

            return isFileOveren;
        }

        /// <summary>
        /// Builds a placeholder item for a PDF signature whose verification is not performed, with
        /// status and flags set to Neprovedeno and no verified-to time.
        /// </summary>
        private GWflOverInfoItem GetNotPerformed(GPdfSign signature, bool newTransaction)
        {
            GWflOverInfoItem result = new GWflOverInfoItem();
            result.StavOvereni = StavVerif.Neprovedeno;
            result.PriznakOvereni = PrizVerif.Neprovedeno;
            result.IsSigned = true;
            result.SignDate = signature.SigningTimeUTC;
            result.Status = GResources.GetResourceText(29550405); //Ověření nebylo provedeno
            result.VerifiedToTime = null;

            if (signature.Certificates != null && signature.Certificates.Count > 0)
            {
                // The first certificate returned by FindSgnCertifikate is treated as the signer's,
                // and GetIxsCer then resolves its database index.
                GCertificate[] certs = FindSgnCertifikate(signature.Certificates.Values);
                result.Certificate = new GCertificateInfoDTO(certs[0]);
                WflLog.Log(this, "GetIxsCer");
                GetIxsCer(ref result, newTransaction);
                WflLog.Log(this, "after GetIxsCer");
            }
            else
            {
                // With no certificates attached, a fixed IxsCer value is stored instead of a
                // lookup.
                result.IxsCer = new GString("0000AWC0000A");
            }

            // A PAdES timestamp item keeps its first timestamp and gets Typ_Sgn 5. A normal
            // signature gets 4 when it has timestamps and 2 otherwise.
            if (signature.SignatureType == GPdfSign.SignatureTypeEnum.PAdES_TimeStamp)
            {
                result.TimeStamp = signature.TimeStamps != null && signature.TimeStamps.Count > 0 ? signature.TimeStamps.Values.ToArray()[0] : null;
                result.Typ_Sgn = 5;
                result.TypOvereni = ElpCasRazitkoEnum.CasoveRazitko;
            }
            else
            {
                result.TimeStamp = null;
                result.Typ_Sgn = signature.TimeStamps != null && signature.TimeStamps.Count > 0 ? (short)4 : (short)2; //Sign Type 4 nebo 2
                result.TypOvereni = ElpCasRazitkoEnum.Podpis;
                if (signature.TimeStamps != null && signature.TimeStamps.Count > 0)
                {
                    //Add TimeStamps
                    List<GWflOverInfoItem> ts = new List<GWflOverInfoItem>();
                    // Each timestamp becomes its own placeholder child with its first certificate,
                    // resolved IxsCer and the timestamp time as SignDate. The children are
                    // attached to the signature item afterwards.
                    foreach (GTimeStampInfo timestamp in signature.TimeStamps.Values)
                    {
                        GWflOverInfoItem tsItem = new GWflOverInfoItem();
                        ts.Add(tsItem);
                        //ziskat certifikaty 
                        GCertificate[] certs = FindSgnCertifikate(timestamp.Certificates);
                        tsItem.Certificate = new GCertificateInfoDTO(certs[0]);
                        tsItem.StavOvereni = StavVerif.Neprovedeno;
                        tsItem.PriznakOvereni = PrizVerif.Neprovedeno;
                        tsItem.IsSigned = true;
                        tsItem.SignDate = timestamp.TimeUTC;
                        tsItem.Status = "Ověření nebylo provedeno";
                        tsItem.TimeStamp = timestamp;
                        tsItem.Typ_Sgn = 5;
                        tsItem.TypOvereni = ElpCasRazitkoEnum.CasoveRazitko;
                        tsItem.VerifiedToTime = null;
                        WflLog.Log(this, "GetIxsCer");
                        GetIxsCer(ref tsItem, newTransaction);
                        WflLog.Log(this, "after GetIxsCer");
                    }
                    AddTsInfosToSignInfo(result, ts.ToArray());

                }
            }
            return result;
        }
    }
}
