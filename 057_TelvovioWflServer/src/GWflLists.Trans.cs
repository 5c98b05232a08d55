/*
 * Loads list and detail data for documents and consignments. It builds SQL SELECT strings, runs
 * them through the inherited FillDataTable and SelectImmediateDto helpers, and then adds derived
 * icon columns to the resulting rows. The private Trans_ methods carry GTransactionException
 * attributes that pair their own message numbers with GException; they report bad input with
 * GArgumentNullException and an empty result with GNonFatalException. The two row-refresh methods
 * read the column names of the caller's existing table to decide what to select, so the fresh row
 * follows that layout for every name they recognise. The public VyrizenePisemnosti overloads only
 * fill in defaults and forward to the overload taking a WflListDto and a newTransaction flag.
 */
using Telvovio.Esu.Interface;
using Telvovio.Gin.Interface;
using Telvovio.General;
using System.Collections.Generic;
using System.Data;
using System;
using Telvovio.General.ApplicationServer;
using System.Text;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.Lists;
using IxsType = Telvovio.Wfl.Interface.IxsType;

namespace Telvovio.Wfl.Server
{
    /// <remarks>GENERATED FILE. DO NOT MODIFY</remarks>
    public partial class GWflLists : Telvovio.Wfl.Server.GWflCommon, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, Telvovio.Wfl.Interface.IGWflLists
    {
        #region Trans_GetPoctyZasilekEntity method

        /// <summary>Vrací počty zásilek podle jejich stavu. </summary>
        /// <param name="_ixp"></param>
        /// <returns></returns>
        /// <exception cref="Telvovio.General.GArgumentNullException">Vyhozena, pokud jeden z parametrů je null.</exception>
        /// <exception cref="Telvovio.General.GException">Vyhozená pokud doje v metodě nějaká chyba.</exception>
        [Telvovio.General.ApplicationServer.GTransactionException(23900748, 23920005, typeof(Telvovio.General.GException))]
        private Telvovio.Wfl.Interface.GPoctyZasilekEntity Trans_GetPoctyZasilekEntity(Telvovio.General.GString _ixp)
        {
            #region check of not null parameters
            // An ixp that is null or empty is rejected before any SQL runs, because the query
            // filters on it as its only parameter.
            if (_ixp == null || _ixp.IsNullOrEmpty)
            {
                throw new Telvovio.General.GArgumentNullException(23900747, "ixp");
            }
            #endregion

            // Every COUNT counts rows for a single s_dor value, since each CASE yields NULL for
            // the other values and COUNT skips NULLs. There is no GROUP BY, so exactly one row
            // comes back; with no matching rows all three counts are 0. Rows whose priz_obal is 20
            // are left out of every count.
            String query = @"
SELECT 
	COUNT(CASE WHEN s_dor = 10 THEN 1 ELSE null END) as odeslane,
	COUNT(CASE WHEN s_dor = 20 THEN 1 ELSE null END) as vypravene,
	COUNT(CASE WHEN s_dor = 30 THEN 1 ELSE null END) as dorucene
FROM 
	vas.wfldprj 
WHERE 
	s_dor IN (10, 20, 30)
    and priz_obal != 20
	and ixp = ?";

            //Nacteni

            Telvovio.Wfl.Interface.GPoctyZasilekEntity result = SelectImmediateDto<Telvovio.Wfl.Interface.GPoctyZasilekEntity>(query, new IGDbType[] { _ixp });

            //Dopočítá se celkový počet
            result.celkem = result.odeslane + result.vypravene + result.dorucene;

            // celkem is filled in code from the three counts rather than in SQL. For example, 3
            // rows with s_dor 10, 2 with 20 and 1 with 30 give odeslane 3, vypravene 2, dorucene 1
            // and celkem 6.
            return result;

        }

        #endregion Trans_GetPoctyZasilekEntity method

        #region AddColumnsObalkovaAdresa method

