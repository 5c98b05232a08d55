/*
 * Verifies SIP packages, disassembles packages still in quarantine, re-timestamps and migrates AIP
 * package files, and runs small database lookups for GSpisinb. Verification has two layers: the
 * private overloads save the package to disk, and the internal overload unzips it into a
 * GUID-named temp folder and runs the selected antivirus, signature, schema, metadata, timestamp
 * and file-type checks. The private overloads then map the returned error strings to a single
 * package state and store it. PrerazitkovatBalicek and MigraceSouboruBalicku follow one pattern:
 * save the AIP to a working directory, transform its content, zip it back, store it as a new
 * e-document version, commit, and delete the working files in finally. Methods with a
 * newTransaction flag open the server context and commit or disconnect only when it is true;
 * otherwise they run inside the caller's transaction.
 */
using Telvovio.General;
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.IO.Compression;
using System.Web.Services.Protocols;
using System.Xml;

using Telvovio.Gin.Server;
using Telvovio.Ssl.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using Telvovio.Ele.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pdu.Interface;
using ColSpisinb = Telvovio.Pdu.Interface.GSpisinbDataSet.Colspisinb;
using Telvovio.Services.EventProcessorInterface;
using Telvovio.Security.Service;
using Telvovio.General.ApplicationInterface;
using System.Diagnostics;
using Telvovio.Esu.Server;
using Telvovio.Spi.Server;
using Telvovio.Spi.Interface;
//using Telvovio.Support.Antivirus.Infrastructure; // namespace declared by no part

