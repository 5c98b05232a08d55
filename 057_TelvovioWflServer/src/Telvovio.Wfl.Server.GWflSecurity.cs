/*
 * Verifies electronic signatures of files and of stored electronic documents, and keeps the
 * workflow tables of signature results in line with them. VerifySignaturesOfFile is the hub. It
 * completes the verification config from the stored document and drops file types outside the
 * configured suffix list. It then dispatches, by a database parameter, to DKS, to the
 * stored-document path or to VerifySignatures. The stored-document path saves incoming CRLs, runs
 * CAdES for .P7M files and records results per signature. A maintenance pair finds suspect
 * certificate rows in vas.wflvixb and repairs each by re-verifying its document. The private
 * database helpers open the server context themselves when newTransaction is true and disconnect
 * in finally.
 */
namespace Telvovio.Wfl.Server
{
    using Telvovio.DocConv.WSClient;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Gin.Server;
    using Telvovio.Ginis.DbModel;
    using Telvovio.Security.Service;
    using Telvovio.Support.SignVerify;
    using Telvovio.Wfl.Interface;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Compression;
    using System.Collections.Concurrent;
    using System.Reflection;

    /// <summary>
    /// Obstarava zpracovani operaci s podepsanymi dokumenty.
    /// Jmenné konvence názvů hodnot VerifyReportStatus:
    /// V_ - valid status
    /// W_ - warning status
    /// I_ - invalid status
    /// </summary>
    public partial class GWflSecurity : GWflCommon, IGWflSecurity
    {
        /// <summary>
        /// Hlavni metoda objektu, overi podpisy v souboru.
        /// Bere v uvahu nastavení a overuje pomocí OnlinecheckWS nebo lokální knihovnou.
        /// </summary>
        /// <param name="config">Konfigurace parametru overeni.</param>
        /// <returns>Informace o overenem podpisu.</returns>
        public IGWflOverInfo VerifySignaturesOfFile(ref GWflSignVerifyConfig config)
        {
            // The scope is named after this method and is completed only on the successful path at
            // the end. The early return for an unverifiable file type and every thrown exception
            // leave it without Complete. Exceptions raised while the scope is being created fall
            // outside the try and are not wrapped by the catch blocks below.
            using (GGinisScope transaction = GetGinisScope(null, MethodInfo.GetCurrentMethod().Name))
                try
                {
                    // A null Filename stays null. Trimming comes first so that the extension
                    // check below sees the cleaned name.
                    config.Filename = config.Filename?.Trim();
                    // For a document stored under an IXB, missing parts of the config are filled
                    // from the database: file name, verify-to time and IXP. Values the caller
                    // already set are kept as they are.
                    if (config.Ixb != null && !config.Ixb.IsNullOrEmpty)
                    {
                        // jde o problém s overovanim zaznamu v tabulce, ale chybejici informaci o zaznamu pokud se to vola primo se soborem
                        if (string.IsNullOrEmpty(config.Filename))
                        {
                            // Only needed when no file name came in; the stored version's name
                            // then feeds the extension check below. An unknown IXB and version
                            // pair ends in an argument error, which reaches the catch blocks
                            // below.
                            var dr = new GWflEle().DetailEDokumentu3(config.Ixb, config.Verze);
                            if (dr == null)
                                throw new GArgumentException("IXB - VERZE");
                            config.Filename = dr.SOUBOR;
                        }

                        if (!config.VerifyToTimeUtc.HasValue)
                        {
                            // The verify-to time starts as the document's dat_mpd converted to
                            // UTC, or null when dat_mpd is null. GetVerifyToTimeUtc may then
                            // replace it and reports the kind of time through the ref argument;
                            // AttachedTimestamp is only that argument's starting value.
                            GDateTime dat_mpd = new GWflEle().GetDatMpd(config.Ixb, config.Verze, false);
                            config.VerifyToTimeUtc = dat_mpd.IsNull ? null : (DateTime?)dat_mpd.BaseOffsetValue.UtcDateTime;
                            GVerifiedToTimeType verifyToTimeType = GVerifiedToTimeType.AttachedTimestamp;
                            config.VerifyToTimeUtc = GetVerifyToTimeUtc(config.VerifyToTimeUtc, config.Ixb, config.Verze, ref verifyToTimeType, false);
                            config.VerifyToTimeType = verifyToTimeType;
                        }

                        // The IXP is looked up from the IXB only when missing; in OverVlozenyCAdES
                        // it decides whether an image mark is written.
                        if (config.Ixp == null || config.Ixp.IsNullOrEmpty)
                        {
                            var t = new GWflEle().GetIxpDleIxb(config.Ixb);
                            config.Ixp = t;
                        }
                    }

                    // The file-type gate applies only when the caller passed neither external
                    // signatures nor external timestamps and none are stored for the document;
                    // with detached data the extension does not matter.
                    if (config.ExternalSignatures == null || config.ExternalSignatures.Count == 0)
                    {
                        if (config.ExternalTimestamps == null || config.ExternalTimestamps.Count == 0)
                        {
                            if (!HasExternalSignaturesInDb(config.Ixb, config.Verze, false)) // jiz pochazi ze servisu esat uzivatele //
                            {
                                // The extension is compared without its dot and in upper case,
                                // e.g. "smlouva.pdf" gives "PDF", which matches "pdf" from the
                                // list.
                                string suffix_db = Path.GetExtension(config.Filename).TrimStart(new char[] { '.' }).ToUpper();
                                // gin_prip_elsign holds a comma-separated list of verifiable
                                // suffixes, with the second argument as default. An empty value
                                // leaves overpri true, so every type passes.
                                string suffixis = Configuration.GetDatabaseParameter("gin_prip_elsign", "pdf,zfo,fo,p7m,eml,isds,ep1,ep2");
                                bool overpri = true;
                                if (!string.IsNullOrEmpty(suffixis))
                                {
                                    overpri = false;
                                    foreach (string s in suffixis.Split(new char[] { ',' }))
                                        if (s.ToUpper() == suffix_db.ToUpper())
                                        {
                                            overpri = true;
                                            break;
                                        }
                                }

                                // ISDS, EP1, EP2, ASICE and ASICS pass even when the configured
                                // list leaves them out. Any other unlisted type, e.g. "x.docx"
                                // giving "DOCX" against the default list, is logged and answered
                                // with an empty result instead of an error.
                                if (!overpri && // novy system zapsani OK, vsechno ostatni neovereni
                                        suffix_db != "ISDS" && suffix_db != "EP1" && suffix_db != "EP2" && suffix_db != "ASICE" && suffix_db != "ASICS") // nastaveni ve vasov.gincnfg
                                {
                                    WflLog.Log(string.Format("Soubor typu '{0}' nelze ověřit.", suffix_db));
                                    return new GWflOverInfo();
                                }
                            }
                        }
                    }

                    // gin_sgn_verplug chooses the verification backend, default 1. A value with no
                    // case below ends in GNotImplementedException, which the catch blocks below
                    // log.
                    SignatureVerifyPluginType signatureVerifyPluginType = (SignatureVerifyPluginType)Configuration.GetDatabaseParameter("gin_sgn_verplug", 1);

                    FillConfigFromDatabase(config);

                    IGWflOverInfo WflOverInfo = null;
                    switch (signatureVerifyPluginType)
                    {
                        case SignatureVerifyPluginType.GDks:
                            WflOverInfo = VerifySignaturesOfFileByDKS(config);
                            break;
                        case SignatureVerifyPluginType.GOnline:
                        case SignatureVerifyPluginType.GDocSigning:
                        case SignatureVerifyPluginType.GContentServer:
                            // For the other three backends, a stored document goes through
                            // OverVlozenyElDokument, which also saves CRLs and per-signature
                            // results. Without an IXB the config alone goes to VerifySignatures,
                            // and its result is cast to the concrete GWflOverInfo type.
                            if (config.Ixb != null && !config.Ixb.IsNullOrEmpty)
                            {
                                WflOverInfo = OverVlozenyElDokument(config);
                            }
                            else
                                WflOverInfo = (GWflOverInfo)VerifySignatures(config);
                            break;
                        default:
                            throw new GNotImplementedException(29500828, 29550333, signatureVerifyPluginType.ToString());
                    }
                    transaction.Complete();
                    return WflOverInfo;
                }
                catch (GNonFatalException ex)
                {
                    // Non-fatal errors pass through unchanged, while every other exception is
                    // wrapped below. Callers therefore receive GNonFatalException for any failure
                    // inside the try.
                    WflLog.Log("OverSoubor nonfatal " + ex.Message + ex.StackTrace);
                    throw;
                }
#pragma warning disable CA1031 // Do not catch general exception types
                catch (Exception ex)
                {
                    // The original exception stays as the inner exception and its message is
                    // passed on.
                    WflLog.Log("OverSoubor chyba " + ex.Message + ex.StackTrace);
                    throw new GNonFatalException(29500827, 29550337, ex, ex.Message);
                }
#pragma warning restore CA1031 // Do not catch general exception types
        }