        /// <summary>
        /// Nastaví hodnoty sloupců nutných pro zobrazení obálkové adresy.
        /// </summary>
        /// <param name="_dataTable"></param>
        private static void AddColumnsObalkovaAdresa(ref DataTable _dataTable)
        {
            // Any failure while adding columns or setting row values is wrapped in a GException
            // with fixed message numbers, so callers see one exception type.
            try
            {
                // Existing columns are kept as they are; each name is added only when missing, so
                // calling this twice on the same table does not throw a duplicate-column error.
                if (!_dataTable.Columns.Contains("adresat_jmeno"))
                {
                    // Columns added by name alone get the DataTable default type, string.
                    _dataTable.Columns.Add("adresat_jmeno");
                }
                if (!_dataTable.Columns.Contains("adresat_posta"))
                {
                    _dataTable.Columns.Add("adresat_posta");
                }

                // Both columns are guaranteed to exist at this point, so the two setters can write
                // into them for every row, including rows that were loaded before the columns were
                // added.
                foreach (DataRow row in _dataTable.Rows)
                {
                    SetAdresatJmeno(row);
                    SetAdresatPosta(row);
                }
            }
            catch (System.Exception ex)
            {
                // The original exception is kept as the inner exception.
                throw new GException(23900159, 23920002, ex);
            }
        }
        #endregion AddColumnsObalkovaAdresa method

        #region Trans_SeznamKPrevzetiZJineAgendy method
        /// <summary>
        /// Vyhledání pisemnosti vhodných k převzetí z jiné agendy.
        /// </summary>
        /// <param name="filters">Filtry výběru údajů.</param>
        /// <returns>Tabulka se nalezenými dokumenty.</returns>
        [Telvovio.General.ApplicationServer.GTransactionException(23900402, 23920005, typeof(Telvovio.General.GException))]
        private Telvovio.Wfl.Interface.DokSpisListDataSet.SeznamDataTable Trans_SeznamKPrevzetiZJineAgendy(params Telvovio.General.GFilter<Telvovio.Wfl.Interface.FilWflspid>[] filters)
        {
            // The icon columns are added before the fill so that the table already holds them when
            // the per-row icon setters run after loading.
            Telvovio.Wfl.Interface.DokSpisListDataSet.SeznamDataTable result = new Telvovio.Wfl.Interface.DokSpisListDataSet.SeznamDataTable();
            AddColumnDoctypeBitmap(result);
            AddColumnElBitmap(result);
            AddColumnImgVyr(result);



            Telvovio.General.ApplicationServer.GWhereBuilder tableWhere;
            // The WHERE conditions come from the caller's filters, built for the wflspid alias
            // used in the FROM clause below.
            tableWhere = VytvorWhere("wflspid", filters);


            // Unless the MojeAgendaZalozeny filter is among the filters, the list is limited to
            // rows with typ_ag above 30000.
            if (!filters.Contains(Telvovio.Wfl.Interface.FilWflspid.MojeAgendaZalozeny))
            {
                tableWhere.Add("wflspid.typ_ag > 30000");
            }

            
            // The origin-and-sender fragment is spliced between comma-terminated columns, so it
            // has to carry its own trailing separator for the column list to stay valid.
            string sqlSloupecMistoVzniku = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);
            
            // Every fragment ends with a comma except the last one, dat_pod, so the list closes
            // cleanly before FROM. The vlastnik column joins the trimmed nazev_ref and nazev with
            // ", " using the dialect helpers SqlTrim and SqlConcat.
            string select = "SELECT " +
                "wflspid.ixp," +
                "wflspid.nazev," +
                "wflspid.akt_znacka," +
                "wflspid.stav_dist," +
                "wflspid.stav_pis," +
                "wflspid.ixs_typ," +
                "wflspid.priz_spis," +
                sqlSloupecMistoVzniku +
                "wflspid.s_ele," +
                "wflspid.s_sgn," +
                "wflspid.s_fyz," +
                "wflspid.s_prij," +
                "wflspid.s_odes," +
                "wflspid.puvod," +
                "wflspid.typ_spis," +
                "wflspid.spis_pl," +
                "wflspid.spis_znak," +
                "(SELECT sslsspz.skar_znak FROM vas.sslsspz sslsspz WHERE sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak) AS skar_znak," +
                "(SELECT sslsspz.skar_lhuta FROM vas.sslsspz sslsspz WHERE sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak) AS skar_lhuta," +
                AddSloupceVecnaSkupina(true) + 
                "(SELECT ctag.zkr_ag FROM vas.ginctag ctag WHERE ctag.typ_ag = wflspid.typ_ag) zkr_ag, " +
                "wflspid.priz_cj, " +
                "wflspid.typ_ag, " +
                "wflspid.ixs_fun_akt, " +
                "wflspid.dat_vyriz," +
                "wflspid.dat_zmena," +
                "(SELECT " + this.SqlTrim("ginsfun.nazev_ref ") + this.SqlConcat + " ', ' " + this.SqlConcat + this.SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS vlastnik, " +
                "wflspid.dat_pod ";
            