namespace Telvovio.Pdu.Server
{
    /// <summary>
    /// Popisuje spisový balíček v systému IXOS-SPIS a vykonává operace nad spisovými balíčky.
    /// </summary>
    public partial class GSpisinb : GAppLogic, IGSpisinb
    {
        #region Overit balicek verze 2101 
        /// <summary>
        /// Runs the requested checks on a package file already on disk and reports each kind of
        /// failure in its own out string; an empty string means that check passed or was not
        /// requested. The antivirus check runs first, before anything is unpacked, and a hit
        /// returns at once, leaving the other strings empty. A missing METS file also returns
        /// early. Each later check catches its own exceptions, so one failing check does not stop
        /// the rest. With newTransaction false the caller keeps ownership of the transaction, and
        /// this method neither commits nor disconnects.
        /// </summary>
        internal void OveritBalicekVerze2101(GString ixbSip, string sipPath, string sipName, GString ixsTre, List<TypKontrolySipBalicku> typyKontroly, out string chybaValidace, out string chybaMetadat, out string chybaAntivir, out string chybaPodpisy, out string chybaRazitka, out string chybaTypySouboru, out GVerifyXmlResult res, bool newTransaction = true)
        {
            // Every out parameter is assigned before the try, so all of them are defined on each
            // early return and on each exception path.
            chybaValidace = "";
            chybaMetadat = "";
            chybaAntivir = "";
            chybaPodpisy = "";
            chybaRazitka = "";
            chybaTypySouboru = "";
            res = new GVerifyXmlResult();
            // The GUID makes the extraction folder unique per call, so concurrent verifications
            // never unpack into the same place; finally removes the folder whatever the outcome.
            string l_sTempDir = GTempFiles.GetTempDirectory() + Guid.NewGuid().ToString();
            try
            {
                #region Nova transakce

                if (newTransaction)
                {
                    // Runs only when this call owns the transaction; the matching Commit and
                    // CondDbDisconnect below are guarded by the same flag.
                    ReinitServerContext();
                }
                #endregion
                if (ixsTre.IsNullOrEmpty)
                {
                    // With no tree identifier passed, one is looked up from the session's IxsIsu.
                    // The value is then used by the signature and metadata checks.
                    ixsTre = new GGinstre().GetIxsTreDleISU(SessionInfo.IxsIsu, false);
                }
                #region 1. Antivir
                if (typyKontroly.Contains(TypKontrolySipBalicku.All) || typyKontroly.Contains(TypKontrolySipBalicku.Antivir))
                {
                    m_oLog.WriteLn("Antivirová kontrola.");
                    // The antivirus check scans the zipped package at sipPath, not the extracted
                    // files. A non-empty result ends the verification, and because this return
                    // comes before Commit, no commit happens on that path.
                    chybaAntivir = new GPduCommon().AntivirovaKontrolaBalicku(ixbSip, sipPath, false);
                    if (!string.IsNullOrEmpty(chybaAntivir))
                    {
                        m_oLog.WriteLn("Chyba antivir: " + chybaAntivir);
                        return;
                    }
                    m_oLog.WriteLn("Antivir: OK");
                }
                #endregion

                #region 2. Vybaleni balicku
                m_oLog.WriteLn(string.Format(@"Vytvoření dočasného adresáře '{0}'.", l_sTempDir));
                System.IO.Directory.CreateDirectory(l_sTempDir);

                m_oLog.WriteLn("Rozbalení do dočasného adresáře.");
                GZip.Unzip(sipPath, l_sTempDir);
                XmlDocument l_oDoc = new XmlDocument();

                #region Nacitani metadat ze rozbaleneho balicku
                string l_sMetsPath = "";
                // The METS file is searched inside the extracted folder by the package name,
                // without a package type. All later checks read from this path or from the
                // document loaded from it.
                l_sMetsPath = Telvovio.Wfl.Server.GGduCommon.GetMetsPath(l_sTempDir, sipName, Telvovio.Wfl.Interface.TypSipBalicku.Neurceno);
                if (string.IsNullOrEmpty(l_sMetsPath))
                {
                    // Returns without running any further check. The missing metadata file is
                    // reported through chybaMetadat, not through chybaValidace.
                    chybaMetadat = @"Nenalezen XML soubor s popisnými metadaty";
                    return;
                }

                m_oLog.WriteLn(string.Format(@"Načítání XML metadat ze souboru '{0}'.", l_sMetsPath));
                l_oDoc.Load(l_sMetsPath);
                #endregion
                #endregion

                #region 3. Kontrola podpisu balíčku
                if (typyKontroly.Contains(TypKontrolySipBalicku.All) || typyKontroly.Contains(TypKontrolySipBalicku.Podpisy))
                {
                    try
                    {
                        m_oLog.WriteLn("Kontrola podpisů.");
                        // The signature check also fills res with the XML verification result,
                        // which the caller gets back through the out parameter. GNonFatalException
                        // contributes its ShortMessage and any other exception contributes its
                        // Message.
                        chybaPodpisy = GPduCommon.KontrolaPodpisuBalicku(ixbSip, ixsTre, l_sMetsPath, out res, false);
                    }
                    catch (GNonFatalException ex)
                    {
                        chybaPodpisy = ex.ShortMessage;
                    }
                    catch (Exception ex)
                    {
                        chybaPodpisy = ex.Message;
                    }
                }
                #endregion

                #region 4.Kontrola RNG schema a verze balicku
                if (typyKontroly.Contains(TypKontrolySipBalicku.All) || typyKontroly.Contains(TypKontrolySipBalicku.Validace))
                {
                    try
                    {
                        m_oLog.WriteLn("Kontrola validace.");
                        // Schema validation must run before the metadata check, because its error
                        // text is handed to KontrolaMetadat as an input.
                        chybaValidace = GPduCommon.KontrolaValidaceBalicku(ixbSip, l_sMetsPath, false);
                    }
                    catch (GNonFatalException ex)
                    {
                        chybaValidace = ex.ShortMessage;
                    }
                    catch (Exception ex)
                    {
                        chybaValidace = ex.Message;
                    }
                }
                #endregion

                #region 4.Kontrola metadat
                if (typyKontroly.Contains(TypKontrolySipBalicku.All) || typyKontroly.Contains(TypKontrolySipBalicku.Metadata))
                {
                    try
                    {
                        m_oLog.WriteLn("Kontrola metadat.");
                        // Receives the validation error from the step above, together with the
                        // extraction folder and the loaded METS document, so the metadata check
                        // can take earlier failures into account.
                        chybaMetadat = new GPduCommon().KontrolaMetadat(ixbSip, chybaValidace, ixsTre, l_sTempDir, l_oDoc, m_oLog, false);
                    }
                    catch (GNonFatalException ex)
                    {
                        chybaMetadat = ex.ShortMessage;
                    }
                    catch (Exception ex)
                    {
                        chybaMetadat = ex.Message;
                    }
                }
                #endregion

                #region 5.Kontrola casovych razitek
                if (typyKontroly.Contains(TypKontrolySipBalicku.All) || typyKontroly.Contains(TypKontrolySipBalicku.Razitka))
                {
                    try
                    {
                        m_oLog.WriteLn("Kontrola razítek.");
                        chybaRazitka = GPduCommon.KontrolaCasovychRazitekBalicku(ixbSip, l_sMetsPath, false);
                    }
                    catch (GNonFatalException ex)
                    {
                        chybaRazitka = ex.ShortMessage;
                    }
                    catch (Exception ex)
                    {
                        chybaRazitka = ex.Message;
                    }
                }
                #endregion

                #region 6.Kontrola typu souboru
                if (typyKontroly.Contains(TypKontrolySipBalicku.All) || typyKontroly.Contains(TypKontrolySipBalicku.TypySouboru))
                {
                    try
                    {
                        m_oLog.WriteLn("Kontrola typu souborů.");
                        // The file-type check inspects the extracted files against the loaded METS
                        // document.
                        chybaTypySouboru = new GPduCommon().KontrolaTypuSouboru(ixbSip, l_sTempDir, l_oDoc, false, false);
                    }
                    catch (GNonFatalException ex)
                    {
                        chybaTypySouboru = ex.ShortMessage;
                    }
                    catch (Exception ex)
                    {
                        chybaTypySouboru = ex.Message;
                    }
                }
                #endregion

                #region Commit
                if (newTransaction)
                {
                    // Commit is reached only when every requested check finished without an
                    // escaping exception. Check failures recorded in the strings do not prevent
                    // it.
                    Commit();
                }
                #endregion
            }
            catch (GPduMetadataException ex)
            {
                // A metadata exception escaping the try overwrites only chybaMetadat and leaves
                // the other results as the checks set them.
                chybaMetadat = ex.Message;
                m_oLog.WriteLn(ex);
                return;
            }
            catch (Exception ex)
            {
                // Any other escaping exception, for example a failed unzip or XML load, writes the
                // same message into all six result strings. Callers therefore see every check as
                // failed.
                chybaValidace = chybaMetadat = chybaAntivir = chybaPodpisy = chybaRazitka = chybaTypySouboru = ex.Message;
                m_oLog.WriteLn(ex + ex.StackTrace);
                return;
            }
            finally
            {
                // Runs on every path, including the early returns, so the extracted folder never
                // outlives the call.
                GPduCommon.TryDeleteDirectory(l_sTempDir);
                #region CondDbDisconnect()
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
                #endregion
            }
        }

        /// <summary>
        /// Convenience overload that verifies without a tree identifier. The inner overload then
        /// resolves the identifier from the session.
        /// </summary>
        private void OveritBalicekVerze2101(GString ixbSip, List<TypKontrolySipBalicku> typyKontroly, out string chybaValidace,
            out string chybaMetadat, out string chybaAntivir, out string chybaPodpisy, out string chybaRazitka, out string chybaTypySouboru)
        {
            OveritBalicekVerze2101(ixbSip, GString.Null, typyKontroly, out chybaValidace, out chybaMetadat, out chybaAntivir, out chybaPodpisy, out chybaRazitka, out chybaTypySouboru);
        }

