/*
 * Builds the IRP document lists and the workstation list for the current session. Each builder
 * assembles a SELECT over vas.wflspid, joined to ssltirp or wflvpid or used alone, and collects
 * its WHERE conditions in a GWhereBuilder. It fills a typed DataTable, then decorates every row
 * with icon bitmaps and default values before passing the table to ZalogujGdpr. Each public
 * overload without a newTransaction flag forwards true. With true, the builder calls
 * ReinitServerContext first and CondDbDisconnect in its finally block, so a caller passing false
 * must already hold a live context. The Trans_Commit_ methods each run one gspg_akt_ stored
 * procedure with the session's identifiers.
 */
namespace Telvovio.Wfl.Server
{
    using System;

    using Telvovio.General;
    using Telvovio.General.ApplicationServer;

    using Telvovio.Gin.Interface;
    using Telvovio.Gin.Server;

    using Telvovio.Esu.Interface;

    using Telvovio.Wfl.Interface;
    using Telvovio.Wfl.Interface.Lists;

    //using gspg_akt_irpg_01 = Telvovio.Wfl.Server.VasPkg.gspg_akt_irpg_01;
    //using gspg_akt_irpf_01 = Telvovio.Wfl.Server.VasPkg.gspg_akt_irpf_01;
    //using gspg_akt_irpfn_01 = Telvovio.Wfl.Server.VasPkg.gspg_akt_irpfn_01;
    //using gspg_akt_irps_01 = Telvovio.Wfl.Server.VasPkg.gspg_akt_irps_01;
    using IxsType = Telvovio.Wfl.Interface.IxsType;

