/*
 * Builds the data for the workflow list screens. Each list method puts together a SQL SELECT whose
 * text ends in "WHERE ", adds a WHERE clause from a GWhereBuilder, fills a typed data table, and
 * then decorates every row with icon columns and logs the read through ZalogujGdpr. The private
 * Prepare*Filters helpers turn each enum-keyed GFilter into a GWhere with a table-qualified
 * column, so the enum member name must match the database column name. The builder's placeholder
 * text (WhereQM) and its parameter values (WhereValues) must stay paired when passed to
 * FillDataTable. The methods also read shared instance state such as FilterDok, IsIconFondUsed and
 * m_oUcelDist.
 */
using System;
using System.Linq;
using Telvovio.General;
//using Telvovio.General.ApplicationInterface.Shared;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.Support.DataMessage;
using System.Data.Common;
using Telvovio.Gin.Interface;
//using Telvovio.Wfl.Interface.Common;
//using Telvovio.Gin.Server.Zasilky;
using Telvovio.Esu.Interface;
using IxsType = Telvovio.Wfl.Interface.IxsType;
using TypOznaceniRadkuSeznamu = Telvovio.Wfl.Interface.TypOznaceniRadkuSeznamu;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Metody vracející výstupy do seznamů pro různá okna.
    /// </summary>
    public partial class GWflLists : GWflCommon, IGWflLists
    {

        /// <summary>
        /// Vrací datová tabulka pro pro návrh seznamu nepřidělených pisemností, podle zadaných filtrů
        /// </summary>
        /// <param name="ixsSu">FUN, která je akutální pro hledané pisemnosti</param>
        /// <param name="newTransaction">priznak vytvoření nové control transakce</param>
        /// <param name="filters">filtry pro sql dotaz</param>
        /// <returns>datova tabulku pro pisemnosti k prideleni</returns>
        public SeznamNeprideleneDataSet SeznamNepridelene(GString ixsSu, bool newTransaction, params GFilter<FilNepridelene>[] filters)
        {
            // pripravime data k vraceni
            SeznamNeprideleneDataSet ds = new SeznamNeprideleneDataSet();
            // The try block lets the finally clause release the connection opened for this call,
            // even when the query or row processing throws.
            try
            {
                // vytvoreni nove control transakce
                if (newTransaction)
                {
                    // A fresh control transaction is started only on request. The finally block
                    // mirrors this with CondDbDisconnect under the same flag, so both steps must
                    // stay paired.
                    ReinitServerContext();
                }

                // The presence of PriznSpisuError changes two things: an extra restricting
                // condition is added, and the second UNION branch for unreceived items is skipped
                // entirely.
                bool priznakSpisuError = filters.Contains(FilNepridelene.PriznSpisuError);

                // pripravime podminku select pro dotaz, podle filtru
                string strSELECT_MISTO_VZNIKU = (new GWflSearch()).GetSelectMistoVznikuAOdesilatel(true);

                // The first query joins wflspid to wflspio through the join condition added below.
                // Its column list must keep the same count and order as strSQL2, because the two
                // queries are combined with UNION.
                string strSQL1 = @"SELECT wflspid.ixp,wflspid.akt_znacka,wflspid.nazev,wflspid.dat_zmena,wflspid.priz_spis,wflspid.stav_dist,wflspid.stav_pis," + GetSelectFieldStavPisTxt("wflspid") +
                    @"wflspid.ixs_typ,(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt,wflspid.s_ele,wflspid.s_sgn,wflspid.s_fyz,wflspid.s_prij, wflspid.puvod, wflspid.uzo, wflspid.ixp_spis_prir,wflspid.typ_spis, " + strSELECT_MISTO_VZNIKU +
                    @"wflspid.typ_ag,wflspio.por_cislo,wflspio.dat_prij_pod,(SELECT gdpr_ginsesu.esu_txt FROM vas.ginsesu" +
                    @" gdpr_ginsesu where wflspio.ixs_esu=gdpr_ginsesu.ixs_esu) as esu_txt,wflspio.druh_zas_zach,wflspio.poznamka,wflspio.s_pio,0 m_vyber FROM vas.wflspid wflspid,vas.wflspio wflspio WHERE ";
                // The user filters go into the builder first, then the fixed conditions. Each
                // parameterised Add appends its value to WhereValues in the same order as its
                // placeholder in WhereQM.
                GWhereBuilder filtrWhere = this.PripravSeznamNeprideleneFiltry(filters);
                filtrWhere.Add("wflspid.ixs_su_akt", OperatorEnum.Equals, ixsSu);

                // Without the PopisZasilkySeVseObsahuAOdeslany filter, stav_pis is limited to 0,
                // 10, 20 and 30. With it, no stav_pis limit applies in this branch.
                if (!filters.Contains(FilNepridelene.PopisZasilkySeVseObsahuAOdeslany))
                {
                    filtrWhere.Add(@"wflspid.stav_pis in (0,10,20,30)");
                }

                filtrWhere.Add("wflspid.priz_spis in (0,1)");
                filtrWhere.Add("wflspid.s_prij = 1");
                // This is the join condition between wflspid and wflspio. Without it, the FROM
                // list of two tables would produce every combination of their rows.
                filtrWhere.Add("wflspid.ixp = wflspio.ixp");
                filtrWhere.Add("wflspid.stav_dist in (0,30)");

                // In error mode, a row qualifies if stav_pis is 0. Otherwise it must have
                // priz_spis 0, stav_pis 10 and s_prij 1, plus either at most one wflhtop row for
                // the same ixp or s_pio different from 10.
                if (priznakSpisuError)
                {
                    filtrWhere.Add(@"((((SELECT Count(*) FROM vas.wflhtop a WHERE a.ixp = wflspid.ixp) <= 1 OR wflspio.s_pio <> 10) AND wflspid.priz_spis = 0 AND wflspid.stav_pis = 10 AND wflspid.s_prij = 1) OR wflspid.stav_pis = 0)");

                }

                // FilterDok is appended as raw condition text after the "wflspid." prefix, so it
                // has to start with a wflspid column name. It adds no parameter values.
                if (FilterDok != String.Empty)
                {
                    filtrWhere.Add("wflspid." + FilterDok);
                }



                // Nepredane spisy
                string strSQL2 = @"SELECT wflspid.ixp,wflspid.akt_znacka,wflspid.nazev,wflspid.dat_zmena,wflspid.priz_spis,wflspid.stav_dist,wflspid.stav_pis," + GetSelectFieldStavPisTxt("wflspid") +
                    @"wflspid.ixs_typ,(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt,wflspid.s_ele,wflspid.s_sgn,wflspid.s_fyz,wflspid.s_prij, wflspid.puvod, wflspid.uzo, wflspid.ixp_spis_prir,wflspid.typ_spis, " + strSELECT_MISTO_VZNIKU +
                    @"wflspid.typ_ag,0,wflspid.dat_pod,'',0,'',10,0 m_vyber  FROM vas.wflspid wflspid  WHERE ";
                // In error mode, only the first query runs, with its own placeholders and values.
                if (priznakSpisuError)
                {
                    FillDataTable(ds.SeznamNepridelene, strSQL1 + filtrWhere.WhereQM, filtrWhere.WhereValues);
                }
                else
                {
                    // The second branch gets its own builder, so its placeholders and values can
                    // be appended after the first branch's values in the same order.
                    GWhereBuilder filtrWhere2 = PripravSeznamNeprideleneFiltry2(filters);
                    filtrWhere2.Add("wflspid.ixs_su_akt", OperatorEnum.Equals, ixsSu);

                    filtrWhere2.Add("wflspid.stav_pis in (0,10,20,30)");
                    filtrWhere2.Add("wflspid.stav_dist in (0,30)");
                    filtrWhere2.Add("wflspid.priz_spis in (0,1)");
                    // The first branch requires s_prij = 1 and this one requires s_prij = 0, so
                    // each row of wflspid can come from only one side of the UNION. strSQL2 fills
                    // the wflspio-only positions with constants, which keeps the column layout
                    // aligned.
                    filtrWhere2.Add("wflspid.s_prij = 0");

                    if (FilterDok != String.Empty)
                    {
                        filtrWhere2.Add("wflspid." + FilterDok);
                    }

                    // JoinArrays is given the first builder's values before the second's, matching
                    // the order in which the two WHERE texts appear around " UNION ". UNION also
                    // removes duplicate result rows.
                    FillDataTable(ds.SeznamNepridelene, strSQL1 + filtrWhere.WhereQM + " UNION " + strSQL2 + filtrWhere2.WhereQM, GDbType.JoinArrays(filtrWhere.WhereValues, filtrWhere2.WhereValues));
                }

                foreach (SeznamNeprideleneDataSet.SeznamNeprideleneRow r in ds.SeznamNepridelene)
                {
                    // When the trimmed esu_txt is empty but misto_vzniku has a value, the trimmed
                    // origin text is shown in the esu_txt column instead.
                    if (r.esu_txt.Trimmed.IsNullOrEmpty && !r.misto_vzniku.IsNullOrEmpty)
                    {
                        // v seznamu chceme videt odesilatele, at uz je to spisovna, nebo inic. sys. spis
                        r.esu_txt = r.misto_vzniku.Trimmed;
                    }

                    // The row is decorated either with the classic workflow icon set or with three
                    // separately computed bitmaps; the choice depends on IsIconFondUsed.
                    if (IsIconFondUsed == true)
                    {
                        this.AddIkonyWflClassic(r);
                    }
                    else
                    {
                        // The document-type icon is derived from the row flags together with the
                        // instance field m_oUcelDist, so the result also depends on that shared
                        // state.
                        PisemnostBitmap doctyp = IkonaTypPisemnosti(r.priz_spis, m_oUcelDist, r.typ_ag, r.s_fyz, r.s_ele, r.s_prij, r.puvod, r.typ_spis, r.ixp_spis_prir);
                        SetColumnDoctypeBitmap(r, doctyp);

                        r["el_bitmap"] = IkonaElektronicka(r.s_ele, r.s_fyz, r.s_sgn);
                        // stav_pis is parsed into a GInt16 before the status icon is looked up for
                        // it.
                        r["stav_pis_bitmap"] = IkonaStavPisemnosti(GInt16.Parse(r.stav_pis));
                    }
                }

                // The returned rows are logged under the SeznamPisemnostiNepridelene history
                // event, with the column names that ZalogujGdpr reads from the table.
                ZalogujGdpr(ds.SeznamNepridelene, EsuZmenaHistorie.SeznamPisemnostiNepridelene, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "");

                return ds;
            }
            catch (GNonFatalException) { throw; } // nechame probublat
            catch (Exception e)
            {
                // GNonFatalException is rethrown unchanged by the catch above. Any other exception
                // is wrapped in a GWflServerException that carries these codes and the method
                // name.
                throw new GWflServerException(23401488, 23410001, e, "SeznamNepridelene");
            }
            finally
            {
                // The connection is disconnected only when this call reinitialised the context
                // itself. With newTransaction false, the caller's context is left as it is.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

        }


        /// <summary>
        /// Lists the documents and files of one owner within a date window and returns them newest
        /// first by dat_pod, with icon columns filled in. odType decides which owner column ixsOd
        /// is compared with. Any other odType value adds no owner condition, and zmenaNotPodani
        /// decides whether dat_zmena or dat_pod is range-checked.
        /// </summary>
        [GTransactionException(23900538, 23920005, typeof(GException))]
        private DokSpisListDataSet.SeznamDataTable Trans_SeznamVsechDokumentuASpisu(GString ixsOd, IxsType odType, GDate @from, GDate to, bool zmenaNotPodani, params GFilter<FilPracovniStul>[] filters)
        {
            // All three arguments are required. A null reference and an IsNull value are rejected
            // alike, each with its own error code.
            if (ixsOd == null || ixsOd.IsNull) throw new GArgumentNullException(23402071, "ixsOd");
            if (from == null || from.IsNull) throw new GArgumentNullException(23402072, "from");
            if (to == null || to.IsNull) throw new GArgumentNullException(23402073, "to");

            // z ktereho dne je konec odeslani
            GDateTime to2 = IGWflCommon.ResolveDateTimeDo(to);

            // pripravim vystupni data
            DokSpisListDataSet.SeznamDataTable output = new DokSpisListDataSet.SeznamDataTable();
            // The icon columns are added to the table before it is filled, so that the per-row
            // icon helpers below have columns to write into.
            AddColumnDoctypeBitmap(output);
            AddColumnElBitmap(output);
            AddColumnImgVyr(output);

            string strSELECT_MISTO_VZNIK = (new GWflSearch()).GetSelectMistoVznikuAOdesilatel(true);


            // The vlastnik column joins trimmed ginsfun.nazev_ref and nazev with ", ". The
            // skar_znak and skar_lhuta columns take the maximum from sslsspz rows matching both
            // spis_znak and spis_pl, while the row's own values come out as skar_znak2 and
            // skar_lhuta2. The dat_vyriz_do_spis column comes from the sslsdcj row with priz_akt =
            // 1.
            string strSQL = "SELECT wflspid.ixp,wflspid.nazev,wflspid.akt_znacka," + strSELECT_MISTO_VZNIK +
           @"wflspid.stav_dist,wflspid.stav_pis,wflspid.ixs_typ," +
               @"wflspid.priz_spis,wflspid.s_ele,wflspid.s_sgn,wflspid.s_fyz,wflspid.s_ssl," +
               @"wflspid.s_prij,wflspid.s_odes,wflspid.s_schval,wflspid.puvod,wflspid.typ_spis,wflspid.priz_cj," +
               @" wflspid.spis_pl, wflspid.spis_znak, " +
               AddSloupceVecnaSkupina(true) +
               @"wflspid.typ_ag, wflspid.ixs_su_akt, wflspid.ixs_fun_akt, wflspid.uzo,wflspid.st_utaj_id,wflspid.dat_vyriz," +
               @"wflspid.priz_view_ssl,wflspid.dat_zmena,(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + @" FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = " +
               @"wflspid.ixs_fun_akt) AS vlastnik, wflspid.dat_pod, (SELECT Max(sz2.skar_znak) FROM vas.sslsspz" +
               @" sz2 WHERE wflspid.spis_znak = sz2.spis_znak AND wflspid.spis_pl = sz2.spis_pl) AS skar_znak," +
               @"(SELECT Max(sz3.skar_lhuta) FROM vas.sslsspz sz3 WHERE wflspid.spis_znak = sz3.spis_znak AND " +
               @"wflspid.spis_pl = sz3.spis_pl) AS skar_lhuta,wflspid.skar_znak skar_znak2,wflspid.skar_lhuta skar_lhuta2,(SELECT sslsdcj.dat_vyriz_do FROM vas.sslsdcj" +
               @" sslsdcj WHERE wflspid.ixp = sslsdcj.ixp_spis AND sslsdcj.priz_akt = 1) AS dat_vyriz_do_spis,";


            // The priz_v_baliku column counts spivzup rows with priz_zup = 1 for the item. The
            // dat_vyriz_do subquery returns a value only when priz_spis is not 1.
            strSQL += "sslspid.obsah_text, sslspid.cj_spis, sslspid.s_orig, sslspid.poznamka, " +
                        @"(SELECT Count(*) FROM vas.spivzup  zup WHERE zup.ixp = wflspid.ixp AND zup.priz_zup = 1) priz_v_baliku," +
                        @"(SELECT ctag.zkr_ag FROM vas.ginctag ctag WHERE ctag.typ_ag = wflspid.typ_ag) zkr_ag, " +
                         @"(SELECT wflsdcj.dat_vyriz_do FROM vas.wflsdcj wflsdcj WHERE wflspid.ixs_cj = wflsdcj.ixs_cj AND wflspid.priz_spis <> 1) " +
                         @"AS dat_vyriz_do, " +

                       @"(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) sslstyp_nazev ";

            // The LEFT OUTER JOIN keeps wflspid rows that have no sslspid row; their sslspid
            // columns come back null.
            strSQL += " FROM vas.wflspid wflspid LEFT OUTER JOIN vas.sslspid sslspid ON sslspid.ixp = wflspid.ixp";
            strSQL += " WHERE ";

            GWhereBuilder filtrWhere = PreparePracovniStulFilters(filters);

            // For IxsFun, ixsOd is compared with ixs_su_akt and the function-group filter is added
            // to the same builder. For IxsSu, it is compared with ixs_fun_akt.
            if (odType == IxsType.IxsFun)
            {
                filtrWhere.Add("wflspid.ixs_su_akt", OperatorEnum.Equals, ixsOd);
                PridejFiltrNaSkupinuFunkci(filtrWhere);
            }
            else if (odType == IxsType.IxsSu)
            {
                filtrWhere.Add("wflspid.ixs_fun_akt", OperatorEnum.Equals, ixsOd);
            }

            // The range is half-open: from is inclusive and the resolved end to2 is exclusive,
            // applied to dat_zmena or to dat_pod.
            if (zmenaNotPodani)
            {
                filtrWhere.Add("wflspid.dat_zmena", OperatorEnum.GreaterThanOrEquals, from);
                filtrWhere.Add("wflspid.dat_zmena", OperatorEnum.LessThan, to2);
            }
            else
            {
                filtrWhere.Add("wflspid.dat_pod", OperatorEnum.GreaterThanOrEquals, from);
                filtrWhere.Add("wflspid.dat_pod", OperatorEnum.LessThan, to2);
            }

            if (FilterDok != String.Empty)
            {
                filtrWhere.Add("wflspid." + FilterDok);
            }

            // This FillDataTable overload takes the builder itself plus an ORDER BY suffix, which
            // sorts the newest submissions first.
            FillDataTable(output, strSQL, filtrWhere, "ORDER BY wflspid.dat_pod DESC");

            foreach (DokSpisListDataSet.SeznamRow r in output.Rows)
            {

                // For rows with typ_spis 1, the deadline column is replaced by the value read from
                // sslsdcj through the active record.
                bool jeSpis = (r.typ_spis == 1 ? true : false);

                if (jeSpis == true) r.dat_vyriz_do = r.dat_vyriz_do_spis;

                if (IsIconFondUsed == true)
                {
                    this.AddIkonyWflClassic(r);
                }
                else
                {
                    AddIkonaPisemnosti(r);
                    AddIkonaElektronicka(r);
                    // The deadline warning threshold depends on the row: SslUpTerDokDniPar for
                    // ordinary items and SslUpozTermDniPar for rows with typ_spis 1.
                    AddIkonaTerminVyrizeni(r, !jeSpis ? SslUpTerDokDniPar : SslUpozTermDniPar);
                }
            }

            // The result is logged under the same history event and with the same column arguments
            // as SeznamNepridelene.
            ZalogujGdpr(output, EsuZmenaHistorie.SeznamPisemnostiNepridelene, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "");

            return output;
        }

        /// <summary>
        /// Looks up the marking-flag column name for the given table, then forwards to the fuller
        /// overload with true as the final argument.
        /// </summary>
        public void SetVyberRadku(GString[] pids, TableOperationEnum _tabulka, string nazevID, TypOznaceniRadkuSeznamu _newTypOznaceni)
        {
            this.SetVyberRadku(pids, _tabulka, nazevID, IGWflCommon.GetColumnNamePriznakuOznaceni(_tabulka), _newTypOznaceni, true);
        }

        /// <summary>
        /// Like SetVyberRadku, but applies to every row of the table instead of the listed ids.
        /// </summary>
        public void SetVyberRadkuVsech(TableOperationEnum _tabulka, string _nazevID, TypOznaceniRadkuSeznamu _newTypOznaceni)
        {
            this.SetVyberRadkuVsech(_tabulka, _nazevID, IGWflCommon.GetColumnNamePriznakuOznaceni(_tabulka), _newTypOznaceni, true);
        }

        /// <summary>
        /// The log generator runs only when the database parameter ppo_traprotzudf (default 0) is 2
        /// or 3. For any other value the method does nothing.
        /// </summary>
        public void TransactionLogFileGeneratorNaplnitDataLogu(GDateTime from, GDateTime to)
        {
            int DatabazePro = ServerContext.GetConfiguration().GetDatabaseParameter("ppo_traprotzudf", 0);
            if (DatabazePro == 2 || DatabazePro == 3)
            {
                var gen = new GTransactionLogFileGenerator();
                gen.NaplnitDataLogu(from, to, true);
            }
        }



        /// <summary>
        /// CsAktZnacka is mapped to wflspid.cs_akt_znacka and passed through FilterToCs. Every
        /// other id is qualified with the table chosen by TabulkaRedistribuceKPredani, so
        /// ExistujIxs, for example, becomes "wflstop.ExistujIxs".
        /// </summary>
        private GWhereBuilder PrepareRedistribuceKPredaniFilters(params GFilter<ColRedistribuceKPredani>[] filters)
        {

            GWhereBuilder filtrWhere = new GWhereBuilder();

            foreach (GFilter<ColRedistribuceKPredani> f in filters)
            {
                GWhere p = new GWhere(f);

                if (f.FilterId == ColRedistribuceKPredani.CsAktZnacka)
                {
                    p.Column = "wflspid.cs_akt_znacka";
                    FilterToCs(p);
                } else
                {
                    p.Column = TabulkaRedistribuceKPredani(f.FilterId) + "." + f.FilterId.ToString();
                }                
                filtrWhere.Add(p);
            }

            return filtrWhere;
        }

        /// <summary>
        /// Rewrites each order-by column in place with the same table prefix the filters use, so
        /// sorting and filtering name the same table alias.
        /// </summary>
        private void PojmenujOrderByRedistribuceKPredani(GOrderBy<ColRedistribuceKPredani>[] orderBy)
        {
            foreach (GOrderBy<ColRedistribuceKPredani> by in orderBy)
            {
                by.Column = TabulkaRedistribuceKPredani(by.ColumnId) + "." + by.ColumnId.ToString();
            }
        }

        /// <summary>
        /// Three column ids map to the wflstop alias and all others to wflspid. The calling query
        /// must therefore expose both aliases.
        /// </summary>
        private string TabulkaRedistribuceKPredani(ColRedistribuceKPredani columnId)
        {
            if (columnId == ColRedistribuceKPredani.stav_dist || columnId == ColRedistribuceKPredani.ExistujIxs || columnId == ColRedistribuceKPredani.ExistujPisNebSpisDruhy)
            {
                return "wflstop";
            }
            else
            {
                return "wflspid";
            }
        }

        /// <summary>
        /// stav_dist, ixs_fun_akt and ixs_fun_cil are read from wflstop, CsAktZnacka goes through
        /// FilterToCs, and every other id falls back to a wflspid column of the same name.
        /// </summary>
        private GWhereBuilder PrepareRedistribuceKPrevzetiFilters(params GFilter<ColRedistribuceKPrevzeti>[] filters)
        {

            GWhereBuilder filtrWhere = new GWhereBuilder();

            foreach (GFilter<ColRedistribuceKPrevzeti> f in filters)
            {
                GWhere p = new GWhere(f);
                

                switch (f.FilterId)
                {
                    case ColRedistribuceKPrevzeti.CsAktZnacka:
                        {
                            p.Column = "wflspid.cs_akt_znacka";
                            FilterToCs(p);
                        }
                        break;

                    case ColRedistribuceKPrevzeti.stav_dist:
                        {
                            p.Column = "wflstop.stav_dist";
                        }
                        break;

                    case ColRedistribuceKPrevzeti.ixs_fun_akt:
                        {
                            p.Column = "wflstop.ixs_fun_akt";
                        }
                        break;

                    case ColRedistribuceKPrevzeti.ixs_fun_cil:
                        {
                            p.Column = "wflstop.ixs_fun_cil";
                        }
                        break;

                    default:
                        {
                            p.Column = "wflspid." + f.FilterId.ToString();
                        }
                        break;
                }
                filtrWhere.Add(p);
            }

            return filtrWhere;
        }

        /// <summary>
        /// IxsFunOdesilatel is qualified with the ginsfun alias and every other id with wfldprj.
        /// The enum member name itself is used as the column name.
        /// </summary>
        private GWhereBuilder PrepareRedistribuceZasilkyFilters(params GFilter<ColRedistribuceZasilky>[] filters)
        {

            GWhereBuilder filtrWhere = new GWhereBuilder();

            foreach (GFilter<ColRedistribuceZasilky> f in filters)
            {
                GWhere p = new GWhere(f);

                if (f.FilterId == ColRedistribuceZasilky.IxsFunOdesilatel)
                {
                    p.Column = "ginsfun." + f.FilterId.ToString();
                }
                else
                {
                    p.Column = "wfldprj." + f.FilterId.ToString();
                }

                filtrWhere.Add(p);
            }

            return filtrWhere;
        }

        /// <summary>
        /// Apart from CsAktZnacka, which is routed through FilterToCs, every id becomes a wflspid
        /// column of the same name.
        /// </summary>
        private GWhereBuilder PrepareVyrizenePisemnostiFilters(params GFilter<ColVyrizenePisemnosti>[] filters)
        {

            GWhereBuilder filtrWhere = new GWhereBuilder();

            foreach (GFilter<ColVyrizenePisemnosti> f in filters)
            {
                GWhere p = new GWhere(f);

                if (f.FilterId == ColVyrizenePisemnosti.CsAktZnacka)
                {
                    p.Column = "wflspid.cs_akt_znacka";
                    FilterToCs(p);
                }
                else
                {
                    p.Column = "wflspid." + f.FilterId.ToString();
                }

                filtrWhere.Add(p);
            }

            return filtrWhere;
        }

        /// <summary>
        /// IxsFunResitel is compared with a correlated subquery that returns the nazev_rf of
        /// sslspid.ixs_fun_resitel, and zp_vyriz is read from sslsdcj. The calling query must
        /// therefore provide the sslspid and sslsdcj aliases.
        /// </summary>
        private GWhereBuilder PrepareVyrizeneSpisyFilters(params GFilter<ColVyrizeneSpisy>[] filters)
        {

            GWhereBuilder filtrWhere = new GWhereBuilder(new GWhere[] { });

            foreach (GFilter<ColVyrizeneSpisy> f in filters)
            {
                GWhere p = new GWhere(f);

                switch (f.FilterId)
                {
                    case ColVyrizeneSpisy.CsAktZnacka:
                        {
                            p.Column = "wflspid.cs_akt_znacka";
                            FilterToCs(p);
                        }
                        break;

                    case ColVyrizeneSpisy.IxsFunResitel:
                        {
                            p.Column = @"(SELECT ginsfun_res.nazev_rf FROM vas.ginsfun ginsfun_res WHERE ginsfun_res.ixs_fun = sslspid.ixs_fun_resitel)";
                        }
                        break;

                    case ColVyrizeneSpisy.zp_vyriz:
                        {
                            p.Column = "sslsdcj.zp_vyriz";
                        }
                        break;

                    default:
                        {
                            p.Column = "wflspid." + f.FilterId.ToString();
                        }
                        break;
                }

                filtrWhere.Add(p);
            }

            return filtrWhere;
        }

        /// <summary>
        /// The two ref flags are only ever set to true here, never cleared, so the caller decides
        /// their starting values. jeIxp becomes true when an ixp filter is present.
        /// nevyrizeneIVeSpisech becomes true when Filter_Response or Filter_Submission has the
        /// value "1".
        /// </summary>
        private GWhereBuilder PrepareNevyrizenePisemnostiKeZpracovaniFilters(ref bool jeIxp, ref bool nevyrizeneIVeSpisech, params GFilter<ColNevyrizenePisemnostiKeZpracovani>[] filters)
        {

            GWhereBuilder filtrWhere = new GWhereBuilder();
            bool pridatFiltrNeVyrizene = false;
            foreach (GFilter<ColNevyrizenePisemnostiKeZpracovani> f in filters)
            {

                // The flag is reset for each filter. Cases that add their own hand-built condition
                // clear it, so the plain GWhere for that filter is not added as well.
                pridatFiltrNeVyrizene = true;
                GWhere p = new GWhere(f);

                switch (f.FilterId)
                {
                    case ColNevyrizenePisemnostiKeZpracovani.CsAktZnacka:
                        {
                            p.Column = "wflspid.cs_akt_znacka";
                            FilterToCs(p);
                        }
                        break;

                    case ColNevyrizenePisemnostiKeZpracovani.Filter_ElctFinlWidthOut:
                        {
                            // Values are compared as the string "1". When it matches, the
                            // condition accepts rows with s_ele not 0, or rows with both s_ele and
                            // s_fyz equal to 0.
                            if (p.Value.ToString() == "1") //Otevritou elektronickou i vytistenou (vsechny dokumenty odkud lze prejit na elektronicky dokument)
                            {
                                pridatFiltrNeVyrizene = false;
                                filtrWhere.Add(new GWhere("(wflspid.s_ele<>0 OR (wflspid.s_ele=0 AND wflspid.s_fyz=0))"));
                            }
                        }
                        break;

                    case ColNevyrizenePisemnostiKeZpracovani.Filter_Response: //Pisemnosti s nevyrizenou odpovedi
                        {
                            if (p.Value.ToString() == "1")
                            {
                                nevyrizeneIVeSpisech = true;
                                pridatFiltrNeVyrizene = false;
                                // An item counts as unresolved when it has priz_spis 0 with
                                // stav_pis 10, or priz_spis 2 with stav_pis 10 or 20.
                                // Filter_Response also requires the electronic condition used
                                // above.
                                string snevyrizene = " ((wflspid.priz_spis=0 AND wflspid.stav_pis=10) OR  (wflspid.priz_spis=2 AND wflspid.stav_pis IN (10,20))) ";
                                filtrWhere.Add(new GWhere("( " + snevyrizene + " AND ((wflspid.s_ele<>0) OR (wflspid.s_ele=0 AND wflspid.s_fyz=0)) )"));
                            }
                        }
                        break;

                    case ColNevyrizenePisemnostiKeZpracovani.Filter_Submission: //Pisemnosti s podanou odpovedi
                        {                            
                            if (p.Value.ToString() == "1")
                            {
                                nevyrizeneIVeSpisech = true;
                                pridatFiltrNeVyrizene = false;
                                string snevyrizene = " ((wflspid.priz_spis=0 AND wflspid.stav_pis=10) OR (wflspid.priz_spis=2 AND wflspid.stav_pis IN (10,20))) ";
                                // Filter_Submission uses the same unresolved condition without the
                                // electronic restriction.
                                filtrWhere.Add(new GWhere("( " + snevyrizene + " )"));
                            }
                        }
                        break;


                    case ColNevyrizenePisemnostiKeZpracovani.typ_ag:
                        pridatFiltrNeVyrizene = false;
                        // The value is written into the SQL text with each single quote doubled.
                        // It selects the typ_ag values of ginctag rows whose ktg_ag equals the
                        // filter value.
                        filtrWhere.Add(new GWhere("wflspid.typ_ag in ( select typ_ag from vas.ginctag t where t.ktg_ag = '" + p.Value.ToString().Replace("'", "''") + "' ) "));
                        break;

                    case ColNevyrizenePisemnostiKeZpracovani.KtgTyp:
                        pridatFiltrNeVyrizene = false;
                        // Selects the ktg_typ values of ginckat rows whose typ_ag equals the
                        // filter value, using the same quote doubling.
                        filtrWhere.Add(new GWhere("wflspid.ktg_typ in ( select ktg_typ from vas.ginckat tg where tg.typ_ag =  '" + p.Value.ToString().Replace("'", "''") + "' ) "));
                        break;

                    // The ixp filter is added as a normal column condition, and the caller is told
                    // through jeIxp that an ixp was given.
                    case ColNevyrizenePisemnostiKeZpracovani.ixp:
                        p.Column = "wflspid." + f.FilterId.ToString();
                        jeIxp = true;
                        break;
                    case ColNevyrizenePisemnostiKeZpracovani.TypUkolu:   // Spis s rozpracovanym ukolem daneho typu
                        pridatFiltrNeVyrizene = false;
                        // Keeps items whose ixp has a wfldusl row with aktivita 100 and an ixs_usl
                        // equal to the filter value.
                        filtrWhere.Add(new GWhere("wflspid.ixp in ( select wfldusl.ixp from vas.wfldusl wfldusl where wfldusl.aktivita = 100 AND wfldusl.ixs_usl =  '" + p.Value.ToString().Replace("'", "''") + "' ) "));
                        break;

                    default:
                        {
                            p.Column = "wflspid." + f.FilterId.ToString();
                        }
                        break;
                }
                // The plain condition is added only for filters that did not build their own.
                if (pridatFiltrNeVyrizene) filtrWhere.Add(p);
            }
            return filtrWhere;
        }


        /// <summary>
        /// Builds the work-desk filter used by Trans_SeznamVsechDokumentuASpisu. All columns
        /// resolve to wflspid, apart from the special handling of CsAktZnacka and SkartacniRizeni.
        /// </summary>
        private GWhereBuilder PreparePracovniStulFilters(params GFilter<FilPracovniStul>[] filters)
        {
            GWhereBuilder filtrWhere = new GWhereBuilder();

            foreach (GFilter<FilPracovniStul> f in filters)
            {
                GWhere p = new GWhere(f);

                switch (f.FilterId)
                {
                    case FilPracovniStul.CsAktZnacka:
                        {
                            p.Column = "wflspid.cs_akt_znacka";
                            FilterToCs(p);
                        }
                        break;

                    case FilPracovniStul.PredmetTextu:
                        {
                            // Hledani v poli Predmet nechceme case sensitive
                            p.CaseSensitive = false;
                            p.Column = "wflspid." + f.FilterId.ToString();
                        }
                        break;

                    case FilPracovniStul.SkartacniRizeni:
                        {
                            // Unless the value is a GBoolean equal to true, the filter is skipped
                            // entirely and nothing is added. When it is true, rows qualify with
                            // stav_pis 60, 70, 80 or 90, or with stav_pis 20 together with s_odes
                            // 1.
                            GBoolean skartacniRizeni = ((GBaseFilter<IGDbType>)f).Value as GBoolean;
                            if (skartacniRizeni == null || skartacniRizeni.IsNull || !(skartacniRizeni == true))
                            {
                                continue;
                            }

                            GWhereBuilder stavySkartace = new GWhereBuilder();
                            stavySkartace.AddIn("wflspid.stav_pis", new GInt16[] { new GInt16(60), new GInt16(70), new GInt16(80), new GInt16(90) });

                            GWhereBuilder odeslaneKeSkartaci = new GWhereBuilder();
                            odeslaneKeSkartaci.AddIn("wflspid.stav_pis", new GInt16[] { new GInt16(20) });
                            odeslaneKeSkartaci.Add("wflspid.s_odes", OperatorEnum.Equals, new GInt16(1));

                            filtrWhere.AddOr(new GWhereBuilder[] { stavySkartace, odeslaneKeSkartaci });
                        }
                        // The continue skips the generic Add below, because the OR group has
                        // already been added to the builder.
                        continue;

                    default:
                        {
                            p.Column = "wflspid." + f.FilterId.ToString();
                        }
                        break;
                }

                filtrWhere.Add(p);
            }

            return filtrWhere;
        }

        /// <summary>
        /// Builds the filter for the document list. PredmetTextu matches case-insensitively,
        /// CsAktZnacka goes through FilterToCs, and every other id becomes a wflspid column of the
        /// same name.
        /// </summary>
        private GWhereBuilder PrepareSeznamDokIrpFilters(params GFilter<FilSeznamDokIrp>[] filters)
        {
            GWhereBuilder filtrWhere = new GWhereBuilder();

            foreach (GFilter<FilSeznamDokIrp> f in filters)
            {
                GWhere p = new GWhere(f);

                switch (f.FilterId)
                {
                    case FilSeznamDokIrp.PredmetTextu:
                        {
                            // Hledani v poli Predmet nechceme case sensitive
                            p.CaseSensitive = false;
                            p.Column = "wflspid." + f.FilterId.ToString();
                        }
                        break;

                    case FilSeznamDokIrp.CsAktZnacka:
                        {
                            p.Column = "wflspid.cs_akt_znacka";
                            FilterToCs(p);
                        }
                        break;


                    default:
                        {
                            p.Column = "wflspid." + f.FilterId.ToString();
                        }
                        break;
                }

                filtrWhere.Add(p);
            }

            return filtrWhere;
        }

    }
}
