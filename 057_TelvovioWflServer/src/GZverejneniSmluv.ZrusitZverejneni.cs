/*
 * Cancels the publication of a document's contract and lists the files behind its accepted
 * publications; most of the remaining members are thin wrappers over Trans_ helpers.
 * Zrusit_zverejneni loads the publication method into m_rowZZ, refuses when an unresolved request
 * or a blocking plan exists, creates and saves a new request held in m_CurrPrehledRow, generates
 * the image, moves the original request to state -20, builds the report and publishes it. It then
 * commits, or rolls back on any refusal. Each wrapper pair has an explicit interface member that
 * passes newTransaction true, so it reinitialises the server context and disconnects afterwards.
 * The public overload defaults to false, so internal callers such as Zrusit_zverejneni reuse their
 * own open connection.
 */
using System;
using System.Collections.Generic;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.Security.Service;
using Telvovio.Gin.Interface;
using Telvovio.Support.Database;
using DM = Telvovio.Support.DataMessage;
using Telvovio.DocConv.Common;
using Telvovio.Wfl.Interface;
using GN = Telvovio.General;
using Telvovio.Esu.Interface;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Support.Mail;
using Telvovio.Report.Interface;
using System.Linq;
using System.Data;

namespace Telvovio.Wfl.Server
{
    public partial class GZverejneniSmluv : GWflCommon, IGZverejneniSmluv
    {
        #region Public_Interface_Methods