        /// <summary>
        /// Counts vas.ginllog rows whose dat_login falls on the current database day, from 00:00:00
        /// to 23:59:59, and whose faze is one of the given names. The result is true only for a
        /// count of exactly one, so zero and two or more both give false. Any error is logged and
        /// also yields false.
        /// </summary>
        private bool IsRunTodayForTheFirstTime(bool newTransaction, params string[] faze)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                var now = GDatabaseDateTime.Now;
                var startNow = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0);
                var endNow = new DateTime(now.Year, now.Month, now.Day, 23, 59, 59);
                GWhereBuilder where = new GWhereBuilder();
                where.Add(new GWhere("dat_login", OperatorEnum.GreaterThanOrEquals, new GDateTime(startNow)));
                where.Add(new GWhere("dat_login", OperatorEnum.EqualsOrLessThan, new GDateTime(endNow)));
                // The names become a quoted SQL list with each apostrophe doubled, e.g. {"A",
                // "B'C"} gives 'A','B''C' once the trailing comma is trimmed. A null entry becomes
                // ''.
                string nazvyFazi = "";
                for (int i = 0; i < faze.Length; i++)
                {
                    nazvyFazi += "\'" + faze[i]?.Replace("'", "''") + "\',";
                }
                nazvyFazi = nazvyFazi.TrimEnd(new char[] { ',' });
                where.Add(string.Format("faze IN ({0})", nazvyFazi));