    public partial class GWflLists : GWflCommon
                           , GeneratedBy.ELDENIAServerGenerator482
                           , IGWflLists
    {
        /// <summary>
        /// Seznam úkolů pro funkce "Č" v IRP z prac. stolu určitého uživatele
        /// </summary>
        /// <param name="from">Od data</param>
        /// <param name="to">Do data</param>
        /// <param name="zmenaNotPodani">Kontrola na datum poslední změny (true) nebo datum podání (false)</param>
        /// <param name="typSeznamu">Typ seznamu pr stolu, kde se seznam má prohledat</param>
        /// <param name="listDto">Seznam uživatelských sloupců a další infomace</param>
        /// <param name="filters">Parametry dotazu</param>
        /// <exception cref="GArgumentNullException"><paramref name="from"/> is <c>null</c>.</exception>
        /// <exception cref="GArgumentNullException"><paramref name="to"/> is <c>null</c>.</exception>
        public SeznamDokIrpDataSet.SeznamDokIrpDataTable
            SeznamDokIrpPridelenaPravaMe(GDate from, GDate to,
                                         bool zmenaNotPodani,
                                         TypSeznamuIrpPravaPridelenaMe typSeznamu,
                                         WflListDto listDto,
                                         params GFilter<FilSeznamDokIrp>[] filters)
        {
            
            // Forwards with newTransaction set to true, so this call opens its own server context
            // and releases it when the list is built or the build fails.
            return this.SeznamDokIrpPridelenaPravaMe(from, to, zmenaNotPodani,  typSeznamu, listDto, true, filters);
        }
        
        /// <summary>
        /// Overload for callers already inside a server context, who pass newTransaction false to
        /// skip the reinit and disconnect. It returns only ssltirp rows for the session's log
        /// number whose document dates fall within the chosen range.
        /// </summary>
        public SeznamDokIrpDataSet.SeznamDokIrpDataTable
            SeznamDokIrpPridelenaPravaMe(GDate from, GDate to, 
                                         bool zmenaNotPodani,
                                         TypSeznamuIrpPravaPridelenaMe typSeznamu,
                                         WflListDto listDto,
                                         bool newTransaction,
                                         params GFilter<FilSeznamDokIrp>[] filters)
        {
            // A null reference and a GDate holding a null value are rejected alike. This check
            // runs before the try block, so no context is reinitialised and the finally block that
            // disconnects is never entered.
            if (from == null || from.IsNull)
            {
                throw new GArgumentNullException(21900787, "from");
            }
            if (to == null || to.IsNull)
            {
                throw new GArgumentNullException(21900788, "to");
            }
            try
            {
                // This is paired with the finally block below. Both test the same flag, so a
                // context opened here is always closed there, including when the query throws.
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                // TspmSuSpolecne selects SeznamDokIrpSuSpg, and every other value of the enum
                // selects SeznamDokIrpPracSkupSpg. Both are called with false and finish before
                // the SELECT below runs.
                if (typSeznamu == TypSeznamuIrpPravaPridelenaMe.TspmSuSpolecne)
                {
                    this.SeznamDokIrpSuSpg(false);
                }
                else
                {
                    this.SeznamDokIrpPracSkupSpg(false);
                }

                // The date-only upper bound is turned into a GDateTime, which is then used with
                // EqualsOrLessThan, while the lower bound stays a GDate compared with
                // GreaterThanOrEquals.
                GDateTime dod = IGWflCommon.ResolveDateTimeDo(to);
                // Any value other than ConstVal.IN_FALSE adds the dat_dtermin subquery to the
                // SELECT and makes the row loop parse that column. Both checks read this one
                // variable, so the column is always present whenever it is read.
                int sslTerm = Configuration.GetDatabaseParameter("ssl_term_pouz", 0);

                // Two PisemnostBitmap columns are added to the typed table at runtime.
                // doctype_bitmap is written in the row loop; el_bitmap is added here and is not
                // written by this method's own loop.
                SeznamDokIrpDataSet kniha = new SeznamDokIrpDataSet();
                //nová kolona pro podrobnou bitmapu druh pısemnosti
                kniha.SeznamDokIrp.Columns.Add("doctype_bitmap", typeof(PisemnostBitmap));
                kniha.SeznamDokIrp.Columns.Add("el_bitmap", typeof(PisemnostBitmap));

                string misto_vzniku = "wflspid.misto_vzniku,(SELECT gdpr_wflspio.ixs_esu FROM vas.wflspio gdpr_wflspio WHERE gdpr_wflspio.ixp = wflspid.ixp) as ixs_esu, (SELECT gdpr_ginsesu.typ_esu FROM vas.wflspio gdpr_wflspio1,vas.ginsesu gdpr_ginsesu WHERE gdpr_wflspio1.ixp = wflspid.ixp AND gdpr_ginsesu.ixs_esu = gdpr_wflspio1.ixs_esu) as typ_esu, ";
                // The fragment is spliced into the column list between plain column strings, so it
                // must end with its own separating comma, as the literal on the line above does.
                misto_vzniku = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);


                // Every column item ends with a comma except the last,
                // UzivatelskeSloupceZParametruProVyrizeneNevyrizene, which is followed directly by
                // the appended " , " pieces. The aliases must match the typed dataset's column
                // names, because the loop reads them through row properties such as
                // row.skar_lhuta. ixs_nazev_rf is keyed on ssltirp.ixs, and vlastnik on
                // wflspid.ixs_fun_akt. skar_znak and skar_lhuta use Max, so each yields one value
                // even when several sslsspz rows match. priz_v_baliku and priz_kop are counts, so
                // they are 0 rather than NULL when nothing matches.
                string sql = "SELECT " +
                                "wflspid.ixp," +
                                "ssltirp.duvod_txt," +
                                "wflspid.nazev," +
                                "wflspid.akt_znacka," +
                                misto_vzniku +
                                "wflspid.stav_dist," +
                                "wflspid.stav_pis," +
                                "wflspid.ixs_typ," +
                                "wflspid.priz_spis," +
                                "wflspid.s_fyz," +
                                "wflspid.s_ele," +
                                "wflspid.s_sgn," +
                                "wflspid.s_prij, " +
                                "wflspid.puvod, " +
                                "wflspid.typ_spis, " +
                                "wflspid.s_odes," +
                                "wflspid.priz_cj, " +
                                "wflspid.spis_pl," +
                                "wflspid.spis_znak, " +
                                AddSloupceVecnaSkupina() +
                                "wflspid.typ_ag, " +
                                "wflspid.uzo, " +
                                "wflspid.ixp_spis_prir," +
                                "wflspid.priz_view_ssl, " +
                                "wflspid.ixs_fun_akt, " +
                                "wflspid.ixs_su_akt," +
                                "(SELECT " + SqlTrim("ginsfuni.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfuni.nazev") +
                                    " FROM vas.ginsfun ginsfuni WHERE ginsfuni.ixs_fun = ssltirp.ixs) AS ixs_nazev_rf, " +
                                "(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") +
                                    " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS vlastnik, " +
                                "wflspid.dat_pod, " + 
                                AddSloupceEpk() +
                                "(select rpd2.dat_vyriz_do from vas.wflsdcj rpd2 where wflspid.ixs_cj = rpd2.ixs_cj ) as dat_vyriz_do," +
                                "(SELECT Count(*) FROM vas.spivzup  zup WHERE zup.ixp = wflspid.ixp AND zup.priz_zup = 1) priz_v_baliku," +
                                "(SELECT Max(sz2.skar_znak) FROM vas.sslsspz sz2 WHERE wflspid.spis_znak = sz2.spis_znak AND wflspid.spis_pl = sz2.spis_pl) AS skar_znak," +
                                "(SELECT Max(sz3.skar_lhuta) FROM vas.sslsspz sz3 WHERE wflspid.spis_znak = sz3.spis_znak AND wflspid.spis_pl = sz3.spis_pl) AS skar_lhuta," +
                                "wflspid.skar_znak AS skar_znak2," +
                                "wflspid.skar_lhuta AS skar_lhuta2," +
                                "(SELECT Count(*) FROM vas.wflvkop wflvkop WHERE wflvkop.ixp_kop = wflspid.ixp) priz_kop, " +
                                "(SELECT ctag.zkr_ag FROM vas.ginctag ctag WHERE ctag.typ_ag = wflspid.typ_ag) zkr_ag, " +
                                "(SELECT sslspid.cj_spis FROM vas.sslspid sslspid WHERE wflspid.ixp = sslspid.ixp) AS cj_spis," +
                                "(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt," +
                                "(SELECT zi.nazev_rf FROM vas.ginszmp zi, vas.wflvpid wflvpid WHERE zi.ixs_zmp = wflvpid.zmenu_prov AND wflvpid.ixp=ssltirp.ixp AND wflvpid.ixs=ssltirp.ixs AND wflvpid.duvod_prist=ssltirp.duvod_prist ) zmenu_prov_irp_rf,  " +
                                UzivatelskeSloupceZParametruProVyrizeneNevyrizene;

                // This is the only place dat_dtermin is selected. The loop reads it under the same
                // sslTerm test.
                if (sslTerm != ConstVal.IN_FALSE)
                    sql +=        " , (SELECT wflster.dat_termin FROM vas.wflster wflster WHERE wflster.ixp = wflspid.ixp) AS dat_dtermin";

                // The FROM clause lists both tables comma-separated, without a join condition. The
                // SQL ends with " WHERE " and is handed to FillDataTable together with the builder
                // that holds the conditions.
                sql +=        " , wflspid.puvod " +
                            " FROM " +
                                "vas.wflspid wflspid, " +
                                "vas.ssltirp ssltirp " +
                            " WHERE ";

                // The builder is seeded from the caller's filters. The join condition is added
                // next; without it the comma join would pair every wflspid row with every ssltirp
                // row.
                GWhereBuilder wb = this.PrepareSeznamDokIrpFilters(filters);
                wb.Add("wflspid.ixp = ssltirp.ixp");

                // This restricts the list to ssltirp rows recorded under the current session's log
                // number.
                wb.Add("ssltirp.log_por_cislo", OperatorEnum.Equals, ServerContext.GetSessionInfo().LogPorCislo);
                // True filters on the last-change date and false on the submission date. Both
                // bounds are inclusive, and the upper bound is the resolved dod rather than the
                // raw to.
                if (zmenaNotPodani)
                {
                    wb.Add("wflspid.dat_zmena", OperatorEnum.GreaterThanOrEquals, from);
                    wb.Add("wflspid.dat_zmena", OperatorEnum.EqualsOrLessThan, dod);
                }
                else
                {
                    wb.Add("wflspid.dat_pod", OperatorEnum.GreaterThanOrEquals, from);
                    wb.Add("wflspid.dat_pod", OperatorEnum.EqualsOrLessThan, dod);
                }

                // FilterDok is appended after a "wflspid." prefix, so it must begin with a wflspid
                // column name. An empty string adds no condition.
                if (this.FilterDok != string.Empty)
                {
                    wb.Add("wflspid." + this.FilterDok);
                }

                // The access and ICO conditions are added last, after all list-specific
                // conditions.
                this.PridejFiltrNaPristup(wb, "wflspid");
                this.PridejFiltrNaIco(wb);
                

                // The query runs once here. Everything after this point works only on the rows
                // already loaded.
                FillDataTable(kniha.SeznamDokIrp, sql, wb);
                
                // This post-processing pass is local only: each row is decorated, and no further
                // database query is issued from this loop except through the helpers it calls.
                // IkonaTypPisemnosti receives "" as its last argument here, while
                // SeznamPracovniStul passes row.ixp_spis_prir.
                foreach (SeznamDokIrpDataSet.SeznamDokIrpRow row in kniha.SeznamDokIrp)
                {
                    row["doctype_bitmap"] = this.IkonaTypPisemnosti(row.priz_spis, m_oUcelDist, row.typ_ag, row.s_fyz, row.s_ele, row.s_prij, row.puvod, row.typ_spis, "");
                    GWflCommon.AddIkonaElektronicka(row);
                    AddIkonaTerminVyrizeni(row);

                    // dilci_termin is written on every row. When partial deadlines are on, it is
                    // computed from the parsed dat_dtermin; otherwise it is fixed at
                    // DilciTerminEnum.TERM_NENI.
                    if (sslTerm != ConstVal.IN_FALSE)
                        row["dilci_termin"] = StavDilciTermin(GDateTime.Parse(row["dat_dtermin"]));
                    else
                        row["dilci_termin"] = DilciTerminEnum.TERM_NENI;

                    AddIkonyWflClassic(row);

                    // Max over no matching sslsspz rows gives NULL. These defaults (0 and a single
                    // space) ensure every returned row carries a value in both columns.
                    if (row.skar_lhuta.IsNull)
                        row.skar_lhuta = 0;
                    if (row.skar_znak.IsNull)
                        row.skar_znak = " ";

                    // The EPK columns selected through AddSloupceEpk are processed last, after the
                    // icons and defaults are set.
                    ZpracujSloupceEpk(row);
                }

                // Logging runs only after the loop completes, so it sees the final decorated rows.
                // An exception in the loop skips it. The column names and the "AEJNP" argument are
                // passed as they stand.
                this.ZalogujGdpr(kniha.SeznamDokIrp, (EsuZmenaHistorie)HistorieKatKonst.zmenaSeznamIrp, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP");

                return kniha.SeznamDokIrp;
            }
            catch (GNonFatalException)
            {
                // Non-fatal errors are rethrown unchanged, preserving their type and stack trace.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, including errors from the SQL or the row helpers, is wrapped
                // with this method's error codes, and the original is kept as the inner exception.
                throw new GWflServerException(21900789, 23421250, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    // This runs on success and on every exception, but only for calls that
                    // reinitialised the context themselves.
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Seznam úkolů pro funkce v IRP z prac. stolu určitého uživatele
        /// </summary>
        /// <param name="from">Od data</param>
        /// <param name="to">Do data</param>
        /// <param name="zmenaNotPodani">Kontrola na datum poslední změny (true) nebo datum podání (false)</param>
        /// <param name="listDto">Seznam uživatelských sloupců a další infomace</param>
        /// <param name="filters">Parametry dotazu</param>
        /// <exception cref="GArgumentNullException"><paramref name="from"/> is <c>null</c>.</exception>
        /// <exception cref="GArgumentNullException"><paramref name="to"/> is <c>null</c>.</exception>
        public SeznamDokIrpDataSet.SeznamDokIrpDataTable 
            SeznamDokIrpPridelenaPrava(GDate from, GDate to, 
                                       bool zmenaNotPodani,
                                       WflListDto listDto, 
                                       params GFilter<FilSeznamDokIrp>[] filters)
        {
            // Forwards with newTransaction true, so this call manages its own server context.
            return this.SeznamDokIrpPridelenaPrava(from, to, zmenaNotPodani, listDto, true, filters);
        }

        /// <summary>
        /// This variant reads access rows from wflvpid instead of ssltirp. It adds no condition on
        /// the session's log number; rows are restricted through the session's function instead.
        /// </summary>
        public SeznamDokIrpDataSet.SeznamDokIrpDataTable
            SeznamDokIrpPridelenaPrava( GDate from, GDate to,
                                        bool zmenaNotPodani,
                                        WflListDto listDto, 
                                        bool newTransaction,
                                        params GFilter<FilSeznamDokIrp>[] filters)
        {
            // Null checks mirror the first builder and run before any context is opened.
            if (from == null || from.IsNull)
            {
                throw new GArgumentNullException(21900667, "from");
            }
            if (to == null || to.IsNull)
            {
                throw new GArgumentNullException(21900668, "to");
            }
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                // dod serves as the inclusive upper limit, and from as the inclusive lower limit,
                // of the chosen date column.
                GDateTime dod = IGWflCommon.ResolveDateTimeDo(to);
                SeznamDokIrpDataSet kniha = new SeznamDokIrpDataSet();
                //nová kolona pro podrobnou bitmapu druh pısemnosti
                kniha.SeznamDokIrp.Columns.Add("doctype_bitmap", typeof(PisemnostBitmap));
                kniha.SeznamDokIrp.Columns.Add("el_bitmap", typeof(PisemnostBitmap));
                int sslTerm = Configuration.GetDatabaseParameter("ssl_term_pouz", 0);

                string misto_vzniku = "wflspid.misto_vzniku,(SELECT gdpr_wflspio.ixs_esu FROM vas.wflspio gdpr_wflspio WHERE gdpr_wflspio.ixp = wflspid.ixp) as ixs_esu, (SELECT gdpr_ginsesu.typ_esu FROM vas.wflspio gdpr_wflspio1,vas.ginsesu gdpr_ginsesu WHERE gdpr_wflspio1.ixp = wflspid.ixp AND gdpr_ginsesu.ixs_esu = gdpr_wflspio1.ixs_esu) as typ_esu, ";
                // The fragment must end with a comma because it sits between column strings.
                misto_vzniku = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);


                // Unlike the ssltirp list, duvod_txt and ixs_nazev_rf come from wflvpid.
                // dat_vyriz_do is looked up only when priz_spis is not 1, so such rows get NULL
                // there. aktivita_irp and zmenu_prov_irp_rf also come from wflvpid, and aliases
                // must match the typed table.
                string sql = "SELECT " +
                                "wflspid.ixp," +
                                "wflvpid.duvod_txt," +
                                "wflspid.nazev," +
                                "wflspid.akt_znacka," +
                                misto_vzniku +
                                "wflspid.stav_dist," +
                                "wflspid.stav_pis," +
                                "wflspid.ixs_typ," +
                                "wflspid.priz_spis," +
                                "wflspid.s_fyz," +
                                "wflspid.s_ele," +
                                "wflspid.s_sgn," +
                                "wflspid.s_prij, " +
                                "wflspid.puvod, " +
                                "wflspid.typ_spis, " +
                                "wflspid.priz_cj, " +
                                "wflspid.spis_pl," +
                                "wflspid.s_odes," +
                                "wflspid.spis_znak, " +
                                AddSloupceVecnaSkupina() +
                                "wflspid.typ_ag, " +
                                "wflspid.uzo, " +
                                "wflspid.priz_view_ssl, " +
                                "wflspid.ixs_fun_akt, " +
                                "wflspid.ixs_su_akt," +
                                "(SELECT " + SqlTrim("ginsfuni.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfuni.nazev") + 
                                    " FROM vas.ginsfun ginsfuni WHERE ginsfuni.ixs_fun = wflvpid.ixs) AS ixs_nazev_rf, " +
                                "(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + 
                                    " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS vlastnik, " +
                                "wflspid.dat_pod, " + 
                                AddSloupceEpk() +
                                "(SELECT wflsdcj.dat_vyriz_do FROM vas.wflsdcj wflsdcj WHERE wflspid.ixs_cj = wflsdcj.ixs_cj AND wflspid.priz_spis <> 1) AS dat_vyriz_do," +
                                "(SELECT Count(*) FROM vas.spivzup  zup WHERE zup.ixp = wflspid.ixp AND zup.priz_zup = 1) priz_v_baliku," +
                                "(SELECT Max(sz2.skar_znak) FROM vas.sslsspz sz2 WHERE wflspid.spis_znak = sz2.spis_znak AND wflspid.spis_pl = sz2.spis_pl) AS skar_znak," +
                                "(SELECT Max(sz3.skar_lhuta) FROM vas.sslsspz sz3 WHERE wflspid.spis_znak = sz3.spis_znak AND wflspid.spis_pl = sz3.spis_pl) AS skar_lhuta," +
                                "wflspid.skar_znak AS skar_znak2," +
                                "wflspid.skar_lhuta AS skar_lhuta2," +
                                "(SELECT Count(*) FROM vas.wflvkop wflvkop WHERE wflvkop.ixp_kop = wflspid.ixp) priz_kop, " +
                                "(SELECT ctag.zkr_ag FROM vas.ginctag ctag WHERE ctag.typ_ag = wflspid.typ_ag) zkr_ag, " +
                                "(SELECT sslspid.cj_spis FROM vas.sslspid sslspid WHERE wflspid.ixp = sslspid.ixp) AS cj_spis," +
                                "(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt," +
                                "wflvpid.aktivita as aktivita_irp," +
                                "(SELECT gincakti.aktivita_txt FROM vas.gincakt gincakti WHERE gincakti.aktivita=wflvpid.aktivita) AS aktivita_irp_txt, " +
                                "(SELECT zp.nazev_rf FROM vas.ginszmp zp WHERE zp.ixs_zmp=wflvpid.zmenu_prov) zmenu_prov_irp_rf,  " +
                                UzivatelskeSloupceZParametruProVyrizeneNevyrizene;

                // This is tied to the dilci_termin branch in the loop by the same sslTerm value.
                if (sslTerm != ConstVal.IN_FALSE)
                    sql +=        " , (SELECT wflster.dat_termin FROM vas.wflster wflster WHERE wflster.ixp = wflspid.ixp) AS dat_dtermin";

                // wflvpid is joined through the WHERE conditions added below, not in the FROM
                // clause.
                sql +=        " , wflspid.puvod " +
                            " FROM " +
                                "vas.wflspid wflspid, " +
                                "vas.wflvpid wflvpid " +
                            " WHERE ";

                GWhereBuilder wb = this.PrepareSeznamDokIrpFilters(filters);
                // This is the join condition for the comma join; without it every wflvpid row
                // would pair with every document.
                wb.Add("wflspid.ixp = wflvpid.ixp");
                // The placeholder is bound to SessionInfo.IxsFun. Only wflvpid rows whose
                // zmenu_prov names a ginszmp entry of the session's function remain.
                wb.Add("wflvpid.zmenu_prov IN (SELECT z.ixs_zmp FROM vas.ginszmp z WHERE z.ixs_fun = ?) ", SessionInfo.IxsFun);
                // Only wflvpid rows with duvod_prist equal to 0 are listed.
                wb.Add("wflvpid.duvod_prist = 0");
                // This keeps documents whose st_utaj_id maps, in gincstu, to st_utaj_id_orig 40.
                wb.Add(" wflspid.st_utaj_id IN ( SELECT c.st_utaj_id FROM vas.gincstu c WHERE c.st_utaj_id_orig = 40) ");

                // The column choice and inclusive bounds are the same as in the ssltirp list.
                if (zmenaNotPodani)
                {
                    wb.Add("wflspid.dat_zmena", OperatorEnum.GreaterThanOrEquals, from);
                    wb.Add("wflspid.dat_zmena", OperatorEnum.EqualsOrLessThan, dod);
                }
                else
                {
                    wb.Add("wflspid.dat_pod", OperatorEnum.GreaterThanOrEquals, from);
                    wb.Add("wflspid.dat_pod", OperatorEnum.EqualsOrLessThan, dod);
                }

                // FilterDok must start with a wflspid column name because of the prefix; an empty
                // value adds nothing.
                if (this.FilterDok != string.Empty)
                {
                    wb.Add("wflspid." + this.FilterDok);
                }

                this.PridejFiltrNaPristup(wb, "wflspid");
                this.PridejFiltrNaIco(wb);

                // The query executes here; the loop below works only on the loaded rows.
                FillDataTable(kniha.SeznamDokIrp, sql, wb);
                
                foreach (SeznamDokIrpDataSet.SeznamDokIrpRow row in kniha.SeznamDokIrp)
                {
                    // The text selected by the aktivita_irp_txt subquery is overwritten with the
                    // value GetIrpAktivitaTxt computes from aktivita_irp.
                    row.aktivita_irp_txt = IGWflCommon.GetIrpAktivitaTxt(row.aktivita_irp);
                    row["doctype_bitmap"] = this.IkonaTypPisemnosti(row.priz_spis, m_oUcelDist, row.typ_ag, row.s_fyz, row.s_ele, row.s_prij, row.puvod, row.typ_spis, "");
                    GWflCommon.AddIkonaElektronicka(row);
                    AddIkonyWflClassic(row);
                    AddIkonaTerminVyrizeni(row);

                    // Every row gets dilci_termin, either computed from dat_dtermin or fixed at
                    // TERM_NENI.
                    if (sslTerm != ConstVal.IN_FALSE)
                        row["dilci_termin"] = StavDilciTermin(GDateTime.Parse(row["dat_dtermin"]));
                    else
                        row["dilci_termin"] = DilciTerminEnum.TERM_NENI;

                    // These defaults cover NULL from Max when no sslsspz row matches.
                    if (row.skar_lhuta.IsNull)
                        row.skar_lhuta = 0;
                    if (row.skar_znak.IsNull)
                        row.skar_znak = " ";

                    ZpracujSloupceEpk(row);
                }

                // Logging uses the same history category as the ssltirp list and runs only after
                // all rows are decorated.
                this.ZalogujGdpr(kniha.SeznamDokIrp, (EsuZmenaHistorie)HistorieKatKonst.zmenaSeznamIrp, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP");

                return kniha.SeznamDokIrp;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Unexpected failures are wrapped with this method's own codes, keeping the
                // original as the inner exception.
                throw new GWflServerException(21900669, 23421250, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    // The context is released only when this call opened it.
                    this.CondDbDisconnect();
                }
            }
        }


        /// <summary>
        /// Each Trans_Commit_ method builds a stored-procedure wrapper on this.Database and sets
        /// four inputs: the session's LogPorCislo, a GInt16 flag, a code string and the session's
        /// IxsFun. It then executes the procedure. The attribute supplies the error codes and
        /// exception type for the transaction.
        /// </summary>
        [GTransactionException(21900658, 21900065, typeof(GException))]
        public void Trans_Commit_SeznamDokIrpFun()
        {
            gspg_akt_irpf_01 sp = new gspg_akt_irpf_01(this.Database);
            // The flag passed here is ConstVal.IN_FALSE, and the code string is "SF".
            sp.SetInParams(SessionInfo.LogPorCislo, new GInt16(ConstVal.IN_FALSE), new GString("SF"), ServerContext.GetSessionInfo().IxsFun);
            sp.Execute();
        }

        [GTransactionException(21900786, 21900065, typeof(GException))]
        public void Trans_Commit_SeznamDokIrpSuSpg()
        {
            gspg_akt_irps_01 sp = new gspg_akt_irps_01(this.Database);
            // The flag is the literal 0, and the code string is "SS".
            sp.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), new GString("SS"), ServerContext.GetSessionInfo().IxsFun);
            sp.Execute();
        }