        /// <summary>
        /// Zruseni zverejneni dokumentu
        /// </summary>
        /// <param name="ixp_orig">Vstup - IXP pisemnosti</param>
        /// <param name="typ_ag">Vstup - Typ AG pisemnosti</param>
        /// <param name="ixs_zpv">Vstup - IXS zpusobu zverejneni</param>
        /// <param name="ixp_zve_puv">Vstup - Puvodni IXP zadosti o zverejneni</param>
        /// <param name="ixs_zve_puv">Vstup - Puvodni IXS zadosti o zverejneni</param>
        /// <param name="ixp_zve">Vystup - IXP zadosti o zverejneni</param>
        /// <param name="ixs_zve">Vystup - IXS zadosti o zverejneni</param>
        /// <returns>Uspech ulozeni</returns>
        public bool Zrusit_zverejneni(GString ixp_orig, GInt16 typ_ag, GString ixs_zpv, GString ixp_zve_puv, GString ixs_zve_puv, out GString ixp_zve, out GString ixs_zve, out string hlaska)
        {
            #region InitialzeVariables
            // Both out values are assigned before any check, so every early return leaves them
            // defined. They keep these initial values unless the request is actually created
            // further down.
            ixp_zve = new GString(12, true);
            ixs_zve = new GString(12, true);

            // result stays false on every refusal path; only the report step near the end can turn
            // it true.
            bool result = false;

            hlaska = "";
            #endregion

            #region CheckInputParameter
            // Clearing the shared row means a refusal before the new request is loaded leaves no
            // row from an earlier call on this instance.
            m_CurrPrehledRow = null;
            // This check sits outside the try block, so no Rollback is issued for it and the
            // license check is not reached.
            if (ixs_zpv.IsNullOrEmpty)
            {
                hlaska = GResources.GetResourceText((int)Resource.NENI_URCEN_ZPUSOB_ZVEREJNENI);
                return result;
            }
            #endregion

            try
            {
                // A missing license throws instead of setting hlaska. The outer catch rolls back
                // and rethrows, so the caller gets an exception rather than false.
                if (!SharedLogic.LicencniCertifikatExists((GString)"1100", (GString)"310"))
                {
                    throw new GNonFatalException((int)Resource.CERTIFIKAT_MA_NEPLATNOU_VERZI, (int)Telvovio.ControlsLogic.Server.Resource.POZADOVANY_PRISTUP_BYL_ODMITNUT);
                }

                // Every later step runs on this connection, because the nested list and save calls
                // are made with newTransaction false.
                if (!Database.Connected)
                    ReinitServerContext();
                #region NacteniZpusobuZverejneni(m_rowZZ)
                // Only the first returned row is kept in m_rowZZ, and the later save and image
                // steps read it. The value 30 passed here is the same code later written to
                // operace and passed to Zverejnit.
                ZpusobZverejneniDataSet.SeznamDataTable l_tableZZ = SeznamZpusobZverejneni(30, typ_ag, ixp_orig, ixs_zpv, false);
                if (l_tableZZ.Rows.Count != 0)
                {
                    m_rowZZ = l_tableZZ.Rows[0];
                }
                else
                {
                    // From here on, each refusal follows the same shape: roll back if connected,
                    // put a resource text into hlaska and return false.
                    if (Database.Connected)
                        Rollback();
                    hlaska = GResources.GetResourceText((int)Resource.CHYBI_INFORMACE_ZAKON);
                    return result;
                }
                #endregion

                //nacteni predchozich zadosti a kontrola, aby neexistovala nevyrizena zadost
                ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamDataTable l_oTbl = null;

                // The first query looks for requests of the same method and document whose state
                // equals any of 0, 5, 10, 20 or 30. Finding even one such request blocks the
                // cancellation.
                List<GFilter<FilterSeznamZs>> l_filters = new List<GFilter<FilterSeznamZs>>();
                l_filters.Add(new GFilter<FilterSeznamZs>(FilterSeznamZs.ixs_zpv, ixs_zpv));
                l_filters.Add(new GFilter<FilterSeznamZs>(FilterSeznamZs.ixp_orig, ixp_orig));
                l_filters.Add(new GFilter<FilterSeznamZs>(FilterSeznamZs.stav_zadosti, new GOperatorValue<IGDbType>[]
                {
                    new GOperatorValue(OperatorEnum.Equals, new GInt16(0)),
                    new GOperatorValue(OperatorEnum.Equals, new GInt16(5)),
                    new GOperatorValue(OperatorEnum.Equals, new GInt16(10)),
                    new GOperatorValue(OperatorEnum.Equals, new GInt16(20)),
                    new GOperatorValue(OperatorEnum.Equals, new GInt16(30))
                }));
                l_oTbl = SeznamZverejneniSmluv(l_filters.ToArray(), false);
                if (l_oTbl.Rows.Count != 0)
                {
                    if (Database.Connected)
                        Rollback();
                    hlaska = GResources.GetResourceText((int)Resource.V_RESENI_JE_PROB_ZVEREJNENI);
                    return result;
                }
                // The table and the filter list are emptied so they can be reused for the second
                // query.
                l_oTbl.Clear();
                l_filters.Clear();

                // The second query looks for finished requests (state 40) of this method and
                // document whose planZverejneni is 0.
                l_filters.Add(new GFilter<FilterSeznamZs>(FilterSeznamZs.ixs_zpv, ixs_zpv));
                l_filters.Add(new GFilter<FilterSeznamZs>(FilterSeznamZs.ixp_orig, ixp_orig));
                l_filters.Add(new GFilter<FilterSeznamZs>(FilterSeznamZs.stav_zadosti, new GInt16(40)));
                l_filters.Add(new GFilter<FilterSeznamZs>(FilterSeznamZs.planZverejneni, new GInt16(0)));
                l_oTbl = SeznamZverejneniSmluv(l_filters.ToArray(), false);
                // A finished request only lets the cancellation go on when a plan exists and its
                // first row has stav_zpv 20. Example: plan stav_zpv 10 gives
                // PRO_DANY_DOKUMENT_EXISTUJE_PLAN, and no plan rows gives ZMENA_NENI_POVOLENA.
                // With no finished request, the plan is not checked at all.
                if (l_oTbl.Rows.Count != 0)
                {
                    //Nactou se informace z planu zverejneni, vztahujici se k tomuto zverejneni
                    ZverejneniSmluvPlanDataSet.SeznamDataTable l_tablePlan = null;

                    List<GFilter<FilterSeznamPlan>> l_planFilters = new List<GFilter<FilterSeznamPlan>>();
                    l_planFilters.Add(new GFilter<FilterSeznamPlan>(FilterSeznamPlan.ixs_zpv, ixs_zpv));
                    l_planFilters.Add(new GFilter<FilterSeznamPlan>(FilterSeznamPlan.ixp_orig, ixp_orig));
                    l_tablePlan = SeznamZverejneniSmluvPlan(l_planFilters.ToArray(), false);
                    if (l_tablePlan.Rows.Count != 0)
                    {
                        // Only the first plan row is inspected; any further rows do not affect the
                        // decision.
                        if (l_tablePlan[0].stav_zpv != 20)
                        {
                            if (Database.Connected)
                                Rollback();
                            hlaska = GResources.GetResourceText((int)Resource.PRO_DANY_DOKUMENT_EXISTUJE_PLAN);
                            return result;
                        }
                    }
                    else
                    {
                        if (Database.Connected)
                            Rollback();
                        hlaska = GResources.GetResourceText((int)Resource.ZMENA_NENI_POVOLENA);
                        return result;
                    }
                }

                // A new request document is filed against the original and the previous request,
                // and its identifier becomes the ixp_zve output. The fixed identifier is passed
                // exactly as written.
                ixp_zve = PodaniDokumentuZs(ixp_orig, new GString("000004000356"), ixp_zve_puv, ixs_zve_puv, false);

                List<GFilter<FilterSeznamZs>> l_filtersZve = new List<GFilter<FilterSeznamZs>>();
                l_filtersZve.Add(new GFilter<FilterSeznamZs>(FilterSeznamZs.ixp_zve, ixp_zve));
                // The new request is read back by its own ixp_zve, and the first row becomes the
                // shared current row that the save, report and publish steps use.
                ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamDataTable l_tablePrehledZve = SeznamZverejneniSmluv(l_filtersZve.ToArray(), false);
                m_CurrPrehledRow = l_tablePrehledZve.Rows[0];
                // The row is set to operation 30 before saving; the same m_CurrPrehledRow.operace
                // value is later given to SestavaPriZverejneni.
                m_CurrPrehledRow.operace = 30;
                m_CurrPrehledRow.ixs_zpv = ixs_zpv;
                m_CurrPrehledRow.priz_epk = 0;

                // UlozZadost returns a collection whose first element is the new request's ixs. It
                // is written back into the row so later steps that read the row see it.
                ixs_zve = UlozZadost(m_rowZZ, m_CurrPrehledRow, false)[0];
                m_CurrPrehledRow.ixs_zve = ixs_zve;

                #region vytvořeni necitelneho obrazku
                // The image step is mandatory. Without a method row carrying ixs_alv_ob_met, the
                // whole cancellation is refused rather than the image being skipped.
                if (m_rowZZ != null && (!m_rowZZ.ixs_alv_ob_met.IsNullOrEmpty))
                {
                    if (!this.Generuj_Obraz(ixp_zve, ixp_orig, ixs_zve, "0"))
                    {
                        if (Database.Connected)
                            Rollback();
                        hlaska = GResources.GetResourceText((int)Resource.NELZE_VYTVORIT_NECITELNY_OBRAZEK);
                        return result;
                    }
                }
                else
                {
                    if (Database.Connected)
                        Rollback();
                    hlaska = GResources.GetResourceText((int)Resource.CHYBI_INFORMACE_ALTERNATIVNI_OBRAZEK);
                    return result;
                }
                #endregion

                //zmena stavu puvodni zadosti - zverejneni zruseno
                try
                {
                    // This inner try turns a failed state change into a hlaska message with the
                    // exception text in brackets, returning false instead of rethrowing.
                    if (!Database.Connected)
                        ReinitServerContext();
                    // The original request is moved to state -20 and linked to the new request's
                    // ixp_zve.
                    UpravStavZadosti(ixp_orig, ixp_zve, -20, false);
                }
                catch (Exception e)
                {
                    if (Database.Connected)
                        Rollback();
                    hlaska = GResources.GetResourceText((int)Resource.STAV_ZAZNAMU_SE_NEPODARILO_ZMENIT) + " [" + e.Message.Trim() + "]";
                    return result;
                }

                #region ProvedeníZverejnení

                string extension;
                GString obsah_dat;

                // The file name is later joined to the report content with a "|" separator when
                // publishing.
                extension = "znepristupneni.xml";


                // SestavaPriZverejneni fills obsah_dat and hlaska. A false result skips publishing
                // and only rolls back.
                result = SestavaPriZverejneni(ixp_zve, ixp_orig, ixs_zve, extension, ixs_zpv, m_CurrPrehledRow.operace, out obsah_dat, out hlaska);

                if (result)
                {
                    if (!Database.Connected)
                        ReinitServerContext();
                    // Zverejnit reports failure through its returned text rather than by throwing.
                    GString chyba = Zverejnit(ixp_orig, ixp_zve, 30, obsah_dat + (GString)"|" + extension);

                    // An error is recognised only by the first five characters equal to CHYBA,
                    // ignoring case. Example: "chyba: timeout" gives "chyba", then ToUpper gives
                    // "CHYBA", so it matches. A reply shorter than five characters counts as
                    // success.
                    if (chyba.Value.Length >= 5)
                        if (chyba.Value.Substring(0, 5).ToUpper().Trim() == "CHYBA")
                        {
                            if (Database.Connected)
                                Rollback();
                            hlaska = GResources.GetResourceText((int)Resource.NELZE_PROVEST_ZNEPRISTUPNENI) + "[" + chyba.Trim() + "]";
                            result = false;
                        }
                    if (Database.Connected)
                        Commit();
                }
                else if (Database.Connected)
                    Rollback();
                #endregion
            }
            catch (Exception) // Transaction
            {
                // Any exception, including the license one, is rolled back and rethrown unchanged.
                if (Database.Connected)
                    Rollback();
                throw;
            }
            return result;
        }

