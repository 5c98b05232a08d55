/*
 * Assembles the data set for the detail screen of one record. NaplnParam reads the request filters
 * and sets the type context on the shared PapCommon helper. It then branches on the action
 * ("view"/"edit", "new", anything else throws) to build the parameters and load the record.
 * Afterwards it adds rights, labels, properties, KPI data and flags. The NadTyp01..03 values kept
 * on PapCommon steer most later branches, and NadTyp02 can be replaced mid-way, so step order
 * matters. NaplnVlastnosti04 picks date labels, and Trans_VratPocPro2625 counts category values
 * for one key.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using Telvovio.Pap.Server;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Evz.Interface;
using System;
using System.Collections.Generic;
using System.Data;

namespace Telvovio.Evz.Server
{
    /// <summary>
    /// Služba poskytující data pro detail VZ.
    /// </summary>
    public partial class GDetailVZService
           : GAppLogicService<EvzspidDto, FilDetailVZ>
           , IGEvzDetailVZ
    {
        /// <summary>
        /// Třída VerejneZakazky z Server/Evz
        /// </summary>
        private GVerejneZakazky m_VerejneZakazky;

        /// <summary>
        /// Created on first access and then reused for the lifetime of this service instance.
        /// </summary>
        public GVerejneZakazky VerejneZakazky
        {
            get
            {
                if (m_VerejneZakazky == null)
                {
                    m_VerejneZakazky = new GVerejneZakazky();
                }
                return m_VerejneZakazky;
            }
        }

        /// <summary>
        /// Třída PapCommon z Server/Pap
        /// </summary>
        private GPapCommon m_PapCommon;

        /// <summary>
        /// Created on first access and reused, so values written to it during NaplnParam, such as
        /// NadTyp02, are the ones every later step on this instance reads.
        /// </summary>
        public GPapCommon PapCommon
        {
            get
            {
                if (m_PapCommon == null)
                {
                    m_PapCommon = new GPapCommon();
                }
                return m_PapCommon;
            }
        }

        /// <summary>
        /// Returns the record, parameters, rights and UI flags for the detail screen; the action
        /// passed in the p_akce filter selects between loading an existing record and preparing a
        /// new one.
        /// </summary>
        public GServiceReadResponse<GParamDetailDto> NaplnParam(GServiceListRequest<FilDetailVZ> rq)
        {
            // These start empty, so a filter that is absent from the request leaves its value
            // empty for all later calls.
            GString GINS = new GString("", 12);
            GString p_DetailVZ_p_ixsDetVer = new GString("", 12);
            GString p_czk = new GString("", 12);
            GString p_ixsPriNad = new GString("", 12);
            GInt16 p_specProg = new GInt16();
            GString p_detailAkce = new GString();
            GParamDetailDto RetValue = new GParamDetailDto();
            GParamsDetailDto parametry;
            // Filters with an id not handled below are skipped; if the same id appears twice, the
            // later value wins because each case overwrites.
            foreach (GFilter<FilDetailVZ> loopVariable in rq.Filters)
            {
                GFilter<FilDetailVZ> filter = loopVariable;
                new GWhere(filter);
                switch (filter.FilterId)
                {
                    case FilDetailVZ.ixsGin:
                        GINS = (GString)filter.Value.ToString();
                        break;
                    case FilDetailVZ.ixsDetailVZ:
                        p_DetailVZ_p_ixsDetVer = (GString)filter.Value.ToString();
                        break;
                    case FilDetailVZ.p_ktgTyp:
                        // An empty value yields a default GInt16 instead of a parse attempt; for
                        // example "2601" becomes 2601, which later enables the dan_typ reset.
                        p_specProg = (GString.Parse(filter.Value).IsNullOrEmpty ? new GInt16() : GInt16.Parse(filter.Value.ToString()));
                        break;
                    case FilDetailVZ.p_czk:
                        p_czk = (GString)filter.Value.ToString();
                        break;
                    case FilDetailVZ.p_priz:
                        if (GInt16.Parse(filter.Value) == GInt16.Parse(1))
                        {
                        }
                        break;
                    case FilDetailVZ.p_akce:
                        p_detailAkce = GString.Parse(filter.Value);
                        break;
                    case FilDetailVZ.p_nadIxsPri:
                        p_ixsPriNad = (GString)filter.Value.ToString();
                        break;
                }
            }
            parametry = new GParamsDetailDto();
            // Must run before the action branches, because they immediately read NadTyp01,
            // NadTyp02 and NadTyp03.
            PapCommon.NastavNadTyp((GString)"ktg_typ", p_specProg, false);
            if (p_detailAkce == (GString)"view" || p_detailAkce == (GString)"edit")
            {
                parametry.cisZakSb = PapCommon.VratIxsPriZakon(GINS, PapCommon.NadTyp03, false);
                parametry.ixs_soudgr = PapCommon.GetIxsPriSoudgr(GINS, (GInt16)1, false);
                // When NadTyp02 is 113 it is replaced by a value derived from NadTyp03, the soudgr
                // key and GINS; every later NadTyp02 check (103, 101) sees the replaced value.
                if (PapCommon.NadTyp02 == GInt16.Parse(113))
                {
                    PapCommon.NadTyp02 = PapCommon.VratIxsKrkSp(PapCommon.NadTyp03, parametry.ixs_soudgr, GINS, false);
                }
                NastavCisZak(parametry);
                // Hides cbSch only when NadTyp01 is neither 1 nor 6 and the stored parameter is
                // "1"; with NadTyp01 = 6 it stays visible whatever the parameter says.
                if (PapCommon.NadTyp01 != GInt16.Parse(1) && PapCommon.NadTyp01 != GInt16.Parse(6) && PapCommon.NactiParam("xxx_vie_potcbs") == "1")
                {
                    parametry.cbSch_visible = false;
                }
                // Window parameters are filled before NactiData, which receives the same parametry
                // object.
                NaplnParametryOkna(parametry);
                RetValue.pidDto = NactiData(p_detailAkce, p_DetailVZ_p_ixsDetVer, p_specProg, p_czk, parametry, GINS);

                //pokud zakazka ma prizdnak casti zakazky = 1 a ma podrizene nabidky, nevynuluji se hotovo a ing. rozhodnuti
                if (RetValue.pidDto.priz_relcas_m != (GInt16)1 &&
                    SelectImmediateInt32("select count(*) from vas.evzspri where ixs_pri_nad = ? and soutez <> '§138 kat.'", (RetValue.pidDto.ixs_pri).Trim()) > 0 &&
                    VratIxsPriRelcasHist(RetValue.pidDto.ixs_pri) == GInt16.Parse(1))
                {
                    // Runs only when all three conditions above hold; because && short-circuits,
                    // the count query runs only if priz_relcas_m is not 1, and the history lookup
                    // only if the count is positive.
                    UpdIxsPriCastP(RetValue.pidDto.ixs_pri);
                }
            }
            else if (p_detailAkce == (GString)"new")
            {
                // Without a detail key the type-dependent lookups are skipped; here VratIxsKrkSp
                // is keyed by the detail key rather than GINS.
                if (!p_DetailVZ_p_ixsDetVer.IsNullOrEmpty)
                {
                    parametry.cisZakSb = PapCommon.VratIxsPriZakon(GINS, PapCommon.NadTyp03, false);
                    parametry.ixs_soudgr = PapCommon.GetIxsPriSoudgr(GINS, (GInt16)1, false);
                    if (PapCommon.NadTyp02 == GInt16.Parse(113))
                    {
                        PapCommon.NadTyp02 = PapCommon.VratIxsKrkSp(PapCommon.NadTyp03, parametry.ixs_soudgr, p_DetailVZ_p_ixsDetVer, false);
                    }
                }
                NastavCisZak(parametry);
                NaplnParametryOkna(parametry);
                RetValue.pidDto = NactiData(p_detailAkce, p_DetailVZ_p_ixsDetVer, p_specProg, p_czk, parametry, GINS);
                // A new record keeps any value NactiData supplied; only null or empty fields get
                // the realizator, the current economic year for both financing bounds, and today's
                // date.
                if (RetValue.pidDto.cis_real == null || RetValue.pidDto.cis_real.IsNullOrEmpty)
                {
                    RetValue.pidDto.cis_real = PapCommon.Realizator;
                }
                if (RetValue.pidDto.fin_od == null || RetValue.pidDto.fin_od.IsNull)
                {
                    RetValue.pidDto.fin_od = EkoParams.Rok;
                }
                if (RetValue.pidDto.fin_do == null || RetValue.pidDto.fin_do.IsNull)
                {
                    RetValue.pidDto.fin_do = EkoParams.Rok;
                }
                if (RetValue.pidDto.dat_pri == null || RetValue.pidDto.dat_pri.IsNull)
                {
                    RetValue.pidDto.dat_pri = new GDate(System.DateTime.Now);
                }
            }
            else
            {
                // Any other action, including an empty one when no p_akce filter was sent, is
                // rejected here.
                throw new GException(26600024, 26600052);
            }

            // Same condition as the labels04 check further down, with the operands in the other
            // order.
            if (parametry.open2 == (GString)"04" || parametry.open == (GString)"10")
            {
                parametry.nadTypSou = PapCommon.NastavNadTypSou((string)RetValue.pidDto.soutez.Trim());
            }

            // Computed after the branches because it needs fields of the loaded or prepared
            // record.
            RetValue.prava = PapCommon.PridelPrava((GString)"RP", RetValue.pidDto.ixs_pri, RetValue.pidDto.soutez, RetValue.pidDto.evz_stav, RetValue.pidDto.ixp, RetValue.pidDto.por_cis_nab, RetValue.pidDto.priz_cast, true, RetValue.pidDto.s_vz);
            RetValue.parametry = parametry;

            if (RetValue.parametry.open == (GString)"10" || RetValue.parametry.open2 == (GString)"04")
            {
                RetValue.labels04 = NaplnVlastnosti04(RetValue.pidDto.soutez, RetValue.parametry.cisZakSb);
            }
            // Copied here, after the branches may have replaced NadTyp02, so the screen receives
            // the final values.
            parametry.nadTyp1 = PapCommon.NadTyp01;
            parametry.nadTyp2 = PapCommon.NadTyp02;
            parametry.nadTyp3 = PapCommon.NadTyp03;
            SetMod(p_detailAkce, RetValue, RetValue.pidDto.soutez, RetValue.pidDto.ixs_pri, p_DetailVZ_p_ixsDetVer, parametry.cisZakSb, parametry.special_special);
            // Nová metoda na tab "Vlastnosti"
            GGinVlastnostiDocumentDataService service = new GGinVlastnostiDocumentDataService();
            // The properties tab is read by the detail key, which is empty when no ixsDetailVZ
            // filter was given.
            RetValue.vlastnosti = service.Read(new GServiceReadRequest<GGinVlastnostiDocKeysDto>(new GGinVlastnostiDocKeysDto() { ixx = p_DetailVZ_p_ixsDetVer })).Data;
            // pokud se jedna o nevklan dokumenty, pokusim se dohledat ixs_typ
            if (RetValue.pidDto.ixs_typ == null || RetValue.pidDto.ixs_typ.IsNullOrEmpty || RetValue.pidDto.ixs_typ == (GString)"00000400000G")
            {
                // Looks up candidate types by ktg_typ and, when present, soutez; the type is
                // adopted only on exactly one match, so zero or several matches leave ixs_typ
                // unchanged.
                List<GFilter<FilterSslstyp>> filters = new List<GFilter<FilterSslstyp>>();
                filters.Add(new GFilter<FilterSslstyp>(FilterSslstyp.ktg_typ, OperatorEnum.Equals, p_specProg));
                if (RetValue.pidDto.soutez != null && !RetValue.pidDto.soutez.IsNullOrEmpty)
                {
                    filters.Add(new GFilter<FilterSslstyp>(FilterSslstyp.soutez, OperatorEnum.Equals, RetValue.pidDto.soutez));
                }
                GPapVybSslstyp app = new GPapVybSslstyp();
                System.Collections.Generic.List<GSslstypDto> slstyp = app.GetData(filters.ToArray());
                if (slstyp.Count == 1) { RetValue.pidDto.ixs_typ = slstyp[0].ixs_typ; }
            }
            // data pro regxxx
            RetValue.kpiData = PapCommon.NaplnKpiData(RetValue.pidDto.ixp, RetValue.pidDto.ixs_krk);
            // ukon
            RetValue.pidDto.ukon = (GString)new GEvzServer().NaplnUkon(RetValue.pidDto.ixs_krk);
            // Applies when a parent key was passed or NadTyp02 is 103: an empty ixs_esu, or one
            // equal to the listed key, takes the parent key, both fields are disabled, and
            // NaplnParamIxsEsu fills the remaining fields through ref.
            if (!p_ixsPriNad.IsNullOrEmpty || PapCommon.NadTyp02 == (GInt16)103)
            {
                if (RetValue.pidDto.ixs_esu == null || RetValue.pidDto.ixs_esu.IsNullOrEmpty || RetValue.pidDto.ixs_esu == (GString)"0000SE00000M")
                {
                    RetValue.pidDto.ixs_esu = p_ixsPriNad;
                }
                RetValue.enabled.ixs_esu_05 = false;
                RetValue.enabled.pr_forma_05 = false;
                PapCommon.NaplnParamIxsEsu(
					RetValue.pidDto.ixs_esu,
					RetValue.pidDto.ixs_pri,
					ref RetValue.pidDto.pr_forma,
					ref RetValue.pidDto.sk_ci,
					ref RetValue.pidDto.bu_ci,
					ref RetValue.pidDto.bu_ci_txt,
					ref RetValue.pidDto.por_cis_nab);
            }
            // Only these five NadTyp03 values get the price and pre-booking settings below.
            if (PapCommon.NadTyp03 == (GInt16)2149 || PapCommon.NadTyp03 == (GInt16)2449 || PapCommon.NadTyp03 == (GInt16)2448 || PapCommon.NadTyp03 == (GInt16)2649 || PapCommon.NadTyp03 == (GInt16)2648)
            {
                GString ixsPriEsu = new GString();
                // Uses the record's own key if priz_rs_nad or priz_relcas_m is 0, otherwise the
                // parent key if priz_rs_dil or priz_relcas_c is 1; in any other case the key stays
                // empty.
                if (RetValue.pidDto.priz_rs_nad == (GInt16)0 || RetValue.pidDto.priz_relcas_m == (GInt16)0)
                {
                    ixsPriEsu = RetValue.pidDto.ixs_pri;
                }
                else if (RetValue.pidDto.priz_rs_dil == (GInt16)1 || RetValue.pidDto.priz_relcas_c == (GInt16)1)
                {
                    ixsPriEsu = RetValue.pidDto.ixs_pri_nad;
                }
                // The returned text must contain at least one SeparZnak, since the second part is
                // parsed as the price; for example "x|1500" with separator "|" gives 1500, which
                // enables priz_hsp_ou.
                GDecimal celkCenaNeut = GDecimal.Parse(PapCommon.VratAdaSpolEsu(ixsPriEsu, (GString)"0000SE00000M", (GInt16)2, false).Split(PapCommon.SeparZnak)[1]);
                parametry.c_esuNeut = celkCenaNeut;
                if (celkCenaNeut > 0)
                {
                    RetValue.enabled.priz_hsp_ou = true;
                }
                // Reads c_kprebl for the row matching all four keys of the current record.
                parametry.c_kprebl = SelectImmediateDecimal(@"select c_kprebl from vas.evzsesu where ixs_pri = ?
                                  and cis_por = ? and por_cis_nab = ? and ixs_esu = ?", RetValue.pidDto.ixs_pri, RetValue.pidDto.cis_por, RetValue.pidDto.por_cis_nab, RetValue.pidDto.ixs_esu);
                // priz_schHromPol needs priz_hsp_ou enabled and either the listed ixs_esu key or a
                // positive c_kprebl; for example a price of 0 keeps it false whatever c_kprebl is.
                if (RetValue.enabled.priz_hsp_ou == true)
                {
                    if (RetValue.pidDto.ixs_esu == (GString)"0000SE00000M" || parametry.c_kprebl > 0)
                    {
                        parametry.priz_schHromPol = true;
                    }
                }
                // True only when the stored parameter equals "1"; any other value, including
                // empty, gives false.
                parametry.nastavCPreblok = PapCommon.NactiParam("xxx_def_zcpreb") == (GString)"1";
            }
            // Readonly pro podrizene, Úkon pro nadřizenou rozhodnuti
            if (PapCommon.NadTyp01 != (GInt16)1)
            {
                // Every NadTyp01 other than 1 makes both sections read-only.
                parametry.readOnlyIVZ = true;
                parametry.readOnlyRI = true;
            }
            // Tooltip + priznak toolTipProPP pro proces priprava prodej
            if (RetValue.pidDto.ixs_pri != null && !RetValue.pidDto.ixs_pri.IsNullOrEmpty)
            {
                // Only for a record that already has a key: fills the tooltip, number, save flags
                // and ixs_cia through ref, then reads the online-offer flag for the same key.
                PapCommon.NactiVprcDet(
					RetValue.pidDto.ixs_pri,
					ref parametry.toolTipProPP,
					ref RetValue.pidDto.cislo,
					ref parametry.savePP,
					ref RetValue.pidDto.ixs_cia,
					ref parametry.saveIxsCia);
                // privznak nabídky online
                parametry.priz_nabedo = SelectImmediateInt16("select priz_nabedo from vas.evzspri where ixs_pri = ?", (RetValue.pidDto.ixs_pri).Trim());
            }
            //ukladani hodnoty stare ixspriNad do prislusne property ve třídě
            parametry.ixsPriNadSave = RetValue.pidDto.ixs_pri_nad;
            // nadTyp2 was copied from PapCommon above, so this tests the final NadTyp02; for 103
            // the dat_pis value is copied into dat_zvz.
            if (parametry.nadTyp2 == (GInt16)103)
            {
                RetValue.pidDto.dat_zvz = (GDate)RetValue.pidDto.dat_pis;
            }
            // KONEC - doplní vnucenou hodnotu dan_typ
            if (p_specProg == (GInt16)2601 && PapCommon.NadTyp02 == (GInt16)101)
            {
                // For ktg_typ 2601 with NadTyp02 101, a record without a key gets dan_typ reset to
                // the default value.
                if (RetValue.pidDto.ixs_pri == null || RetValue.pidDto.ixs_pri.IsNullOrEmpty)
                {
                    RetValue.pidDto.dan_typ = new GInt16();
                }
            }
            if (RetValue.pidDto.ixs_pri_nad != null && !RetValue.pidDto.ixs_pri_nad.IsNullOrEmpty)
            {
                // RegčAuk nactu pokud je podřízená zakázka
                GServiceListRequest<FilDetailVZ> rqNad = new GServiceListRequest<FilDetailVZ>();
                // Builds a one-record request for the parent key with PriznakZobrazeniVsech set;
                // ac_ag is taken from the first result, and a null or empty list leaves
                // ac_ag_pri_nad unchanged.
                List<GFilter<FilDetailVZ>> filtersNad = new List<GFilter<FilDetailVZ>>();
                filtersNad.Add(new GFilter<FilDetailVZ>(FilDetailVZ.Ixs_pri, OperatorEnum.Equals, RetValue.pidDto.ixs_pri_nad));
                filtersNad.Add(new GFilter<FilDetailVZ>(FilDetailVZ.PriznakZobrazeniVsech, OperatorEnum.Equals, new GBoolean(true)));
                rqNad.Filters = filtersNad.ToArray();
                GServiceListResponse<DetailEvzDto> nadrizeneVz = NactiNadrizeneVZ(rqNad);
                IList<DetailEvzDto> wlist = nadrizeneVz.Data;
                if (wlist != null && wlist.Count > 0)
                {
                    RetValue.pidDto.ac_ag_pri_nad = wlist[0].ac_ag;
                }
            }
            // Set to 1 on every path that reaches the return.
            RetValue.kontrolaHO = (GInt16)1;
            return RetValue;
        }

        /// <summary>
        /// Picks five date label texts by resource id; soutez is trimmed and tested against the two
        /// texts first, and cisZakSb 10 is checked only if neither matches. For example "§49
        /// odst.2" gives ids 26600175-26600177 plus the shared 26600173 and 26600174, while an
        /// empty soutez gives the same set as the final else.
        /// </summary>
        private Telvovio.Pap.Interface.GTab04VlastnostiDto NaplnVlastnosti04(GString soutez, GInt16 cisZakSb)
        {
            Telvovio.Pap.Interface.GTab04VlastnostiDto retVal = new GTab04VlastnostiDto();
            soutez = soutez.Trim();
            if (!soutez.IsNullOrEmpty)
            {
                if (soutez == (GString)"§4 a násl.")
                {
                    retVal.dat_zad_p_lab = (GString)GResources.GetResourceText(26600169);
                    retVal.dat_kos_p_lab = (GString)GResources.GetResourceText(26600171);
                    retVal.dat_uza_p_lab = (GString)GResources.GetResourceText(26600172);
                    retVal.dat_sml_p_lab = (GString)GResources.GetResourceText(26600173);
                    retVal.dat_real_p_lab = (GString)GResources.GetResourceText(26600174);
                }
                else if (soutez == (GString)"§49 odst.2" || soutez == (GString)"§49 odst.2 písm. d)")
                {
                    retVal.dat_zad_p_lab = (GString)GResources.GetResourceText(26600175);
                    retVal.dat_kos_p_lab = (GString)GResources.GetResourceText(26600176);
                    retVal.dat_uza_p_lab = (GString)GResources.GetResourceText(26600177);
                    retVal.dat_sml_p_lab = (GString)GResources.GetResourceText(26600173);
                    retVal.dat_real_p_lab = (GString)GResources.GetResourceText(26600174);
                }
                else if (cisZakSb == GInt16.Parse(10))
                {
                    retVal.dat_zad_p_lab = (GString)GResources.GetResourceText(26600178);
                    retVal.dat_kos_p_lab = (GString)GResources.GetResourceText(26600188);
                    retVal.dat_uza_p_lab = (GString)GResources.GetResourceText(26600179);
                    retVal.dat_sml_p_lab = (GString)GResources.GetResourceText(26600173);
                    retVal.dat_real_p_lab = (GString)GResources.GetResourceText(26600174);
                }
                else
                {
                    retVal.dat_zad_p_lab = (GString)GResources.GetResourceText(26600180);
                    retVal.dat_kos_p_lab = (GString)GResources.GetResourceText(26600181);
                    retVal.dat_uza_p_lab = (GString)GResources.GetResourceText(26600182);
                    retVal.dat_sml_p_lab = (GString)GResources.GetResourceText(26600183);
                    retVal.dat_real_p_lab = (GString)GResources.GetResourceText(26600184);
                }
            }
            else
            {
                retVal.dat_zad_p_lab = (GString)GResources.GetResourceText(26600180);
                retVal.dat_kos_p_lab = (GString)GResources.GetResourceText(26600181);
                retVal.dat_uza_p_lab = (GString)GResources.GetResourceText(26600182);
                retVal.dat_sml_p_lab = (GString)GResources.GetResourceText(26600183);
                retVal.dat_real_p_lab = (GString)GResources.GetResourceText(26600184);
            }

            return retVal;
        }

        /// <summary>
        /// Counts the distinct ktg_typ values stored for ixs_pri that lie strictly between 2619 and
        /// 2653, excluding 2625 and 2652. For example rows 2620, 2620, 2630 and 2625 give 2 (2620
        /// and 2630), and no matching rows give 0.
        /// </summary>
        public GInt32 Trans_VratPocPro2625(GString ixs_pri)
        {
            GDataTable tableSpecProgramu = new GDataTable();
            FillDataTable(tableSpecProgramu, "SELECT distinct(ktg_typ) "
                + "FROM vas.evzspid evzspid "
                + "WHERE evzspid.ixs_pri = ? "
                + " AND evzspid.ktg_typ > 2619 AND evzspid.ktg_typ < 2653 AND evzspid.ktg_typ <> 2625 AND evzspid.ktg_typ <> 2652", ixs_pri);
            return tableSpecProgramu.Rows.Count;
        }
    } // class GDetailVZService
} // Telvovio.Evz.Server