        /// <summary>
        /// Saves the stored package to disk, verifies it with its own transaction, and records one
        /// resulting state through ZmenitVysledekOvereniBalicku. The state is recorded for
        /// verification failures and for exceptions thrown by the verification. Errors in saving or
        /// recording are rethrown: GNonFatalException as it is, anything else wrapped with the
        /// package id. The saved file and attribute directory are removed in finally.
        /// </summary>
        private void OveritBalicekVerze2101(GString ixbSip, GString ixsTre, List<TypKontrolySipBalicku> typyKontroly, out string chybaValidace,
            out string chybaMetadat, out string chybaAntivir, out string chybaPodpisy, out string chybaRazitka, out string chybaTypySouboru)
        {
            string l_sSipName = "";
            string l_sPath = "";

            string l_sAtrDir = "";
            chybaValidace = "";
            chybaMetadat = "";
            chybaAntivir = "";
            chybaPodpisy = "";
            chybaRazitka = "";
            chybaTypySouboru = "";
            try
            {
                m_oLog.WriteLn(string.Format(@"Uložení balíčku '{0}' na disk do souboru {1}.", ixbSip, l_sPath));
                // Returns the directory to delete later and outputs the package file name and the
                // path of the saved file.
                l_sAtrDir = new GPduEle().UlozitBalicekNaDisk(ixbSip, out l_sSipName, out l_sPath);

                // State recorded when no check reports an error.
                GInt16 l_sNovyStav = new GInt16((short)Telvovio.Pdu.Interface.StavSipBalicku.BalickKontrolovan);
                try
                {
                    GVerifyXmlResult l_oRes = new GVerifyXmlResult();
                    m_oLog.WriteLn("Ověření balíčku");
                    // Only the base name is passed on. For a saved file named "abc.zip" the METS
                    // lookup receives "abc".
                    OveritBalicekVerze2101(ixbSip, l_sPath, Path.GetFileNameWithoutExtension(l_sSipName), ixsTre, typyKontroly, out chybaValidace, out chybaMetadat, out chybaAntivir, out chybaPodpisy, out chybaRazitka, out chybaTypySouboru, out l_oRes);
                    // Opetovne nastaveni spravneho stavu
                    if (!string.IsNullOrEmpty(chybaRazitka))
                    {
                        l_sNovyStav = new GInt16((short)Telvovio.Pdu.Interface.StavSipBalicku.RazitkovaNevalidita);
                    }
                    if (!string.IsNullOrEmpty(chybaPodpisy))
                    {
                        l_sNovyStav = new GInt16((short)Telvovio.Pdu.Interface.StavSipBalicku.PodpisovaNevalidita);
                    }
                    if (!string.IsNullOrEmpty(chybaTypySouboru))
                    {
                        l_sNovyStav = new GInt16((short)Telvovio.Pdu.Interface.StavSipBalicku.TypySouboNevalidni);
                    }
                    if (!string.IsNullOrEmpty(chybaMetadat))
                    {
                        l_sNovyStav = new GInt16((short)Telvovio.Pdu.Interface.StavSipBalicku.MetadataNevalidni);
                    }
                    if (!string.IsNullOrEmpty(chybaValidace))
                    {
                        l_sNovyStav = new GInt16((short)Telvovio.Pdu.Interface.StavSipBalicku.ValidaceNevalidni);
                    }
                    if (!string.IsNullOrEmpty(chybaAntivir))
                    {
                        l_sNovyStav = new GInt16((short)Telvovio.Pdu.Interface.StavSipBalicku.Infikovan);
                    }
                }
                catch (GNonFatalException ex)
                {
                    chybaValidace = chybaMetadat = chybaAntivir = chybaPodpisy = chybaRazitka = chybaTypySouboru = ex.ShortMessage;
                    // An exception thrown by the verification still leads to a recorded state,
                    // SpravaNaKontrole, and the exception message goes into every result string.
                    l_sNovyStav = new GInt16((short)Telvovio.Pdu.Interface.StavSipBalicku.SpravaNaKontrole);
                    m_oLog.WriteLn(@"Chyba při ověření balíčku. ", ex);
                }
                catch (Exception ex)
                {
                    chybaValidace = chybaMetadat = chybaAntivir = chybaPodpisy = chybaRazitka = chybaTypySouboru = ex.Message + ex.StackTrace;
                    l_sNovyStav = new GInt16((short)Telvovio.Pdu.Interface.StavSipBalicku.SpravaNaKontrole);
                    m_oLog.WriteLn(@"Chyba při ověření balíčku. ", ex);
                }
                // Runs after both the normal path and the two handlers above, so the package state
                // is updated in every case that reaches this point.
                ZmenitVysledekOvereniBalicku(ixbSip, l_sNovyStav);
            }
            catch (GNonFatalException ex)
            {
                m_oLog.WriteLn(ex);
                throw;
            }
            catch (Exception ex)
            {
                m_oLog.WriteLn(ex);
                // Non-GNonFatalException failures from saving or state recording are wrapped with
                // the package id, so callers only see GNonFatalException from this method.
                throw new GNonFatalException(29500028, 29550005, ex, ixbSip, ex.Message);
            }
            finally
            {
                // Smazani souboru s SIP balickem z disku
                GPduCommon.TryDeleteFile(l_sPath);
                // Smazani temp adresare
                GPduCommon.TryDeleteDirectory(l_sAtrDir);
            }
        }
        #endregion