            // The statement ends with a bare WHERE; FillDataTable receives the builder and the
            // ORDER BY clause separately to complete it.
            select += " FROM vas.wflspid wflspid " +
                " WHERE ";
            // Rows are sorted newest first by dat_pod.
            FillDataTable(result, select, tableWhere, "ORDER BY wflspid.dat_pod DESC");
            // Icons are set per row only after the fill, because they depend on values loaded into
            // that row.
            foreach (DataRow row in result.Rows)
            {
                AddIkonaPisemnosti(row);
                AddIkonaElektronicka(row);
            }

            // The GDPR record is written with the finished table, after every row has its icons.
            ZalogujGdpr(result, Telvovio.Esu.Interface.EsuZmenaHistorie.GdprSpisYvr, "", "", "", "lic_zast" , "por_zast" , "typ_zo", "", "AEJNP", "");
            return result;
        }
        #endregion Trans_SeznamKPrevzetiZJineAgendy method

        #region Trans_SeznamSUProPredani method
        /// <summary>
        /// Vyhledá všechny vhodné správní uzly do kterých lze dokument předat
        /// </summary>
        /// <returns>Tabulka se správními uzly (seznam typu GSeznamSUProRedistribuciDataSet).</returns>
        [Telvovio.General.ApplicationServer.GTransactionException(23900228, 23920005, typeof(Telvovio.General.GException))]
        private Telvovio.Wfl.Interface.GSeznamSUProRedistribuciDataSet.SeznamDataTable Trans_SeznamSUProPredani(Telvovio.Wfl.Interface.IxsType _typIxs, Telvovio.General.GString _ixsSuFun, params Telvovio.General.GFilter<Telvovio.Gin.Interface.FilGinspod>[] filters)
        {

            #region check of not null parameters
            // A null filter array is rejected, while an empty array is allowed and leaves only the
            // fixed conditions below.
            if (filters == null)
            {
                throw new Telvovio.General.GArgumentNullException(23900229);
            }
            #endregion check of not null parameters

            Wfl.Interface.GSeznamSUProRedistribuciDataSet result = new Telvovio.Wfl.Interface.GSeznamSUProRedistribuciDataSet();
            // Constraint checking is switched off so that filling only the Seznam table from this
            // projection does not trip checks defined on the dataset.
            result.EnforceConstraints = false;

            // The builder starts empty, and when filters are given it is replaced by the one that
            // VytvorWhere builds from them.
            Telvovio.General.ApplicationServer.GWhereBuilder whereBuilder = new Telvovio.General.ApplicationServer.GWhereBuilder();

            if (filters != null)
            {
                whereBuilder = VytvorWhere<Telvovio.Gin.Interface.FilGinspod>(filters);
            }

            // Three conditions are always added: only rows with aktivita 100, an implicit join of
            // ginspod to ginsfun through ixs_fun (the FROM clause lists both tables), and
            // exclusion of the node returned by GetNulakSpisovehoUzlu.
            whereBuilder.Add("ginspod.aktivita", OperatorEnum.Equals, new GInt16(100));
            whereBuilder.Add("ginspod.ixs_fun = ginsfun.ixs_fun");
            whereBuilder.Add("ginspod.ixs_su", OperatorEnum.Different, Telvovio.Wfl.Interface.IGWflCommon.GetNulakSpisovehoUzlu());

            // The pocet subquery holds the first ? in the statement. For IxsType.IxsSu it compares
            // _ixsSuFun with wflstop.ixs_fun_akt, and for any other type it compares it with
            // wflstop.ixs_su_akt, always counting rows whose ixs_su_do is the listed node.
            string select = @"SELECT " +
                "ginspod.nazev," +
                "ginspod.ixs_su," +
                "ginsfun.nazev_rf," +
                "ginsfun.nazev_rf AS nazev_predat," +
                "ginsfun.aktivita AS ginsfun_aktivita," +
                "ginspod.ixs_fun AS ixs_fun," +
                "ginspod.ixs_fun AS ixs_fun_predat," +
                "ginsfun.ixs_ref AS ixs_ref_predat," +
                (_typIxs == IxsType.IxsSu ? "(SELECT Count(*) FROM vas.wflstop wflstop WHERE wflstop.ixs_fun_akt = ? AND wflstop.ixs_su_do = ginspod.ixs_su) AS pocet, " : "(SELECT Count(*) FROM vas.wflstop wflstop WHERE wflstop.ixs_su_akt = ?  AND wflstop.ixs_su_do = ginspod.ixs_su) AS pocet, ") +
                "ginspod.ofic_nazev " +
                @" FROM vas.ginspod ginspod, vas.ginsfun ginsfun " +
                @" WHERE " + whereBuilder.WhereQM +
                " ORDER BY ginspod.nazev";

            // Placeholders are bound by position. The ? in the SELECT list comes before those in
            // WHERE, so _ixsSuFun must be added first and the builder's values after it.
            List<Telvovio.General.IGDbType> dataBaseParams = new List<Telvovio.General.IGDbType>();
            dataBaseParams.Add(_ixsSuFun);
            dataBaseParams.AddRange(whereBuilder.WhereValues);

            FillDataTable(result.Seznam, select, dataBaseParams.ToArray());



            // Only the Seznam table is returned; it still belongs to the dataset created above.
            return result.Seznam;

        }
        #endregion Trans_SeznamSUProPredani method