                var command = "SELECT COUNT(*) FROM vas.ginllog WHERE ";
                return SelectImmediateInt32(command, where) == 1;

            }
            catch (Exception ex)
            {
                WflLog.Log(ex);
                return false;
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Public entry that opens its own server context. When phase names are given, the search
        /// runs only on the first logged run of those phases today.
        /// </summary>
        public Dictionary<GString, GString> GetFilesWithIncorrectlyAssignedCertificates(params string[] fazeToCheckFirstRun)
        {
            return GetFilesWithIncorrectlyAssignedCertificates(true, fazeToCheckFirstRun);
        }

        /// <summary>
        /// Returns, keyed by ixs_ulo_orig, the certificate IXS of wflvixb rows that look wrongly
        /// assigned. The first branch takes certificates known in wflscer whose row changed after a
        /// fixed date threshold but before that certificate's dat_mpd. The second takes
        /// certificates with no wflscer row at all. Both branches skip two literal certificate
        /// values and keep only ulo rows with typ_duv_del 0 and aktivita 100.
        /// </summary>
        private Dictionary<GString, GString> GetFilesWithIncorrectlyAssignedCertificates(bool newTransaction, params string[] fazeToCheckFirstRun)
        {
            Dictionary<GString, GString> dic = new Dictionary<GString, GString>();
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // When phase names are given and this is not their first logged run today, an
                // empty dictionary is returned without running the main query.
                if (fazeToCheckFirstRun != null && fazeToCheckFirstRun.Length > 0)
                {
                    // false reuses the context opened above instead of opening and disconnecting a
                    // second one.
                    if (!IsRunTodayForTheFirstTime(false, fazeToCheckFirstRun))
                    {
                        return new Dictionary<GString, GString>();
                    }
                }

                System.Data.DataTable dt = new System.Data.DataTable();
                var command = "SELECT wflvixb.ixs_ulo_orig, wflvixb.ixs_cer FROM vas.wflvixb wflvixb, vas.wflscer wflscer, vas.wflsulo wflsulo   WHERE wflvixb.ixs_cer is not null " +
                    " AND wflvixb.ixs_cer <> ? " +
                    " AND wflvixb.ixs_cer <> ?" +
                    " AND wflscer.ixs_cer = wflvixb.ixs_cer " +
                    " AND wflvixb.dat_zmena > ? " +
                    " AND wflvixb.dat_zmena < wflscer.dat_mpd " +
                    " AND wflvixb.ixs_ulo_orig = wflsulo.ixs_ulo " +
                    " AND wflsulo.typ_duv_del = 0  " +
                    " AND wflsulo.aktivita = 100  " +
                    " UNION " +
                    " SELECT wflvixb.ixs_ulo_orig, wflvixb.ixs_cer FROM vas.wflvixb wflvixb, vas.wflsulo wflsulo  WHERE wflvixb.ixs_cer is not null " +
                    " AND wflvixb.ixs_cer <> ? " +
                    " AND wflvixb.ixs_cer <> ? " +
                    " AND NOT EXISTS (SELECT 1 FROM vas.wflscer wflscer WHERE wflscer.ixs_cer = wflvixb.ixs_cer) AND wflvixb.ixs_ulo_orig = wflsulo.ixs_ulo " +
                    " AND wflsulo.typ_duv_del = 0 " +
                    " AND wflsulo.aktivita = 100 ";
                // The five values bind positionally to the five ? markers: the two excluded
                // certificate values and the date threshold for the first SELECT, then the same
                // two excluded values for the SELECT after UNION.
                FillDataTable(dt, command,
                    new GString("-1"),
                    new GString("0000AWC0000A"),
                    new GDateTime(new DateTime(2015, 1, 1, 0, 0, 1)),
                    new GString("-1"),
                    new GString("0000AWC0000A"));
                if (dt.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        // UNION drops identical pairs, but one ixs_ulo_orig can still come with
                        // several certificates. Only the first row read is kept, so such an ulo is
                        // reported with one certificate per run.
                        if (!dic.ContainsKey(dr[0].ToString()))
                            dic.Add(dr[0].ToString(), dr[1].ToString());
                    }
                }
            }