        #region Get verze sip
        /// <summary>
        /// F: Ověří, zda se v adresáři 'xbr_src' nachází SIP balíček s daným názvem, vrací jeho verzi
        /// in: balíček
        /// </summary>
        public GInt16 GetVerzeSip(GString ixbSip)
        {
            // Delegates to the two-argument overload, passing true.
            return GetVerzeSip(ixbSip, true);
        }
        
        #region RozebratBalickyVKarantene()
        /// <summary>
        /// Disassembles into the database each package still in state Balicek that was received
        /// within the last gdu_karant_dnu days, 21 when the parameter is not set. Each package is
        /// processed on its own. Errors are logged per package and the loop continues, so one bad
        /// package does not stop the batch.
        /// </summary>
        internal void RozebratBalickyVKarantene()
        {
            List<GFilter<ColSpisinb>> typy = new List<GFilter<ColSpisinb>>();            
            typy.Add(new GFilter<ColSpisinb>(ColSpisinb.stav_sip_inb, OperatorEnum.Equals,new GInt16((short)Telvovio.Pdu.Interface.StavSipBalicku.Balicek)));
            int l_iGduKarantDnu = Configuration.GetDatabaseParameter("gdu_karant_dnu", 21);
            // The cutoff is now minus the configured days, and GreaterThan keeps only strictly
            // later receipts. With 21 days, a package received 10 days ago is processed and one
            // received 30 days ago is not.
            typy.Add(new GFilter<ColSpisinb>(ColSpisinb.dat_prij_sip, OperatorEnum.GreaterThan, new GDateTime(GDatabaseDateTime.Now.AddDays(-l_iGduKarantDnu))));
            Telvovio.Pdu.Interface.GSpisinbDataSet.spisinbDataTable l_oTable = SeznamKarantenyBezSU(true, true, typy.ToArray());
            m_oLog.WriteLn(string.Format("Počet zpracovávaných balíčků: {0}", l_oTable.Count));
            foreach (Telvovio.Pdu.Interface.GSpisinbDataSet.spisinbRow l_spis in l_oTable.Rows)
            {
                try
                {
                    string l_sChyba = "";
                    // Uses the filing unit and function stored on each row, not the session values
                    // used by the public overload.
                    RozebratSipBalicekDoDb(l_spis.ixb_sip, l_spis.ixs_su_isu, l_spis.ixs_fun_isu, out l_sChyba);
                    if (!string.IsNullOrEmpty(l_sChyba))
                    {
                        m_oLog.WriteLn(string.Format("Při rozboru balíčku {0} došlo k chybě: {1}", l_spis.ixb_sip, l_sChyba));
                    }
                }
                catch (GNonFatalException ex)
                {
                    // The three handlers differ only in the message they log: LongMessage for the
                    // product's own exceptions and Message for the rest.
                    m_oLog.WriteLn(string.Format("Při rozboru balíčku {0} došlo k chybě: {1}", l_spis.ixb_sip, ex.LongMessage));
                }
                catch (GException ex)
                {
                    m_oLog.WriteLn(string.Format("Při rozboru balíčku {0} došlo k chybě: {1}", l_spis.ixb_sip, ex.LongMessage));
                }
                catch (Exception ex)
                {
                    m_oLog.WriteLn(string.Format("Při rozboru balíčku {0} došlo k chybě: {1}", l_spis.ixb_sip, ex.Message));
                }
            }
        }