        /// <summary>
        /// Vraci seznam priloh pro prijem
        /// </summary>
        /// <param name="ixpOrig">IXP pisemnosti</param>
        /// <param name="ixsZpv">Ixs Zpusobu zverejneni</param>
        /// <returns>Tabulku s prilozenymi soubory</returns>
        public SeznamZverejnenychElSouboruDataSet.SeznamDataTable Trans_SeznamZveSouboru(GString ixpOrig, GString ixsZpv)
        {
            // Selects attachments of accepted publications (request state 40, stav_zve 20) for one
            // document and method. It keeps only those dated after the latest operation 30 or 40
            // of the same pair, or all of them when no such operation exists. Example: with a
            // cancellation on day 5, only publications after day 5 remain. Rows are joined to mail
            // attachments with aktivita 100 and sorted by dat_zve.
            const string sql = "SELECT a.ixp_orig, \r\n" +
                                "a.ixp_zve, \r\n" +
                                "b.operace, \r\n" +
                                "b.dat_zve, \r\n" +
                                "b.lic_prj, \r\n" +
                                "b.por_cislo_prj, \r\n" +
                                "d.ixb, \r\n" +
                                "d.ixs_ulo, \r\n" +
                                "d.nazev, \r\n" +
                                "e.soubor,\r\n" +
                                "e.soubor_pri,\r\n" +
                                "e.velikost,\r\n" +
                                "f.por_cislo,\r\n" +
                                "f.obsah_text,\r\n" +
                                "f.poznamka,\r\n" +
                                "f.s_ele ";
            //Tabulka akceptovanych souboru
            const string sql_FullSend = sql +
                            " FROM vas.wflvzve a, vas.wfldzve b, vas.wfldprj c, vas.wfllmab d, vas.wflhixb e, vas.wflspri f " +
                            " WHERE a.ixp_orig = ? AND a.stav_zadosti = 40 AND a.ixp_zve = b.ixp_zve AND b.ixs_zpv = ? AND b.stav_zve = 20 AND\r\n" +
                            "((select Max(bb.dat_zve) from vas.wflvzve aa, vas.wfldzve bb WHERE aa.ixp_orig = a.ixp_orig AND aa.stav_zadosti = 40 AND aa.ixp_zve = bb.ixp_zve AND bb.ixs_zpv = b.ixs_zpv AND bb.stav_zve = 20 AND bb.operace in (30,40)) is null OR\r\n" +
                            "(b.dat_zve > (select Max(bb.dat_zve) from vas.wflvzve aa, vas.wfldzve bb WHERE aa.ixp_orig = a.ixp_orig AND aa.stav_zadosti = 40 AND aa.ixp_zve = bb.ixp_zve AND bb.ixs_zpv = b.ixs_zpv AND bb.stav_zve = 20 AND bb.operace in (30,40))) ) AND\r\n " +
                            " c.ixp = b.ixp_prj AND c.lic = b.lic_prj AND c.por_cislo = b.por_cislo_prj AND c.lic_mail = d.lic AND c.por_cislo_mail = d.por_cislo AND d.ixb = e.ixb AND d.ixs_ulo = e.ixs_ulo AND f.ixp = c.ixp AND f.ixb = e.ixb AND f.aktivita = 100\r\n" +
                            " ORDER BY b.dat_zve";

            // The two arguments fill the two ? placeholders in order: first the document ixp_orig,
            // then the method ixs_zpv.
            var table = new SeznamZverejnenychElSouboruDataSet().Seznam;
            base.FillDataTable(table, sql_FullSend, ixpOrig, ixsZpv);

            //Odstraneni priloh doslych dodatecne, napr. kvuli oprave
            bool repeat = true;
            string l_soubor;
            short l_operace;
            // Each pass scans from the end for a storno row (operace 20), removes it, and removes
            // earlier rows of operation 0, 10 or 50 with the same file name. Example: rows [A op0,
            // B op0, A op20] leave only B op0. The pass restarts after each hit because indexes
            // have shifted, and the loop ends on a pass that finds no storno.
            while (repeat)
            {
                repeat = false;
                for (int j = table.Rows.Count - 1; j >= 0; j--)
                {
                    if ((short)((DataRow)table.Rows[j])["operace"] == (short)20) // 20 == SPIC_ODESLANI_STORNO
                    {
                        repeat = true;
                        l_soubor = (string)((DataRow)table.Rows[j])["soubor"];
                        table.Rows.RemoveAt(j);
                        for (int k2 = 0; k2 < j && k2 < table.Rows.Count; k2++)
                        {
                            l_operace = (short)((DataRow)table.Rows[k2])["operace"];
                            if (l_operace == (short)00 || l_operace == (short)10 || l_operace == (short)50) // SPIC_ODESLANI, SPIC_PREDANI, AUTO_OPRAVA
                                if (l_soubor == (string)((DataRow)table.Rows[k2])["soubor"])
                                    table.Rows.RemoveAt(k2);
                        }
                        // Accepting changes after each removal round leaves the remaining rows
                        // Unchanged before the next scan.
                        table.AcceptChanges();
                        break;
                    }
                }
            }
            // This final call also covers the case where no storno was found.
            table.AcceptChanges();
            return table;
        }