#pragma warning disable CA1031 // Do not catch general exception types
            catch (Exception ex)
            {
                // Failures are wrapped in GException; the context opened here is still
                // disconnected in finally.
                throw new GException(29500924, 29550387, ex);
            }
#pragma warning restore CA1031 // Do not catch general exception types
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
            return dic;
        }

        /// <summary>
        /// Re-verifies the document behind ixsUlo to settle one suspect pair from
        /// GetFilesWithIncorrectlyAssignedCertificates. Returns true only when the chosen database
        /// step succeeds. Otherwise it returns false with err set by that step, by a resource text
        /// for an empty result, or by an exception message.
        /// </summary>
        public bool TryRepairIncorrectlyAssignedCertificates(GString ixsUlo, GString ixsCer, out string err)
        {
            try
            {
                err = "";
                var dr_vixb = new GWflEle().DetailEDokumentu(ixsUlo, true);
                GWflSignVerifyConfig config = new GWflSignVerifyConfig(GString.Null, dr_vixb.IXB);
                config.Verze = dr_vixb.SER_CISLO;

                //to same jako HasExternalSignaturesInDb jen pocita vic radku a zkousi to opakovat pro vsechny existujici CMS
                GetSignatures(dr_vixb.IXB, dr_vixb.SER_CISLO, out System.Collections.Generic.List<System.Data.DataRow> ext_dat_signatures,
                    out System.Collections.Generic.List<System.Data.DataRow> ext_dat_timestamps, out System.Collections.Generic.List<System.Data.DataRow> ext_dat_data);

                // External signature and timestamp blobs are loaded into the config only when both
                // kinds exist. With signatures but no timestamps, or the reverse, the document is
                // verified without either.
                if (ext_dat_signatures.Count > 0 && ext_dat_timestamps.Count > 0)
                {
                    WflLog.Log("External signatures: " + ext_dat_signatures.Count);
                    WflLog.Log("External timestamps: " + ext_dat_timestamps.Count);
                    foreach (var ext_dr in ext_dat_signatures)
                    {
                        // Each stored row points through ixb_elp to a separate electronic
                        // document, whose whole content is read into memory; the stream is
                        // disposed right after.
                        using (var stream_ext_sign = new GWflEle().OtevriEDokument(ext_dr["ixb_elp"].ToString(), GInt32.Null, out var i1))
                            config.ExternalSignatures.Add(GIOSupport.StreamToBytes(stream_ext_sign));
                    }
                    foreach (var ext_dr in ext_dat_timestamps)
                    {
                        using (var stream_ext_sign = new GWflEle().OtevriEDokument(ext_dr["ixb_elp"].ToString(), GInt32.Null, out var i2))
                            config.ExternalTimestamps.Add(GIOSupport.StreamToBytes(stream_ext_sign));
                    }
                }

                try
                {
                    // This runs the full public verification, including its own scope and error
                    // wrapping; any exception from it lands in the inner catch and becomes err.
                    var WflOverInfo = VerifySignaturesOfFile(config);
                    if (WflOverInfo != null && WflOverInfo.Signatures != null && WflOverInfo.Signatures.Count > 0)
                    {
                        bool hasCurrentSignature = false;
                        // Each expanded item's IxsCer is compared with the suspect certificate,
                        // and the first match ends the search.
                        foreach (var sig in WflOverInfo.SignaturesExpanded)
                        {
                            if (sig.IxsCer == ixsCer)
                            {
                                hasCurrentSignature = true;
                                break;
                            }
                        }

                        if (!hasCurrentSignature)
                        {
                            // The certificate no longer appears in the verification, so its
                            // recorded rows for this ulo are removed.
                            if (TryDeleteSignatureFromDatabase(ixsUlo, ixsCer, out err, true))
                                return true; // CLEANED
                        }
                        else
                        {
                            // The certificate is still present, so only the change date is stamped
                            // with the current database time. Once the certificate's dat_mpd lies
                            // in the past, this takes the row out of the first branch of the
                            // search. A certificate with no wflscer row stays in the second branch
                            // regardless.
                            if (TrySetWflvixbDatZmena(ixsUlo, ixsCer, out err, true))
                                return true; // DAT_ZAMENA changed
                        }
                    }
                    else
                    {
                        if (WflOverInfo == null)
                            WflLog.Log("Result is null");
                        else if (WflOverInfo.Signatures == null || WflOverInfo.Signatures.Count == 0)
                            WflLog.Log("Signature count is 0");
                        // An empty or missing result changes nothing in the database; a fixed
                        // resource message is returned in err.
                        err = GResources.GetResourceText(29550388);
                    }
                }
#pragma warning disable CA1031 // Do not catch general exception types
                catch (Exception ex)
                {
                    WflLog.Log(ex);
                    err = ex.Message;
                }
#pragma warning restore CA1031 // Do not catch general exception types
                // Reached when the chosen database step failed with err already set by it, when
                // the result was empty, or after an exception during verification.
                return false;
            }
#pragma warning disable CA1031 // Do not catch general exception types
            catch (Exception ex)
            {
                // Errors before verification, e.g. from loading the document detail or the
                // external blobs, are reported the same way as later ones.
                WflLog.Log(ex);
                err = ex.Message;
                return false;
            }
#pragma warning restore CA1031 // Do not catch general exception types
        }

        /// <summary>
        /// Sets dat_zmena of the wflvixb rows for this ulo and certificate to the current database
        /// time. With newTransaction it commits on success and calls Rollback on failure. Errors
        /// never escape; they come back as false with the message in err.
        /// </summary>
        private bool TrySetWflvixbDatZmena(GString ixsUlo, GString ixsCer, out string err, bool newTransaction)
        {
            err = "";
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                var query = "UPDATE vas.wflvixb SET dat_zmena = ? WHERE ixs_ulo_orig = ? AND ixs_cer = ?";
                Database.SQL.Execute(query, new GDateTime(GDatabaseDateTime.Now), ixsUlo, ixsCer);
                if (newTransaction)
                    Commit();
                return true;
            }
