/*
 * Reads and updates per-element metadata for workflow documents: the owning file, the document
 * item, version numbers, signature and delivery-note states, the converted-file type, the file
 * extension and a format identifier (PUID). Nearly every reader follows one pattern: it validates
 * its keys, optionally reinitialises the server context, runs one parameterised SelectImmediate
 * that fills a pre-built output value, and disconnects in finally when it opened the context.
 * Failures other than GNonFatalException are wrapped with the key values. GetPuid first tries a
 * configured web service, but only when a licence certificate allows it, and otherwise a local
 * GDroid signature file. NastavPriznakPDFA chains NastavPronomId, the converted-type setter, a
 * validation record and a history entry inside one shared transaction.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml;
using System.Text;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

// ++ reference pack
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.DbModel.Gin;
//using Telvovio.Ginis.DbModel.Wfl;
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Server;
using Telvovio.Support.Database;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Esu.Interface;
using Telvovio.DocConv.Common;
using Telvovio.DocConv.WSClient;
using Telvovio.Support.DataMessage;
using Telvovio.Support.SignVerify;
// -- reference pack

namespace Telvovio.Wfl.Server
{
    public partial class GWflEle : GWflCommon, IGWflEle
    {
        /// <summary>
        /// Vraci id spisu, ktery obsahuje dany element.
        /// </summary>
        /// <param name="ixb">Id bitove posloupnosti elementu.</param>
        /// <param name="newTransaction">Zda se ma pouzit novy server context.</param>
        /// <returns>Id spisu.</returns>
        public GString GetIxsDleIxb(GString ixb, bool newTransaction)
        {
            // ixs is handed to SelectImmediate as its output holder, and the call writes the
            // selected column into that object. That is why the same instance is returned after
            // the query.
            GString ixs = new GString(12, true);
            // The argument check runs before the try block, so a null or empty ixb throws without
            // reinitialising the context or reaching the CondDbDisconnect in finally.
            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900797, "ixb");
            }

            try
            {
                // When newTransaction is true, the method builds its own server context and the
                // finally block releases it through CondDbDisconnect. When it is false, the
                // caller's open connection is used and left open, so the read can take part in the
                // caller's transaction.
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GInt16 pom = new GInt16();
                // This reads from vas.wflsesx, the file-level element table, filtered only by ixb;
                // the other readers here use vas.wflsepx.
                Database.SQL.SelectImmediate("SELECT ixs " +
                                             " FROM vas.wflsesx WHERE ixb=?",
                                             new GDbType[] { ixb },
                                             new GDbType[] { ixs });
                return ixs;
            }
            catch (GNonFatalException)
            {
                // A GNonFatalException is rethrown untouched so that its own codes reach the
                // caller. Any other exception is wrapped below together with the trimmed ixb.
                throw;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(21900108, 23421304, ex, ixb.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vraci prvek dokumentu, ktery obsahuje dany element.
        /// </summary>
        /// <param name="ixb">Id bitove posloupnosti elementu.</param>
        /// <returns>Id prvku dokumentu.</returns>
        public GString GetIxpDleIxb(GString ixb)
        {
            // The convenience overload always opens and closes its own context.
            return GetIxpDleIxb(ixb, true);
        }

        /// <summary>
        /// Vraci id prvku dokumentu elementu ktery mu patentuje.
        /// </summary>
        /// <param name="ixb">Id bitove posloupnosti elementu.</param>
        /// <param name="newTransaction">Zda se ma pouzit novy server context.</param>

        public GString GetIxsDpoForIxb(GString ixb, bool newTransaction)
        {
            // The output holder is created before the version check, but on an older database it
            // is simply discarded.
            GString ixsDpo = new GString(12, true);

            // The version gate comes before the argument check. On a database below the required
            // version, even a null ixb returns GString.Null instead of throwing.
            if (!ServerContext.TestMinDbVersion("386XXX002x55", "386XXX003T04"))
            {
                return GString.Null;
            }

            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(29500937, "ixb");
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // This reads ixs_dpo from the element-to-document-item table; only the selected
                // column differs from GetIxpDleIxb.
                Database.SQL.SelectImmediate("SELECT ixs_dpo " +
                                             " FROM vas.wflsepx WHERE ixb=?",
                                             new GDbType[] { ixb },
                                             new GDbType[] { ixsDpo });
                return ixsDpo;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(29500938, 29550392, ex, ixb.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vraci prvek dokumentu elementu ktery se nachazi na vstupu případně je elementem spisu.
        /// </summary>
        /// <param name="ixb">Id bitove posloupnosti elementu.</param>
        /// <param name="newTransaction">Zda se ma pouzit novy server context.</param>
        /// <returns>Id prvku dokumentu.</returns>
        public GString GetIxpDleIxb(GString ixb, bool newTransaction)
        {
            GString ixp = new GString(12, true);
            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23402102, "ixb");
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GInt16 pom = new GInt16();
                // Here the ixp column is selected from vas.wflsepx by ixb alone, so the query
                // expects one document item for the element.
                Database.SQL.SelectImmediate("SELECT ixp " +
                                             " FROM vas.wflsepx WHERE ixb=?",
                                             new GDbType[] { ixb },
                                             new GDbType[] { ixp });
                return ixp;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(21900106, 23421304, ex, ixb.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// This variant separates setup from teardown. newTransaction only controls
        /// ReinitServerContext, while endTransaction controls both the Commit and CondDbDisconnect.
        /// A caller passing (true, false) gets a fresh context that stays open for later calls.
        /// </summary>
        public GString GetIxpDleIxb(GString ixb, bool newTransaction, bool endTransaction)
        {
            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(29500097, "ixb");
            }

            GString ixp = new GString(12, true);
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GInt16 pom = new GInt16();
                Database.SQL.SelectImmediate("SELECT ixp " +
                                             " FROM vas.wflsepx WHERE ixb=?",
                                             new GDbType[] { ixb },
                                             new GDbType[] { ixp });

                // The commit runs only on success. After an exception, the finally block still
                // disconnects when endTransaction is true.
                if (endTransaction)
                {
                    Database.Commit();
                }

                return ixp;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(29500101, 23421304, ex, ixb.BaseValueTrimmed);
            }
            finally
            {
                if (endTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        public GInt32 GetVerzeDleIxsUlo(GString ixb, GString ixsUlo)
        {
            // The convenience overload runs the version lookup in its own context.
            return GetVerzeDleIxsUlo(ixb, ixsUlo, true);
        }

        /// <summary>
        /// This returns ser_cislo, the version number, for an element stored under a given ixs_ulo.
        /// NastavPronomId later uses both columns of the same vas.wflhixb row, matching ixb with
        /// ser_cislo.
        /// </summary>
        public GInt32 GetVerzeDleIxsUlo(GString ixb, GString ixsUlo, bool newTransaction)
        {
            GInt32 verze = new GInt32();

            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23402472, "ixb");
            }

            // Both keys are required because vas.wflhixb can hold several rows per ixb; ixs_ulo
            // selects one of them.
            if (ixsUlo == null || ixsUlo.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23402473, "ixsUlo");
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GInt16 pom = new GInt16();
                Database.SQL.SelectImmediate("SELECT ser_cislo " +
                                             " FROM vas.wflhixb WHERE ixb=? AND ixs_ulo=?",
                                             new GDbType[] { ixb, ixsUlo },
                                             new GDbType[] { verze });
                return verze;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Unlike the single-key readers, the wrapped exception carries both ixb and
                // ixsUlo.
                throw new GWflServerException(23402474, 23421465, ex, ixb.BaseValueTrimmed, ixsUlo.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vraci zprávu dodejky která obsahovala element obsahující ixp.
        /// </summary>
        /// <param name="ixp">Id prvku dokumentu.</param>
        /// <param name="ixb">Id bitove posloupnosti elementu.</param>
        /// <returns>Typ zprávy dodejky.</returns>
        public GInt16 GetStavEpxZve(GString ixp, GString ixb)
        {
            // On an older database the wrapper returns 0 without querying and without validating
            // its arguments, so null keys pass silently there.
            if (ServerContext.TestMinDbVersion(374, 5, 27) == true)
            {
                return GetStavEpxZve(ixp, ixb, true);
            }
            else { return GInt16.Parse(0); }
        }

        /// <summary>
        /// Vraci zprávu dodejky která obsahovala element obsahující ixp.
        /// </summary>
        /// <param name="ixp">Id prvku dokumentu.</param>
        /// <param name="ixb">Id bitove posloupnosti elementu.</param>
        /// <param name="newTransaction">Zda se ma pouzit novy server context.</param>
        /// <returns>Typ zprávy dodejky.</returns>
        public GInt16 GetStavEpxZve(GString ixp, GString ixb, bool newTransaction)
        {
            // The state starts at 0 and is filled in place by SelectImmediate; that value is
            // returned.
            GInt16 newStav = new GInt16(0);
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900337, "ixp");
            }

            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900336, "ixb");
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GInt16 pom = new GInt16();
                // The row is matched on both the document item and the element, so the same
                // element can carry different delivery states under different ixp values.
                Database.SQL.SelectImmediate("SELECT stav_epx_zve " +
                                             "  FROM vas.wflsepx WHERE ixp=? AND ixb=?",
                                              new GDbType[] { ixp, ixb },
                                              new GDbType[] { newStav });

                return newStav;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(21900338, 21900053, ex, ixb.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vraci typ signatury dokumentu.
        /// </summary>
        /// <param name="ixp">Id prvku dokumentu.</param>
        /// <param name="ixb">Id bitove posloupnosti elementu.</param>
        /// <param name="newTransaction">Zda se ma pouzit novy server context.</param>
        /// <returns>Typ zprávy dodejky.</returns>
        public GInt16 GetSSgn(GString ixp, GString ixb, bool newTransaction)
        {
            // The signature type starts at 0 and is overwritten by the s_sgn column of the
            // matching vas.wflsepx row.
            GInt16 sSgn = new GInt16(0);

            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900671, "ixp");
            }

            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900672, "ixb");
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GInt16 pom = new GInt16();
                // The query is keyed like GetStavEpxZve, on the ixp and ixb pair, but reads the
                // s_sgn column instead.
                Database.SQL.SelectImmediate("SELECT s_sgn " +
                                             "  FROM vas.wflsepx WHERE ixp=? AND ixb=?",
                                              new GDbType[] { ixp, ixb },
                                              new GDbType[] { sSgn });

                return sSgn;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(21900670, 21900053, ex, ixb.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// vrati typ prevedeneho souboru
        /// pokud nejde o konvertovany soubor vrati prazdny retezec
        /// </summary>
        /// <param name="ixb"></param>
        /// <returns></returns>
        public GString GetTypKonvertovanehoSouboru(GString ixb)
        {
            // The convenience overload opens and closes its own context.
            return GetTypKonvertovanehoSouboru(ixb, true);
        }

        /// <summary>
        /// vrati typ prevedeneho souboru
        /// pokud nejde o konvertovany soubor vrati prazdny retezec
        /// </summary>
        /// <param name="ixb"></param>
        /// <param name="newTransaction">Zda se ma pouzit novy server context.</param>
        /// <returns>typ prevedeneho souboru</returns>
        public GString GetTypKonvertovanehoSouboru(GString ixb, bool newTransaction)
        {
            // The output holder is 25 wide, compared with 12 for the id readers, because it holds
            // a type label rather than an id.
            GString typ = new GString(25, true);

            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23402148, "ixb");
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GInt16 pom = new GInt16();
                // The converted-file type comes from kov_typ_soub in vas.wflsepx, matched by ixb
                // only. NastavPriznakPDFA writes this value through
                // NastavTypKonvertovanehoSouboru.
                Database.SQL.SelectImmediate("SELECT kov_typ_soub " +
                                             "  FROM vas.wflsepx WHERE ixb=?",
                                              new GDbType[] { ixb },
                                              new GDbType[] { typ });
                return typ;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23402149, 23421304, ex, ixb.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Only the file name part of the path is passed on, because the identification logic later
        /// looks only at its extension. The stream is disposed when the call returns.
        /// </summary>
        public string GetPuid(string filePath)
        {
            using (Stream file = GIOSupport.FileToStream(filePath))
            {
                return GetPuid(file, Path.GetFileName(filePath));
            }
        }

        public string GetPuid(Stream file, string filename)
        {
            try
            {
                // An empty gin_ele_idfsws parameter means no identification web service is
                // configured, and the local fallback below is used.
                string wsUrl = Configuration.GetDatabaseParameter("gin_ele_idfsws", "");
                bool idvswsLicencniCert = false;
                if (!String.IsNullOrEmpty(wsUrl))
                {
                    // The licence check needs a database connection, so one is opened here if none
                    // exists yet. Nothing in this method disconnects it afterwards.
                    if (!Database.Connected)
                    {
                        ReinitServerContext();
                    }

                    // The service is allowed when either licence check succeeds. Without a
                    // licence, the URL is ignored and the local GDroid path is taken.
                    idvswsLicencniCert = (SharedLogic.LicencniCertifikatExists((GString)"1723", (GString)"304", false) ||
                                          SharedLogic.LicencniCertifikatExists("1049", false)) ? true : false;

                    if (!idvswsLicencniCert)
                    {
                        wflLog.Log("License certificate doesn't contain 1723/304 or 1049");
                    }
                }

                String puid = String.Empty;
                // The local path is used when there is no URL or no licence. If the signature file
                // parameter is empty or the file does not exist, puid stays empty.
                if (String.IsNullOrEmpty(wsUrl) || !idvswsLicencniCert)
                {
                    string droidSpu = Configuration.GetDatabaseParameter("gin_sipdroidspu", "");
                    if (!String.IsNullOrEmpty(droidSpu) && File.Exists(droidSpu))
                    {
                        GDroid droid = new GDroid();
                        // GDroid log output is forwarded into the workflow log through
                        // Log_LogCallback.
                        droid.Log.LogCallback += Log_LogCallback;
                        // GDroid works on a file path, so the stream is first copied into a
                        // registered temp file that keeps the original extension.
                        string tmpFile = GTempFiles.CreateRegisteredTempFile(Interface.IGWflCommon.GetEleTempPath(), Path.GetExtension(filename));
                        GIOSupport.StreamToFile(file, tmpFile);

                        GDroidDS.DroidDataTable filesInfo = droid.NacistInfoOSouboru(droidSpu, tmpFile, out string error);
                        if (String.IsNullOrEmpty(error))
                        {
                            // Only the first row of the result table is used. A reported error is
                            // only logged and leaves puid empty, rather than throwing.
                            puid = (string)filesInfo.Rows[0]["PUID"];
                        }
                        else
                        {
                            wflLog.Log("Droid chyba: " + error);
                        }
                    }
                }
                else
                {
                    wflLog.Log($"WS url: {wsUrl}");
                    string wsUser = Configuration.GetDatabaseParameter("gin_ele_idfsusr", "");
                    wflLog.Log($"WS user: {wsUser}");
                    // The password comes from the secret vault, not from a plain database
                    // parameter like the URL and user name.
                    IPasswordSecret wsPassword = Vault.GetPasswordSecret("gin_ele_idfspas");
                    wflLog.Log($"WS getting puid");
                    puid = GetPuid(file, filename, wsUrl, wsUser, wsPassword);
                }

                // A second check applies only when the file is named *.ZFO and was identified as
                // this particular PUID. The file is then parsed as a data message to decide
                // whether it is a standard ZFO.
                if (puid == "x-fmt/263" && filename.ToUpper().EndsWith("ZFO"))
                {
                    var success = false;
                    try
                    {
                        var log = new GSignVerifyLog("");
                        GDataMessageSupport.DmFileType fileType = default(GDataMessageSupport.DmFileType);
                        tReturnedMessage msg = default(tReturnedMessage);
                        GMsgSecurityInfo secInfo = default(GMsgSecurityInfo);
                        string appendix = null;
                        XmlDocument sbDoc = null;
                        // Any parse exception is swallowed and counts as failure, so the original
                        // PUID is kept.
                        success = GDataMessageSupport.ParseMessage(GIOSupport.StreamToBytes(file), false, log,
                                ref fileType, ref msg,
                                ref secInfo, ref appendix, ref sbDoc);
                    }
                    catch { }
                    if (success)
                        puid = $"fmt/10102"; // je to standardni ZFO (oproti x-fmt/263 - asice ISDS)
                }

                return puid;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (GException ex)
            {
                // GException and other exceptions are both turned into a non-fatal error with the
                // same message code. The first passes its ShortMessage and the second its Message.
                throw new GNonFatalException(29500561, 29550174, ex, ex.ShortMessage);
            }
            catch (Exception ex)
            {
                throw new GNonFatalException(29500562, 29550174, ex, ex.Message);
            }
        }

        /// <summary>
        /// This relays each GDroid log entry into wflLog.
        /// </summary>
        private void Log_LogCallback(object sender, GLogCallbackEventArgs args)
        {
            wflLog.Log(args.LogEntry);
        }

        /// <summary>
        /// znoacuje soubor(د) jako PDF/A, na starem elementu se pouzivaji pouze metody vas.gw_elp_epx(), vas.p_* pro tyto ucely volat neni povoleno
        /// </summary>
        /// <param name="ixb"></param>
        /// <param name="verze"></param>
        ///  <param name="typ"></param>
        ///  <param name="poznamka"></param>
        public void NastavPriznakPDFA(GString ixb, GInt32 verze, TypElpEpxEnum typ, GString poznamka)
        {
            // The convenience overload runs the whole marking as one self-contained transaction.
            NastavPriznakPDFA(ixb, verze, typ, poznamka, true);
        }

        /// <summary>
        /// znoacuje soubor(د) jako PDF/A, na starem elementu se pouzivaji pouze metody vas.gw_elp_epx(), vas.p_* pro tyto ucely volat neni povoleno
        /// </summary>
        /// <param name="ixb"></param>
        /// <param name="verze"></param>
        ///  <param name="typ"></param>
        ///  <param name="poznamka"></param>
        /// <param name="newTransaction"></param>
        public void NastavPriznakPDFA(GString ixb, GInt32 verze, TypElpEpxEnum typ, GString poznamka, bool newTransaction)
        {
            try
            {
                // The version gate is inside the try block. On an older database the thrown
                // GException is caught below and rethrown wrapped in the method's own GException.
                if (!ServerContext.TestMinDbVersion(374, 6, 20))
                {
                    throw new GException(29500678, 29550231);
                }

                if (ixb == null || ixb.IsNullOrEmpty)
                {
                    throw new GArgumentNullException(29500674, "ixb");
                }

                if (verze == null || verze.IsNull)
                {
                    throw new GArgumentNullException(29500675, "verze");
                }

                // Every helper call below passes false for its own transaction flag. They all
                // share this context, and the single Commit at the end covers all of their writes.
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // The version is translated into the ixs_ulo of that stored version. ixs_ulo is
                // needed by the validation record and by the history entry.
                GString ixs_ulo = IxsUloEDokumentu(ixb, verze, false);
                GString ixp = GetIxpDleIxb(ixb, false);

                // The PRONOM id stored for the element is set to a fixed code, both on the current
                // row and on the versioned row.
                NastavPronomId(ixb, verze, new GInt16(1100), false);
                // The converted-file type becomes "PDF-A", which GetTypKonvertovanehoSouboru
                // reports afterwards.
                NastavTypKonvertovanehoSouboru(ixp, ixb, "PDF-A", true, false);

                // A validation record is stored with the server's current time, fixed type and
                // state codes, an empty result and the caller's note.
                new GWflhval().VlozitZaznamOValidaci(
                    ixs_ulo,
                    new GDateTime(base.GetServerDateTime()),
                    new GInt16(1), // ann_typ_overeni
                    new GInt16(5), // ann_stav_overeni
                    new GString(""), // vysledek
                    poznamka, // poznamka
                    false);

                // The history entry differs only in its change code, which depends on whether typ
                // is Ulo. Its text is "<ixb>, verze <verze>" cut to the first 50 characters.
                if (typ == TypElpEpxEnum.Ulo)
                {
                    new GWflhpis().PridejZmenuDoHistorie(ixp, new GInt16(364), new GInt16(1250), new GString(GString.Left(string.Format("{0}, verze {1}", ixb, verze), 50)), ixs_ulo, false);
                }
                else
                {
                    new GWflhpis().PridejZmenuDoHistorie(ixp, new GInt16(364), new GInt16(1100), new GString(GString.Left(string.Format("{0}, verze {1}", ixb, verze), 50)), ixs_ulo, false);
                }

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Exception ex)
            {
                // Rollback is attempted only when this method owns the transaction and the
                // connection is still up. Otherwise the caller is responsible for undoing the
                // partial writes.
                if (newTransaction && Database.Connected)
                {
                    Rollback();
                }

                // Argument errors are caught here as well, so the caller always sees a GException
                // with this method's codes and the inner exception attached.
                throw new GException(29500677, 29550230, ex, ex.Message);
            }
            finally
            {
                // Unlike the readers, the disconnect also requires a live connection.
                if (newTransaction && Database.Connected)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// The PRONOM id is written to two tables in one transaction: the current element row and
        /// the version row. If either update fails, both are rolled back when newTransaction is
        /// true.
        /// </summary>
        public void NastavPronomId(GString ixb, GInt32 verze, GInt16 pronomId, bool newTransaction)
        {
            try
            {
                if (ixb == null || ixb.IsNullOrEmpty)
                {
                    throw new GArgumentNullException(29300184, "ixb");
                }

                if (verze == null || verze.IsNull)
                {
                    throw new GArgumentNullException(29300185, "verze");
                }

                if (pronomId == null || pronomId.IsNull)
                {
                    throw new GArgumentNullException(29300186, "pronomId");
                }

                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // vas.wflsixb is keyed by ixs_ulo rather than by version, so the version is first
                // translated into that value.
                GString ixs_ulo = IxsUloEDokumentu(ixb, verze, false);

                // The change author comes from the session and the change date from the database
                // clock (Sysdate), not from the application server.
                Database.SQL.Execute(
                    "UPDATE vas.wflsixb SET pronom_id = ?, zmenu_prov = ?, dat_zmena = " + Database.DBConst.Sysdate + " WHERE ixb = ? AND ixs_ulo = ?",
                    new GDbType[] { pronomId, SessionInfo.IxsZmp, ixb, ixs_ulo }
                );

                // The history row is matched directly by ser_cislo, which is the same verze value
                // that GetVerzeDleIxsUlo returns.
                Database.SQL.Execute(
                    "UPDATE vas.wflhixb SET pronom_id = ?, zmenu_prov = ?, dat_zmena = " + Database.DBConst.Sysdate + " WHERE ixb = ? AND ser_cislo = ?",
                    new GDbType[] { pronomId, SessionInfo.IxsZmp, ixb, verze }
                );

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Exception ex)
            {
                if (newTransaction && Database.Connected)
                {
                    Rollback();
                }

                // Every failure, including the argument checks above, is rethrown as a GException
                // with this method's codes.
                throw new GException(29300187, 29350107, ex);
            }
            finally
            {
                // Unlike NastavPriznakPDFA, this disconnect does not check Database.Connected
                // first.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// This builds a list of byte values, decodes each one with Encoding.Unicode, and removes
        /// every occurrence of the resulting text. The list currently holds a single entry. The
        /// result is loaded as XML by the web-service branch of the private GetPuid.
        /// </summary>
        private static string CleanInvalidXmlChars(string text)
        {
            List<byte> toBeRemoved = new List<byte>();
            toBeRemoved.Add(Convert.ToByte(63));

            foreach (var b in toBeRemoved)
            {
                text = text.Replace(Encoding.Unicode.GetString(new[] { b }), "");
            }

            return text;

        }

        /// <summary>
        /// This maps a file to a PUID in three stages: fixed answers for known extensions, then the
        /// document conversion client, and otherwise a direct HTTP POST to the identification
        /// service.
        /// </summary>
        private String GetPuid(Stream file, string filename, string wsUrl, String user, IPasswordSecret password)
        {
            try
            {
                // The extension is normalised by dropping the dot and upper-casing it. For
                // example, "faktura.isdocx" becomes "ISDOCX" and returns fmt/10104 without any
                // network call.
                var extension = Path.GetExtension(filename).TrimStart('.').ToUpper();
                switch (extension)
                {
                    case "P7S":
                        return "fmt/10001";
                    case "TST":
                        return "fmt/10002";
                    case "SRZ":
                        return "fmt/10003";
                    case "GFRM":
                        return "fmt/10004";
                    case "ISDOC":
                        return "fmt/10103";
                    case "ISDOCX":
                        return "fmt/10104";
                    case "ZFO":
                        return "fmt/10102";
                    case "FO":
                        return "fmt/10101";
                    case "EDI":
                        return "fmt/10201";
                    case "XZEP":
                        return "fmt/10007";
                    default:
                        // The conversion client is chosen when the database version is new enough
                        // or when the URL names the GWsDocConv service. Otherwise the older raw
                        // HTTP interface is used.
                        if (ServerContext.TestMinDbVersion(380, 1, 1) || wsUrl.Contains("GWsDocConv"))
                        {
                            // The request asks for format identification only, passing the
                            // original extension including its dot. EnhanceDksParamsFromDb then
                            // adds settings stored in the database.
                            GCommandParameters prmIn = new GCommandParameters { Prm_Template = GCommandParameters.TemplateType.FORMAT_IDENTIFY, Prm_SourceFileExtension = Path.GetExtension(filename) };
                            new GDksWflCommon().EnhanceDksParamsFromDb(prmIn, false);
                            // The client is configured from separate gin_pdf_* parameters and a
                            // vault secret. The user and password arguments of this method are not
                            // used on this path.
                            GDocConvClient converter = new GDocConvClient(wsUrl, Configuration.GetDatabaseParameter("gin_pdf_dkszpk", 0) == 1, Configuration.GetDatabaseParameter("gin_pdf_servu", ""), Vault.GetPasswordSecret("gin_pdf_servp"), Configuration.GetDatabaseParameter("gin_pdf_servta", 0) == 1);
                            converter.ProcessDocument(wsUrl, file, prmIn, null, out GCommandParameters prmOut, out string errMsg, out string ws_output_id);

                            // An error message, a missing output or an empty identification result
                            // all yield an empty string rather than an exception.
                            if (string.IsNullOrEmpty(errMsg) && prmOut != null && !string.IsNullOrEmpty(prmOut.Prm_FileFormatIdentifyResult))
                            {
                                return new GFileFormatIdentifyResultParameters(prmOut.Prm_FileFormatIdentifyResult).Prm_Puid;
                            }
                            return string.Empty;
                        }
                        else
                        {
                            // The file name is appended to the service URL as the last path
                            // segment. TrimEnd prevents a double slash when the configured URL
                            // already ends with one.
                            WebRequest request = WebRequest.Create($"{wsUrl.TrimEnd('/')}/{Path.GetFileName(filename)}");
                            request.Method = "POST";
                            request.ContentType = "application/octet-stream";
                            // The raw password is read from the secret and sent as network
                            // credentials for this request only.
                            request.Credentials = new NetworkCredential(user, password.GetValue(""));

                            // The whole stream is read into memory and written as the request body
                            // before the response is requested.
                            using (Stream parameterStream = request.GetRequestStream())
                            {
                                byte[] bytes = GIOSupport.StreamToBytes(file);
                                parameterStream.Write(bytes, 0, bytes.Length);
                            }
                            
                            wflLog.Log($"WS filename: {filename}");
                            var response = (HttpWebResponse)request.GetResponse();

                            if (response.StatusCode == HttpStatusCode.OK)
                            {
                                XmlDocument responseXml = new XmlDocument();
                                using (Stream responseStream = response.GetResponseStream())
                                {
                                    // The response body is read as text and passed through
                                    // CleanInvalidXmlChars before LoadXml, so that LoadXml only
                                    // sees the filtered text.
                                    string responseXmlStr = (new StreamReader(responseStream)).ReadToEnd();
                                    responseXmlStr = CleanInvalidXmlChars(responseXmlStr);
                                    responseXml.LoadXml(responseXmlStr);
                                }

                                // The XML is deserialised into fileInfo, and only
                                // formatIdentification is used afterwards.
                                fileInfo droidFileInfo = GXmlWorker.DeserializeXml<fileInfo>(responseXml);

                                var idvswsPuid = droidFileInfo.formatIdentification.PUID;

                                // An empty PUID or "none" in any letter case means the service
                                // recognised nothing. The MIME type then decides, covering two
                                // cases and mapping everything else to an empty string.
                                if (string.IsNullOrEmpty(idvswsPuid) || idvswsPuid.ToLower() == "none")
                                {
                                    switch (droidFileInfo.formatIdentification.MIME)
                                    {
                                        case "message/rfc822":
                                            idvswsPuid = "fmt/278"; //.EML;
                                            break;
                                        case "text/plain":
                                            idvswsPuid = "x-fmt/111";//; TXT
                                            break;
                                        default:
                                            idvswsPuid = String.Empty;
                                            break;
                                    }
                                }

                                return idvswsPuid;
                            }
                            else
                            {
                                // Any status other than 200 is reported as a non-fatal error with
                                // its own message code.
                                throw new GNonFatalException(29500559, 29550172);
                            }
                        }
                }
            }
            catch (WebException ex)
            {
                // Network failures get their own error code, which keeps them apart from other
                // failures such as parsing errors.
                throw new GNonFatalException(29500589, 29550173, ex, ex.Message);
            }
            catch (Exception ex)
            {
                throw new GNonFatalException(29500560, 29550173, ex, ex.Message);
            }
        }

        /// <summary>
        /// Vraci id elementu ktery se zevnitř obsahuje na vstupu v zadaném prvku dokumentu nebo je elementem spisu.
        /// </summary>
        /// <param name="ixp">Id prvku dokumentu.</param>
        /// <param name="ixb">Id bitove posloupnosti elementu.</param>
        /// <returns>Id elementu ktery se zevnitř obsahuje na vstupu dle zadaného prvku.</returns>
        public GInt16 GetTypElpDleIxb(GString ixp, GString ixb)
        {
            // The convenience overload opens and closes its own context.
            return GetTypElpDleIxb(ixp, ixb, true);
        }

        /// <summary>
        /// Vraci id elementu v prvku dokumentu, ktery se zevnitr obsahuje na vstupu v zadanem spisu.
        /// </summary>
        /// <param name="ixs">Id spisu.</param>
        /// <param name="ixb">Id bitove posloupnosti elementu.</param>
        /// <returns>Id elementu ktery se zevnitř obsahuje na vstupu v zadaném spisu.</returns>
        public GInt16 GetTypElpDleIxbProIxs(GString ixs, GString ixb)
        {
            // The convenience overload opens and closes its own context.
            return GetTypElpDleIxbProIxs(ixs, ixb, true);
        }

        /// <summary>
        /// Vraci id elementu v prvku dokumentu, ktery se zevnitr obsahuje na vstupu v zadanem spisu.
        /// </summary>
        /// <param name="ixs">Id spisu.</param>
        /// <param name="ixb">Id bitove posloupnosti elementu.</param>
        /// <param name="newTransaction">Zda se ma pouzit novy server context.</param>
        /// <returns>Id elementu ktery se zevnitř obsahuje na vstupu v zadaném spisu.</returns>
        public GInt16 GetTypElpDleIxbProIxs(GString ixs, GString ixb, bool newTransaction)
        {
            GInt16 typElp = new GInt16();
            if (ixs == null || ixs.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900076, "ixs");
            }

            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900077, "ixb");
            }


            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GInt16 pom = new GInt16();
                // The file-scoped variant reads typ_elp from vas.wflsesx by ixs and ixb, while
                // GetTypElpDleIxb reads it from vas.wflsepx by ixp and ixb.
                Database.SQL.SelectImmediate("SELECT typ_elp " +
                                             " FROM vas.wflsesx WHERE ixs=? AND ixb=?",
                                             new GDbType[] { ixs, ixb },
                                             new GDbType[] { typElp });
                return typElp;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(21900078, 23421327, ex, ixb.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vraci id elementu pro element dokumentu spisu
        /// </summary>
        /// <param name="ixs">Id spisu.</param>
        /// <returns>Id elementu dokumentu.</returns>
        public GString GetIxbElObrazuProIxs(GString ixs)
        {
            // Delegates with newTransaction true, which in turn applies the default pouzeAktivni
            // of true.
            return GetIxbElObrazuProIxs(ixs, true);
        }

        /// <summary>
        /// Vraci id elementu pro element dokumentu spisu
        /// </summary>
        /// <param name="ixs">Id spisu.</param>
        /// <param name="newTransaction">Zda se ma pouzit novy server context.</param>
        /// <returns>Id elementu dokumentu.</returns>
        public GString GetIxbElObrazuProIxs(GString ixs, bool newTransaction)
        {
            // The two-flag call always passes true for pouzeAktivni, so only elements with
            // aktivita=100 are considered.
            return GetIxbElObrazuProIxs(ixs, true, newTransaction);
        }

        /// <summary>
        /// This selects the ixb of the file's element whose typ_elp is 0. pouzeAktivni appends the
        /// aktivita=100 condition; passing false also matches inactive rows.
        /// </summary>
        public GString GetIxbElObrazuProIxs(GString ixs, bool pouzeAktivni, bool newTransaction)
        {

            GString ixp_obrazu = new GString(12, true);


            if (ixs == null || ixs.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900081, "ixs");
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GInt16 pom = new GInt16();
                // The activity filter is concatenated into the SQL as a constant text, not bound
                // as a parameter, and the query binds only ixs.
                Database.SQL.SelectImmediate("SELECT ixb " +
                                             " FROM vas.wflsesx WHERE ixs=? AND typ_elp = 0" + (pouzeAktivni ? " AND aktivita=100" : ""),
                                             new GDbType[] { ixs },
                                             new GDbType[] { ixp_obrazu });
                return ixp_obrazu;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(21900082, 21900012, ex, ixs.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vraci id elementu v prvku dokumentu, ktery se zevnitr obsahuje na vstupu v zadanem prvku dokumentu.
        /// </summary>
        /// <param name="ixp">Id prvku dokumentu.</param>
        /// <param name="ixb">Id bitove posloupnosti elementu.</param>
        /// <param name="newTransaction">Zda se ma pouzit novy server context.</param>
        /// <returns>Id elementu ktery se zevnitř obsahuje na vstupu v zadaném prvku dokumentu.</returns>
        public GInt16 GetTypElpDleIxb(GString ixp, GString ixb, bool newTransaction)
        {
            GInt16 typElp = new GInt16();
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900014, "ixp");
            }

            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900013, "ixb");
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GInt16 pom = new GInt16();
                // typ_elp is read for one element under one document item, matched on the ixp and
                // ixb pair.
                Database.SQL.SelectImmediate("SELECT typ_elp " +
                                             " FROM vas.wflsepx WHERE ixp=? AND ixb=?",
                                           new GDbType[] { ixp, ixb },
                                           new GDbType[] { typElp });
                return typElp;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(21900015, 23421327, ex, ixb.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vraci priponu elementu.
        /// </summary>
        /// <param name="ixp">Id prvku dokumentu.</param>
        /// <param name="ixb">Id bitove posloupnosti elementu.</param>
        /// <returns>Pripona elementu.</returns>
        public GString GetPriponuDleIxb(GString ixp, GString ixb)
        {
            // The convenience overload opens and closes its own context.
            return GetPriponuDleIxb(ixp, ixb, true);
        }

        /// <summary>
        /// Vraci priponu elementu.
        /// </summary>
        /// <param name="ixp">Id prvku dokumentu.</param>
        /// <param name="ixb">Id bitove posloupnosti elementu.</param>
        /// <param name="newTransaction">Zda se ma pouzit novy server context.</param>
        /// <returns>Pripona elementu.</returns>
        public GString GetPriponuDleIxb(GString ixp, GString ixb, bool newTransaction)
        {
            // The extension holder is 50 wide and is filled from soubor_pri.
            GString pripona = new GString(50, true);
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23100047, "ixp");
            }

            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23100048, "ixb");
            }

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                GInt16 pom = new GInt16();
                // The join only ensures the element is attached to the given ixp. The extension
                // itself comes from the current element row in vas.wflsixb.
                Database.SQL.SelectImmediate("SELECT b.soubor_pri " +
                                             " FROM vas.wflsepx a, vas.wflsixb b WHERE a.ixp=? AND a.ixb=? AND a.ixb = b.ixb",
                                            new GDbType[] { ixp, ixb },
                                            new GDbType[] { pripona });
                return pripona;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23100049, 23100027, ex, ixb.BaseValueTrimmed, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vraci priponu elementu.
        /// </summary>
        /// <param name="ixp">Id prvku dokumentu.</param>
        /// <param name="ixb">Id bitove posloupnosti elementu.</param>
        /// <param name="ixs_ulo">Id elementu.</param>
        /// <returns>Pripona elementu.</returns>
        public GString GetPriponuDleIxbIxsUlo(GString ixp, GString ixb, GString ixs_ulo)
        {
            // The convenience overload opens and closes its own context.
            return GetPriponuDleIxbIxsUlo(ixp, ixb, ixs_ulo, true);
        }

        /// <summary>
        /// Vraci priponu elementu.
        /// </summary>
        /// <param name="ixp">Id prvku dokumentu.</param>
        /// <param name="ixb">Id bitove posloupnosti elementu.</param>
        /// <param name="ixs_ulo">Id elementu.</param>
        /// <param name="newTransaction">Zda se ma pouzit novy server context.</param>
        /// <returns>Pripona elementu.</returns>
        public GString GetPriponuDleIxbIxsUlo(GString ixp, GString ixb, GString ixs_ulo, bool newTransaction)
        {
            // All three keys are required, because the extension is taken from one specific stored
            // version.
            GString pripona = new GString(50, true);
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23100415, "ixp");
            }

            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23100416, "ixb");
            }

            if (ixs_ulo == null || ixs_ulo.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23100417, "ixs_ulo");
            }

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                GInt16 pom = new GInt16();
                // This reads the version table vas.wflhixb instead of vas.wflsixb, restricted by
                // ixs_ulo, so it returns the extension recorded for that version rather than the
                // current one.
                Database.SQL.SelectImmediate("SELECT b.soubor_pri " +
                                             " FROM vas.wflsepx a, vas.wflhixb b WHERE a.ixp=? AND a.ixb=? AND a.ixb = b.ixb AND b.ixs_ulo=?",
                                            new GDbType[] { ixp, ixb, ixs_ulo },
                                            new GDbType[] { pripona });
                return pripona;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23100418, 23100253, ex, ixb.BaseValueTrimmed, ixp.BaseValueTrimmed, ixs_ulo.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
    }
}