        #endregion
        #region GetIxsSpi
        /// F: Vrací nejvyšší aktivní ID spisu pro zadanou spisovou značku.
        /// in: ixsSu - spisová značka
        /// in: newTransaction - true: Funkce zahájí
        /// in: vlastní transakci false: Funkce si
        /// in: pouze ohlídá, zda má transakci.
        internal GString GetIxsSpi(GString ixsSu, bool newTransaction)
        {
            // Checked before the try, so an empty argument throws without opening or disconnecting
            // any database context.
            if (ixsSu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(2950100);
            }
            // Twelve-character buffer that SelectImmediate fills with the query result.
            GString l_ixsSpi = new GString((ushort)12);
            try
            {
                #region Nova transakce
                if (newTransaction)
                {
                    m_oLog.WriteLn("ReinitServerContext");
                    ReinitServerContext();
                }
                #endregion
                // Takes the highest identifier among rows with aktivita 100 for the given filing
                // mark. If no row matches, MAX yields SQL NULL.
                Database.SQL.SelectImmediate("SELECT MAX(spisspi.ixs_spi) FROM vas.spisspi spisspi WHERE aktivita = 100 AND " +
                " spisspi.ixs_su = ?"
                ,
               new IGDbType[]{
                        ixsSu},
               new IGDbType[]{
                        l_ixsSpi}
               );
                #region Commit
                if (newTransaction)
                {
                    m_oLog.WriteLn("Commit");
                    Commit();
                }
                #endregion
                return l_ixsSpi;
            }
            catch (Exception ex)
            {
                m_oLog.WriteLn(ex);
                // Rolls back whenever a connection is open, including when newTransaction is false
                // and the transaction belongs to the caller.
                if (Database.Connected)
                {
                    m_oLog.WriteLn("Rollback");
                    Rollback();
                }
                throw new GNonFatalException(2950101, 29550084, ex, ixsSu, ex.Message);
            }
            #region Shozeni databaze
            finally
            {
                if (newTransaction)
                {
                    m_oLog.WriteLn("CondDbDisconnect");
                    CondDbDisconnect();
                }
            }
            #endregion
        }
        #endregion
        #endregion
        #region Prerazitkovat balicek
        /// <summary>
        /// F: Prerazitkuje balicek
        /// in: ixbAip
        /// </summary> 
        public void PrerazitkovatBalicek(GString ixbAip, GString ixsTre )
        {
            // Re-timestamps the METS document of an AIP package. It saves the package to disk,
            // stamps the XML file in place, and checks the signatures, throwing if they are
            // invalid. It then zips the directory back, stores the zip as a new e-document
            // version, records the signing and timestamp certificates and a history entry, and
            // commits. Any failure rolls back and surfaces as GNonFatalException.
            string l_sName = "";
            string l_sX = "";
            string l_sPath = "";
            try
            {
                m_oLog.WriteLn("ReinitServerContext");
                ReinitServerContext();
                m_oLog.WriteLn("Uložení balíčku na disk");
                // Returns the working directory. l_sName is the METS file name inside it and l_sX
                // is the path of the saved package file; all three are used for cleanup in
                // finally.
                l_sPath = new GPduEle().UlozitBalicekNaDisk(ixbAip, out l_sName, out l_sX);
                m_oLog.WriteLn(string.Format("Balíček byl uložen do souboru '{0}'", l_sX));
                // The save step can leave the connection closed, so the context is reopened before
                // further database work.
                if (!Database.Connected)
                {
                    m_oLog.WriteLn("ReinitServerContext");
                    ReinitServerContext();
                }

                XmlDocument l_oMetsDoc = new XmlDocument();
                l_oMetsDoc.Load(Path.Combine(l_sPath, l_sName));
                    
                GSip l_oSip = new GSip();
                    l_oSip.TypBalicku = TypGenerovanehoBalicku.VnitrniSipBalicek;
                    l_oSip.TypDlePrijemce = TypGenerovanehoBalickuDlePrijemce.Dms;
                // Rewrites the METS file on disk; the later signature check and the zip both read
                // this modified file.
                l_oSip.PrerazitkovatXmlDokument(Path.Combine(l_sPath, l_sName));

                string l_sErrorMessage = "";
                GVerifyXmlResult l_oRes = new GVerifyXmlResult();
                // The last argument is true here, unlike in the verification checks, which pass
                // false.
                new GSip().KontrolaPodpisuBalicku(Path.Combine(l_sPath, l_sName), ixsTre, out l_sErrorMessage, out l_oRes, true);
                if (!l_oRes.ValidationStatus)
                {
                    // An invalid signature after stamping aborts before anything is stored. The
                    // rollback in the GNonFatalException handler undoes the earlier database work
                    // of this call.
                    throw new GNonFatalException(2950108, 29550087, l_sErrorMessage);
                }
                GString l_sIxsCer = GString.Null;
                GString l_sIxsCerTsa = GString.Null;
                // Extracts the signing certificate and the timestamp authority certificate from
                // the verification result; both are attached to the package below.
                new GWflSecurity().GetIxsCertFromXmlVerifResult(l_oRes, out l_sIxsCer, out l_sIxsCerTsa, false);                
                // zabalim zpet do pdu
                GZip.ZipDirectoryContent(l_sPath, Path.Combine(l_sPath, Path.GetFileName(l_sX)));

                GInt32 l_sVno;
                GString l_sEinfo;
                // The new package bytes are stored as a new version of the AIP's e-document,
                // reading the stream from the zip just created.
                new GWflEle().VlozNovouVerziEDokumentBezNastaveniVazby(
                ixbAip,
                new GString("0000040000CS"),
                new GString("AIP balíček"),
                new GString("AIP balíček"),
                Path.GetFileName(l_sX),
                GIOSupport.FileToStream(Path.Combine(l_sPath, Path.GetFileName(l_sX))),
                GString.Null,
                out l_sVno,
                out l_sEinfo);
                // The first call records the signing certificate with false. The second call
                // records the timestamp certificate with true. Both are marked as verified with
                // state OK.
                new GWflEle().NastavIxsCer(ixbAip, l_sIxsCer, false, new GInt16((short)PrizVerif.Overeno), new GInt16((short)StavVerif.OK), false);
                new GWflEle().NastavIxsCer(ixbAip, l_sIxsCerTsa, true, new GInt16((short)PrizVerif.Overeno), new GInt16((short)StavVerif.OK), false);
                // zapsani do historie
                GString l_ixsZup = GetIxsZupFromIxbAip(ixbAip, false);
                // The history entry is written in the same transaction and is committed together
                // with the new version.
                new GDetailBaliku().ZapisDoHistorieBaliku(l_ixsZup, SpictyaEnum.GUI, GResources.GetResourceText(29550109), false);
                Commit();
            }
            catch (GNonFatalException )
            {
                if (Database.Connected)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (Database.Connected)
                {
                    Rollback();
                }
                throw new GNonFatalException(2950102, 29550085, ex, ixbAip, ex.Message);
            }
            #region Finally
            finally
            {
                Telvovio.Wfl.Interface.IGWflCommon.TryDeleteFile(l_sX);
                Telvovio.Wfl.Interface.IGWflCommon.TryDeleteFile(Path.Combine(l_sPath, Path.GetFileName(l_sX)));
                // Deletion errors for the working directory are swallowed, so cleanup never
                // replaces the exception that caused the finally to run.
                try
                {
                    Directory.Delete(l_sPath, true);
                }
                catch { }
            }
            #endregion
        }