        #region Callback_Methods
        #region NastavStavovyRadek
        /// <summary>
        /// The interface entry always runs in its own context, passing newTransaction true.
        /// </summary>
        [GTransactionException((int)Resource.NELZE_NASTAVIT_STAVOVY_RADEK_ZVEREJNENI_SMLUV, (int)Resource.I_DB_ERROR, typeof(GException))]
        GString IGZverejneniSmluv.NastavStavovyRadek(GString ixpOrig, GInt16 stav, GInt16 planZve)
        {
            return NastavStavovyRadek(ixpOrig, stav, planZve, true);
        }

        /// <summary>
        /// With newTransaction true, it reinitialises, commits on success, rolls back on any
        /// failure and disconnects in finally. With false, the caller owns the transaction and
        /// nothing is committed here. GException passes through unchanged, and any other exception
        /// is wrapped with the resource codes from the attribute.
        /// </summary>
        [GTransactionException((int)Resource.NELZE_NASTAVIT_STAVOVY_RADEK_ZVEREJNENI_SMLUV, (int)Resource.I_DB_ERROR, typeof(GException))]
        public GString NastavStavovyRadek(GString ixpOrig, GInt16 stav, GInt16 planZve, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GString res = Trans_Commit_NastavStavovyRadek(ixpOrig, stav, planZve);
                if (newTransaction)
                    Commit();
                return res;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new GException((int)Resource.NELZE_NASTAVIT_STAVOVY_RADEK_ZVEREJNENI_SMLUV, (int)Resource.I_DB_ERROR, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion

        #region VratNazevOperace
        /// <summary>
        /// Interface callers get a fresh context that is disconnected afterwards.
        /// </summary>
        GString IGZverejneniSmluv.VratNazevOperace(GInt16 operace)
        {
            return VratNazevOperace(operace, true);
        }

        /// <summary>
        /// This is a read wrapper: it never commits or rolls back. GException is rethrown as is,
        /// and other exceptions are converted by GetUnexpectedException.
        /// </summary>
        public GString VratNazevOperace(GInt16 operace, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_VratNazevOperace(operace);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion

        #region VratTypAgOrig
        /// <summary>
        /// Interface entry; it runs with newTransaction true.
        /// </summary>
        GInt16 IGZverejneniSmluv.VratTypAgOrig(GString Ixp)
        {
            return VratTypAgOrig(Ixp, true);
        }

        /// <summary>
        /// Same read pattern: it only reinitialises and disconnects when newTransaction is true.
        /// </summary>
        public GInt16 VratTypAgOrig(GString Ixp, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_VratTypAgOrig(Ixp);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion


        #region SeznamExportBez
        /// <summary>
        /// Interface entry with its own context.
        /// </summary>
        ExportSouboruBezDataSet.SeznamDataTable IGZverejneniSmluv.SeznamExportBez(GString ixp_orig)
        {
            return SeznamExportBez(ixp_orig, true);
        }

        /// <summary>
        /// Read wrapper over Trans_SeznamExportBez, with no commit or rollback.
        /// </summary>
        public ExportSouboruBezDataSet.SeznamDataTable SeznamExportBez(GString ixp_orig, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_SeznamExportBez(ixp_orig);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion

        #region SeznamUredniDeskaBez
        /// <summary>
        /// Interface entry with its own context.
        /// </summary>
        UredniDeskaBezDataSet.SeznamDataTable IGZverejneniSmluv.SeznamUredniDeskaBez(GString ixp_orig)
        {
            return SeznamUredniDeskaBez(ixp_orig, true);
        }

        /// <summary>
        /// Read wrapper over Trans_SeznamUredniDeskaBez, following the same exception conversion.
        /// </summary>
        public UredniDeskaBezDataSet.SeznamDataTable SeznamUredniDeskaBez(GString ixp_orig, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_SeznamUredniDeskaBez(ixp_orig);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion

        #region SeznamSouboryUredniDeskaBez
        /// <summary>
        /// Interface entry with its own context, forwarding both arguments.
        /// </summary>
        SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable IGZverejneniSmluv.SeznamSouboryUredniDeskaBez(GString ixsUlo, GInt32 poradi)
        {
            return SeznamSouboryUredniDeskaBez(ixsUlo, poradi, true);
        }

        /// <summary>
        /// Read wrapper; ixsUlo and poradi go to Trans_SeznamSouboryUredniDeskaBez unchanged.
        /// </summary>
        public SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable SeznamSouboryUredniDeskaBez(GString ixsUlo, GInt32 poradi, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_SeznamSouboryUredniDeskaBez(ixsUlo, poradi);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion



        /// <summary>
        /// Interface entry; filters are passed through unchanged.
        /// </summary>
        ZverejneniSmluvPlanDataSet.SeznamDataTable IGZverejneniSmluv.SeznamZverejneniSmluvPlan(GFilter<FilterSeznamPlan>[] filters)
        {
            return SeznamZverejneniSmluvPlan(filters, true);
        }

        /// <summary>
        /// Zrusit_zverejneni calls this with false, so the plan query runs on that method's
        /// connection and does not disconnect it.
        /// </summary>
        public ZverejneniSmluvPlanDataSet.SeznamDataTable SeznamZverejneniSmluvPlan(GFilter<FilterSeznamPlan>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_SeznamZverejneniSmluvPlan(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Interface entry with its own context.
        /// </summary>
        ZverejneniSmluvPlanDataSet.SeznamDataTable IGZverejneniSmluv.SeznamZverejneniProAutomatickouOpravu()
        {
            return SeznamZverejneniProAutomatickouOpravu(true);
        }

        /// <summary>
        /// Read wrapper with no arguments; the selection is entirely up to
        /// Trans_SeznamZverejneniProAutomatickouOpravu.
        /// </summary>
        public ZverejneniSmluvPlanDataSet.SeznamDataTable SeznamZverejneniProAutomatickouOpravu(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_SeznamZverejneniProAutomatickouOpravu();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// The interface save always commits or rolls back on its own.
        /// </summary>
        [GTransactionException((int)Resource.NELZE_ULOZIT_PLAN_ZVEREJNENI, (int)Resource.I_DB_ERROR, typeof(GException))]
        void IGZverejneniSmluv.UlozZverejneniSmluvPlan(ZverejneniSmluvPlanDataSet.SeznamDataTable table)
        {
            UlozZverejneniSmluvPlan(table, true);
        }

        /// <summary>
        /// Writes the plan table. With false, the write joins the caller's open transaction and is
        /// committed only by the caller. Non-G exceptions are wrapped with
        /// NELZE_ULOZIT_PLAN_ZVEREJNENI.
        /// </summary>
        [GTransactionException((int)Resource.NELZE_ULOZIT_PLAN_ZVEREJNENI, (int)Resource.I_DB_ERROR, typeof(GException))]
        public void UlozZverejneniSmluvPlan(ZverejneniSmluvPlanDataSet.SeznamDataTable table, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_UlozZverejneniSmluvPlan(table);
                if (newTransaction)
                    Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new GException((int)Resource.NELZE_ULOZIT_PLAN_ZVEREJNENI, (int)Resource.I_DB_ERROR, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// The interface save always commits or rolls back on its own.
        /// </summary>
        [GTransactionException((int)Resource.NELZE_NASTAVIT_PROTISTRANU, (int)Resource.I_DB_ERROR, typeof(GException))]
        void IGZverejneniSmluv.UlozZverejneniProtistranou(ZverejneniSmluvPlanDataSet.SeznamDataTable table)
        {
            UlozZverejneniProtistranou(table, true);
        }

        /// <summary>
        /// Same write pattern as the plan save, but unexpected exceptions are wrapped with
        /// NELZE_NASTAVIT_PROTISTRANU.
        /// </summary>
        [GTransactionException((int)Resource.NELZE_NASTAVIT_PROTISTRANU, (int)Resource.I_DB_ERROR, typeof(GException))]
        public void UlozZverejneniProtistranou(ZverejneniSmluvPlanDataSet.SeznamDataTable table, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_UlozZverejneniProtistranou(table);
                if (newTransaction)
                    Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new GException((int)Resource.NELZE_NASTAVIT_PROTISTRANU, (int)Resource.I_DB_ERROR, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Interface entry; filters are passed through unchanged.
        /// </summary>
        ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamDataTable IGZverejneniSmluv.SeznamZverejneniSmluv(GFilter<FilterSeznamZs>[] filters)
        {
            return SeznamZverejneniSmluv(filters, true);
        }

        /// <summary>
        /// Zrusit_zverejneni uses this with false for its pending-request checks and to reload the
        /// new request, so those reads see its uncommitted changes.
        /// </summary>
        public ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamDataTable SeznamZverejneniSmluv(GFilter<FilterSeznamZs>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_SeznamZverejneniSmluv(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// All outputs come from Trans_JEZverejneniSmlouvy. If it throws, the exception propagates
        /// and the outputs are not used. There is no commit or rollback here, even with
        /// newTransaction true.
        /// </summary>
        public bool JEZverejneniSmlouvy(GString a_ixp_zve
                                                        , out string hlaska
                                                        , out GString l_oIxpOrig
                                                        , out GInt16 l_oKtgZve
                                                        , out GInt16 l_oOperace
                                                        , out GString l_oIxsZve
                                                        , out GString l_oIxsZpv
                                                        , bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_JEZverejneniSmlouvy(a_ixp_zve
                                            , out hlaska
                                            , out l_oIxpOrig
                                            , out l_oKtgZve
                                            , out l_oOperace
                                            , out l_oIxsZve
                                            , out l_oIxsZpv);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }

        }

        /// <summary>
        /// Interface entry that forwards with newTransaction true, like the other interface
        /// members.
        /// </summary>
        [GTransactionException((int)Resource.NELZE_VRATIT_SEZNAM, (int)Resource.I_DB_ERROR, typeof(GException))]
        ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamDataTable IGZverejneniSmluv.SeznamZverejneniSmluvSchv(GFilter<FilterSeznamZs>[] filters)
        {
            return SeznamZverejneniSmluvSchv(filters, true);
        }
        #endregion
        #endregion
    }
}
