/*
 * Lists records from the wflspid table, and for most list types also from its archived "xx"
 * counterparts, filtered by list type, entity type, the caller's filters and the session's unit
 * and function. List optionally reinitialises the server context and then calls Trans_List.
 * Trans_List checks the request and decides whether to restrict the query through the wflhupi
 * table. It then builds a live-table query and, for most list types, unions an archived one before
 * running it and post-processing the rows. GetSelectBuilder combines the columns from Select, a
 * FROM string and the conditions from VytvorWhereNeaktivni. All three take their table names and
 * aliases from GetTableName, so the names stay consistent within each query.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using Telvovio.Spi.Interface;

namespace Telvovio.Spi.Server
{
    /// <summary>
    /// Implements IGNeaktivniDokSpis. The interface's List always opens a fresh server context,
    /// while the public List overload reuses the current one by default.
    /// </summary>
    public class GNeaktivniDokSpisService : GAppLogicService<GNeaktivDokSpisListRequestDto, FilWflspid>, IGNeaktivniDokSpis
    {
        /// <summary>
        /// Base name of the main table; GetTableName appends "xx" to it for the archived query.
        /// </summary>
        private readonly string TABLE_NAME = "wflspid";

        private GSpiServerBase m_GSpiServerBase;
        /// <summary>
        /// Created through CreateServer on first access and cached for the rest of this service
        /// instance's life.
        /// </summary>
        protected GSpiServerBase SpiServerBaseInst { get { return m_GSpiServerBase == null ? m_GSpiServerBase = base.CreateServer<GSpiServerBase>() : m_GSpiServerBase; } }

		private GWflsinbService m_WflsinbServiceInst;
        /// <summary>
        /// Uses the same create-on-first-access pattern as SpiServerBaseInst.
        /// </summary>
        protected GWflsinbService WflsinbServiceInst { get { return m_WflsinbServiceInst == null ? m_WflsinbServiceInst = base.CreateServer<GWflsinbService>() : m_WflsinbServiceInst; } }

        /// <summary>
        /// Uses the same two codes that List passes when it wraps non-GException errors.
        /// </summary>
        [GTransactionExceptionAttribute(23900535, 23920064, typeof(GException))]
        private GServiceListResponse<GNeaktivDokSpisDto> Trans_List(GServiceListRequestWithData<FilterDokSpis, GNeaktivDokSpisListRequestDto> rq)
        {
            // Both checks run before FilterDto is used, so a missing part fails with its own coded
            // GArgumentNullException and not a NullReferenceException.
            if (null == rq.Filters)
                throw new GArgumentNullException(23900536, "Filters");
            if (null == rq.FilterDto)
                throw new GArgumentNullException(23900537, "FilterDto");

            GNeaktivDokSpisListRequestDto filterDto = rq.FilterDto as GNeaktivDokSpisListRequestDto;

            // *** Stiskl tlacitku Filtr a ma zatrzeno omezeni na vlastnika na samostatnem stredisku
            // musime v dalsim kroku SELECTu z ginspod vybrat pouze stredisko, ktere nema vlast. skupinu
            // --- v opacnem pripade nemusime
            bool l_filtrNaStrediskaBezVlastnika = false;
            // Stays Null unless IsUzelNaSamostatnemStredisku fills it; VytvorWhereNeaktivni reads
            // it only when the flag below is true.
            GString g_ixsTre = GString.Null;
            Gin.Server.GGinspod g_ginspod = CreateServer<Gin.Server.GGinspod>();

            // The flag is set only when BezVlastnika is requested and GGinspod accepts the
            // session's IxsSu. When set, wflhupi is added to FROM and a wflhupi condition replaces
            // the unit filter from PridejFiltrNaStredidkoSpisovychUzlu.
            if (filterDto.BezVlastnika)
            {
                if (g_ginspod.IsUzelNaSamostatnemStredisku(this.SessionInfo.IxsSu, false, out g_ixsTre))
                {
                    l_filtrNaStrediskaBezVlastnika = true;
                }
            }
            this.Log.Debug("GNeaktivniDokSpisService 23900623: l_filtrNaStrediskaBezVlastnika: {0}", l_filtrNaStrediskaBezVlastnika);

            // The first query reads the live tables (_odlite false).
            GSelectBuilder<GNeaktivDokSpisDto> sb = this.GetSelectBuilder(false, filterDto, l_filtrNaStrediskaBezVlastnika, g_ixsTre, rq.Filters);

            // NevyrizenePodanePoRozlouskovani and ZrusenaPrilohaPapirova query only live tables.
            // Every other type unions an archived query built from the same filters and flags.
            // Both builders get the same list type, so Select gives them the same column list,
            // which the union needs.
            if (filterDto.TypSeznamu != TypSeznamuNeaktivni.NevyrizenePodanePoRozlouskovani &&
                filterDto.TypSeznamu != TypSeznamuNeaktivni.ZrusenaPrilohaPapirova)
            {
                GSelectBuilder<GNeaktivDokSpisDto> sb2 = this.GetSelectBuilder(true, filterDto, l_filtrNaStrediskaBezVlastnika, g_ixsTre, rq.Filters);
                sb.Union(sb2);
            }

            // Runs the combined query with the original request.
            GServiceListResponse<GNeaktivDokSpisDto> response = (GServiceListResponse<GNeaktivDokSpisDto>)sb.ExecuteRequest<GNeaktivDokSpisDto>(
                this, rq);

            // A row whose ixp_spis equals its own ixp has that value cleared to null, so only
            // values that point to a different record remain.
            foreach (var itemSpisu in response.Data)
            {
                if (itemSpisu.ixp_spis == itemSpisu.ixp)
                {
                    itemSpisu.ixp_spis = GString.Null;
                }
            }
            // FillIkonyTypPis returns a list, and that list replaces the data in the response.
            response.Data = this.SpiServerBaseInst.FillIkonyTypPis(response.Data);

            return response;
        }

        /// <summary>
        /// _odlite false targets the live tables and true targets the "xx" tables. The same filter
        /// DTO, flag, _ixsTre and filters feed the column list, the FROM clause and the WHERE
        /// clause.
        /// </summary>
        private GSelectBuilder<GNeaktivDokSpisDto> GetSelectBuilder(bool _odlite, GNeaktivDokSpisListRequestDto _filtrDto,
                                            bool _filtrNaStrediskaBezVlastnika, GString _ixsTre, GFilter<FilterDokSpis>[] filters)
        {
            GSelectBuilder<GNeaktivDokSpisDto> sb = this.Select(_filtrDto.TypSeznamu, _odlite);
            string sTable;
            string sTableWfldprj;
            string sTableWflsixpAlias;

            this.GetTableName(_odlite, out sTable, out sTableWfldprj, out sTableWflsixpAlias);

            // Each table gets an alias equal to its own name, but wflsixp has no archived table:
            // the archived side yields "vas.wflspidxx wflspidxx, vas.wflsixp wflsixpxx", and the
            // WHERE clauses depend on those aliases.
            String fromStr = string.Format("vas.{0} {1}", sTable, sTable + ", vas.wflsixp " + sTableWflsixpAlias);
            // wfldprj is joined only for JednouPodane, the only type whose WHERE clauses use it
            // (dat_pod filter and s_dor/s_orig). For example, a live JednouPodane query gives
            // "vas.wflspid wflspid, vas.wflsixp wflsixp, vas.wfldprj wfldprj".
            if (_filtrDto.TypSeznamu == TypSeznamuNeaktivni.JednouPodane)
                fromStr += ", vas." + sTableWfldprj + " " + sTableWfldprj;
            // This condition must stay identical to the one in VytvorWhereNeaktivni that adds the
            // wflhupi clause. Without the table in FROM that clause would fail, and without the
            // clause the table would be cross-joined.
            if (_filtrDto.TypSeznamu != TypSeznamuNeaktivni.ZneplatneneDokSpisy && _filtrNaStrediskaBezVlastnika)
                fromStr += ", vas.wflhupi wflhupi";

            sb.From(fromStr);

            GWhereBuilder wb = this.VytvorWhereNeaktivni(_odlite, _filtrDto, _filtrNaStrediskaBezVlastnika, _ixsTre, filters);
            sb.Where(wb);

            return sb;
        }

        /// <summary>
        /// Adds conditions in a fixed order: entity type, the caller's filters, list type,
        /// typ_duv_del, priz_spis range, the wflsixp join, owner restriction and unit restriction.
        /// </summary>
        private GWhereBuilder VytvorWhereNeaktivni(bool _odlite, GNeaktivDokSpisListRequestDto _filterDto, bool _filtrNaStrediskaBezVlastnika,
                                            GString _ixsTre, GFilter<FilterDokSpis>[] filters)
        {
            GWhereBuilder wb = new GWhereBuilder();

            string sTable;
            string sTableWfldprj;
            string sTableWflsixpAlias;

            this.GetTableName(_odlite, out sTable, out sTableWfldprj, out sTableWflsixpAlias);

            // Maps Spisy to 1, OdlozeneSpisy to 0 and Dokumenty to 2. Vsechny keeps 0 but is
            // handled with IN (0,2) in the next switch. Entity types not listed get no priz_spis
            // condition here.
            int dokProcData = 0;
            switch (_filterDto.TypEntity)
            {
                case TypEntityDokSpis.Spisy: dokProcData = 1; break;
                case TypEntityDokSpis.OdlozeneSpisy: dokProcData = 0; break;
                case TypEntityDokSpis.Dokumenty: dokProcData = 2; break;
            }

            // Example: OdlozeneSpisy gives "priz_spis = 0", and the IN (0, 1) clause added further
            // down still allows it.
            switch (_filterDto.TypEntity)
            {
                case TypEntityDokSpis.Vsechny: wb.Add(sTable + ".priz_spis", OperatorEnum.In, GString.Parse("0,2")); break;
                case TypEntityDokSpis.OdlozeneSpisy:
                case TypEntityDokSpis.Spisy:
                case TypEntityDokSpis.Dokumenty: wb.Add(sTable + ".priz_spis", OperatorEnum.Equals, new GInt16(dokProcData)); break;
            }

            // Each filter is applied to the column sTable.<FilterId name>, so those enum member
            // names must match real column names. DatumPoslOdesl is the exception and maps to a
            // column chosen by list type.
            foreach (GFilter<FilterDokSpis> l_filter in filters)
            {
                GWhere search = new GWhere(l_filter);

                if (l_filter.FilterId == FilterDokSpis.DatumPoslOdesl)
                {
                    switch (_filterDto.TypSeznamu)
                    {
                        case TypSeznamuNeaktivni.JednouPodane: wb.Add(sTableWfldprj + ".dat_pod", l_filter.Operator, l_filter.Value); break;
                        case TypSeznamuNeaktivni.ZrusenaPrilohaPapirova: wb.Add(sTable + ".dat_vyriz", l_filter.Operator, l_filter.Value); break;
                        case TypSeznamuNeaktivni.ZneplatneneDokSpisy:
                            // Uses the same version test that makes Select add the dat_del column.
                            // When the database passes, the filter is on wflsixp.dat_del;
                            // otherwise it falls back to dat_zmena on the main table.
                            if (this.ServerContext.TestMinDbVersion(524, 3, 98, 525, 2, 5))
                            {
                                wb.Add(sTableWflsixpAlias + ".dat_del", l_filter.Operator, l_filter.Value); break;
                            }
                            else
                            {
                                wb.Add(sTable + ".dat_zmena", l_filter.Operator, l_filter.Value); break;
                            }
                        // Other list types filter a column literally named after the
                        // DatumPoslOdesl enum member.
                        default: search.Column = sTable + "." + l_filter.FilterId.ToString(); wb.Add(search); break;
                    }
                }
                else
                {
                    search.Column = sTable + "." + l_filter.FilterId.ToString();
                    wb.Add(search);
                }
            }


            switch (_filterDto.TypSeznamu)
            {
                case TypSeznamuNeaktivni.JednouPodane:
                    wb.Add(sTable + ".ixp = " + sTableWfldprj + ".ixp");
                    wb.Add(sTable + ".s_odes = 1");
                    wb.Add(sTableWfldprj + ".s_dor IN (20,30,40,41,50,51,60,61,80) AND " + sTableWfldprj + ".s_orig = 1");
                    break;
                case TypSeznamuNeaktivni.NevyrizenePodanePoRozlouskovani:
                    // This list type requires a DatumOdeslani filter. Without one the query is
                    // refused with a non-fatal error that carries resource text 23920105.
                    if (!filters.Contains(FilterDokSpis.DatumOdeslani))
                        throw new GNonFatalException(GResources.GetResourceText(23920105));
                    break;
                case TypSeznamuNeaktivni.VyrizeneBezOdeslaniMimoSpisovouSluzbu:
                case TypSeznamuNeaktivni.Dokumenty:
                // The enum's numeric value is compared directly with stav_pis, so these three
                // members' values must equal the stored status codes.
                case TypSeznamuNeaktivni.Spisy: wb.Add(sTable + ".stav_pis", OperatorEnum.Equals, new GInt16((int)_filterDto.TypSeznamu)); break;
                case TypSeznamuNeaktivni.SoucastiSpisuSNalezitymVyrizenim: wb.Add(sTable + ".stav_pis", OperatorEnum.Equals, new GInt16(200)); break;
                case TypSeznamuNeaktivni.CizineSpisy: wb.Add(sTable + ".typ_spis", OperatorEnum.Equals, new GInt16(2)); break;
                case TypSeznamuNeaktivni.CizineDokumenty: wb.Add(sTable + ".typ_spis", OperatorEnum.Equals, new GInt16(3)); break;
                // The two invalidation list types select disjoint sets of typ_duv_del codes on the
                // wflsixp alias.
                case TypSeznamuNeaktivni.ZneplatneneDokSpisyFyzicke: wb.Add(sTableWflsixpAlias + ".typ_duv_del IN (5, 15, 25, 35, 45, 55, 65, 85)"); break;
                case TypSeznamuNeaktivni.ZneplatneneDokSpisy: wb.Add(sTableWflsixpAlias + ".typ_duv_del IN (10, 20, 30, 40, 50, 60, 70, 75, 90, 100, 110)"); break;
                case TypSeznamuNeaktivni.ZrusenaPrilohaPapirova:
                    wb.Add(sTable + ".typ_ag", OperatorEnum.Equals, new GInt16(140));
                    wb.Add(sTable + ".stav_pis", OperatorEnum.Equals, new GInt16(30));
                    wb.Add(sTable + ".ktg_typ", OperatorEnum.Equals, new GInt16(3000));
                    wb.Add("Exists(SELECT 1 FROM vas.ukospid u WHERE u.ktg_typ = 3000 AND u.stav_uko = 50 AND u.ixp_uko = " + sTable + ".ixp)");
                    break;
            }
            // These list types keep only rows whose typ_duv_del is 0. The two Zneplatnene types
            // filter typ_duv_del themselves above, and the remaining types are not restricted by
            // it.
            switch (_filterDto.TypSeznamu)
            {
                case TypSeznamuNeaktivni.JednouPodane:
                case TypSeznamuNeaktivni.Dokumenty:
                case TypSeznamuNeaktivni.Spisy:
                case TypSeznamuNeaktivni.VyrizeneBezOdeslaniMimoSpisovouSluzbu:
                case TypSeznamuNeaktivni.NevyrizenePodanePoRozlouskovani:
                case TypSeznamuNeaktivni.ZrusenaPrilohaPapirova:
                    wb.Add(sTableWflsixpAlias + ".typ_duv_del", OperatorEnum.Equals, new GInt16(0));
                    break;
            }

            // This clause is not added for Vsechny and Dokumenty, whose priz_spis conditions above
            // include documents (2).
            if (_filterDto.TypEntity != TypEntityDokSpis.Vsechny && _filterDto.TypEntity != TypEntityDokSpis.Dokumenty)
                wb.Add(sTable + ".priz_spis IN (0, 1)");
            // Joins the main table to wflsixp by ixp. Every FROM string contains wflsixp, so
            // removing this join would produce a cross product.
            wb.Add(sTable + ".ixp = " + sTableWflsixpAlias + ".ixp");

            // Restricts these list types to rows whose zmenu_prov belongs to the session's unit;
            // Vlastni narrows this further to the session's function. Single quotes are doubled
            // before the values go into the SQL literals.
            if (_filterDto.BezVlastnika)
            {
                switch (_filterDto.TypSeznamu)
                {
                    case TypSeznamuNeaktivni.JednouPodane:
                    case TypSeznamuNeaktivni.Dokumenty:
                    case TypSeznamuNeaktivni.Spisy:
                    case TypSeznamuNeaktivni.VyrizeneBezOdeslaniMimoSpisovouSluzbu:
                    case TypSeznamuNeaktivni.ZneplatneneDokSpisy:
                        wb.Add(sTable + ".zmenu_prov in (SELECT z.ixs_zmp FROM vas.ginszmp z WHERE z.ixs_su = '" + this.SessionInfo.IxsSu.ToString().Replace("'", "''") + "')");
                        if (_filterDto.Vlastni)
                            wb.Add(sTable + ".zmenu_prov in (SELECT z.ixs_zmp FROM vas.ginszmp z WHERE z.ixs_fun = '" + this.SessionInfo.IxsFun.ToString().Replace("'", "''") + "')");
                        break;
                }
            }

            this.Log.Debug("GNeaktivniDokSpisService 23900624/1 - _filtrNaStrediskaBezVlastnika: {0}", _filtrNaStrediskaBezVlastnika);
            // ZneplatneneDokSpisy gets no unit restriction at all, which matches GetSelectBuilder
            // leaving wflhupi out of FROM for that type.
            if (_filterDto.TypSeznamu != TypSeznamuNeaktivni.ZneplatneneDokSpisy)
            {
                this.Log.Debug("GNeaktivniDokSpisService 23900624/2 - _filtrNaStrediskaBezVlastnika: {0}", _filtrNaStrediskaBezVlastnika);
                if (_filtrNaStrediskaBezVlastnika)
                {
                    // Joins wflhupi rows for the same ixp that have the fixed ixs_su_do and
                    // ixs_fun_do values shown and a source unit under _ixsTre.
                    wb.Add(sTable + ".ixp = wflhupi.ixp AND " +
                    " wflhupi.ixs_su_do = '0000SS00000O' AND wflhupi.ixs_fun_do = '0000SF00000Z" +
                    "' AND wflhupi.ixs_su_od in (select c.ixs_su FROM vas.ginspod c WHERE c.ixs_tre = '" + _ixsTre.ToString().Replace("'", "''") + "') ");
                }
                else
                {
                    // Otherwise the shared base adds its unit filter on ixs_su_akt; wb is passed
                    // by ref.
                    SpiServerBaseInst.PridejFiltrNaStredidkoSpisovychUzlu(sTable + ".ixs_su_akt", ref wb);
                }
            }

            return wb;
        }

        /// <summary>
        /// Used by Select, GetSelectBuilder and VytvorWhereNeaktivni alike. For example, _odlite
        /// true gives wflspidxx, wfldprjxx and wflsixpxx; false gives wflspid, wfldprj and wflsixp.
        /// </summary>
        private void GetTableName(bool _odlite, out string _table, out string _tableWfldprj, out string _tableWflsixpAlias)
        {
            // The "xx" suffix selects the archived counterpart of each table, for example
            // wflspidxx and wfldprjxx; for wflsixp it names only the alias wflsixpxx.
            _table = TABLE_NAME + (_odlite ? "xx" : "");
            _tableWfldprj = "wfldprj" + (_odlite ? "xx" : "");
            _tableWflsixpAlias = "wflsixp" + (_odlite ? "xx" : "");
        }

        /// <summary>
        /// Rozdilna pata protoze vse u odlozenych spisu tak nefunguje nebo ne ve vsech DB
        /// </summary>
        private GSelectBuilder<GNeaktivDokSpisDto> Select(TypSeznamuNeaktivni _typ, bool _odlite)
        {
            string sTable;
            string sTableWfldprj;
            string sTableWflsixpAlias;

            this.GetTableName(_odlite, out sTable, out sTableWfldprj, out sTableWflsixpAlias);

            GSelectBuilder<GNeaktivDokSpisDto> sb = new GSelectBuilder<GNeaktivDokSpisDto>();
            // The common columns come first; the list-type-specific subqueries below are appended
            // after them.
            sb.Add(GetDatabaseColumnName("ixp", sTable), null, null, true, null);
            sb.Add(GetDatabaseColumnName("nazev", sTable));
            sb.Add(GetDatabaseColumnName("cj", sTable));
            sb.Add(GetDatabaseColumnName("stav_dist", sTable));
            sb.Add(GetDatabaseColumnName("stav_pis", sTable));
            sb.Add(GetDatabaseColumnName("ixs_typ", sTable));
            sb.Add(GetDatabaseColumnName("dat_pod", sTable));
            sb.Add(GetDatabaseColumnName("priz_spis", sTable));
            sb.Add(GetDatabaseColumnName("typ_spis", sTable));
            sb.Add(GetDatabaseColumnName("priz_cj", sTable));
            sb.Add(GetDatabaseColumnName("s_fyz", sTable));
            sb.Add(GetDatabaseColumnName("s_ele", sTable));
            sb.Add(GetDatabaseColumnName("s_sgn", sTable));
            sb.Add(GetDatabaseColumnName("s_odes", sTable));
            sb.Add(GetDatabaseColumnName("dat_pod", sTable));
            sb.Add(GetDatabaseColumnName("dat_vyriz", sTable));
            sb.Add(GetDatabaseColumnName("dat_zmena", sTable));
            sb.Add(GetDatabaseColumnName("typ_ag", sTable));

            if (_typ == TypSeznamuNeaktivni.ZneplatneneDokSpisy)
            {
                if (this.ServerContext.TestMinDbVersion(524, 3, 98, 525, 2, 5))
                {
                    // Correlated scalar subqueries add columns that exist only for this list type.
                    // Two of them depend on database version checks that match the filter choice
                    // in VytvorWhereNeaktivni.
                    sb.Add("(SELECT wflsixp.dat_del FROM vas.wflsixp wflsixp WHERE wflsixp.ixp = " + sTable + ".ixp) AS dat_del");
                }
                if (this.ServerContext.TestMinDbVersion(525, 2, 6, 525, 3, 1))
                {
                    sb.Add("(SELECT spivzup.ixp_tss FROM vas.spivzup spivzup WHERE spivzup.ixp = " + sTable + ".ixp) AS ixp_tss");
                }
                // MAX turns each related-row lookup into one scalar value, even when several
                // active rows (aktivita 100) match.
                sb.Add("(SELECT MAX(sslddil.ixp_dil) FROM vas.sslddil sslddil WHERE sslddil.ixp_spis = " + sTable + ".ixp AND sslddil.aktivita = 100 ) AS ixp_dil");
                sb.Add("(SELECT MAX (ssldspi.ixp_spis) FROM vas.ssldspi ssldspi WHERE ssldspi.ixp = " + sTable + ".ixp AND ssldspi.aktivita = 100 AND ssldspi.ixp_spis = " + sTable + ".ixp_spis) AS ixp_spis");
                sb.Add("(SELECT pid.nazev FROM vas.wflspid pid WHERE pid.ixp = (SELECT MAX (sslddil.ixp_spis) FROM vas.sslddil sslddil WHERE sslddil.ixp_dil = " + sTable + ".ixp AND sslddil.aktivita = 100 AND sslddil.ixp_spis = " + sTable + ".ixp_spis)) AS dil_nazev");
                sb.Add("(SELECT pid.nazev FROM vas.wflspid pid WHERE pid.ixp = (SELECT MAX (ssldspi.ixp_spis) FROM vas.ssldspi ssldspi WHERE ssldspi.ixp = " + sTable + ".ixp AND ssldspi.aktivita = 100 AND ssldspi.ixp_spis = " + sTable + ".ixp_spis)) AS spis_nazev");
                if (this.SpiServerBaseInst.IfVecneSkupiny)
                {
                    sb.Add(GetDatabaseColumnName("ixs_vsk", sTable));
                    sb.Add("(SELECT vsk.nazev FROM vas.ginsvsk vsk WHERE vsk.ixs_vsk = " + sTable + ".ixs_vsk) AS vsk_nazev ");
                }
            }

            if (_typ == TypSeznamuNeaktivni.Spisy)
            {
                // For Spisy, each row gets the ixp_prior linked in sslsdcj plus that prior
                // record's akt_znacka and stav_pis.
                sb.Add("(SELECT sslsdcj.ixp_prior from vas.sslsdcj sslsdcj WHERE sslsdcj.ixp_spis = " + sTable + ".ixp) AS ixp_prior");
                sb.Add("(SELECT wflspid2.akt_znacka FROM vas.wflspid wflspid2, vas.sslsdcj sslsdcj2 WHERE sslsdcj2.ixp_spis = " + sTable + ".ixp AND wflspid2.ixp = sslsdcj2.ixp_prior) AS akt_znacka_prior");
                sb.Add("(SELECT wflspid3.stav_pis FROM vas.wflspid wflspid3, vas.sslsdcj sslsdcj3 WHERE sslsdcj3.ixp_spis = " + sTable + ".ixp AND wflspid3.ixp = sslsdcj3.ixp_prior) AS stav_pis_prior");
            }
            if (_typ == TypSeznamuNeaktivni.VyrizeneBezOdeslaniMimoSpisovouSluzbu)
            {
                // When the database fails this version test, the cancellation reason comes from
                // the wflhpis history row with the highest por_cislo among rows with zmena 30 or
                // zmena_ktg 1070. Otherwise it is read from wflszne, and cj_spis and stornoval_txt
                // are added.
                if (!this.ServerContext.TestMinDbVersion(524, 2, 72, 524, 3, 58))
                {
                    sb.Add("(SELECT wflhpis.poznamka from vas.wflhpis wflhpis WHERE wflhpis.ixp = " + sTable + ".ixp AND (wflhpis.zmena = 30 or wflhpis.zmena_ktg = 1070) AND wflhpis.por_cislo = (select Max(a.por_cislo) FROM vas.wflhpis a WHERE a.ixp = " + sTable + ".ixp AND (a.zmena = 30 or a.zmena_ktg = 1070))) as duvod_storna");
                }
                else
                {
                    sb.Add("(SELECT sslspid.cj_spis from vas.sslspid sslspid where sslspid.ixp = " + sTable + ".ixp) as cj_spis");
                    sb.Add("(SELECT wflszne.duvod from vas.wflszne wflszne where wflszne.ixp = " + sTable + ".ixp) as duvod_storna");
                    // SqlTrim and SqlConcat build trimmed "nazev_ref, nazev_fun, nazev_su" text
                    // for the ginszmp entry referenced by wflszne.zmenu_prov.
                    sb.Add("(SELECT " + SqlTrim("ginszmp.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su") + " FROM vas.ginszmp ginszmp, vas.wflszne wflszne WHERE ginszmp.ixs_zmp = wflszne.zmenu_prov AND wflszne.ixp = " + sTable + ".ixp) AS stornoval_txt");
                }
            }

            // typ_ag_txt is added for every list type except NevyrizenePodanePoRozlouskovani.
            if (_typ != TypSeznamuNeaktivni.NevyrizenePodanePoRozlouskovani)
                sb.Add("(SELECT ginctag.typ_ag_txt FROM vas.ginctag ginctag WHERE ginctag.typ_ag = " + sTable + ".typ_ag) as typ_ag_txt");

            // Owner text is built from ginsfun as "nazev_ref, nazev" for the function in
            // ixs_fun_akt.
            sb.Add("(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = " + sTable + ".ixs_fun_akt) AS vlastnik");

            sb.Add("(SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = " + sTable + ".zmenu_prov) AS nazev_zmenu_prov_add");

            return sb;
        }

        private string GetDatabaseColumnName(string fieldName, string tableAlias)
        {
            // For example, ("ixp", "wflspidxx") gives "wflspidxx.ixp".
            return string.Format("{0}.{1}", tableAlias, fieldName);
        }

        #region IGNeaktivniDokSpis Members

        [GTransactionExceptionAttribute(23900535, 23920064, typeof(GException))]
        GServiceListResponse<GNeaktivDokSpisDto> IGNeaktivniDokSpis.List(GServiceListRequestWithData<FilterDokSpis, GNeaktivDokSpisListRequestDto> rq)
        {
            // Calls through the interface always reinitialise the server context, and List then
            // disconnects when it finishes.
            return List(rq, true);
        }

        /// <summary>
        /// With newTransaction true, the context is reinitialised before the query and
        /// CondDbDisconnect runs in finally, even after an exception. A GException is rethrown
        /// unchanged; any other exception is wrapped in a GException with the two codes.
        /// </summary>
        [GTransactionExceptionAttribute(23900535, 23920064, typeof(GException))]
        public GServiceListResponse<GNeaktivDokSpisDto> List(GServiceListRequestWithData<FilterDokSpis, GNeaktivDokSpisListRequestDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();
                return Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23900535, 23920064, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }
        #endregion

    }
}