        #endregion
        #region Migrace souboru balicku
        /// <summary>
        /// F: Migruje soubory balicku
        /// in: ixbAip
        /// </summary> 
        public void MigraceSouboruBalicku(GString ixbAip)
        {
            // Converts every non-XML file of an AIP package to PDF. For each one it updates the
            // METS file element's MIMETYPE, CHECKSUM, CREATED and SIZE, and collects the resulting
            // format codes. It then zips the directory back, stores the zip as a new e-document
            // version, sets the package formats, records the format change, and commits. Any
            // missing METS link or failed conversion aborts the whole migration with rollback.
            string l_sName = "";
            string l_sX = "";
            string l_sPath = "";
            try
            {
                m_oLog.WriteLn("ReinitServerContext");
                ReinitServerContext();
                m_oLog.WriteLn("Uložení balíčku na disk");
                l_sPath = new GPduEle().UlozitBalicekNaDisk(ixbAip, out l_sName, out l_sX);
                m_oLog.WriteLn(string.Format("Balíček byl uložen do souboru '{0}'", l_sX));
                if (!Database.Connected)
                {
                    m_oLog.WriteLn("ReinitServerContext");
                    ReinitServerContext();
                }

                XmlDocument l_oMetsDoc = new XmlDocument();
                l_oMetsDoc.Load(Path.Combine(l_sPath, l_sName));
                XmlNamespaceManager nsmgr = GXmlWorker.CreateNamespaceManager(l_oMetsDoc);
                // The FLocat lookup below filters on an xlink href attribute, so a prefix for the
                // xlink namespace must exist. When the document declares none, "p6" is registered.
                if (string.IsNullOrEmpty(nsmgr.LookupPrefix("http://www.w3.org/1999/xlink")))
                {
                    nsmgr.AddNamespace("p6", "http://www.w3.org/1999/xlink");
                }
                // Throws if the document contains no METS root element.
                XmlNode mets = l_oMetsDoc.SelectSingleNode(string.Format("//{0}:mets", GSipCommon.GetMetsPrefix(nsmgr)), nsmgr);
                if (mets == null)
                    throw new GNonFatalException(2950156, 29550007);

                m_oLog.WriteLn("l_oMetsDoc.LoadXml");
                XmlDocument l_oMetsDocX = new XmlDocument();
                // The mets element is copied into a standalone document so it can be deserialized
                // on its own. Content that does not fit the mets type makes the deserialization
                // throw.
                l_oMetsDocX.LoadXml(mets.OuterXml);

                m_oLog.WriteLn("DeserializeXml");
                mets l_oMets = GXmlWorker.DeserializeXml<mets>(l_oMetsDocX);

                List<short> l_oNewFormats = new List<short>();
                List<GWflConversionResultItem> l_oConvList = new List<GWflConversionResultItem>();
                DirectoryInfo l_oDir = new DirectoryInfo(l_sPath);
                // Only files directly in the working directory are processed; subdirectories are
                // not scanned.
                foreach (FileInfo l_oFile in l_oDir.GetFiles())
                {
                    if (l_oFile.Extension.ToUpper() == ".XML")
                    {
                        // XML files are left as they are, and the fixed format code 638 is
                        // recorded for them.
                        l_oNewFormats.Add(638);
                        continue;
                    }
                    // Follows the METS links from the physical file to its original name. The
                    // chain goes from FLocat whose href equals the file name, to its parent file
                    // element's ID, to the fptr with that FILEID, to the parent's DMDID, to the
                    // Komponenta with that ID, and finally to its Komentar text. If any step finds
                    // nothing, the node ends up null and the migration throws.
                    XmlNode l_oFlocat = l_oMetsDoc.SelectSingleNode(string.Format("//{0}:mets//{0}:file//{0}:FLocat[@{1}:href='{2}']",
                        GSipCommon.GetMetsPrefix(nsmgr), GSipCommon.GetXlinkPrefix(nsmgr), l_oFile.Name), nsmgr);
                    string l_sDmdId = "";
                    if (l_oFlocat != null)
                    {
                        // The file element's ID is kept for the fileSec lookup after conversion,
                        // where the updated attributes are written.
                        l_sDmdId = l_oFlocat.ParentNode.Attributes["ID"].InnerText;
                        l_oFlocat = l_oMetsDoc.SelectSingleNode(string.Format("//{0}:div//{0}:fptr[@FILEID='{1}']",
                            GSipCommon.GetMetsPrefix(nsmgr), l_sDmdId), nsmgr);
                        if (l_oFlocat != null)
                        {
                            string l_sXpath = string.Format("//{0}:Komponenty//{0}:Komponenta[@ID='{1}']//{0}:EvidencniUdaje//{0}:Popis//{0}:Komentar",
                                GSipCommon.GetNsesssPrefix(l_oMetsDoc, nsmgr), l_oFlocat.ParentNode.Attributes["DMDID"].InnerText);
                            l_oFlocat = l_oMetsDoc.SelectSingleNode(l_sXpath, nsmgr);
                        }
                    }
                    string l_sOriginalFileName = "";
                    if (l_oFlocat != null)
                    {
                        l_sOriginalFileName = l_oFlocat.InnerText;
                    }
                    else
                    {
                        throw new GException(2950157, 29550121);
                    }

                    #region KonverzeDleMigracniPolitiky
                    m_oLog.WriteLn("KonverzeDleMigracniPolitiky");
                    // A conversion that does not report success aborts the whole migration, with
                    // the file name and the converter's error text in the exception.
                    GWflConversionResult l_oResConv = new GFileConversion().Convert(l_oFile.FullName, "pdf");
                    if (l_oResConv.Result != true)
                    {
                        throw new GNonFatalException(2950155, 29550092, l_oFile.Name, l_oResConv.ErrorText);
                    }
                    #endregion
                    GWflConversionResultItem l_oConvItem = null;
                    // If several result items succeed, the last one is used. For items [ok A,
                    // failed B, ok C], C is taken.
                    foreach (GWflConversionResultItem item in l_oResConv.Items)
                    {
                        if (item.Result)
                            l_oConvItem = item;
                    }
                    l_oConvList.Add(l_oConvItem);
                    // Each distinct format code is added only once, however many files convert to
                    // it.
                    if (!l_oNewFormats.Contains(l_oConvItem.PronomIdVysl.BaseValue))
                    {
                        m_oLog.WriteLn("NewFormats.Add " + l_oConvItem.PronomIdVysl.BaseValue.ToString());
                        l_oNewFormats.Add(l_oConvItem.PronomIdVysl.BaseValue);
                    }
                    #region dopocitavam nazev, hlavne priponu - pdf
                    // The target name is the base name plus ".pdf", so "doc.docx" becomes
                    // "doc.pdf". A file without an extension keeps its bare name, so "doc" stays
                    // "doc".
                    string l_sCorrectFile = Path.Combine(Path.GetDirectoryName(l_oFile.FullName), Path.GetFileNameWithoutExtension(l_oFile.Name) + ".pdf");

                    if (string.IsNullOrEmpty(l_oFile.Extension))
                    {
                        l_sCorrectFile = Path.Combine(Path.GetDirectoryName(l_oFile.FullName), Path.GetFileNameWithoutExtension(l_oFile.Name));
                    }
                    #endregion
                    string l_sInFile = "";
                    // Uses the converter's output file if it gave a path. Otherwise the returned
                    // bytes are written to <dir>\<base>.pdf.
                    if (!l_oConvItem.ResultFile.FilePath.IsNullOrEmpty())
                    {
                        l_sInFile = l_oConvItem.ResultFile.FilePath;
                    }
                    else
                    {
                        l_sInFile = string.Format("{0}\\{1}.{2}",
                            l_sPath,
                            Path.GetFileNameWithoutExtension(l_oFile.Name),
                            "pdf");
                        GIOSupport.BytesToFile(l_oConvItem.ResultFile.Content, l_sInFile);
                    }
                    m_oLog.WriteLn("l_sCorrectFile: " + l_sCorrectFile);
                    // smazu puvodni
                    if (l_oFile.FullName.ToLower() != l_sInFile.ToLower())
                        File.Delete(l_oFile.FullName);
                    FileInfo l_oFileInFile = new FileInfo(l_sInFile);
                    // For the extensionless "doc", the output "doc.pdf" differs from the target
                    // "doc". It is copied to "doc" and then removed; the original "doc" was
                    // already deleted above, so the target name is free.
                    if (l_sInFile.ToLower() != l_sCorrectFile.ToLower())
                    {
                        System.IO.File.Copy(l_sInFile, l_sCorrectFile);
                        File.Delete(l_sInFile);
                    }
                    // Dopocitam hashe a mimetype
                    XmlNode l_oFileEl = l_oMetsDoc.SelectSingleNode(string.Format("//{0}:fileSec//{0}:file[@ID='{1}']",
                    GSipCommon.GetMetsPrefix(nsmgr), l_sDmdId), nsmgr);
                    m_oLog.WriteLn("Attributes[MIMETYPE]");
                    l_oFileEl.Attributes["MIMETYPE"].InnerText = "application/pdf";
                    GHash l_oHash = new GHash(null);
                    // The stream is closed by the using block before FileInfo reads the size and
                    // timestamp below.
                    using (FileStream l_oFileStream = System.IO.File.Open(l_sCorrectFile, FileMode.Open))
                    {
                        m_oLog.WriteLn("Attributes[CHECKSUM]");
                        // The checksum is the SHA-512 of the final PDF, written as hex.
                        l_oFileEl.Attributes["CHECKSUM"].InnerText = l_oHash.ComputeToHexa(l_oFileStream, GHashAlgEnum.SHA512).ToString();
                    }
                    m_oLog.WriteLn("Attributes[CREATED]");
                    // Local last-write time with millisecond precision, formatted as
                    // yyyy-MM-ddTHH:mm:ss.fff.
                    l_oFileEl.Attributes["CREATED"].InnerText = new FileInfo(l_sCorrectFile).LastWriteTime.ToString("yyyy-MM-ddTHH:mm:ss.fff");
                    m_oLog.WriteLn("Attributes[SIZE]");
                    l_oFileEl.Attributes["SIZE"].InnerText = new FileInfo(l_sCorrectFile).Length.ToString();
                }

                // NastavitFormaty takes GInt16 values, so the collected short codes are wrapped
                // here.
                List<GInt16> l_oFormats = new List<GInt16>();
                foreach (short item in l_oNewFormats)
                {
                    l_oFormats.Add(new GInt16(item));
                }

                // zabalim zpet do pdu
                m_oLog.WriteLn("ZipDirectoryContent");
                GZip.ZipDirectoryContent(l_sPath, Path.Combine(l_sPath, Path.GetFileName(l_sX)));

                GInt32 l_sVno;
                GString l_sEinfo;
                // najdu uzel edokumentu a jeho poslední verzi
                GString l_sUloEDokument = new GWflEle().GetIxsUloEDokumentu(ixbAip, GInt32.Null);
                if (!Database.Connected)
                {
                    ReinitServerContext();
                }

                m_oLog.WriteLn("VlozNovouVerziEDokumentBezNastaveniVazby");
                // Stores the rebuilt zip as a new version of the AIP's e-document, in the same way
                // as the re-timestamping path.
                new GWflEle().VlozNovouVerziEDokumentBezNastaveniVazby(
                ixbAip,
                new GString("0000040000CS"),
                new GString("AIP balíček"),
                new GString("AIP balíček"),
                Path.GetFileName(l_sX),
                GIOSupport.FileToStream(Path.Combine(l_sPath, Path.GetFileName(l_sX))),
                GString.Null,
                out l_sVno,
                out l_sEinfo);

                m_oLog.WriteLn("NastavitFormaty");
                new GSpisfsa().NastavitFormaty(ixbAip, l_oFormats);

                GString l_ixsZup = GetIxpFromIxbAip(ixbAip, false);
                // "1" when the first child of the first mdWrap/xmlData element is named Spis,
                // otherwise "0". The value is passed to ZapsatZmenuFormatu.
                GString l_sGeo = (GString)((l_oMetsDoc.SelectSingleNode(string.Format("//{0}:mdWrap//{0}:xmlData", GSipCommon.GetMetsPrefix(nsmgr))
                    , nsmgr).FirstChild.LocalName == "Spis") ? "1" : "0");
                
                m_oLog.WriteLn("ZapsatZmenuFormatu");
                new GPduCommon().ZapsatZmenuFormatu(l_ixsZup, l_sGeo, l_sUloEDokument, l_sEinfo, m_oLog);
                Commit();
            }
            catch (GNonFatalException)
            {
                if (Database.Connected)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (Database.Connected)
                {
                    Rollback();
                }
                throw new GNonFatalException(2950103, 29550085, ex, ex.Message);
            }
            #region Finally
            finally
            {
                // Disconnects only if a connection is still open, then removes the package file,
                // the rebuilt zip and the working directory. Errors from the directory removal are
                // ignored.
                if (Database.Connected)
                {
                    CondDbDisconnect();
                }
                Telvovio.Wfl.Interface.IGWflCommon.TryDeleteFile(l_sX);
                Telvovio.Wfl.Interface.IGWflCommon.TryDeleteFile(Path.Combine(l_sPath, Path.GetFileName(l_sX)));
                try
                {
                    Directory.Delete(l_sPath, true);
                }
                catch { }
            }
            #endregion
        }
        #endregion
        #region GetIxpFromIxbAip
        /// <summary>
        /// Reads the ixp of the procedure row linked to the AIP through its ixs_zup, using a nested
        /// select on spiszup. The empty-argument check sits inside the try, so it is caught below
        /// and surfaces as a GException, after a rollback if a connection is open.
        /// </summary>
        public GString GetIxpFromIxbAip(GString ixbAip, bool newTransaction)
        {
            try
            {
                if (ixbAip.IsNullOrEmpty)
                {
                    throw new GArgumentNullException("ixbAip");
                }
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GString l_ixp = new GString((ushort)12);
                // The subquery must yield at most one ixs_zup for the given ixb_aip.
                string l_sSql = "SELECT ixp FROM vas.spivzup WHERE ixs_zup = (SELECT ixs_zup FROM vas.spiszup WHERE ixb_aip = ?)";
                Database.SQL.SelectImmediate(l_sSql,
                    new IGDbType[]{ixbAip}, 
                    new IGDbType[] { l_ixp});
                if (newTransaction)
                {
                    m_oLog.WriteLn("Commit");
                    Commit();
                }
                return l_ixp;
            }
            catch (Exception ex)
            {
                m_oLog.WriteLn(ex);
                if (Database.Connected)
                {
                    m_oLog.WriteLn("Rollback");
                    Rollback();
                }
                throw new GException(2950161, 29550120, ex, ixbAip, ex.Message);
            }
            finally
            {
                if (newTransaction)
                {
                    m_oLog.WriteLn("CondDbDisconnect");
                    CondDbDisconnect();
                }
            }
        }
        #endregion
        #region RozebratSipBalicekDoDb
        /// <summary>
        /// F: Rozebere soubor, ve kterém je uložen spisový balíček, předaný prostřenictvím transakčních služeb v spisovce_dan a odešle ho do systému IXOS-SPIS.
        /// in: ixbSip - interní číslo spisového balíčku.
        /// in: chyba - out parametr, pokud při ověření udeje nějaká chyba, jeji textový popise je navrácem v tomto parametru
        /// </summary> 
        public GString RozebratSipBalicekDoDb(GString ixbSip, out string chyba)
        {
            // Uses the session's filing unit and function. RozebratBalickyVKarantene passes the
            // values stored on each row instead.
            return RozebratSipBalicekDoDb(ixbSip, SessionInfo.IxsSu, SessionInfo.IxsFun, out chyba);
        }
        #endregion

