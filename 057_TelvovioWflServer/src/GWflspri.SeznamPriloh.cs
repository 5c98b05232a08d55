/*
 * Builds and runs the queries that list a submission's attachments for the workflow server.
 * SeznamPrilohGetSelect assembles the optimized column list, joins and base conditions, and
 * SeznamPrilohPisemnosti picks that builder or SeznamPrilohGetSelectPuvodni by the ssl_selectoptp
 * parameter. It then adds the optional conditions and fills the dataset. It may also refill the
 * dataset after looking up pre-conversion versions, and it writes missing user order numbers back
 * to the database. SeznamPrilohPisemnostiOdeslani runs a fixed SQL text with positional parameters
 * for the attachments being sent. When newTransaction is true, each method reinitialises the
 * server context and disconnects in finally.
 */
namespace Telvovio.Wfl.Server
{
    using System;
    using System.Data;
    using Telvovio.General;
    using Interface;
    using General.ApplicationServer;

    /// <summary>
    /// Třída GWflspri.
    /// </summary>
    public partial class GWflspri
    {
        #region Implementace metod rozhraní IGWflspri
        /// <summary>
        /// Select pro získání seznamu příloh.
        /// </summary>
        /// <param name="ixp">Ixp.</param>
        /// <returns>Select.</returns>
        private GSelectBuilder SeznamPrilohGetSelect(GString ixp, bool vcetneInfoOVerziPredKonverzi)
        {
            // Each correlated subquery adds one value per attachment row. The COUNT columns
            // (epk_cnt, je_zver, count_ixb, je_in_sgn, je_in_cr and others) give 0 when nothing
            // matches. The MAX columns (ixb_orig, posl_dat_zver, visual_sign, ser_cislo_ixb) give
            // NULL in that case. Several columns are read from the wflsixb, wflsepx and wflcktp
            // aliases, so the joins added at the end must keep these alias names.
            GSelectBuilder selectBuilder = new GSelectBuilder()
                // wflspri
                .Add(ColWflspri.ixp)
                .Add(ColWflspri.por_cislo)
                .Add(ColWflspri.por_cislo_uziv)
                .Add(ColWflspri.obsah_text)
                .Add(ColWflspri.poznamka)
                .Add(ColWflspri.dat_zmena)
                .Add(ColWflspri.zmenu_prov)
                .Add(ColWflspri.s_ele)
                .Add(ColWflspri.ixb)
                .Add(ColWflspri.aktivita)
                .Add("(SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp=wflspri.zmenu_prov)", "nazev_rf")
                .Add(ColWflspri.pocet)
                .Add(ColWflspri.ktg_typ_pri)
                // wflcktp
                .Add("wflcktp.ktg_typ_pri_txt")
                .Add("wflcktp.ktg_typ_pri_rsx")

                // wflsixb
                .Add("wflsixb.priz_plat_ver")
                .Add("wflsixb.priz_arch_ver")

                // wflsepx
                .Add("wflsepx.stav_epx_zve")
                .Add("wflsepx.stav_ann")
                .Add("wflsepx.priz_epk")
                .Add("wflsepx.ixs_dpo")

                // wflsdpo
                .Add("(SELECT wflckdp.ktg_duv_podp_txt FROM vas.wflsdpo wflsdpo INNER JOIN vas.wflckdp wflckdp ON wflckdp.ktg_duv_podp = wflsdpo.ktg_duv_podp WHERE wflsdpo.ixs_dpo = wflsepx.ixs_dpo)", "ktg_duv_podp_txt")

                // ostatní
                .Add("(SELECT COUNT(wflszps.ixp) FROM vas.wflszps wflszps WHERE wflszps.ixb_elp = wflspri.ixb AND wflszps.ixp=wflspri.ixp)", "epk_cnt")
                .Add("(SELECT Max(wflvixb.ixb_orig) FROM vas.wflvixb wflvixb WHERE wflvixb.ixb_elp = wflspri.ixb)", "ixb_orig")
                .Add("wflsepx.s_sgn")
                .Add(ColWflsepx.priz_ro)
                .Add("wflsepx.typ_elp")
                .Add("wflsixb.priz_elp")
                .Add("wflsixb.soubor_pri")
                .Add("wflsixb.velikost")
                .Add("wflsixb.soubor")
                .Add("wflsepx.kov_typ_soub")
                .Add("wflsepx.aktivita", "aktivita_wflsepx")
                .Add("wflsixb.aktivita", "aktivita_wflsixb")
                .Add("wflsixb.priz_check")
                .Add("wflsixb.ixs_fun_check")
                .Add("wflsixb.pronom_id")
                .Add("(SELECT COUNT(wfllpub.ixb) FROM vas.wfllpub wfllpub WHERE wfllpub.ixb = wflspri.ixb)", "je_zver") //je_lpub = 0: nezverejneno, je_lpub = 1: zverejneno
                .Add("(SELECT MAX(wfllpub3.dat_zmena) FROM vas.wfllpub wfllpub3 WHERE wfllpub3.ixb = wflspri.ixb)", "posl_dat_zver") //poslední datum zveřejnění
                .Add("wflsixb.dat_mpd")
                .Add("wflsixb.ixs_ulo")
                .Add("(SELECT MAX(wflvumi.ixs_umi) FROM vas.wflvumi wflvumi WHERE wflvumi.ix = '0C' AND wflvumi.ixs = wflspri.ixb AND wflvumi.aktivita = 100)", "visual_sign")
                .Add("(SELECT MAX(wflhixb.ser_cislo) FROM vas.wflhixb wflhixb WHERE wflhixb.ixb = wflspri.ixb and wflhixb.aktivita=100)", "ser_cislo_ixb")
                .Add("(SELECT Count(wflhixb1.ser_cislo) FROM vas.wflhixb wflhixb1 WHERE wflhixb1.ixb = wflspri.ixb and wflhixb1.aktivita = 100)", "count_ixb")
                .Add("(SELECT COUNT(wfllpub2.ixb) FROM vas.wfllpub wfllpub2 WHERE wfllpub2.ixb = wflspri.ixb AND wfllpub2.ixs_ulo = wflsixb.ixs_ulo)", "je_zver_pos_ver") //je_lpub = 0: nezverejneno, je_lpub = 1: zverejneno - podle ixs_ulo
                .Add("(SELECT Count(*) FROM vas.rakspid rakspid WHERE rakspid.ixp_vstup  = wflspri.ixp AND rakspid.ixb = wflspri.ixb AND rakspid.typ_ak >= 60 AND rakspid.typ_ak <= 100 AND rakspid.aktivita = 100)", "poc_zadosti_rak")
                .Add("(SELECT Count(*) FROM vas.wflvixb a WHERE a.ixs_ulo_orig = wflsixb.ixs_ulo AND a.ixb_orig = a.ixb_elp AND a.aktivita = 100 AND a.typ_sgn in (0,2,4))", "je_in_sgn")
                .Add("(SELECT Count(*) FROM vas.wflvixb a WHERE a.ixs_ulo_orig = wflsixb.ixs_ulo AND a.ixb_orig = a.ixb_elp AND a.aktivita = 100 AND a.typ_sgn in (4,5))", "je_in_cr");

            // container_count counts the wflssou rows that share this attachment's ixs_ulo; when
            // the wflsixb join finds no row, ixs_ulo is NULL and the count is 0.
            selectBuilder.Add("(SELECT Count(*) FROM vas.wflssou a WHERE a.ixs_ulo = wflsixb.ixs_ulo)", "container_count");

            // The priz_arch_form column exists only while the database parameter gin_ele_infkofo
            // is 1, and 1 is also the value used when the parameter is absent, so code reading the
            // column has to allow for it being missing.
            if (Configuration.GetDatabaseParameter("gin_ele_infkofo", 1) == 1)
            {
                // atribut je na hlavičce přílohy, ale v tabulce ginsfsp...
                selectBuilder.Add("(SELECT ginsfsp.priz_arch_form FROM vas.ginsfsp ginsfsp WHERE ginsfsp.pronom_id = wflsixb.pronom_id)", "priz_arch_form");
            }

            // The attachment type is returned both as its code and as its text from wflcprt; the
            // text is NULL when the code has no entry there.
            selectBuilder.Add(ColWflspri.typ_prilohy)
            .Add("(SELECT wflcprt.typ_prilohy_txt FROM vas.wflcprt wflcprt WHERE wflcprt.typ_prilohy = wflspri.typ_prilohy)", "typ_prilohy_txt");

            // Form and classification level are returned the same way, each as a code plus its
            // text looked up from wflcfor and gincstu.
            selectBuilder.Add(ColWflspri.ixs_car)
            .Add(ColWflspri.forma_prilohy)
            .Add("(SELECT wflcfor.forma_prilohy_txt FROM vas.wflcfor wflcfor WHERE wflcfor.forma_prilohy = wflspri.forma_prilohy)", "forma_prilohy_txt")
            .Add(ColWflspri.st_utaj_id)
            .Add("(SELECT gincstu.st_utaj_id_txt FROM vas.gincstu gincstu WHERE gincstu.st_utaj_id = wflspri.st_utaj_id)", "st_utaj_id_txt");

            // The st_utaj_id_duvod column is added only when gin_ele_prifc is non-zero, and the
            // default is 0.
            if(Configuration.GetDatabaseParameter("gin_ele_prifc", 0) !=0)
            {
                // The reason is taken from the wflhpri row with the highest ser_cislo for the same
                // ixp and por_cislo, that is, the newest history entry for this attachment.
                selectBuilder.Add("(SELECT wflhpri.duvod FROM vas.wflhpri wflhpri WHERE wflhpri.ixp = wflspri.ixp and wflhpri.por_cislo = wflspri.por_cislo and wflhpri.ser_cislo = (SELECT MAX(wflhpri1.ser_cislo) FROM vas.wflhpri wflhpri1 WHERE wflhpri1.ixp = wflspri.ixp and wflhpri1.por_cislo = wflspri.por_cislo )) ", "st_utaj_id_duvod");
            }

            // s_schval is read only when ServerContext.TestMinDbVersion(524, 2, 25) holds, so on
            // an older schema the select does not name a column the database lacks.
            if (ServerContext.TestMinDbVersion(524, 2, 25))
            {
                selectBuilder.Add("wflsepx.s_schval");
            }
            
            // These five columns read wfltmdk rows keyed by the session's LogPorCislo, so they
            // only show data that was written under the same session log number.
            if (vcetneInfoOVerziPredKonverzi)
            {
                GInt32 logPorCislo = ServerContext.GetSessionInfo().LogPorCislo;
                // Each AddQm call binds its own copy of logPorCislo to the single ? in its
                // subquery.
                selectBuilder.AddQm("(SELECT Count(*) FROM vas.wfltmdk a WHERE a.log_por_cislo = ? AND a.ixs_ulo = wflsixb.ixs_ulo)","je_ixs_ulo_pre", logPorCislo);
                selectBuilder.AddQm("(SELECT ixs_ulo_pre FROM vas.wfltmdk a WHERE a.log_por_cislo = ? AND a.ixs_ulo = wflsixb.ixs_ulo)", "ixs_ulo_pre", logPorCislo);
                selectBuilder.AddQm("(SELECT soubor_pre FROM vas.wfltmdk a WHERE a.log_por_cislo = ? AND a.ixs_ulo = wflsixb.ixs_ulo)", "soubor_pre", logPorCislo);
                selectBuilder.AddQm("(SELECT soubor_pri_pre FROM vas.wfltmdk a WHERE a.log_por_cislo = ? AND a.ixs_ulo = wflsixb.ixs_ulo)", "soubor_pri_pre", logPorCislo);
                // velikost_pre is the largest wflhixb.velikost stored under the ixs_ulo_pre that
                // wfltmdk holds for this attachment; it is NULL when wfltmdk has no row.
                selectBuilder.AddQm("(Select Max(p.velikost) FROM vas.wflhixb p WHERE p.ixs_ulo = (SELECT ixs_ulo_pre FROM vas.wfltmdk a WHERE a.log_por_cislo = ? AND a.ixs_ulo = wflsixb.ixs_ulo))", "velikost_pre", logPorCislo);
            }

            // The left joins keep attachments that have no wflsixb, wflsepx or wflcktp record, and
            // their columns from those tables come back NULL. wflsepx is matched on both ixb and
            // ixp. Rows with aktivita 900 are dropped.
            selectBuilder
            .From("vas.wflspri wflspri")
            .LeftJoin("vas.wflsixb wflsixb", "wflsixb.ixb = wflspri.ixb")
            .LeftJoin("vas.wflsepx wflsepx", "wflsepx.ixb = wflspri.ixb AND wflsepx.ixp = wflspri.ixp")
            .LeftJoin("vas.wflcktp wflcktp", "wflcktp.ktg_typ_pri = wflspri.ktg_typ_pri")
            .Where(ColWflspri.ixp, OperatorEnum.Equals, ixp)
            .Where(ColWflspri.aktivita, OperatorEnum.Different, new GInt16(900));
            // The builder is returned without an ORDER BY, so the caller can still add conditions
            // before it sets the order and fills the data.
            return selectBuilder;
        }
        /// <summary>
        /// Implementation of <see cref="IGWflspri.SeznamPrilohPisemnosti"/>.
        /// </summary>
        /// <param name="ixp">Identifikátor podání.</param>
        /// <param name="ensurePorCisloSet">Whether to ensure porCisloUziv set on all rows in dataset if filter is applicable.</param>
        /// <param name="newTransaction">Pokud je true, inicializuje novou transakci - signalizuje se tím obsluha transakce v metodě.</param>
        /// <param name="jenPrilohy">Pokud je true vraceji se jen prilohy.</param>
        /// <param name="sPodpisemObrazu">Rozhoduje zda se jedná o přílohu podepsanou obrazem.</param>
        /// <param name="vcetneInfoOVerziPredKonverzi">Bude dosazena informace o verzi před konverzí</param>
        /// <param name="filters">Filtry řádků.</param>
        /// <returns>DataSet.</returns>
        private SeznamPrilohPisemnostiDataSet SeznamPrilohPisemnosti(GString ixp, bool ensurePorCisloSet, bool newTransaction, bool jenPrilohy, bool sPodpisemObrazu, bool vcetneInfoOVerziPredKonverzi, params GFilter<ColWflspri>[] filters)
        {
            // This check runs before the try block, so its GArgumentNullException reaches the
            // caller unwrapped and no connection is opened.
            if (ixp == null || ixp.IsNullOrEmpty || filters == null)
            {
                throw new GArgumentNullException(23400142);
            }

            // The select uses only the first 12 characters of ixp. For example, a 15-character ixp
            // is matched by its 12-character prefix. The full ixp is still passed to
            // EnsurePorCisloUzivSetOnAll and GetNextPorCisloUziv.
            GString ixpShort = new GString((string)GString.Left((string)ixp, (ushort)12), (ushort)12);
            SeznamPrilohPisemnostiDataSet data = new SeznamPrilohPisemnostiDataSet();
            try
            {
                // Reinitialising here pairs with the Commit calls and with CondDbDisconnect in
                // finally, all of which depend on the same newTransaction flag.
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // A filter on por_cislo_uziv cannot match rows whose number is still NULL. So when
                // the caller asks for it, every row gets a number before the select runs.
                if (ensurePorCisloSet && filters != null && filters.Contains(ColWflspri.por_cislo_uziv))
                {
                    EnsurePorCisloUzivSetOnAll(ixp, false);

                    // Committing here makes the new numbers permanent before the attachment list
                    // is read.
                    if (newTransaction)
                    {
                        Commit();
                    }
                }
                

                GSelectBuilder selectBuilder = null;

                // The parameter defaults to 1. The same flag later decides how the extra
                // conditions are written: the optimized form refers to the joined wflsepx and
                // wflsixb aliases directly, and the other form uses correlated subqueries.
                bool ssl_selectoptp = Configuration.GetDatabaseParameter("ssl_selectoptp", 1) == 1;

                if (ssl_selectoptp)
                {
                    selectBuilder = SeznamPrilohGetSelect(ixpShort, vcetneInfoOVerziPredKonverzi);
                }
                else
                {
                    selectBuilder = SeznamPrilohGetSelectPuvodni(ixpShort, vcetneInfoOVerziPredKonverzi);
                }

                //doplnění podmínek
                if (jenPrilohy)
                {
                    if (ssl_selectoptp)
                    {
                        // Non-electronic rows (s_ele = 0) always pass. Electronic rows pass only
                        // when their wflsepx.typ_elp is 20 and wflsixb.priz_elp is not 2. Because
                        // the joins are left joins, an electronic row with no wflsepx record has a
                        // NULL typ_elp and is dropped.
                        selectBuilder.Where("(s_ele = 0 OR wflsepx.typ_elp = 20)")
                        .Where("(s_ele = 0 OR wflsixb.priz_elp != 2)");
                    }
                    else
                    {
                        // These are the same two conditions as in the optimized branch, but each
                        // value is fetched by a subquery keyed on this row's ixb (and ixp for
                        // wflsepx).
                        selectBuilder.Where("(s_ele = 0 OR (SELECT wflsepx2.typ_elp FROM vas.wflsepx wflsepx2 WHERE wflsepx2.ixb = wflspri.ixb AND wflsepx2.ixp = wflspri.ixp ) = 20)")
                        .Where("(s_ele = 0 OR (SELECT wflsixb.priz_elp FROM vas.wflsixb wflsixb WHERE wflsixb.ixb = wflspri.ixb ) != 2)");
                    }
                }

                //potrebujeme info o verzi před konverzí (JOIN vas.wflsixb ...u optimalizovaného selectu)
                if (!ssl_selectoptp & vcetneInfoOVerziPredKonverzi)
                {
                    // Only the non-optimized path adds this join, because the optimized select
                    // already left-joins wflsixb. It is an inner join, so here attachments without
                    // a wflsixb row are left out.
                    selectBuilder.Join("vas.wflsixb wflsixb", "wflspri.ixb = wflsixb.ixb");
                }


                // When attachments signed by an image are not wanted, a row is dropped if wflvixb
                // links it, as ixb_elp, to an ixb_orig whose wflsepx record has typ_elp 0.
                if (!sPodpisemObrazu)
                {
                    if (ssl_selectoptp)
                    {
                        //obrazový podpis je identifikován podle připojeného obrazu wflsepx.typ_elp.
                        selectBuilder.Where("NOT EXISTS (SELECT 1 FROM vas.wflvixb wflvixb INNER JOIN vas.wflsepx obraz ON obraz.ixb = wflvixb.ixb_orig WHERE wflvixb.ixb_elp = wflspri.ixb AND obraz.typ_elp = 0 )");
                    }
                    else
                    {
                        // This is the same test as the NOT EXISTS form, written as a count that
                        // must equal zero.
                        selectBuilder.Where("(SELECT Count(*) FROM vas.wflvixb wflvixb, vas.wflsepx obraz WHERE wflvixb.ixb_elp = wflspri.ixb AND wflvixb.ixb_orig = obraz.ixb AND  obraz.typ_elp = 0 ) = 0");
                    }
                }

                if (filters != null)
                {
                    // VytvorWhere builds the conditions against the wflspri alias. A null result
                    // means nothing needs adding, and the select stays as it is.
                    GWhereBuilder whereConds = VytvorWhere<ColWflspri>("wflspri", filters);
                    if (whereConds != null)
                    {
                        selectBuilder.Where(whereConds);
                    }
                }

                // Sorting by aktivita and then por_cislo also fixes the order in which missing
                // user numbers are handed out further below.
                selectBuilder.OrderBy("wflspri.aktivita, wflspri.por_cislo");
                selectBuilder.FillDataTable(this, data.SeznamPrilohPisemnosti);

                //případné dohledání verzí před konverzí
                if (vcetneInfoOVerziPredKonverzi)
                {
                    // Any wfltmdk records left from earlier are removed and the removal is
                    // committed before VerzePredKonverzi is called for each electronic row.
                    new GWfltmdk().SmazVsechnyZaznamy(false);
                    this.Commit();
                    GWflEle ele = new GWflEle();
                    foreach (SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiRow row in data.SeznamPrilohPisemnosti.Rows)
                    {
                        if (row.s_ele.Value != 0)
                        {
                            GString soubor;
                            GInt32 velikostSouboruPreKonverze;
                            GString ixsUloNoveVerze;
                            GString souborNoveVerze;
                            // Only the side effects of this call are used here; its out values are
                            // thrown away.
                            ele.VerzePredKonverzi(row.ixb, row.ixs_ulo, true, out soubor, out velikostSouboruPreKonverze, out ixsUloNoveVerze, out souborNoveVerze, false);
                        }
                    }
                    // The dataset is emptied and the same builder is run again, so the
                    // je_ixs_ulo_pre, ixs_ulo_pre, soubor_pre, soubor_pri_pre and velikost_pre
                    // subqueries read wfltmdk as it stands after the calls above.
                    data.Clear();
                    selectBuilder.FillDataTable(this, data.SeznamPrilohPisemnosti);
                }

                GInt16 porCisloUziv = GInt16.Null;
                // No numbers are handed out when the caller filtered by por_cislo_uziv; with
                // ensurePorCisloSet, those rows were already numbered before the select.
                if (filters == null || !filters.Contains(ColWflspri.por_cislo_uziv))
                {
                    // The starting number is fetched once for the whole list, using the full,
                    // unshortened ixp.
                    porCisloUziv = GetNextPorCisloUziv(ixp);
                }

                // Numbering and the PDF flag are applied only after the final fill. A refill for
                // pre-conversion data would otherwise discard values set on the rows.
                foreach (SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiRow row in data.SeznamPrilohPisemnosti.Rows)
                {
                    if (filters == null || !filters.Contains(ColWflspri.por_cislo_uziv))
                    {
                        //pokud por_cislo_uziv je NULL
                        if (row.por_cislo_uziv.IsNull)
                        {
                            //trvale ho nastav...
                            NastavitPorCisloUziv(row.ixp, row.por_cislo, porCisloUziv, false);
                            // NastavitPorCisloUziv stores the number in the database, and this
                            // assignment makes the returned row show the same value without a new
                            // read.
                            row.por_cislo_uziv = porCisloUziv;
                            // The counter only moves on for rows that were NULL. For example, if
                            // the next number is 5 and the second and fourth rows lack one, they
                            // get 5 and 6 in the select's order.
                            porCisloUziv++;
                        }
                    }

                    //55452 rozšíření priznaku na přílohy i v návrhu
                    string soubor = row["soubor_pri"].ToString();
                    // dop_konv_pdf is worked out from the attachment's file name and its trimmed
                    // kov_typ_soub value, and is recalculated for every row, numbered or not.
                    row["dop_konv_pdf"] = DoporucenaKonverzeDoPdf(soubor, row["kov_typ_soub"].ToString().Trim());
                }

                // This final commit keeps the por_cislo_uziv values written in the loop above.
                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (Exception ex)
            {
                // Any failure inside the try block, including database errors, reaches the caller
                // as a GWflServerException that carries the original exception.
                throw new GWflServerException(23400122, 23410001, ex, "SeznamPrilohPisemnosti");
            }
            finally
            {
                // The connection is released on both success and failure, but only when this
                // method opened the transaction.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            return data;
        }

        /// <summary>
        /// Implementace metody <see cref="IGWflspri.SeznamPrilohPisemnostiOdeslani"/>.
        /// </summary>
        /// <param name="ixp">Identifikátor podání, pro který se má vytvořit seznam odesílaných příloh.</param>
        /// <returns>Data set obsahující odesílané přílohy.</returns>
        public OdeslaniSeznamPrilohPisemnostiDataSet SeznamPrilohPisemnostiOdeslani(GString ixp)
        {
            // This overload always runs in its own transaction.
            return SeznamPrilohPisemnostiOdeslani(ixp, true);
        }

        /// <summary>
        /// Implementace metody <see cref="IGWflspri.SeznamPrilohPisemnostiOdeslani"/>.
        /// </summary>
        /// <param name="ixp">Identifikátor podání, pro který se má vytvořit seznam odesílaných příloh.</param>
        /// <param name="newTransaction">Pokud je true, inicializuje novou transakci - signalizuje se tím obsluha transakce v metodě.</param>
        /// <returns>Data set obsahující odesílané přílohy.</returns>
        public OdeslaniSeznamPrilohPisemnostiDataSet SeznamPrilohPisemnostiOdeslani(GString ixp, bool newTransaction)
        {
            // Only a null or empty ixp is rejected. It is not shortened here, unlike in
            // SeznamPrilohPisemnosti.
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23100062);
            }

            OdeslaniSeznamPrilohPisemnostiDataSet data = new OdeslaniSeznamPrilohPisemnostiDataSet();
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // The session's LogPorCislo ties the wfltmdk subqueries to records written by this
                // session.
                GInt32 logPorCislo = ServerContext.GetSessionInfo().LogPorCislo;
                // Constant columns such as vyber_ixb, konvertovat and typ_konverze give the
                // dataset its starting values. The je_podpis, ixb_podpis, ixs_ulo_podpis and
                // velikost_podpisu columns follow related wflsepx records with typ_elp 30. The
                // je_cas_r, ixb_cas_r, ixs_ulo_cas_r and velikost_tst columns do the same for
                // typ_elp 50.
                string command =
                    " SELECT wflspri.ixp as ixp,wflspri.por_cislo as por_cislo,wflspri.obsah_text as obsah_text,wflspri.poznamka as poznamka,wflspri.dat_zmena as dat_zmena,wflspri.zmenu_prov as zmenu_prov,wflspri.s_ele as s_ele,wflspri.ixb as ixb,wflspri.aktivita as aktivita,wflsepx.s_sgn as s_sgn,(Select Count(*) from vas.wflvixb a, vas.wflsepx b where a.ixb_orig = wflspri.ixb AND a.ixs_ulo_orig = wflsixb.ixs_ulo AND b.ixp = wflspri.ixp AND b.ixb = a.ixb_elp AND b.typ_elp = 30) as je_podpis, (Select MAX(a.ixb_elp) from vas.wflvixb a, vas.wflsepx b where a.ixb_orig = wflspri.ixb AND a.ixs_ulo_orig = wflsixb.ixs_ulo AND b.ixp = wflspri.ixp AND b.ixb = a.ixb_elp AND b.typ_elp = 30) as ixb_podpis," +
                    "(Select Count(*) from vas.wflvixb a, vas.wflsepx b where a.ixb_orig = wflspri.ixb AND a.ixs_ulo_orig = wflsixb.ixs_ulo AND b.ixp = wflspri.ixp AND b.ixb = a.ixb_elp AND b.typ_elp = 50) as je_cas_r,(Select MAX(a.ixb_elp) from vas.wflvixb a, vas.wflsepx b where a.ixb_orig = wflspri.ixb AND a.ixs_ulo_orig = wflsixb.ixs_ulo AND b.ixp = wflspri.ixp AND b.ixb = a.ixb_elp AND b.typ_elp = 50) as ixb_cas_r," +
                    "(Select p.ixs_ulo FROM vas.wflsixb p where p.ixb = (Select MAX(a.ixb_elp) from vas.wflvixb a, vas.wflsepx b where a.ixb_orig = wflspri.ixb AND a.ixs_ulo_orig = wflsixb.ixs_ulo AND b.ixp = wflspri.ixp AND b.ixb = a.ixb_elp AND b.typ_elp = 30)) as ixs_ulo_podpis,(Select p.ixs_ulo FROM vas.wflsixb p where p.ixb = (Select MAX(a.ixb_elp) from vas.wflvixb a, vas.wflsepx b where a.ixb_orig = wflspri.ixb AND a.ixs_ulo_orig = wflsixb.ixs_ulo AND b.ixp = wflspri.ixp AND b.ixb = a.ixb_elp AND b.typ_elp = 50)) as ixs_ulo_cas_r," +
                    "0 as vyber_ixb,0 as vyber_podpis,0 as vyber_cas_r,0 as konvertovat,1 as typ_konverze,1 as typ_tisku,wflsixb.soubor_pri as soubor_pri,wflsepx.kov_typ_soub as kov_typ_soub,wflsixb.soubor as soubor,0 as display_only,wflsepx.popis as popis,(SELECT Count(*) FROM vas.wflvixb a WHERE a.ixs_ulo_orig = wflsixb.ixs_ulo AND a.ixb_orig = a.ixb_elp AND a.aktivita = 100 AND a.typ_sgn in (0,2,4)) as je_in_sgn,(SELECT Count(*) FROM vas.wflvixb a WHERE a.ixs_ulo_orig = wflsixb.ixs_ulo AND a.ixb_orig = a.ixb_elp AND a.aktivita = 100 AND a.typ_sgn in (4,5)) as je_in_cr," +
                    "(SELECT Count(*) FROM vas.wfltmdk a WHERE a.log_por_cislo = ? AND a.ixs_ulo = wflsixb.ixs_ulo) as je_ixs_ulo_pre,0 as vyber_ixs_ulo_pre,(SELECT ixs_ulo_pre FROM vas.wfltmdk a WHERE a.log_por_cislo = ? AND a.ixs_ulo = wflsixb.ixs_ulo) as ixs_ulo_pre,(SELECT soubor_pre FROM vas.wfltmdk a WHERE a.log_por_cislo = ? AND a.ixs_ulo = wflsixb.ixs_ulo) as soubor_pre,(SELECT soubor_pri_pre FROM vas.wfltmdk a WHERE a.log_por_cislo = ? AND a.ixs_ulo = wflsixb.ixs_ulo) as soubor_pri_pre,wflsixb.ixs_ulo as ixs_ulo,wflsixb.velikost as velikost,(Select p.velikost FROM vas.wflsixb p WHERE p.ixb = (Select MAX(a.ixb_elp) from vas.wflvixb a, vas.wflsepx b where a.ixb_orig = wflspri.ixb AND a.ixs_ulo_orig = wflsixb.ixs_ulo AND b.ixp = wflspri.ixp AND b.ixb = a.ixb_elp AND b.typ_elp = 30)) as velikost_podpisu," +
                    "(Select p.velikost FROM vas.wflsixb p WHERE p.ixb = (Select MAX(a.ixb_elp) from vas.wflvixb a, vas.wflsepx b where a.ixb_orig = wflspri.ixb AND a.ixs_ulo_orig = wflsixb.ixs_ulo AND b.ixp = wflspri.ixp AND b.ixb = a.ixb_elp AND b.typ_elp = 50)) as velikost_tst," +
                    "(Select Max(p.velikost) FROM vas.wflhixb p WHERE p.ixs_ulo = (SELECT ixs_ulo_pre FROM vas.wfltmdk a WHERE a.log_por_cislo = ? AND a.ixs_ulo = wflsixb.ixs_ulo)) as velikost_pre " +
                    " FROM vas.wflspri wflspri, vas.wflsepx wflsepx, vas.wflsixb wflsixb, vas.wflcktp wflcktp";
                // The comma-listed tables are joined through these conditions. As a result, a row
                // appears only when wflsepx, wflsixb and wflcktp records all exist, aktivita is
                // 100, s_ele is 1, typ_elp is 20 and the category has priz_ode_pri 1.
                command += " WHERE wflspri.ixp = ? AND wflspri.aktivita = 100 AND wflspri.s_ele = 1 AND wflspri.ixp = wflsepx.ixp AND wflspri.ixb = wflsepx.ixb AND wflspri.ixb = wflsixb.ixb AND wflsepx.typ_elp = 20 " +
                              " AND wflspri.ktg_typ_pri = wflcktp.ktg_typ_pri AND wflcktp.priz_ode_pri = 1 " +
                              " ORDER BY wflspri.por_cislo";
                // The parameters are positional. The five logPorCislo values fill the five ? marks
                // in the select list, and ixp fills the last one in WHERE, so the arguments must
                // keep this order if the SQL is changed.
                FillDataTable(data.OdeslaniSeznamPrilohPisemnosti, command, logPorCislo, logPorCislo, logPorCislo, logPorCislo, logPorCislo, ixp);

                //případné dohledání verzí před konverzí
                if (Configuration.GetDatabaseParameter("gin_odes_verze", 0) == 1)
                {
                    // The lookup runs only when gin_odes_verze is 1, and its default is 0.
                    // Existing wfltmdk records are cleared first.
                    new GWfltmdk().SmazVsechnyZaznamy(false);
                    GWflEle ele = new GWflEle();
                    foreach (OdeslaniSeznamPrilohPisemnostiDataSet.OdeslaniSeznamPrilohPisemnostiRow row in data.OdeslaniSeznamPrilohPisemnosti.Rows)
                    {
                        if (row.s_ele.Value != 0)
                        {
                            GString soubor;
                            GInt32 velikostSouboruPreKonverze;
                            GString ixsUloNoveVerze;
                            GString souborNoveVerze;
                            // As in SeznamPrilohPisemnosti, only the side effects of the call
                            // matter here, and its out values are ignored.
                            ele.VerzePredKonverzi(row.ixb, row.ixs_ulo, true, out soubor, out velikostSouboruPreKonverze, out ixsUloNoveVerze, out souborNoveVerze, false);
                        }
                    }
                    // The dataset is refilled with the same command and the same argument order,
                    // so the wfltmdk columns show the state after the lookups.
                    data.Clear();
                    FillDataTable(data.OdeslaniSeznamPrilohPisemnosti, command, logPorCislo, logPorCislo, logPorCislo, logPorCislo, logPorCislo, ixp);
                }

                foreach (OdeslaniSeznamPrilohPisemnostiDataSet.OdeslaniSeznamPrilohPisemnostiRow row in data.OdeslaniSeznamPrilohPisemnosti.Rows)
                {
                    // This loop replaces the constant 0 in konvertovat with the recommendation
                    // from DoporucenaKonverzeDoPdf; unlike the other method, kov_typ_soub is
                    // passed without trimming.
                    row.konvertovat = new GInt32(DoporucenaKonverzeDoPdf(row.soubor_pri.ToString(), row.kov_typ_soub.ToString()));
                }

            }
            catch (Exception ex)
            {
                // Errors are wrapped with their own codes and name, so failures here can be told
                // apart from those of SeznamPrilohPisemnosti.
                throw new GWflServerException(23100063, 23100041, ex, "OdeslaniSeznamPrilohPisemnosti");
            }
            finally
            {
                // The connection is closed only when this method opened it, in the same way as in
                // SeznamPrilohPisemnosti.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            return data;
        }

        /// <summary>
        /// Implementace metody <see cref="IGWflspri.SeznamObrazPisemnostiOdeslani"/>.
        /// </summary>
        /// <param name="ixp">Identifikátor podání, pro který se má vytvořit seznam odesílaných příloh.</param>
        /// <returns>Data set obsahující odesílané přílohy.</returns>
        public OdeslaniSeznamPrilohPisemnostiDataSet SeznamObrazPisemnostiOdeslani(GString ixp)
        {
            // The call is forwarded with newTransaction set to true.
            return SeznamObrazPisemnostiOdeslani(ixp, true);
        }   
        #endregion Implementace metod rozhraní IGWflspri
    }
}