        #region Trans_GetDataRowSeznamuDokSpis method

        /// <summary>
        /// Načte z DB některé atributy pisemností pro podvesty hlavní tabulky v dokumenty pisemnosti.
        /// </summary>
        /// <param name="_ixp"></param>
        /// <returns></returns>
        /// <exception cref="Telvovio.General.GArgumentNullException">Vypne se, když některý z parametrů je null.</exception>
        /// <exception cref="Telvovio.General.GException">Vypne se, když dojde v metodě k nezachycené chybě.</exception>
        [Telvovio.General.ApplicationServer.GTransactionException(23900297, 23920005, typeof(Telvovio.General.GException))]
        private DataRow Trans_GetDataRowSeznamuDokSpis(Telvovio.General.GString _ixp, DataRow _oldRow)
        {

            #region check of not null parameters

            // ixp is the only key used in the lookup, so a null or empty value is rejected before
            // the query is built.
            if (_ixp == null || _ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900298);
            }

            #endregion check of not null parameters

            DataTable tabulkaDokumentu = new DataTable();

            // The same origin-and-sender fragment used by the list query is reused here for the
            // misto_vzniku column.
            string sqlSloupecMistoVzniku = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);
            

            StringBuilder select = new StringBuilder();
            select.Append("SELECT ");


            // _oldRow supplies only its table's column layout and its values are never read here.
            // Each column name is trimmed and lowercased before matching, and names that are not
            // recognised are skipped.
            foreach (var column in _oldRow.Table.Columns)
            {
                switch (column.ToString().Trim().ToLower())
                {
                    case "ixp":
                    case "uzo":
                    case "dat_zmena":
                    case "stav_dist":
                    case "priz_spis":
                    case "spis_znak":
                    case "nazev":
                    case "s_ssl":
                    case "s_ele":
                    case "s_fyz":
                    case "s_sgn":
                    case "puvod":
                    case "akt_znacka":
                    case "ixs_su_akt":
                    case "stav_pis":
                    case "typ_spis":
                    case "s_schval":
                    case "typ_ag":
                    case "s_prij":
                    case "ixs_fun_akt":
                    case "priz_view_ssl":
                    case "dat_pod":
                    case "priz_cj":
                    case "spis_pl":
                    case "rok_skartace":
                        // Plain columns are copied from wflspid under the caller's trimmed
                        // spelling. For example, a column named "IXP" becomes "wflspid.IXP, " and
                        // a column named "foo" adds nothing.
                        select.Append("wflspid." + column.ToString().Trim() + ", ");
                        break;

                    // The remaining cases add computed columns, subqueries or helper fragments,
                    // each aliased to the caller's column name so that the new row lines up with
                    // the old layout.
                    case "misto_vzniku":
                        select.Append(sqlSloupecMistoVzniku);
                        break;
                    case "dat_dtermin":
                        select.Append("(SELECT wflster.dat_termin FROM vas.wflster wflster WHERE wflster.ixp = wflspid.ixp) AS dat_dtermin, ");
                        break;
                    // The vec column is the document's nazev under another alias.
                    case "vec":
                        select.Append("wflspid.nazev as vec, ");
                        break;
                    case "stav_pis_txt":
                        select.Append(GetSelectFieldStavPisTxt("wflspid"));
                        break;
                    case "ixs_typ_txt":
                        select.Append("(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt, ");
                        break;
                    case "skar_znak":
                        select.Append("(SELECT sslsspz.skar_znak FROM vas.sslsspz sslsspz WHERE sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak) AS skar_znak, ");
                        break;
                    case "skar_lhuta":
                        select.Append("(SELECT sslsspz.skar_lhuta FROM vas.sslsspz sslsspz WHERE sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak) AS skar_lhuta, ");
                        break;
                    // priz_v_baliku counts spivzup rows with priz_zup 1 for the document, so it
                    // holds a count rather than a flag.
                    case "priz_v_baliku":
                        select.Append("(SELECT Count(*) FROM vas.spivzup  zup WHERE zup.ixp = wflspid.ixp AND zup.priz_zup = 1) AS priz_v_baliku, ");
                        break;
                    // zp_vyriz_txt reaches the text through wflsdcj, matched on ixs_cj, and then
                    // through sslszvs, matched on zp_vyriz.
                    case "zp_vyriz_txt":
                        select.Append("(SELECT sslszvs.zp_vyriz_txt from vas.sslszvs sslszvs, vas.wflsdcj wflsdcj where wflsdcj.ixs_cj = wflspid.ixs_cj and wflsdcj.zp_vyriz = sslszvs.zp_vyriz ) AS zp_vyriz_txt, ");
                        break;
                    case "vlastnik":
                        select.Append("(SELECT " + this.SqlTrim("ginsfun.nazev_ref ") + this.SqlConcat + " ', ' " + this.SqlConcat + this.SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS vlastnik, ");
                        break;
                    case "typ_elp_txt":
                        select.Append(GetSelectFieldTypElpTxt("wflsepx"));
                        break;
                    default:
                        break;
                }
            }

            String concat = select.ToString();


            // User-defined columns are appended after the layout-driven ones, and the text closes
            // the column list right before FROM.
            concat += AddUzivatelskeSloupce();

            concat += this.UzivatelskeSloupceZParametruProVyrizeneNevyrizene;


            concat += " FROM vas.wflspid wflspid " +
                " WHERE ixp = ?";

            // The single ? is bound to _ixp.
            FillDataTable(tabulkaDokumentu, concat, _ixp);
            // When no document has this ixp the call fails with a non-fatal exception carrying
            // resource text, rather than returning null.
            if (tabulkaDokumentu.Rows.Count == 0)
            {
                throw new GNonFatalException(Telvovio.General.GResources.GetResourceText(23920039));
            }

            AddColumnsTypEntityOrder(ref tabulkaDokumentu);

            // Only the first row is used and returned, and the icon steps below write into this
            // same row.
            DataRow row = tabulkaDokumentu.Rows[0];

            #region image columns

            #region IkonaPisemnosti

            // Icon failures are swallowed so that the data row is still returned;
            // IsRalvatixMachine decides whether they are thrown again instead.
            try
            {
                // The icon setter is told whether the ucel_dist and typ_spis columns exist,
                // because the selected columns depend on the caller's layout.
                AddColumnDoctypeBitmap(tabulkaDokumentu);
                SetImageColumnTypPisemnosti(tabulkaDokumentu.Columns.Contains("ucel_dist"), tabulkaDokumentu.Columns.Contains("typ_spis"), row);
            }
            catch (Exception ex)
            {
                if (Telvovio.Wfl.Interface.IGWflCommon.IsRalvatixMachine())
                {
                    throw;
                }
            }
            #endregion IkonaPisemnosti
            #region IkonaElPodoby
            // Each icon section has its own try block, so a failure in one still lets the
            // following sections run.
            try
            {
                AddColumnElBitmap(tabulkaDokumentu);
                AddIkonaElektronicka(row);
            }
            catch (Exception ex)
            {
                if (Telvovio.Wfl.Interface.IGWflCommon.IsRalvatixMachine())
                {
                    throw;
                }
            }
            #endregion IkonaElPodoby

            #region Stav dokumentu
            try
            {
                // stav starts at 10 and is replaced by the row's stav_pis when that column was
                // selected; without the column, no status bitmap column is added at all.
                GInt16 stav = GInt16.Parse(10);
                if (tabulkaDokumentu.Columns.Contains("stav_pis"))
                {
                    stav = GInt16.Parse(row["stav_pis"]);

                    StavPisBitmap stavBitmapa = this.IkonaStavPisemnosti(stav);

                    // The stav_pis_bitmap column is created typed as PisemnostBitmap, and then
                    // this row's bitmap is stored in it.
                    tabulkaDokumentu.Columns.Add("stav_pis_bitmap", typeof(Telvovio.Wfl.Interface.PisemnostBitmap));
                    row["stav_pis_bitmap"] = stavBitmapa;
                }
            }
            catch (Exception ex)
            {
                if (Telvovio.Wfl.Interface.IGWflCommon.IsRalvatixMachine())
                {
                    throw;
                }
            }
            #endregion Stav dokumentu

            #endregion image columns

            // The row still belongs to tabulkaDokumentu, so its Table gives access to every column
            // added above.
            return row;
        }
        #endregion Trans_GetDataRowSeznamuDokSpis method

        #region Trans_GetDataRowSeznamuZasilek method

        /// <summary>
        /// Načte z DB některé atributy zásilek pro podvesty hlavní tabulky v dokumenty pisemnosti.
        /// </summary>
        /// <param name="_oldRow"></param>
        /// <returns></returns>
        /// <exception cref="Telvovio.General.GArgumentNullException">Vypne se, když některý z parametrů je null.</exception>
        /// <exception cref="Telvovio.General.GException">Vypne se, když dojde v metodě k nezachycené chybě.</exception>
        [Telvovio.General.ApplicationServer.GTransactionException(23900299, 23920005, typeof(Telvovio.General.GException))]
        private DataRow Trans_GetDataRowSeznamuZasilek(DataRow _oldRow)
        {
            #region tryparse parameters

            GString _ixp;
            GString _lic;
            GInt32 _por_cislo;
            // A missing ixp, lic or por_cislo column, or a value that fails to parse, is reported
            // as GArgumentNullException with one fixed message number instead of the original
            // exception.
            try
            {
                _ixp = GString.Parse(_oldRow["ixp"].ToString());
                _lic = GString.Parse(_oldRow["lic"].ToString());
                _por_cislo = GInt32.Parse(_oldRow["por_cislo"].ToString());
            }
            catch (Exception ex)
            {
                throw new GArgumentNullException(23900300);
            }

            #endregion tryparse parameters

            #region check of not null parameters
            // Each key part has its own message number, so the caller can tell which part is
            // missing.
            if (_ixp == null || _ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900301);
            }
            if (_lic == null || _lic.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900302);
            }
            if (_por_cislo == null || _ixp.IsNull)
            {
                throw new GArgumentNullException(23900303);
            }
            #endregion check of not null parameters

            DataTable tabulkaDokumentu = new DataTable();

            StringBuilder select = new StringBuilder();
            select.Append("SELECT ");


            // Unlike the document variant, names are only trimmed, not lowercased, so matching
            // here is case-sensitive: "LIC" is skipped while "lic" is selected.
            foreach (var column in _oldRow.Table.Columns)
            {
                switch (column.ToString().Trim())
                {
                    case "lic":
                    case "k_v":
                    case "por_cislo":
                    case "priz_obal":
                    case "id_dorucenky":
                    case "priz_hro_sdr":
                    case "ixs_esu":
                    case "esu_txt":
                    case "dat_pod":
                    case "zast_txt":
                    case "sxs_obal":
                    case "priz_red":
                    case "cj":
                        // Plain columns are taken from wfldprj under the caller's trimmed name.
                        select.Append("wfldprj." + column.ToString().Trim() + ", ");
                        break;
                    case "zpusob_dor_txt":
                        select.Append(GetSelectFieldZpusobDorTxt("wfldprj"));
                        break;
                    case "nazev_akt_su":
                        select.Append("(SELECT ginspod.nazev FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wfldprj.akt_ixs_su) AS nazev_akt_su, ");
                        break;
                    case "nazev_akt_su_tooltip":
                        select.Append("(SELECT " + SqlTrim("ginspod.ofic_nazev") + " FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wfldprj.akt_ixs_su) AS nazev_akt_su_tooltip, ");
                        break;
                    case "nazev_start_su":
                        select.Append("(SELECT ginspod.nazev FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wfldprj.start_ixs_su) AS nazev_start_su, ");
                        break;
                    case "nazev_start_su_tooltip":
                        select.Append("(SELECT " + SqlTrim("ginspod.ofic_nazev") + " FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wfldprj.start_ixs_su) AS nazev_start_su_tooltip, ");
                        break;
                    // nazev_start_fun joins the trimmed nazev_ref and nazev with ", " from the
                    // ginsfun row of start_ixs_fun.
                    case "nazev_start_fun":
                        select.Append("(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wfldprj.start_ixs_fun) AS nazev_start_fun, ");
                        break;
                    // ixs_typ_txt goes through the owning wflspid row, matched on ixp, to reach
                    // the type name in sslstyp.
                    case "ixs_typ_txt":
                        select.Append("(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp, vas.wflspid wflspid WHERE sslstyp.ixs_typ = wflspid.ixs_typ AND wflspid.ixp = wfldprj.ixp) AS ixs_typ_txt,");
                        break;
                    case "soubor_obr_m":
                        select.Append(@"(SELECT  wflsssl.soubor_obr_m  FROM vas.wflsssl wflsssl WHERE wflsssl.druh_zas = wfldprj.druh_zas AND wflsssl.sablona_sluzeb = wfldprj.komb_sluzeb) as soubor_obr_m,");
                        break;
                }
            }

            // wfldprj.ixp always closes the column list without a trailing comma, so the list is
            // valid even when no caller column matched.
            select.Append("wfldprj.ixp ");

            string concat = select.ToString();

            Telvovio.General.ApplicationServer.GWhereBuilder dprojWhere = new Telvovio.General.ApplicationServer.GWhereBuilder();

            // The consignment is identified by ixp, lic and por_cislo together, combined into the
            // WHERE clause with placeholders.
            dprojWhere.Add("ixp", OperatorEnum.Equals, _ixp);
            dprojWhere.Add("lic", OperatorEnum.Equals, _lic);
            dprojWhere.Add("por_cislo", OperatorEnum.Equals, _por_cislo);

            concat += " FROM vas.wfldprj wfldprj " +
                " WHERE " + dprojWhere.WhereQM;

            // The builder's values are bound in the same order as the ? marks it produced.
            FillDataTable(tabulkaDokumentu, concat, dprojWhere.WhereValues);
            // No matching consignment yields a non-fatal exception with resource text instead of
            // an empty result.
            if (tabulkaDokumentu.Rows.Count == 0)
            {
                throw new GNonFatalException(Telvovio.General.GResources.GetResourceText(23920040));
            }


            AddImageColumnsDokSpis(tabulkaDokumentu);

            // Only the first matching row is returned, after the image columns have been added to
            // its table.
            return tabulkaDokumentu.Rows[0];
        }

        #endregion Trans_GetDataRowSeznamuZasilek method

        #region Pisemnosti vyřízené z moji agendy sestava

        /// <summary>
        /// Metoda najde a naplní dataset se všemi pisemnostmi, které jsou založené či uzavřené pod agendou (ixsOd), jsou vyřízené, 
        /// období ( od datumu DatumOd do datumu DatumDo)
        /// </summary>
        /// <param name="ixsOd">ixs číselníku požadované agendy</param>
        /// <param name="zmenaNotVyrizeni">stav dokumentu (dat_vyriz = dat_zmena?)</param>
        /// <param name="from">období od data</param>
        /// <param name="to">období do data</param>
        /// <param name="filters">výběr údajů</param>
        /// <returns></returns>
        public SeznamVyrizeneDokumentyDataSet.SeznamVyrizeneDokumentyDataTable VyrizenePisemnosti(GString ixsOd, IxsType odType, GDate from, GDate to, Boolean zmenaNotVyrizeni, params GFilter<ColVyrizenePisemnosti>[] filters)
        {
            // Forwards with newTransaction set to true.
            return VyrizenePisemnosti(ixsOd, odType, from, to, zmenaNotVyrizeni, true, filters);
        }

        /// <summary>
        /// Metoda najde a naplní dataset se všemi pisemnostmi, které jsou založené či uzavřené pod agendou (ixsOd), jsou vyřízené, 
        /// období ( od datumu DatumOd do datumu DatumDo)
        /// </summary>
        /// <param name="ixsOd">ixs číselníku požadované agendy</param>
        /// <param name="zmenaNotVyrizeni">stav dokumentu (dat_vyriz = dat_zmena?)</param>
        /// <param name="from">období od data</param>
        /// <param name="to">období do data</param>
        /// <param name="filters">výběr údajů</param>
        /// <returns></returns>
        public SeznamVyrizeneDokumentyDataSet.SeznamVyrizeneDokumentyDataTable VyrizenePisemnosti(GString ixsOd, IxsType odType, GDate from, GDate to, Boolean zmenaNotVyrizeni, bool newTransaction, params GFilter<ColVyrizenePisemnosti>[] filters)
        {
            // The list DTO is created here with UserColumnsVlastnosti taken from
            // UzivSloupceSeznamu, so callers without a DTO get the user's list columns.
            Telvovio.Wfl.Interface.Lists.WflListDto dtoCList = new Wfl.Interface.Lists.WflListDto() { UserColumnsVlastnosti = UzivSloupceSeznamu() };
            return VyrizenePisemnosti(ixsOd, odType, from, to, zmenaNotVyrizeni, dtoCList, newTransaction, filters);
        }

        public Telvovio.Wfl.Interface.SeznamVyrizeneDokumentyDataSet.SeznamVyrizeneDokumentyDataTable VyrizenePisemnosti(GString ixsOd, IxsType odType, GDate from, GDate to, Boolean zmenaNotVyrizeni, Telvovio.Wfl.Interface.Lists.WflListDto listDto, params GFilter<ColVyrizenePisemnosti>[] filters)
        {
            // Keeps the caller's DTO and sets newTransaction to true before forwarding to the
            // overload that takes both.
            return this.VyrizenePisemnosti(ixsOd, odType, from, to, zmenaNotVyrizeni, listDto, true, filters);
        }



        #endregion
    }
}