#pragma warning disable CA1031 // Do not catch general exception types
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                WflLog.Log(ex);
                err = ex.Message;
                return false;
            }
#pragma warning restore CA1031 // Do not catch general exception types
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Removes the records for the ulo and certificate pair, first from wflhver and then from
        /// wflvixb. With newTransaction, Commit runs only after both deletes, and a failure in
        /// either calls Rollback. Without it the caller owns commit and rollback.
        /// </summary>
        private bool TryDeleteSignatureFromDatabase(GString ixsUlo, GString ixsCer, out string err, bool newTransaction)
        {
            err = "";
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                var query = "DELETE FROM vas.wflhver WHERE ixs_ulo_orig = ? AND ixs_cer = ?";
                Database.SQL.Execute(query, ixsUlo, ixsCer);
                query = "DELETE FROM vas.wflvixb WHERE ixs_ulo_orig = ? AND ixs_cer = ?";
                Database.SQL.Execute(query, ixsUlo, ixsCer);
                if (newTransaction)
                    Commit();
                return true;
            }
#pragma warning disable CA1031 // Do not catch general exception types
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                WflLog.Log(ex);
                err = ex.Message;
                return false;
            }
#pragma warning restore CA1031 // Do not catch general exception types
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Overload for callers that do not need the ref parameter. The ref overload writes
        /// completed values such as the file name, verify-to time and IXP into the config passed to
        /// it.
        /// </summary>
        public IGWflOverInfo VerifySignaturesOfFile(GWflSignVerifyConfig config)
        {
            return VerifySignaturesOfFile(ref config);
        }

        /// <summary>
        /// A missing request or payload is rejected before validation, and the DTO validator runs
        /// before any verification. The response carries both the result and the config that was
        /// passed to verification.
        /// </summary>
        public GServiceActionResponse<GVerifySignaturesOfFile2ResponseDto> Trans_Commit_VerifySignaturesOfFile2(GServiceActionRequest<GVerifySignaturesOfFile2RequestDto> request)
        {
            if (request?.Data == null)
                throw new GArgumentNullException(32150437, nameof(request.Data));
            GDtoValidator.Validate(request.Data);

            GWflSignVerifyConfig config = request.Data?.Config;
            return new GServiceActionResponse<GVerifySignaturesOfFile2ResponseDto>(
                new GVerifySignaturesOfFile2ResponseDto(VerifySignaturesOfFile(config), config),
                null);
        }

        /// <summary>
        /// Metoda overuje podpisy ve vice souborech najednou. Nejprve se zasobniky souboru prevedou na plochy dokumenty,
        /// pote technkou async/await se spusti overovani podpisu vsech ploch dokumentu najednou. V overených výstupech jsou
        /// pouze ty podpisové informace, které se také úspěšně zpracují a ostatní se ignorují.
        /// </summary>
        /// <param name="configs">Pole konfiguraci overení.</param>
        /// <returns></returns>
        public IGWflOverInfo[] VerifySignaturesOfFiles(GWflSignVerifyConfig[] configs)
        {
            List<IGWflOverInfo> overeneInfo = new List<IGWflOverInfo>();
            List<System.Threading.Tasks.Task> tasks = new List<System.Threading.Tasks.Task>();
            List<GSignaturesOfFileVerificationAsyncTaskServer> tasksMine = new List<GSignaturesOfFileVerificationAsyncTaskServer>();
            // One task object per config is started right away, so the verifications run
            // concurrently. tasksMine keeps them in input order, so the returned array lines up
            // index by index with configs; an empty configs array gives an empty array.
            foreach (var config in configs)
            {
                GSignaturesOfFileVerificationAsyncTaskServer task = new GSignaturesOfFileVerificationAsyncTaskServer();
                tasksMine.Add(task);
                task.Start(config);
                tasks.Add(task.CurrentTask);
            }
            // Blocks the calling thread until every task has finished. If any task faulted, Wait
            // throws an AggregateException and no results are returned.
            System.Threading.Tasks.Task.WhenAll(tasks).Wait();
            foreach (GSignaturesOfFileVerificationAsyncTaskServer task in tasksMine)
            {
                overeneInfo.Add(task.Result);
            }

            return overeneInfo.ToArray();
        }

        /// <summary>
        /// Overi podpisy elektronickeho dokumentu ulozeneho v databazi.
        /// </summary>
        /// <param name="config">Konfigurace parametru overeni.</param>
        /// <returns>Informace o overenem podpisu.</returns>
        private IGWflOverInfo OverVlozenyElDokument(GWflSignVerifyConfig config)
        {
            // Stays the result, and receives the error item in the catch below, when the failure
            // comes before a verification result replaces it.
            IGWflOverInfo overInfo = new GWflOverInfo();
            try
            {
                GWflEle ele = new GWflEle();
                // The stored document's detail is read first; its SOUBOR name decides the
                // verification path below.
                var detail = ele.DetailEDokumentu2(config.Ixb, config.Verze, true);
                // Each CRL from the caller is kept only when its issuer certificate is found in
                // the certificate store. The issuer's thumbprint is then looked up among trusted
                // authorities, which yields the IXS under which the CRL is saved. CRLs with an
                // issuer not in the store are only logged.
                if (config.CRLs != null)
                {
                    foreach (byte[] crlData in config.CRLs)
                    {
                        GCRL crl = new GCRL(crlData, null);
                        using (GCertStore certStore = new GCertStore())
                        using (GetVerifyConfig(GetRevocationFlag(), GetRevocationMode(), crl, false))
                        {
                            WflLog.Log(this, "LoadCertForVerifCRL");
                            GCertificateInfoDTO certInfo = certStore.GetCertificateInfo(crl.Issuer, crl.IssuerId, crl.AuthorityKeyID);
                            if (certInfo != null)
                            {
                                WflLog.Log(this, "JeMeziDuveryhodnymiCertAutoritami");
                                GString ixsCerCrl;
                                new GWflscer().JeMeziDuveryhodnymiCertAutoritami(certInfo.Thumbprint, true, out ixsCerCrl, true);
                                WflLog.Log(this, "SaveCrl");
                                new GWflscrl().SaveCrl(ixsCerCrl, crl, true);
                            }
                            else
                                WflLog.Log(this, "CRL's certificate not found in store");
                        }
                    }
                }

                // All signatures are verified, not only the most recently added one.
                config.VerifyOnlyLastAdded = false;
                // Only the extension of the stored name counts, case-insensitively. .P7M goes to
                // the CAdES routine, which also stores the results; every other type goes to
                // OverElDokument with the whole config.
                switch (Path.GetExtension(detail.SOUBOR).ToUpper())
                {
                    case ".P7M":
                        OverVlozenyCAdES(config.Ixp, config.Ixb, config.Verze, config.VerifyToTimeUtc, config.VerifyToTimeType, out overInfo);
                        break;
                    default:
                        overInfo = OverElDokument(config);
                        break;
                }

                if (overInfo.Signatures != null && overInfo.Signatures.Count > 0)
                {
                    // One UTC time from the database clock is taken once and used for every item.
                    DateTime now = GSecServiceCommon.CheckDateTimeKind(GDatabaseDateTime.Now, DateTimeKind.Utc).Value;
                    foreach (GWflOverInfoItem item in overInfo.Signatures)
                    {
                        // && binds tighter than ||, so HasTimestamp is true for a signed item with
                        // an attached timestamp or for any standalone timestamp item. Both flags
                        // are overwritten on each pass, so after the loop they describe the last
                        // item only.
                        config.HasTimestamp = item.IsSigned && item.TypOvereni == ElpCasRazitkoEnum.CasoveRazitko || item.TypOvereni == ElpCasRazitkoEnum.SamostatneCasoveRazitko;
                        config.HasSignature = item.IsSigned;
                        // The connection is reopened if an earlier step left it closed, because
                        // the parameter read below uses the database.
                        if (!Database.Connected)
                            ReinitServerContext();
                        // gin_sgn_veseltv, default true, switches the LTV information step for
                        // each item.
                        if (Configuration.GetDatabaseParameter("gin_sgn_veseltv", true))
                            SetLtvSigInfo(item, now);
                    }
                }
                return overInfo;
            }
            catch (GNonFatalException ex)
            {
                WflLog.Log(this, "Chyba v metodě pro overeni vlozeneho dokumentu " + ex.Message);
                // A non-fatal error becomes one error item with a fixed early date, so the caller
                // gets a result instead of an exception. Other exceptions propagate to
                // VerifySignaturesOfFile.
                GWflOverInfoItem item = new GWflOverInfoItem();
                item.SetStatusError(ex.Message, new GDateTime(new DateTime(1900, 1, 1)));
                overInfo.Signatures.Add(item);
            }
            return overInfo;
        }

        /// <summary>
        /// Overi podpisy ve vlozenem CAdES dokumentu a ulozi vysledky overeni.
        /// </summary>
        private bool OverVlozenyCAdES(GString ixp, GString ixb, GInt32 verze, DateTime? overK, GVerifiedToTimeType verifyToTimeType, out IGWflOverInfo overeni)
        {
            // Verifies the CAdES signatures of one stored document version and marks the document,
            // and its image when it is one, as internally signed. The results for all items are
            // then saved. It returns true whenever it returns, and any failure is wrapped in
            // GException.
            GWflEle ele = new GWflEle();
            overeni = null;
            try
            {
                // With an IXP given, a type value of 0 marks the document as the image of that IXP
                // and any other value marks it as an attachment. Without an IXP, typElp stays null
                // and no image mark is set.
                TypElpEpxEnum? typElp = null;
                if (!ixp.IsNullOrEmpty)
                {
                    if (ele.GetTypElpDleIxb(ixp, ixb) == 0)
                        typElp = TypElpEpxEnum.Obraz;
                    else
                        typElp = TypElpEpxEnum.Priloha;
                }
                GString soubor = new GString(string.Empty);
                overeni = new GWflOverInfo();
                GWflOverInfoItem[] polozky;
                GDateTime overKDatum = new GDateTime(overK);
                // With no verify-to time passed, the document's dat_mpd is used, adjusted by
                // GetVerifyToTimeUtc. The caller's verifyToTimeType is passed on unchanged either
                // way.
                if (!overK.HasValue)
                {
                    overKDatum = new GWflEle().GetDatMpd(ixb, verze, true);
                    overKDatum = (GDateTime)GetVerifyToTimeUtc((DateTime?)overKDatum, ixb, verze, true);
                }
                using (Stream stream = ele.OtevriEDokument(ixb, verze ?? GInt32.Null, out soubor))
                {
                    WflLog.Log(this, "Volam metodu OverCAdES.");
                    // The server context is reinitialized after verification and before the
                    // per-item database reads and writes.
                    OverCAdES(stream, false, overKDatum, verifyToTimeType, GetRevocationFlag(), GetRevocationMode(), out polozky, true);
                    ReinitServerContext();
                    foreach (GWflOverInfoItem polozka in polozky)
                    {
                        if (!IsFileInternallySigned(polozka))
                        {
                            WflLog.Log(this, "PDF neni podepsane koncim akci.");
                        }
                        else
                        {
                            GString ixsCerRazitka = new GString(string.Empty);
                            GInt16 priznakOvereniRazitka = new GInt16(0);
                            GInt16 stavOvereniRazitka = new GInt16(0);
                            bool maRazitko = false;
                            // Timestamp data comes only from the first child, and only when it is
                            // an attached timestamp. Otherwise the item is recorded as a plain
                            // signature with zero timestamp flags and no timestamp certificate.
                            if (polozka.Child != null && polozka.Child.Count > 0 && polozka.Child[0].TypOvereni == ElpCasRazitkoEnum.CasoveRazitko)
                            {
                                GWflOverInfoItem razitko = polozka.Child[0];
                                maRazitko = true;
                                if (!razitko.IxsCer.Equals("-1"))
                                    ixsCerRazitka = razitko.IxsCer;
                                priznakOvereniRazitka = new GInt16((short)razitko.PriznakOvereni);
                                stavOvereniRazitka = new GInt16((short)razitko.StavOvereni);
                            }
                            ElpCasRazitkoEnum typRazitka = ElpCasRazitkoEnum.Podpis;
                            if (maRazitko)
                                typRazitka = ElpCasRazitkoEnum.CasoveRazitko;
                            // An IxsCer of "-1" is stored as an empty string, for both the
                            // signature and the timestamp.
                            GString ixsCer = new GString(string.Empty);
                            if (!polozka.IxsCer.Equals("-1"))
                                ixsCer = polozka.IxsCer;
                            // The inside-signed mark is written only for the latest version or
                            // when no version was given. Items of an older version are still added
                            // to the result and saved below.
                            if (verze == null || verze.IsNull || verze == new GWflEle().GetPosledniVerzeEDokumentu(ixb, true, true))
                            {
                                if (polozka.IxsUloOrig == null || polozka.IxsUloOrig.IsNullOrEmpty)
                                    polozka.IxsUloOrig = new GWflEle().IxsUloEDokumentuJenAktivni(ixb, verze ?? GInt32.Null, true);
                                // A null flag for this ulo, document and certificate sends
                                // GPrizSgnGin.Nove; any stored value sends GPrizSgnGin.Existujici.
                                GInt16 prizSgnGin = new GWflvixb().GetPrizSgnGin(polozka.IxsUloOrig, ixb, polozka.IxsCer, true);
                                ele.OznacZeJeDokumentPodepsanyUvnitr(ixb, ixsCer, stream, GString.Null, GString.Null, GString.Null, GString.Null, typRazitka,
                                    new GInt16((short)polozka.PriznakOvereni), new GInt16((short)polozka.StavOvereni), priznakOvereniRazitka, stavOvereniRazitka,
                                    new GInt16(20), new GInt16(0), ixsCerRazitka, (GDateTime)polozka.VerifiedToTime,
                                    prizSgnGin.IsNull ? GPrizSgnGin.Nove : GPrizSgnGin.Existujici, (GDateTime)polozka.SignDate, polozka.VerifDateType, true);
                                if (typElp == TypElpEpxEnum.Obraz)
                                {
                                    GWflElObraz elObraz = new GWflElObraz();
                                    elObraz.OznacZeMaPodepsanyElektronickyObraz(ixp, typRazitka, true);
                                }
                            }
                        }
                        // Every item, signed or not, gets the document and its ulo as root
                        // identifiers before it is added; the ulo is looked up with a null
                        // version.
                        polozka.Root.Ixb = ixb;
                        polozka.Root.IxbSgn = ixb;
                        polozka.Root.IxsUloOrig = ele.GetIxsUloEDokumentu(ixb, GInt32.Null);
                        polozka.Root.IxsUloOrigSgn = polozka.Root.IxsUloOrig;
                        overeni.Signatures.Add(polozka);
                    }
                }
                // All items are saved after the document stream has been disposed.
                UlozitInformaceOOvereni(polozky, ixb, true);
                return true;
            }
            catch (Exception ex)
            {
                throw new GException(29500720, 29550258, ex);
            }
        }
    }
}