        [GTransactionException(21900790, 21900065, typeof(GException))]
        public void Trans_Commit_SeznamDokIrpPracSkupSpg()
        {
            gspg_akt_irpg_01 sp = new gspg_akt_irpg_01(this.Database);
            // The flag is the literal 0, and the code string is "WGP".
            sp.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), new GString("WGP"), ServerContext.GetSessionInfo().IxsFun);
            sp.Execute();
        }

        [GTransactionException(21900666, 21900065, typeof(GException))]
        public void Trans_Commit_SeznamDokIrpFunN()
        {
            gspg_akt_irpfn_01 sp = new gspg_akt_irpfn_01(this.Database);
            // Same inputs as Trans_Commit_SeznamDokIrpFun, but executed through gspg_akt_irpfn_01.
            sp.SetInParams(SessionInfo.LogPorCislo, new GInt16(ConstVal.IN_FALSE), new GString("SF"), ServerContext.GetSessionInfo().IxsFun);
            sp.Execute();
        }

        public SeznamPracovniStulDataSet 
            SeznamPracovniStul(GString ixsOd, IxsType odType,
                               GDate from, GDate to, 
                               bool zmenaNotPodani,
                               WflListDto listDto, 
                               params GFilter<FilPracovniStul>[] filters)
        {
            // Forwards with newTransaction true, so the call opens and releases its own server
            // context.
            return this.SeznamPracovniStul(ixsOd, odType,
                from, to,
                zmenaNotPodani,
                listDto, true,
                filters);
        }

        /// <summary>
        /// Lists documents on a single workstation, chosen by ixsOd and odType. It returns the
        /// whole dataset rather than only its table.
        /// </summary>
        public SeznamPracovniStulDataSet 
            SeznamPracovniStul( GString ixsOd, IxsType odType,
                                GDate from, GDate to, 
                                bool zmenaNotPodani,
                                WflListDto listDto, 
                                bool newTransaction, 
                                params GFilter<FilPracovniStul>[] filters)
        {
            // ixsOd is required even when odType later adds no owner condition.
            if (ixsOd == null || ixsOd.IsNull)
            {
                throw new GArgumentNullException(23401820, "ixsOd");
            }

            if (from == null || from.IsNull)
            {
                throw new GArgumentNullException(23401821, "from");
            }
            if (to == null || to.IsNull)
            {
                throw new GArgumentNullException(23401822, "to");
            }
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                GDateTime dod = IGWflCommon.ResolveDateTimeDo(to);
                SeznamPracovniStulDataSet kniha = new SeznamPracovniStulDataSet();
                //nová kolona pro podrobnou bitmapu druh pısemnosti
                kniha.SeznamPracovniStul.Columns.Add("doctype_bitmap", typeof(PisemnostBitmap));
                kniha.SeznamPracovniStul.Columns.Add("el_bitmap", typeof(PisemnostBitmap));

                string misto_vzniku = "wflspid.misto_vzniku,(SELECT gdpr_wflspio.ixs_esu FROM vas.wflspio gdpr_wflspio WHERE gdpr_wflspio.ixp = wflspid.ixp) as ixs_esu, (SELECT gdpr_ginsesu.typ_esu FROM vas.wflspio gdpr_wflspio1,vas.ginsesu gdpr_ginsesu WHERE gdpr_wflspio1.ixp = wflspid.ixp AND gdpr_ginsesu.ixs_esu = gdpr_wflspio1.ixs_esu) as typ_esu, ";
                misto_vzniku = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);


                // Only wflspid is queried, so there are no IRP access columns, no skar_znak2 or
                // skar_lhuta2, and no dat_dtermin. listDto is dereferenced here for its user
                // columns; a null listDto fails inside the try block and is wrapped like any other
                // error.
                string sql = "SELECT " +
                                "wflspid.ixp," +
                                "wflspid.nazev," +
                                "wflspid.akt_znacka," +
                                misto_vzniku +
                                "wflspid.stav_dist," +
                                "wflspid.stav_pis," +
                                "wflspid.s_odes," +
                                "wflspid.ixs_typ," +
                                "wflspid.priz_spis," +
                                "wflspid.s_fyz," +
                                "wflspid.s_ele," +
                                "wflspid.s_sgn," +
                                "wflspid.s_prij, " +
                                "wflspid.puvod, " +
                                "wflspid.typ_spis, " +
                                "wflspid.priz_cj, " +
                                "wflspid.spis_pl," +
                                "wflspid.spis_znak, " +
                                AddSloupceVecnaSkupina(true) +
                                "wflspid.typ_ag, " +
                                "wflspid.uzo, " +
                                "wflspid.ixp_spis_prir, " +
                                "wflspid.priz_view_ssl, " +
                                "wflspid.ixs_fun_akt, " +
                                "wflspid.ixs_su_akt," +
                                "(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") +
                                    " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS vlastnik, " +
                                "wflspid.dat_pod, " +
                                AddSloupceEpk() +
                                AddUzivatelskeSloupce(listDto.UserColumnsVlastnosti) + //casove nekriticke
                                "(select rpd2.dat_vyriz_do from vas.wflsdcj rpd2 where wflspid.ixs_cj = rpd2.ixs_cj ) as dat_vyriz_do," +
                                "(SELECT Count(*) FROM vas.spivzup  zup WHERE zup.ixp = wflspid.ixp AND zup.priz_zup = 1) priz_v_baliku," +
                                "(SELECT Max(sz2.skar_znak) FROM vas.sslsspz sz2 WHERE wflspid.spis_znak = sz2.spis_znak AND wflspid.spis_pl = sz2.spis_pl) AS skar_znak," +
                                "(SELECT Max(sz3.skar_lhuta) FROM vas.sslsspz sz3 WHERE wflspid.spis_znak = sz3.spis_znak AND wflspid.spis_pl = sz3.spis_pl) AS skar_lhuta," +
                                "(SELECT Count(*) FROM vas.wflvkop wflvkop WHERE wflvkop.ixp_kop = wflspid.ixp) priz_kop, " +
                                "(SELECT ctag.zkr_ag FROM vas.ginctag ctag WHERE ctag.typ_ag = wflspid.typ_ag) zkr_ag, " +
                                "(SELECT sslspid.cj_spis FROM vas.sslspid sslspid WHERE wflspid.ixp = sslspid.ixp) AS cj_spis," +
                                "(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt," +
                                UzivatelskeSloupceZParametruProVyrizeneNevyrizene;

                // wflspid is the only table, so no join condition is needed.
                sql +=        " , wflspid.puvod " +
                            " FROM " +
                                "vas.wflspid wflspid  " +
                            " WHERE ";

                // The builder is seeded from the caller's workstation filters.
                GWhereBuilder wb = this.PreparePracovniStulFilters(filters);

                // When the wfl_typspisy parameter differs from IN_FALSE, only documents with
                // typ_spis 0 or 1 are listed.
                int db_typspis_flag = Configuration.GetDatabaseParameter("wfl_typspisy", 0);
                if (db_typspis_flag != ConstVal.IN_FALSE)
                {
                    wb.AddIn("wflspid.typ_spis IN ( 0, 1 )");
                }
                // IxsFun compares ixsOd with ixs_su_akt and adds the function-group filter. IxsSu
                // compares it with ixs_fun_akt. Any other IxsType adds no owner condition.
                if (odType == IxsType.IxsFun)
                {
                    wb.Add("wflspid.ixs_su_akt", OperatorEnum.Equals, ixsOd);
                    this.PridejFiltrNaSkupinuFunkci(wb);
                }
                else if (odType == IxsType.IxsSu)
                {
                    wb.Add("wflspid.ixs_fun_akt", OperatorEnum.Equals, ixsOd);
                }
                

                // Inclusive range on the last-change date when true, or on the submission date
                // when false.
                if (zmenaNotPodani)
                {
                    wb.Add("wflspid.dat_zmena", OperatorEnum.GreaterThanOrEquals, from);
                    wb.Add("wflspid.dat_zmena", OperatorEnum.EqualsOrLessThan, dod);
                }
                else
                {
                    wb.Add("wflspid.dat_pod", OperatorEnum.GreaterThanOrEquals, from);
                    wb.Add("wflspid.dat_pod", OperatorEnum.EqualsOrLessThan, dod);
                }

                if (this.FilterDok != string.Empty)
                {
                    wb.Add("wflspid." + this.FilterDok);
                }

                // Access and ICO filters are applied last, as in the IRP lists.
                this.PridejFiltrNaPristup(wb, "wflspid");
                this.PridejFiltrNaIco(wb);
                

                FillDataTable(kniha.SeznamPracovniStul, sql, wb);
                  
                foreach (SeznamPracovniStulDataSet.SeznamPracovniStulRow row in kniha.SeznamPracovniStul)
                {
                    // Unlike the IRP lists, the row's ixp_spis_prir is passed to the document-type
                    // icon.
                    row["doctype_bitmap"] = this.IkonaTypPisemnosti(row.priz_spis, m_oUcelDist, row.typ_ag, row.s_fyz, row.s_ele, row.s_prij, row.puvod, row.typ_spis, row.ixp_spis_prir);
                    GWflCommon.AddIkonaElektronicka(row);
                    AddIkonyWflClassic(row);

                    // These defaults cover NULL from the Max subqueries when no sslsspz row
                    // matches.
                    if (row.skar_lhuta.IsNull)
                        row.skar_lhuta = 0;
                    if (row.skar_znak.IsNull)
                        row.skar_znak = " ";

                    ZpracujSloupceEpk(row);
                }
                // This list is logged under the same zmenaSeznamIrp category as the IRP lists.
                this.ZalogujGdpr(kniha.SeznamPracovniStul, (EsuZmenaHistorie)HistorieKatKonst.zmenaSeznamIrp, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP");

                return kniha;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Unexpected failures are wrapped with this method's own code, keeping the
                // original as the inner exception.
                throw new GWflServerException(23401823, 23421250, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        public SeznamNevyrizeneNerozdeleneDataSet.SeznamNevyrizeneNerozdeleneDataTable 
            NevyrizeneNerozdelene(params GFilter<ColNevyrizeneNerozdelene>[] filters)
        {
            // Forwards with newTransaction true.
            return this.NevyrizeneNerozdelene(true, filters);
        }
        public SeznamNevyrizeneNerozdeleneDataSet.SeznamNevyrizeneNerozdeleneDataTable 
            NevyrizeneNerozdelene(bool newTransaction, params GFilter<ColNevyrizeneNerozdelene>[] filters)
        {
            // A fresh WflListDto is built whose user columns come from UzivSloupceSeznamu. It is
            // then forwarded to the overload that takes a WflListDto, so callers of this overload
            // cannot choose the columns.
            var listDto = new WflListDto();
            listDto.UserColumnsVlastnosti = this.UzivSloupceSeznamu();
            return this.NevyrizeneNerozdelene(listDto, newTransaction, filters);
        }
    }
}