        #region Maskovani spisu
        #region MaskovaniTypAg
        /// <summary>
        /// F: Mení atributy Ag
        /// in: typAg: Od kud
        /// in: newTransaction - true: Funkce zahájí vlastní transakci false: 
        /// in: Funkce si pouze ohlídá, zda má transakci,
        /// in: během které se má provést (pokud funkce exekuje chybu, předá ji pak dál).
        /// </summary> 
        internal GInt16 MaskovaniTypAg(GInt16 typAg, bool newTransaction = true)
        {
            // Executes gspg_set_g_typag_01 with typAg and returns its output parameter
            // o_g_typ_ag_puv. Unlike GetIxsSpi, it rolls back only when it owns the transaction,
            // so with newTransaction false the caller decides how to handle the failure.
            try
            {
                #region Nova transakce

                if (newTransaction)
                {
                    ReinitServerContext();
                }
                #endregion

                gspg_set_g_typag_01 p = new gspg_set_g_typag_01();
                p.SetInParams(
                typAg);
                p.Execute();
                #region Commit
                if (newTransaction)
                {
                    Commit();
                }
                #endregion
                // The output value is read after Commit; the procedure object keeps it after
                // execution.
                return p.o_g_typ_ag_puv;
            }
            catch (Exception ex)
            {
                #region Chyba 
                if (newTransaction)
                {
                    if (Database.Connected)
                    {
                        Rollback();
                    }
                }
                #endregion

                // Every failure, including one from Commit, is wrapped in GException with the
                // original message.
                throw new GException(2950143, 29550111, ex, ex.Message);
            }
            #region Shozeni databaze
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            #endregion
        }
        #endregion
        #endregion
    }
}
