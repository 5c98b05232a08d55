/*
 * Verifies time stamps and fills signature details for workflow items, and runs the archive
 * package check that records its outcome as conflict rows. The package check in KontrolaAip first
 * copies the package's current spiskab rows to spihkab and deletes them, then seeds one starting
 * row per check type. GEleAdmEngine then fetches the primary and alternative copies and tests
 * folder integrity, package signatures are checked when gdu_typ_inst is 1, and finally each
 * check-type row is updated from those results. Methods with a newTransaction flag call
 * ReinitServerContext first and CondDbDisconnect in finally when it is true, and otherwise join
 * the caller's open transaction. Error texts are cut into 254-character pieces to fill up to four
 * conflict columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Telvovio.DocConv.Common;
using Telvovio.Ele.Interface;
using Telvovio.Ele.Server;
using Telvovio.General;
using Telvovio.Gin.Server;
using Telvovio.Security.Service;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public partial class GWflSecurity : GWflCommon, IGWflSecurity
    {
        #region internalmethods

        /// <summary>
        /// Returns every other timestamp whose SignDate lies strictly inside the validity window of
        /// ts's certificate, and an empty list when ts has no certificate. For example, with a
        /// window from day 10 to day 20, a timestamp signed on day 15 is included, while one signed
        /// exactly on day 20 is not.
        /// </summary>
        private List<GWflOverInfoItem> GetChildTs(GWflOverInfoItem ts,
            List<GWflOverInfoItem> timestamps)
        {
            var result = new List<GWflOverInfoItem>();
            foreach (var t in timestamps)
            {
                // Skips ts itself by reference comparison, and skips every element when ts carries
                // no certificate.
                if (ts != t && ts.Certificate != null)
                {
                    if (t.SignDate < ts.Certificate.ValidTo
                        && t.SignDate > ts.Certificate.ValidFrom)
                    {
                        result.Add(t);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Internal stream entry point: it reads both streams fully into byte arrays and takes the
        /// revocation flag and mode from GetRevocationFlag and GetRevocationMode instead of from
        /// the caller.
        /// </summary>
        internal bool OverTimeStampTst(Stream fileStream,
            Stream timeStampStream,
            GDateTime verifyToTime,
            out GWflOverInfoItem overInfoItem,
            bool newTransaction)
        {
            return OverTimeStampTst(GIOSupport.StreamToBytes(fileStream),
                GIOSupport.StreamToBytes(timeStampStream),
                verifyToTime,
                GetRevocationFlag(),
                GetRevocationMode(),
                out overInfoItem, newTransaction);
        }

        /// <summary>
        /// Public form with explicit revocation settings; it passes newTransaction as true, so each
        /// call opens and closes its own server context.
        /// </summary>
        [Obsolete("tato metoda brzy nebude veřejná - použijte VerifySignaturesOfFile")]
        public bool OverTimeStampTst(Stream fileStream,
                                                      Stream timeStampStream,
                                                      GDateTime verifyToTime,
                                                      X509RevocationFlag revFlag,
                                                      X509RevocationMode revMode,
                                                      out GWflOverInfoItem overInfoItem)
        {
            return OverTimeStampTst(fileStream, timeStampStream, verifyToTime, revFlag, revMode, out overInfoItem, true);
        }

        /// <summary>
        /// Converts both streams to byte arrays and forwards them to the byte-array overload that
        /// does the verification.
        /// </summary>
        private bool OverTimeStampTst(Stream fileStream,
            Stream timeStampStream,
            GDateTime verifyToTime,
            X509RevocationFlag revFlag,
            X509RevocationMode revMode,
            out GWflOverInfoItem overInfoItem,
            bool newTransaction)
        {
            return OverTimeStampTst(GIOSupport.StreamToBytes(fileStream),
                GIOSupport.StreamToBytes(timeStampStream),
                verifyToTime,
                revFlag,
                revMode,
                out overInfoItem, newTransaction);
        }

        /// <summary>
        /// Byte-array form without the flag; it passes newTransaction as true.
        /// </summary>
        private bool OverTimeStampTst(byte[] fileBytes,
                                                       byte[] timeStampBytes,
                                                       GDateTime verifyToTime,
                                                       X509RevocationFlag revFlag,
                                                       X509RevocationMode revMode,
                                                       out GWflOverInfoItem overInfoItem)
        {
            return OverTimeStampTst(fileBytes, timeStampBytes, verifyToTime, revFlag, revMode, out overInfoItem, true);
        }

        /// <summary>
        /// GTStamp.Verify checks the timestamp token against the file bytes, and OverTimeStampInfo
        /// turns the resulting info into overInfoItem by ref. Any exception is caught and turned
        /// into an error item with a false result, so nothing propagates. In this method
        /// verifyToTime is used only as the date of that error status.
        /// </summary>
        private bool OverTimeStampTst(byte[] fileBytes,
            byte[] timeStampBytes,
            GDateTime verifyToTime,
            X509RevocationFlag revFlag,
            X509RevocationMode revMode,
            out GWflOverInfoItem overInfoItem,
            bool newTransaction)
        {
            bool result = true;
            // Pre-created so the out parameter is assigned and can be passed by ref to
            // OverTimeStampInfo.
            overInfoItem = new GWflOverInfoItem();
            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                WflLog.Log(this, "Overuji TST casove razitko");

                GTimeStampInfo gtsInfo;
                gtsInfo = new GTStamp().Verify(timeStampBytes, fileBytes);

                result = OverTimeStampInfo(gtsInfo, revFlag, revMode, ref overInfoItem, false);

            }
            catch (Exception e)
            {
                // A fresh item replaces overInfoItem, so any data filled in before the failure is
                // discarded and only the error status with the exception message is returned.
                GWflOverInfoItem errOverInfo = new GWflOverInfoItem();
                errOverInfo.TypOvereni = ElpCasRazitkoEnum.CasoveRazitko;
                errOverInfo.SetStatusError(GResources.GetResourceText(29350036)
                    + e.Message, verifyToTime);
                result = false;
                overInfoItem = errOverInfo;
            }
            finally
            {
                // Disconnects only when this call opened the context; with newTransaction false,
                // the caller owns the connection.
                if (newTransaction) CondDbDisconnect();
            }
            // Runs after the finally block on both the success and the error path, so every item
            // returned here carries Typ_Sgn 3.
            overInfoItem.Typ_Sgn = new GInt16(3);

            return result;
        }

        /// <summary>
        /// Resolves the nazev_rf text for the zmenuProv key through GGinszmp and hands it, with the
        /// given keys, to the item's own SetSignatureInfoValues.
        /// </summary>
        private void SetSignatureInfoValues(ref GWflOverInfoItem oii, GString ixb,
            GString ixbSign, GString ixsUloOrig, GString ixsUloSgn, GString zmenuProv,
            GDateTime changeDate, GString verifFileName, GInt16 typSgn, bool newTransaction)
        {
            // Returns before touching the server context, so a null item never opens a
            // transaction.
            if (oii == null) return;
            // There is no catch block: lookup failures propagate to the caller, but the finally
            // still disconnects a context opened here.
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                var gInOut = new GGinszmp().NactiDetailGinszmp(zmenuProv, false);
                GString changeProvText = gInOut.nazev_rf;
                oii.SetSignatureInfoValues(ixb, ixbSign, ixsUloOrig,
                    ixsUloSgn, changeProvText, changeDate, verifFileName, typSgn);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Same as the overload above, except that ixsUloSgn is not supplied by the caller. It is
        /// looked up from ixbSign through GWflEle.IxsUloEDokumentuJenAktivni inside the same
        /// context.
        /// </summary>
        private void SetSignatureInfoValues(ref GWflOverInfoItem oii, GString ixb, GString ixbSign,
            GString ixsUloOrig, GString zmenuProv, GDateTime changeDate, GString verifFileName,
            GInt16 typSgn, bool newTransaction)
        {
            if (oii == null) return;
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                var gInOut = new GGinszmp().NactiDetailGinszmp(zmenuProv, false);
                GString changeProvText = gInOut.nazev_rf;
                GString ixsUloSgn = new GWflEle().IxsUloEDokumentuJenAktivni(ixbSign, GInt32.Null, false);

                oii.SetSignatureInfoValues(ixb, ixbSign, ixsUloOrig,
                    ixsUloSgn, changeProvText, changeDate, verifFileName, typSgn);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        private void VerificationEnd()
        {

        }

        #endregion

        #region public methods
        /// <summary>
        /// Chooses whose stored document keys to query: an item with a Parent uses the parent's
        /// IxsUloOrig and IxsUloOrigSgn. Certificate and signing date always come from the item
        /// itself, and both branches open a new transaction.
        /// </summary>
        public GString GetFunVerifHist(GWflOverInfoItem oii)
        {
            if (oii.Parent == null)
            {
                return GetFunVerifHist(oii.IxsUloOrig, oii.IxsUloOrigSgn, (GString)oii.IxsCer, (GDateTime)oii.SignDate, true);
            }
            else
            {
                return this.GetFunVerifHist(oii.Parent.IxsUloOrig, oii.Parent.IxsUloOrigSgn, (GString)oii.IxsCer, (GDateTime)oii.SignDate, true);
            }
        }

        public GString GetFunVerifHist(GString ixsUloOrig, GString ixsUloOrigSgn, GString ixsCer, GDateTime signTime)
        {
            return GetFunVerifHist(ixsUloOrig, ixsUloOrigSgn, ixsCer, signTime, true);
        }

        /// <summary>
        /// Reads, for the wflhver row matching all four keys, the ginszmp nazev_rf that belongs to
        /// its zmenu_prov, using a scalar subquery. On any database error it logs the message and
        /// returns GString.Null instead of throwing.
        /// </summary>
        public GString GetFunVerifHist(GString ixsUloOrig, GString ixsUloOrigSgn, GString ixsCer, GDateTime signTime, bool newTransaction)
        {
            // Passed as the output parameter of SelectImmediate, which fills it from the single
            // selected column.
            GString result = new GString(50);
            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                this.Database.SQL.SelectImmediate(
                 @"SELECT (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = hver.zmenu_prov) as zmenu_prov FROM vas.wflhver hver WHERE ixs_ulo_orig=? AND ixs_ulo_podp=? AND ixs_cer=? AND dat_podpisu=?",
                 new IGDbType[] { ixsUloOrig, ixsUloOrigSgn, ixsCer, signTime },
                 new IGDbType[] { result });
            }
            catch (Exception e)
            {
                // Rollback is called whether or not newTransaction is true.
                this.Database.Rollback();
                result = GString.Null;
                this.WflLog.Log(this, e.Message);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }


            return result;
        }

        /// <summary>
        /// Loads a certificate through GCertStore, which logs to the security service log. Any
        /// failure is rethrown as a GException with fixed resource codes, and the original
        /// exception is kept as the inner one.
        /// </summary>
        public GCertificate GetCertFromFile(string fileName, string psw)
        {
            try
            {
                GCertStore certStore = new GCertStore((IGDocConvLog)this.SecServiceLog);
                return certStore.GetCertFromFile(fileName, psw);

            }
            catch (Exception e)
            {
                throw new GException(29300129, 29350083, e);
            }
        }

        /// <summary>
        /// Runs the package check in a fixed order: reset the conflict rows, download the copies
        /// and test folder integrity, optionally check signatures, then write the results.
        /// StartCheckAip commits on its own, so the reset rows stay even if a later step throws.
        /// Every failure is wrapped in a GException carrying the inner message, and the downloaded
        /// copies are deleted in finally whether or not the check succeeded.
        /// </summary>
        public GVerifAipResult KontrolaAip(GString ixbAIP, GString ixsZup, GString ixsTre)
        {
            GVerifAipResult result = null;

            GVerifSgnAipResult verifResult = null;
            ProcessDocResult procResult = null;
            GEleAdmEngine engine = new GEleAdmEngine();

            try
            {
                WflLog.Log("Kontrola AIP Start");
                WflLog.Log("IXBAIP: " + ixbAIP);
                WflLog.Log("IXSZUP: " + ixsZup);
                WflLog.Log("Kontrola AIP Start");

                // The instance type is read with 0 as the default argument. Value 1 is what
                // enables both the type-40 seed row and OverPodpisyAip.
                int l_TypInst = Configuration.GetDatabaseParameter("gdu_typ_inst", 0);
                WflLog.Log("l_TypInst: " + l_TypInst);

                WflLog.Log("Volam StartCheckAip");
                StartCheckAip(ixbAIP, ixsZup, l_TypInst, true);
                WflLog.Log("StartCheckAip ... KONEC");

                // Resolves the stored document key of the package, which ProcessSpecificDoc needs
                // as its input.
                GString ixsUlo = new GWflEle().GetIxsUloEDokumentu(ixbAIP, GInt32.Null);
                this.ReinitServerContext();
                this.ReinitServerContext();
                WflLog.Log("Volam ProcessSpecificDoc");
                // The folder-integrity test fills procResult, which is read later: which copies
                // were downloaded, their file names, the hash comparison status, the error texts
                // and the exception location.
                engine.ProcessSpecificDoc(ixsUlo, GAdmEngSupport.TestTypeEnum.Test_FolderIntegrity, true, this.Database, this.ServerContext, true, out procResult);
                WflLog.Log("ProcessSpecificDoc HOTOVO");

                if (l_TypInst == 1)
                {
                    // ixsTre is used only here, for the package signature check.
                    verifResult = OverPodpisyAip(procResult, ixsTre);
                }
                else
                {
                    WflLog.Log("Kontrola podpisu se neprovadi");
                    // ZapisVysledekKontrolyAip updates the type-40 row only when IsVerified is
                    // true on this object.
                    verifResult = new GVerifSgnAipResult();
                }

                WflLog.Log("Volam ZapisVysledekKontrolyAip");
                ZapisVysledekKontrolyAip(ixbAIP, ixsZup, procResult, verifResult, true);
                WflLog.Log("ZapisVysledekKontrolyAip HOTOVO");

                result = new GVerifAipResult(procResult, verifResult);
            }
            catch (GException e)
            {
                WflLog.Log("Chyba: " + e.LongMessage);
                throw new GException(29300195, 29350090, e, e.LongMessage);
            }
            catch (Exception e)
            {
                WflLog.Log("Chyba: " + e.Message);
                throw new GException(29300137, 29350090, e, e.Message);
            }
            finally
            {
                // procResult stays null if a step before or inside ProcessSpecificDoc threw, and
                // then there are no files to delete.
                if (procResult != null)
                {
                    IGWflCommon.TryDeleteFile(procResult.PrimarFileName);
                    IGWflCommon.TryDeleteFile(procResult.AlternFileName);
                }
            }

            return result;
        }

        /// <summary>
        /// Checks the package signature of each downloaded copy with GSip.KontrolaPodpisuBalicku;
        /// an empty error text counts as success for that copy. A copy that was not downloaded gets
        /// its download error message and text as its error instead. IsVerified is set true at the
        /// start, even on the exception path, so the writer always treats the signature check as
        /// performed.
        /// </summary>
        private GVerifSgnAipResult OverPodpisyAip(ProcessDocResult procResult, GString ixsTre)
        {
            GVerifSgnAipResult result = new GVerifSgnAipResult();
            string primErrText = string.Empty;
            string altErrText = string.Empty;
            GSip sip = new GSip();
            try
            {
                result.IsVerified = true;
                if (procResult.DownloadedFromPrimar)
                {
                    sip.KontrolaPodpisuBalicku(procResult.PrimarFileName, ixsTre, new GInt16(10), out primErrText);
                    if (string.IsNullOrEmpty(primErrText))
                    {
                        result.PrimResult = true;
                    }
                    else
                    {
                        result.PrimErrorText = primErrText;
                    }
                }
                else
                {
                    result.PrimErrorText = procResult.PrmErrorMessage + "\r\n" + procResult.PrmErrorText;
                }

                if (procResult.DownloadedFromAltern)
                {
                    sip.KontrolaPodpisuBalicku(procResult.AlternFileName, ixsTre, new GInt16(10), out altErrText);
                    if (string.IsNullOrEmpty(altErrText))
                    {
                        result.AltResult = true;
                    }
                    else
                    {
                        result.AltErrorText = altErrText;
                    }
                }
                else
                {
                    result.AltErrorText = procResult.AltErrorMessage + "\r\n" + procResult.AltErrorText;
                }
            }
            catch (Exception e)
            {
                // On an exception, both copies are marked as failed, but the exception text is
                // recorded only in PrimErrorText.
                result.PrimResult = false;
                result.AltResult = false;
                result.PrimErrorText = e.Message;
            }

            return result;
        }

        /// <summary>
        /// Zahájení kontroly - nastavení konfliktů
        /// </summary>
        /// <param name="ixbAip"></param>
        /// <param name="ixsZup"></param>
        private void StartCheckAip(GString ixbAip, GString ixsZup, int typInstance, bool newTransaction)
        {
            // Reads the package's spiskab rows, deletes them and copies them to spihkab. It then
            // inserts rows with conflict type 0 for check types 20, 30 and 10, plus 40 when
            // typInstance is 1. Everything commits together, and only when newTransaction is true.
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                DataTable dtSpiskab = new DataTable();
                GInt16 typKonfliktu = (GInt16)0;
                GInt16 typKontroly = (GInt16)0;
                GString konflikt1 = (GString)string.Empty;
                GString konflikt2 = (GString)string.Empty;
                GString konflikt3 = (GString)string.Empty;
                GString konflikt4 = (GString)string.Empty;
                GString poziceChyby = (GString)string.Empty;

                WflLog.Log("Nacteni spiskab pro dany ixbAip");
                // The rows must be loaded before the DELETE below, because the spihkab copies are
                // built from this in-memory table.
                Database.SQL.FillDataTable(dtSpiskab,
                    "SELECT * FROM vas.spiskab spiskab WHERE spiskab.ixb_aip = ? ",
                    new IGDbType[] { ixbAip });

                WflLog.Log("Odstraneni konfliktu ze spiskab pro dany ixbAip");
                Database.SQL.Execute("DELETE FROM vas.spiskab WHERE ixb_aip = ?", new IGDbType[] { ixbAip });


                if (dtSpiskab.Rows.Count > 0)
                {
                    WflLog.Log("Presunuti zaznamu do historie");
                    foreach (DataRow konflikt in dtSpiskab.Rows)
                    {
                        // Null columns become 0 or an empty string, so the history insert always
                        // gets values. The ixsZup written comes from the parameter, not from the
                        // row.
                        typKonfliktu = konflikt["typ_Konf"] == DBNull.Value ? new GInt16(0) : GInt16.Parse(konflikt["typ_Konf"].ToString());
                        typKontroly = konflikt["typ_kont"] == DBNull.Value ? new GInt16(0) : GInt16.Parse(konflikt["typ_kont"].ToString());
                        konflikt1 = (GString)(konflikt["konflikt1"] == DBNull.Value ? string.Empty : konflikt["konflikt1"].ToString());
                        konflikt2 = (GString)(konflikt["konflikt2"] == DBNull.Value ? string.Empty : konflikt["konflikt2"].ToString());
                        konflikt3 = (GString)(konflikt["konflikt3"] == DBNull.Value ? string.Empty : konflikt["konflikt3"].ToString());
                        konflikt4 = (GString)(konflikt["konflikt4"] == DBNull.Value ? string.Empty : konflikt["konflikt4"].ToString());
                        poziceChyby = (GString)(konflikt["pozice_chyby"] == DBNull.Value ? string.Empty : konflikt["pozice_chyby"].ToString());
                        PridatKonfliktSpiHKab(ixbAip, ixsZup, typKonfliktu, typKontroly, konflikt1, konflikt2, konflikt3, konflikt4, poziceChyby);

                    }
                }

                WflLog.Log("Novy zaznam o zahajeni kontroly 20");
                // These seed rows give UpdateKonfliktSpiSKab an existing row to update for each
                // check type. The results are later written in the order 20, 30, 10, 40.
                PridatKonfliktSpiSKab(ixbAip, ixsZup, (GInt16)0, (GInt16)20, (GString)"Zahájení kontroly", (GString)string.Empty, (GString)string.Empty, (GString)string.Empty, (GString)string.Empty);
                WflLog.Log("Novy zaznam o zahajeni kontroly 30");
                PridatKonfliktSpiSKab(ixbAip, ixsZup, (GInt16)0, (GInt16)30, (GString)"Zahájení kontroly", (GString)string.Empty, (GString)string.Empty, (GString)string.Empty, (GString)string.Empty);
                WflLog.Log("Novy zaznam o zahajeni kontroly 10");
                PridatKonfliktSpiSKab(ixbAip, ixsZup, (GInt16)0, (GInt16)10, (GString)"Zahájení kontroly", (GString)string.Empty, (GString)string.Empty, (GString)string.Empty, (GString)string.Empty);

                // The type-40 row exists only on instance type 1, the same condition under which
                // KontrolaAip runs OverPodpisyAip.
                if (typInstance == 1)
                {
                    WflLog.Log("Novy zaznam o zahajeni kontroly 40");
                    PridatKonfliktSpiSKab(ixbAip, ixsZup, (GInt16)0, (GInt16)40, (GString)"Zahájení kontroly", (GString)string.Empty, (GString)string.Empty, (GString)string.Empty, (GString)string.Empty);
                }

                if (newTransaction) this.Database.Commit();
            }
            catch
            {
                // Rollback runs regardless of newTransaction, before the exception is rethrown.
                this.Database.Rollback();
                throw;
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Inserts into the current-conflict table spiskab.
        /// </summary>
        private void PridatKonfliktSpiSKab(GString ixbAip, GString ixsZup, GInt16 typKonfliktu,
            GInt16 typKontroly, GString textKonfliktu1,
            GString textKonfliktu2, GString textKonfliktu3,
            GString textKonfliktu4, GString poziceChyby)
        {
            PridatKonflikt(ixbAip, ixsZup, typKonfliktu, typKontroly, textKonfliktu1,
                textKonfliktu2, textKonfliktu3, textKonfliktu4, poziceChyby, (GString)"spiskab");
        }

        /// <summary>
        /// Inserts into the history table spihkab, with the same columns as spiskab.
        /// </summary>
        private void PridatKonfliktSpiHKab(GString ixbAip, GString ixsZup, GInt16 typKonfliktu,
            GInt16 typKontroly, GString textKonfliktu1,
            GString textKonfliktu2, GString textKonfliktu3,
            GString textKonfliktu4, GString poziceChyby)
        {
            PridatKonflikt(ixbAip, ixsZup, typKonfliktu, typKontroly, textKonfliktu1,
                textKonfliktu2, textKonfliktu3, textKonfliktu4, poziceChyby, (GString)"spihkab");
        }


        /// <summary>
        /// Builds the INSERT by concatenating tableName, so it must be a plain table name in schema
        /// vas; the two wrappers pass fixed literals. dat_zmena uses the database's own
        /// current-date expression and zmenu_prov uses the session's IxsZmp, so neither comes from
        /// the caller.
        /// </summary>
        private void PridatKonflikt(GString ixbAip, GString ixsZup, GInt16 typKonfliktu,
            GInt16 typKontroly, GString textKonfliktu1,
            GString textKonfliktu2, GString textKonfliktu3,
            GString textKonfliktu4, GString poziceChyby, GString tableName)
        {

            GString insert = (GString)"INSERT INTO vas." + tableName + (GString)" (ixb_aip, ixs_zup, typ_konf, typ_kont, konflikt1, konflikt2, konflikt3, konflikt4, pozice_chyby, zmenu_prov, dat_zmena" +
                                         (GString)") " +
                                         (GString)" VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, " + (GString)this.Database.DBConst.Sysdate + (GString)")";

            Database.SQL.Execute((string)insert, new IGDbType[] {   ixbAip, ixsZup, typKonfliktu, 
                                                            typKontroly, textKonfliktu1, textKonfliktu2, 
                                                            textKonfliktu3, textKonfliktu4, poziceChyby, SessionInfo.IxsZmp });
        }

        /// <summary>
        /// Writes the four stage results in the order of check types 20, 30, 10, 40, where each
        /// failure flags the later stages as skipped. Every UpdateKonfliktSpiSKab call passes
        /// newTransaction false, so all writes share one transaction. Example: primary downloaded
        /// but alternative not gives 10 for type 20, then 300 for type 30 with stopHash set. Type
        /// 10 then gets 0 or 20, and type 40 gets 0.
        /// </summary>
        private void ZapisVysledekKontrolyAip(GString ixbAip, GString ixsZup, ProcessDocResult result,
            GVerifSgnAipResult verifResult, bool newTransaction)
        {
            try
            {
                WflLog.Log("ZapisVysledekKontrolyAip Start");

                if (result == null)
                {
                    WflLog.Log("ProcessDocResult IS NULL");
                }
                if (verifResult == null)
                {
                    WflLog.Log("VerifResult IS NULL");
                }

                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GInt16 typKontroly = (GInt16)0;
                GInt16 konflikt = (GInt16)0;
                bool stopZrcadleni = false;
                bool stopHash = false;
                bool stopPodpis = false;
                string err1 = string.Empty;
                string err2 = string.Empty;
                string err3 = string.Empty;
                string err4 = string.Empty;

                //Kontrola existence produktu
                {
                    WflLog.Log("KONTROLA EXISTENCE");
                    konflikt = 0;
                    typKontroly = 20;
                    err1 = string.Empty;
                    err2 = string.Empty;
                    err3 = string.Empty;
                    err4 = string.Empty;

                    // Neither copy was downloaded: the conflict is 200, and stopZrcadleni skips
                    // every later stage.
                    if (!result.DownloadedFromPrimar && !result.DownloadedFromAltern)
                    {
                        //Chyba!!!!

                        konflikt = 200;
                        stopZrcadleni = true;
                        GetErrorText(result, out err1, out err2, out err3, out err4);
                    }
                    else
                    {
                        konflikt = 10;
                    }
                    WflLog.Log("KONTROLA EXISTENCE - UPDATE KONFLIKT");
                    // ExceptionLocation from the engine result is stored as pozice_chyby for every
                    // stage.
                    UpdateKonfliktSpiSKab(ixbAip, ixsZup, konflikt, typKontroly, (GString)err1, (GString)err2, (GString)err3, (GString)err4, (GString)result.ExceptionLocation, false);
                }

                //Zrcadlení produktu
                {
                    WflLog.Log("KONTROLA ZRCADLENI");
                    konflikt = 0;
                    typKontroly = 30;
                    err1 = string.Empty;
                    err2 = string.Empty;
                    err3 = string.Empty;
                    err4 = string.Empty;

                    if (stopZrcadleni == true)
                    {
                        // A skipped stage writes 0, or 20 with a fixed text when TestMinDbVersion
                        // passes for the connected database.
                        konflikt = 0;

                        //Kontrola je prázdná z důvodů označených za odstraněné
                        if (ServerContext.TestMinDbVersion(372, 4, 14, 374, 0, 16))
                        {
                            konflikt = 20;
                            err1 = "Neprovedeno z důvodu chyby v předchozí kontrole.";
                        }
                    }
                    else if (result.DownloadedFromPrimar && result.DownloadedFromAltern)
                    {
                        // Success needs both copies. Reaching the else branch means exactly one
                        // copy was downloaded, because the case of none is already covered by
                        // stopZrcadleni.
                        konflikt = 10;
                    }
                    else
                    {
                        //Chyba zrcadleni
                        stopHash = true;
                        // stopHash causes both the hash and the signature stages to be skipped.
                        konflikt = 300;
                        GetErrorText(result, out err1, out err2, out err3, out err4);
                    }
                    WflLog.Log("KONTROLA ZRCADLENI - UPDATE KONFLIKT");
                    UpdateKonfliktSpiSKab(ixbAip, ixsZup, konflikt, typKontroly, (GString)err1, (GString)err2, (GString)err3, (GString)err4, (GString)result.ExceptionLocation, false);
                }

                //Kontrola hashe platnosti podpisů
                {
                    WflLog.Log("KONTROLA HASH");
                    konflikt = 0;
                    typKontroly = 10;
                    err1 = string.Empty;
                    err2 = string.Empty;
                    err3 = string.Empty;
                    err4 = string.Empty;
                    // The hash stage is evaluated only when both copies were present;
                    // HashCompareStatus.None is the only status that passes.
                    if (stopZrcadleni || stopHash)
                    {
                        // Same skip handling as the previous stage, triggered by either earlier
                        // stop flag.
                        konflikt = 0;

                        //Kontrola je prázdná z důvodů označených za odstraněné
                        if (ServerContext.TestMinDbVersion(372, 4, 14, 374, 0, 16))
                        {
                            konflikt = 20;
                            err1 = "Neprovedeno z důvodu chyby v předchozí kontrole.";
                        }

                    }
                    else if (result.HashCompareError == ProcessDocResult.HashCompareStatus.None)
                    {
                        konflikt = 10;
                    }
                    else
                    {
                        //Chyba hashe
                        stopPodpis = true;
                        // stopPodpis causes only the signature stage to be skipped.
                        konflikt = 100;
                        GetErrorText(result, out err1, out err2, out err3, out err4);
                    }
                    WflLog.Log("KONTROLA HASH - UPDATE KONFLIKT");
                    UpdateKonfliktSpiSKab(ixbAip, ixsZup, konflikt, typKontroly, (GString)err1, (GString)err2, (GString)err3, (GString)err4, (GString)result.ExceptionLocation, false);
                }

                //Kontrola podpisů
                {
                    WflLog.Log("KONTROLA PODPISU");
                    konflikt = 0;
                    typKontroly = 40;
                    err1 = string.Empty;
                    err2 = string.Empty;
                    err3 = string.Empty;
                    err4 = string.Empty;
                    // Any earlier stop writes 0 with no text, without the version-dependent 20
                    // used by the other skipped stages.
                    if (stopZrcadleni || stopHash || stopPodpis)
                    {
                        konflikt = 0;
                    }
                    else if (!verifResult.IsVerified)
                    {
                        konflikt = 0;
                        err1 = "Neobsahuje podpis";
                    }
                    else if (verifResult.VerifResult)
                    {
                        konflikt = 10;
                    }
                    else
                    {
                        //Chyba podpisu
                        konflikt = 400;
                        // For this stage the error text comes from verifResult, not from the
                        // engine result.
                        GetErrorText(verifResult, out err1, out err2, out err3, out err4);
                    }

                    // The signature row is written only when a signature check ran. Otherwise the
                    // row seeded by StartCheckAip, which exists only on instance type 1, keeps its
                    // starting values.
                    if (verifResult.IsVerified)
                    {
                        WflLog.Log("KONTROLA PODPISU - UPDATE KONFLIKT");
                        UpdateKonfliktSpiSKab(ixbAip, ixsZup, konflikt, typKontroly, (GString)err1, (GString)err2, (GString)err3, (GString)err4, (GString)result.ExceptionLocation, false);
                    }
                    else
                    {
                        WflLog.Log("KONTROLA PODPISU SE NEPROVADI NENI CO UPDATOVAT");
                    }
                }

                // One commit covers all stage rows written above.
                if (newTransaction) Database.Commit();
            }
            catch
            {
                // Any failure rolls back all stage writes and rethrows to KontrolaAip, which wraps
                // the exception.
                Database.Rollback();
                throw;
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Upserts the row keyed by package, ixsZup and check type: it inserts through
        /// PridatKonfliktSpiSKab when none exists, or updates conflict type, texts, error position,
        /// date and user. The insert path stamps dat_zmena with the database's current date, while
        /// the update path uses GetServerDateTime.
        /// </summary>
        private void UpdateKonfliktSpiSKab(GString ixbAip, GString ixsZup, GInt16 typKonfliktu,
            GInt16 typKontroly, GString textKonfliktu1,
            GString textKonfliktu2, GString textKonfliktu3,
            GString textKonfliktu4, GString poziceChyby,
            bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // Because the count selects by all three keys, the UPDATE below affects every row
                // that matches them.
                if (Database.SQL.SelectCount(
                    "SELECT Count(*) FROM vas.spiskab spiskab WHERE spiskab.ixb_aip = ? " +
                    " AND spiskab.ixs_zup = ? AND spiskab.typ_kont = ?"
                    , new IGDbType[] { ixbAip, ixsZup, typKontroly }) == 0)
                {
                    //neexistuje konflikt - je nutné ho vytvořit
                    PridatKonfliktSpiSKab(ixbAip, ixsZup, typKonfliktu, typKontroly, textKonfliktu1,
                        textKonfliktu2, textKonfliktu3, textKonfliktu4, poziceChyby);
                }
                else
                {
                    //provede se update
                    GDateTime changeDateTime = (GDateTime)GetServerDateTime();
                    Database.SQL.Execute(
                        "UPDATE vas.spiskab SET typ_konf = ?, konflikt1 = ?, konflikt2 = ?, konflikt3 = ?, konflikt4 = ?, pozice_chyby = ?, dat_zmena  = ?, zmenu_prov = ? WHERE ixb_aip = ? AND ixs_zup = ? AND typ_kont = ?",
                        new IGDbType[] { typKonfliktu, textKonfliktu1, textKonfliktu2, textKonfliktu3, textKonfliktu4, poziceChyby, changeDateTime, SessionInfo.IxsZmp, ixbAip, ixsZup, typKontroly });
                }

                if (newTransaction) Database.Commit();
            }
            catch
            {
                // Rollback runs even when this call joined the caller's transaction; the caller's
                // own catch then rolls back again and rethrows.
                Database.Rollback();
                throw;
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Joins the general, primary and alternative error texts with CRLF, then splits the result
        /// into 254-character pieces for the four conflict columns. Text beyond 4 × 254 = 1016
        /// characters is dropped. Example: 600 characters give err1 and err2 of 254 each, err3 of
        /// 92, and an empty err4.
        /// </summary>
        private void GetErrorText(ProcessDocResult result, out string err1, out string err2, out string err3, out string err4)
        {
            err1 = string.Empty;
            err2 = string.Empty;
            err3 = string.Empty;
            err4 = string.Empty;
            try
            {
                string generalError = result.GeneralErrorMessage.Trim();
                // Because of the CRLF separator, primaryError and alternativeError are never
                // empty, so both are always appended; line breaks left at the end are trimmed
                // below.
                string primaryError = result.PrmErrorMessage.Trim() + "\r\n" + result.PrmErrorText.Trim();
                string alternativeError = result.AltErrorMessage.Trim() + "\r\n" + result.AltErrorText.Trim();
                string errTexts = string.Empty;
                if (generalError.Length > 0)
                {
                    errTexts = errTexts + generalError + "\r\n";
                }

                if (primaryError.Length > 0)
                {
                    errTexts = errTexts + primaryError + "\r\n";
                }
                if (alternativeError.Length > 0)
                {
                    errTexts = errTexts + alternativeError + "\r\n";
                }

                // TrimEnd removes every trailing CR and LF at once, so the loop body runs at most
                // once.
                while (errTexts.EndsWith("\r\n"))
                {
                    errTexts = errTexts.TrimEnd(new char[]{'\r', '\n'});
                }


                string errors = errTexts;

                System.Collections.Generic.List<string> parts = new System.Collections.Generic.List<string>();

                // Pieces are cut by character count alone, so a CRLF pair or a word can be split
                // across two columns.
                while (errors.Length > 254)
                {
                    parts.Add(errors.Substring(0, 254));
                    errors = errors.Substring(254);
                }
                if (errors.Length > 0)
                {
                    parts.Add(errors);
                }


                if (parts.Count >= 1)
                {
                    err1 = parts[0];
                }
                if (parts.Count >= 2)
                {
                    err2 = parts[1];
                }
                if (parts.Count >= 3)
                {
                    err3 = parts[2];
                }
                if (parts.Count >= 4)
                {
                    err4 = parts[3];
                }
            }
            catch
            {
                // If building the text throws, for instance on a null message property, only the
                // first 254 characters of the trimmed general message are kept.
                err1 = GString.Left(result.GeneralErrorMessage.Trim(),254).BaseValueTrimmed;
            }

        }

        /// <summary>
        /// Applies the same 254-character, four-piece split to verifResult.ErrorText, without
        /// trimming or a fallback. An exception here reaches ZapisVysledekKontrolyAip and rolls
        /// back its transaction.
        /// </summary>
        private void GetErrorText(GVerifSgnAipResult result, out string err1, out string err2, out string err3, out string err4)
        {
            err1 = string.Empty;
            err2 = string.Empty;
            err3 = string.Empty;
            err4 = string.Empty;
            string errors = result.ErrorText;

            System.Collections.Generic.List<string> parts = new System.Collections.Generic.List<string>();

            while (errors.Length > 254)
            {
                parts.Add(errors.Substring(0, 254));
                errors = errors.Substring(254);
            }
            if (errors.Length > 0)
            {
                parts.Add(errors);
            }


            if (parts.Count >= 1)
            {
                err1 = parts[0];
            }
            if (parts.Count >= 2)
            {
                err2 = parts[1];
            }
            if (parts.Count >= 3)
            {
                err3 = parts[2];
            }
            if (parts.Count >= 4)
            {
                err4 = parts[3];
            }
        }
        #endregion
    }
}
