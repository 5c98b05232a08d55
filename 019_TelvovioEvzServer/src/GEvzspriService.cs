using Telvovio.Eko.Server;
using Telvovio.Evz.Interface;
using Telvovio.Evz.Server;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;
using Telvovio.Pap.Server;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Telvovio.Evz.Server
{
    /// <summary>Předmětová služba.</summary>
    public class GEvzspriService : GAppLogicService<EvzspriDto, FilDokladyEvz>, IGEvzVerejnaZakazka, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        /// <summary>instance</summary>
        private GVerejneZakazky m_VerejneZakazky;
        public GVerejneZakazky VerejneZakazky
        {
            get
            {
                if (m_VerejneZakazky == null) m_VerejneZakazky = new GVerejneZakazky();
                return m_VerejneZakazky;
            }
        }
        /// <summary>PAP common methods</summary>
        private GPapServer m_PapServer;

        public GPapServer PapServer
        {
            get
            {
                if (m_PapServer == null) m_PapServer = new GPapServer();
                return m_PapServer;
            }
        }

        /// <summary>PAP logické funkce</summary>
        private GPapCommon m_PapCommonObj;

        public GPapCommon PapCommonObj
        {
            get
            {

                if (m_PapCommonObj == null) m_PapCommonObj = new GPapCommon();
                return m_PapCommonObj;
            }
        }

        /// <summary>Automaticky vygenerovaná metoda pro čtení jednoho entitního objektu. Na základě definice rozhraní v <see cref="IGEvzVerejnaZakazka"/> a DTO objektu <see cref="EvzspriDto"/> sestavuje výsledný SQL select.</summary>
        /// <param name="rq">Požadavek.</param>
        /// <returns><see cref="EvzspriDto"/></returns>
        public GServiceReadResponse<EvzspriDto> Trans_Read([GFilterDto(typeof(GEvzFiltrDto))] GServiceReadRequest<EvzspriDto> rq)
        {
            PapCommonObj.KontrolaIxpDen(rq.Data.ixs_pri);
            rq.Fragments = new[] { "common", "detail", "minimum", "foreach" };
            GServiceReadResponse<EvzspriDto> h = SelectDet(rq as IGAppLogicDataRequest).Where("ixs_pri", OperatorEnum.Equals, rq.Data.ixs_pri).Where("evzspri.ixs_pri = wflspid.ixp").ExecuteRequest<EvzspriDto>(this, rq, true);

            h.Data.soutez = h.Data.soutez.Trim();
            h.Data.evzsesuCount = PapCommonObj.VratEsuCountAtrSel(h.Data.ixs_pri);
            h.Data.ixs_typ = PapCommonObj.VratIxsTypPid(h.Data.ixs_pri);
            h.Data.vlastnosti = new GGinVlastnostiDocumentDataService().Read(new GServiceReadRequest<GGinVlastnostiDocKeysDto>(new GGinVlastnostiDocKeysDto() { ixx = h.Data.ixs_pri }), false).Data;
            h.Data.s_vz_txt = SelectImmediateString("Select s_vz_txt from vas.evzcsvz where s_vz = " + h.Data.s_vz);
            h.Data.vlastnik = PapCommonObj.GetVlastnikWfl(rq.Data.ixs_pri, false) == SessionInfo.IxsFun;
            GDetailVZService gDetSrvc = new GDetailVZService();
            if (h.Data.ixs_pri_nad != null && !h.Data.ixs_pri_nad.IsNull)
            {
                GInt32 maxPor = SelectImmediateInt32("select max(por_cis_nab) from evzsesu where ixs_pri = '" + h.Data.ixs_pri_nad.ToString().Trim().Replace("'", "''") + "'");
                if (maxPor.IsNull) { maxPor = 0; }
                if (h.Data.poc_init_frs.IsNull) { h.Data.poc_init_frs = 0; }
                h.Data.dotaz_frs = maxPor > h.Data.poc_init_frs;
                if (h.Data.dotaz_frs)
                {
                    h.Data.dataFrs = gDetSrvc.NactiInitDataFrs(h.Data, false);
                }
            }
            return h;
        }

        /// <summary>Automaticky vygenerovaná metoda pro načítání celkového počtu entitních objektů. Na základě definice rozhraní v <see cref="IGEvzVerejnaZakazka"/>. Parametry filtru definuje <see cref="FilDokladyEvz"/>.</summary>
        /// <returns><see cref="GInt32"/></returns>
        public GInt32 Trans_Count(GServiceListRequest<FilDokladyEvz> rq)
        {
            PapCommonObj.NastavIxpDenParam(null); new GPapObecneService().NastavRezim();
            string _joinRfu = ""; if (PapServer.EkoXxxRezimKni == GInt16.Parse((short)10)) _joinRfu = ", vas.evzvrfu rfu";
            GInt32 vratInt32 =0;
            GSelectBuilder sb = new GSelectBuilder<EvzspidDto>().Add("count(*)", "count").From("vas.evzspri evzspri, vas.wflspid wflspid, vas.evzspac evzspac " + _joinRfu);
            sb = new GEvzMaska().VytvorFiltrySeznamuVZ(Typ_Seznam_Evzspid.SeznamPublikovanychZM, sb, false, rq.Filters);
            GServiceListResponse<EvzspidDto> l = sb.ExecuteRequest<EvzspidDto>(this, rq);
            if (l.Data != null && !l.Data[0].count.IsNull)
            {
                vratInt32 = l.Data[0].count;
            }
            return vratInt32;
        }

        /// <summary>Automaticky vygenerovaná metoda pro čtení všech objektů ve třídě. Na základě definice rozhraní v <see cref="IGEvzVerejnaZakazka"/> a DTO objektu <see cref="EvzspriDto"/> sestavuje výsledný SQL select včetně LINKů na navazující služby.</summary>
        /// <param name="rq">Požadavek.</param>
        /// <returns><see cref="GServiceListResponse{EvzspriDto}"/></returns>
        public GServiceListResponse<EvzspriDto> Trans_List(GServiceListRequest<FilDokladyEvz> rq)
        {
            PapCommonObj.NastavIxpDenParam(null); new GPapObecneService().NastavRezim();
            string _joinRfu = ""; if (PapServer.EkoXxxRezimKni == GInt16.Parse((short)10)) _joinRfu = ", vas.evzvrfu rfu";
            GSelectBuilder sb = SelectSez(rq, _joinRfu);
            sb = new GEvzMaska().VytvorFiltrySeznamuVZ(Typ_Seznam_Evzspid.SeznamPublikovanychZM, sb, false, rq.Filters);
            GServiceListResponse<EvzspriDto> l = sb.ExecuteRequest<EvzspriDto>(this, rq);

            GWflCommon c = new GWflCommon();
            Boolean bNastavIkony = PapCommonObj.NastavIkony(rq.Fragments);
            Boolean bStavNov = l.Data.Count > 0 && (l.Data[0].lim_zac != null && !l.Data[0].lim_zac.IsNull);
            Boolean bCiZal = l.Data.Count > 0 && (l.Data[0].cis_zakon != null && !l.Data[0].cis_zakon.IsNull);
            Boolean bPriPli = (l.Data.Count > 0) && (l.Data[0].priz_prip != null && !l.Data[0].priz_prip.IsNull);
            Boolean bSoutez = l.Data.Count > 0 && (l.Data[0].soutez != null && !l.Data[0].soutez.IsNull);
            Boolean doDetailu = false;

            for (int i = 0; i < rq.Fragments.Length; i++)
            {
                if (rq.Fragments[i] == "foreach")
                {
                    doDetailu = true;
                    break;
                }
            }

            foreach (EvzspriDto dto in l.Data)
            {
                dto.m_vyber = GInt32.Parse("0");
                dto.poc_dokl = GInt32.Parse("0");
                dto.zda_sml = GString.Parse("");
                dto.sta_sml = GInt16.Parse("0");
                dto.priz_view_all = GInt16.Parse("0");
                dto.stav_epk = GInt16.Parse("0");
                dto.stav_nov = GInt16.Parse("0");
                dto.zda_revo = GString.Parse("");
                dto.zda_revo_p = GInt16.Parse("0");
                dto.zda_kort = GString.Parse("");

                GString _vlastnikIdent = PapCommonObj.GetVlastnikWfl(dto.ixs_pri, false);
                if (_vlastnikIdent == "cizí") _vlastnikIdent = dto.ixs_fun_akt;
                dto.vlastnikIdent = _vlastnikIdent;
                dto.vlastnik = _vlastnikIdent == SessionInfo.IxsFun;
                dto.vlastnik_nazev = PapCommonObj.GetVlastnikWflNaz(dto.ixs_pri, false);

                dto.znak_s = (dto.ac_sml == null || dto.ac_sml.IsNullOrEmpty) ? new GString("") : new GString("S");
                if (bSoutez)
                {
                    GInt16 iTyp = PapCommonObj.NastavNadTypSou(dto.soutez, false);
                    if (iTyp != null && !iTyp.IsNull)
                    {
                        if ((iTyp == 5) || (iTyp == 6)) dto.stav_nov = 1;
                        else dto.stav_nov = 0;
                    }
                }
                if (bCiZal && dto.cis_zakon != null && !dto.cis_zakon.IsNull)
                {
                    switch (dto.cis_zakon.Value)
                    {
                        case 0: dto.cis_zakon_txt = ""; break;
                        case 10: dto.cis_zakon_txt = "č.199/1994Sb."; break;
                        case 20: dto.cis_zakon_txt = "č.40/2004Sb."; break;
                        case 30:
                            if (dto.dat_pri.Year > 2011 && dto.stav_nov == 1)
                                dto.cis_zakon_txt = "č.137/2006Sb. nov. č.258/2011";
                            else if (dto.dat_pri.Year == 2011 && dto.dat_pri.Month > 8 && dto.stav_nov == 1)
                                dto.cis_zakon_txt = "č.137/2006Sb. nov. č.258/2011 č.137/2006Sb.";
                            else dto.cis_zakon_txt = "č.137/2006Sb.";
                            break;
                        case 40: dto.cis_zakon_txt = "č.134/2016Sb."; break;
                    }
                }

                if (doDetailu)
                {
                    dto.poc_dokl = PapCommonObj.VratIxsPriPocDok(dto.ixs_pri);
                    dto.financovani = PapCommonObj.NaplnFinancovani(dto.ixs_pri);
                    dto.vazbyPP = SelectImmediateInt32("select count(*) from vas.evzvprc where ixs_pri = '" + dto.ixs_pri.Trim().ToString().Replace("'", "''") + "' and aktivita = 100");
                    dto.vazbyPPRok = SelectImmediateInt32("select count(*) from vas.evzvprc where ixs_pri = '" + dto.ixs_pri.Trim().ToString().Replace("'", "''") + "' and aktivita = 100 and rok =" + EkoParams.Rok?.ToString());

                    if (bNastavIkony)
                    {
                        c.AddIkonaTypEntity(dto);
                        c.AddIkonaTechnickeVlastnosti(dto);
                        c.AddIkonaStavZpracovani(dto);
                    }
                    if (bStavNov && dto.lim_zac != null && !dto.lim_zac.IsNull)
                    {
                        switch (dto.lim_zac.Value)
                        {
                            case 10: dto.lim_zac_txt = "N"; break;
                            case 20: dto.lim_zac_txt = "P"; break;
                            case 30: dto.lim_zac_txt = "NL"; break;
                            case 40: dto.lim_zac_txt = "PL"; break;
                            case 50: dto.lim_zac_txt = "MR"; break;
                        }
                    }

                    switch (PapCommonObj.EpkControl(dto.ixs_pri, 0, false).Value)
                    {
                        case "": dto.zda_revo_p = 0; break;
                        case "Ok": dto.zda_revo_p = 1; break;
                        case "Prob.": dto.zda_revo_p = 2; break;
                        default: dto.zda_revo_p = 9; break;
                    }
                    if (dto.zda_revo_p == 1) dto.zda_revo = GResources.GetResourceText(26600031);
                    else if (dto.zda_revo_p == 2) dto.zda_revo = GResources.GetResourceText(26600032);

                    if (dto.cis_zakon == 20 || dto.cis_zakon == 30 || dto.cis_zakon == 40)
                    {
                        dto.c = dto.c_plan;
                    }

                    dto.stav_epk = PapCommonObj.ZjistiEpk(dto.ixs_pri, "", "", false);
                    dto.zda_fk_pri = "---"; /* Sledování FK je pouze pro 60-RZVZ */
                    if (dto.s_vz == 60)
                    {
                        if (dto.stav_epk == 0) dto.zda_fk_pri = GResources.GetResourceText(26600186);
                        else if (dto.stav_epk == 1) dto.zda_fk_pri = GResources.GetResourceText(26600187);
                    }
                }
            }
            return l;
        }


        /// <summary>
        /// Metoda vytvoří seznam všech ZM (Zadávacích Materiálů)
        /// </summary>
        /// <param name="rq"></param>
        /// <param name="joinRfu"></param>
        /// <returns></returns>
        private GSelectBuilder SelectSez(IGAppLogicDataRequest rq, GString joinRfu)
        {
            GSelectBuilder vratGSelectBuilder = new GSelectBuilder<EvzspriDto>()
                .Add("evzspri.ixp", null, null, true)
                .Add("evzspri.ixs_pri")
                .Add("evzspri.priz_own_pri")
                .Add("evzspri.priz_nabedo")
                .Add("evzspri.lic")
                .Add("evzspri.ico")
                .Add("evzspri.ucs")
                .Add("evzspri.rok_zal")
                .Add("evzspri.cis_real")
                .AddSubselect("ekosrea.nazev", "vas.ekosrea ekosrea", "evzspri.ico = ekosrea.ico and evzspri.cis_real = ekosrea.cis_real", "cis_real_nazev")
                .Add("evzspri.ixs_fun_komp")
                .AddSubselect("ginsfun.nazev_rf", "vas.ginsfun ginsfun", "evzspri.ixs_fun_komp = ginsfun.ixs_fun", "nazev_rf")
                .Add("evzspri.ac_ver_zak")
                .Add("evzspri.nazev")
                .AddSubselect("evzcsvz.s_vz_txt", "vas.evzcsvz evzcsvz", "evzspri.s_vz = evzcsvz.s_vz", "s_vz_txt")
                .Add("evzspri.soutez")
                .AddSubselect("smlssou.soutez_txt", "vas.smlssou smlssou", "evzspri.soutez = smlssou.soutez", "soutez_txt")
                .Add("evzspri.cis_por")
                .AddSubselect("evzcsso.s_sou_txt", "vas.evzcsso evzcsso", "evzspri.s_sou = evzcsso.s_sou", "s_sou_txt")
                .AddSubselect("evzcrez.rezim_pri_txt", "vas.evzcrez evzcrez", "evzspri.rezim_pri = evzcrez.rezim_pri", "rezim_pri_txt")
                .AddSubselect("min(smlspid.ac_sml)", "vas.smlspid smlspid", "smlspid.ixs_pri = evzspri.ixs_pri", "ac_sml")
                .Add("evzspri.c")
                .Add("evzspri.c_plan", null, null, true)
                .Add("evzspri.priz_zve_vevz")
                .Add("evzspri.priz_zve_prof")
                .Add("evzspri.priz_zve_etrz")
                .Add("evzspri.priz_zve_inen")
                .Add("evzspri.vz_cislo_vevz")
                .Add("evzspri.vz_cislo_prof")
                .Add("evzspri.vz_cislo_etrz")
                .Add("evzspri.vz_cislo_inen")
                .Add("evzspri.vz_cislo_ivz")
                .Add("evzspri.dat_pri")
                .Add("evzspri.dat_zvz")
                .Add("evzspri.dat_zad_p")
                .Add("evzspri.dat_zad_s")
                .Add("evzspri.dat_sml_p")
                .Add("evzspri.dat_sml_s")
                .Add("evzspri.dat_kos_p")
                .Add("evzspri.dat_kos_s")
                .Add("evzspri.dat_real_p")
                .Add("evzspri.dat_real_s")
                .Add("evzspri.dat_uza_p")
                .Add("evzspri.dat_uza_s")
                .Add("evzspri.fin_od")
                .Add("evzspri.fin_do")
                .AddSubselect("evzcpri.pri_pri_txt", "vas.evzcpri evzcpri", "evzspri.pri_pri = evzcpri.pri_pri", "pri_pri_txt")
                .Add("evzspri.dat_zmena")
                .Add("evzspri.zmenu_prov")
                .Add("evzspri.cj_vz")
                .Add("evzspri.ixp_den")
                .AddSubselect("evzsden.nazev", "vas.evzsden evzsden", "evzspri.ixp_den = evzsden.ixp_den", "ixp_den_nazev")
                .Add("evzspri.priz_prip")
                .Add("evzspri.ac_ag", "ac_ag")
                .Add("evzspri.priz_view")
                .Add("evzspri.typ_fin")
                .Add("evzspri.cis_zakon", null, null, true)
                .Add("evzspri.lim_zac")
                .Add("wflspid.ixs_fun_akt", null, null, true)
                .Add("wflspid.uzo", null, null, true)
                .Add("evzspri.s_vz")
                .Add("evzspri.priz_revo")
                .Add("evzspri.priz_kort")
                .Link("ControlsSystemAggregated", l =>
                {
                    this.CreateServer<GControlsSystemAggregatedService>().LinkTo<EvzspriDto>(l, dto => dto.ixs_pri, null, null);

                })
                .Link("vlastnosti", l =>
                {
                    this.CreateServer<GGinVlastnostiDataService>().LinkTo(l, "evzspri.ixs_pri");
                })
                .Link("stav_fk", l =>
                {
                    this.CreateServer<GFinancniKontrolaService>().LinkToFK(l, "evzspri.ixs_pri", EkoParams.Rok);
                })
                .Link("stav_uk", l =>
                {
                    this.CreateServer<GFinancniKontrolaService>().LinkToUK(l, "evzspri.ixs_pri", EkoParams.Rok);
                })
                .Link("stav_pk", l =>
                {
                    this.CreateServer<GFinancniKontrolaService>().LinkToPK(l, "evzspri.ixs_pri", EkoParams.Rok);
                })
                .From("vas.wflspid wflspid, vas.evzspac evzspac " + joinRfu + ", vas.evzspri evzspri")
                .OrderBy("evzspri.ac_ag");

            GString ixpDen = (EkoParams.IxpDen != null && !EkoParams.IxpDen.IsNullOrEmpty) ? EkoParams.IxpDen : "";
            GInt16 _rok = (PapServer.EkoXxxRezimKniVa == GInt16.Parse((short)20)) ? EkoParams.Rok : (GInt16)0;

            GEkoTools.AddColumnsElObraz(vratGSelectBuilder, "evzspri");

            string sqlSel_Preevid = (ixpDen != "") ?
                "(CASE WHEN evzspri.ixp_den != '" + ixpDen.ToString().Replace("'", "''") + "' THEN 2 WHEN (SELECT COUNT(pac.ixp) FROM vas.evzspac \r\n" +
                "                 pac WHERE pac.ixp_den != evzspri.ixp_den and pac.ixp = evzspri.ixp) > 0 THEN 1 ELSE 0 END)"
                : _rok > 0 ? "(CASE WHEN evzspri.ixp_den NOT IN (SELECT ixp_den FROM vas.evzsden WHERE rok = " + _rok + ") THEN 2 WHEN (SELECT COUNT(pac.ixp) FROM vas.evzspac pac WHERE pac.ixp_den NOT IN (SELECT ixp_den FROM vas.evzsden WHERE rok = " + _rok + ") and pac.ixp = evzspri.ixp) > 0 THEN 1 ELSE 0 END)"
                : "0";

            GEkoTools.AddColumnsPreevidence(vratGSelectBuilder, sqlSel_Preevid);

            return vratGSelectBuilder;
        }

        private void DoplnData(IList<EvzspriDto> list)
        {
            foreach (EvzspriDto dto in list)
            {
                dto.m_vyber = GInt32.Parse("0");
                dto.poc_dokl = GInt32.Parse("0");
                dto.zda_sml = GString.Parse("");
                dto.sta_sml = GInt16.Parse("0");
                dto.priz_view_all = GInt16.Parse("0");
                dto.stav_epk = GInt16.Parse("0");
                dto.stav_nov = GInt16.Parse("0");
                dto.zda_revo = GString.Parse("");
                dto.zda_revo_p = GInt16.Parse("0");
                dto.zda_kort = GString.Parse("");

                dto.znak_s = PapCommonObj.VratSmlouvuK(dto.ixs_pri, false).IsNullOrEmpty ? new GString("") : new GString("S");
                dto.poc_dokl = PapCommonObj.VratIxsPriPocDok(dto.ixs_pri, false);
                dto.priz_view = PapCommonObj.ObsluzPrizView(dto.ixs_pri, 9, false);
                dto.priz_view_all = (dto.priz_view == null || dto.priz_view.IsNull) ? (short)0 : (short)10;

                PapCommonObj.OpravDatPri(dto.ixs_pri, 1, false);
            }
        }

        /// <summary>Metoda vytvoří SELECT DETAIL ZM (Zadávacího Materiálu)</summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        private GSelectBuilder SelectDet(IGAppLogicDataRequest rq)
        {
            GSelectBuilder vratGSelectBuilder = new GSelectBuilder<EvzspriDto>()
                .Add("evzspri.ixs_pri")
                .Add("evzspri.poc_init_frs")
                .Add("evzspri.priz_own_pri")
                .Add("evzspri.priz_nabedo")
                .Add("evzspri.ico")
                .Add("evzspri.ucs")
                .Add("evzspri.rok_zal")
                .Add("evzspri.cis_real")
                .Add("evzspri.ixs_fun_komp")
                .Add("evzspri.ixp_den")
                .Add("evzspri.ac_ver_zak")
                .Add("evzspri.nazev")
                .Add("evzspri.s_vz")
                .Add("evzspri.soutez", null, null, true)
                .Add("evzspri.cis_por")
                .Add("evzspri.s_sou")
                .Add("evzspri.rezim_pri")
                .Add("evzspri.c")
                .Add("evzspri.dat_pri")
                .Add("evzspri.dat_zvz")
                .Add("evzspri.dat_zad_p")
                .Add("evzspri.dat_zad_s")
                .Add("evzspri.dat_sml_p")
                .Add("evzspri.dat_sml_s")
                .Add("evzspri.dat_kos_p")
                .Add("evzspri.dat_kos_s")
                .Add("evzspri.dat_real_p")
                .Add("evzspri.dat_real_s")
                .Add("evzspri.dat_uza_p")
                .Add("evzspri.dat_uza_s")
                .Add("evzspri.cis_duz")
                .Add("evzspri.cis_ner")
                .Add("evzspri.pri_pri")
                .Add("evzspri.regi_list")
                .Add("evzspri.stan_jak")
                .Add("evzspri.stan_svr")
                .Add("evzspri.schv_spec")
                .Add("evzspri.dat_zmena")
                .Add("evzspri.zmenu_prov")
                .Add("evzspri.ixp")
                .Add("evzspri.cj_vz")
                .Add("evzspri.poznamka")
                .Add("evzspri.c_sch")
                .Add("evzspri.c_plan")
                .Add("evzspri.c_ps")
                .Add("evzspri.fin_od")
                .Add("evzspri.fin_do")
                .Add("evzspri.ac_ag")
                .Add("evzspri.priz_prip")
                .Add("evzspri.priz_view")
                .Add("evzspri.typ_fin")
                .Add("evzspri.cis_zakon")
                .Add("evzspri.pred_urc")
                .Add("evzspri.lim_zac")
                .Add("evzspri.mena")
                .Add("evzspri.c_mena")
                .Add("evzspri.priz_cast")
                .Add("evzspri.dat_pred_ozn")
                .Add("evzspri.priz_pred_ozn")
                .Add("evzspri.vys_riz")
                .Add("evzspri.dru_riz")
                .Add("evzspri.dan_typ")
                .Add("evzspri.dan_proc")
                .Add("evzspri.c_plan_bez")
                .Add("evzspri.ixs_pri_nad")
                .Add("evzspri.priz_zad")
                .Add("evzspri.zast_zad")
                .Add("evzspri.poc_vyz")
                .Add("evzspri.c_nav_bez")
                .Add("evzspri.priz_bfin")
                .Add("evzspri.priz_revo")
                .Add("evzspri.priz_kort")
                .Add("evzspri.priz_zve_vevz")
                .Add("evzspri.priz_zve_prof")
                .Add("evzspri.priz_zve_etrz")
                .Add("evzspri.priz_zve_inen")
                .Add("evzspri.vz_cislo_vevz")
                .Add("evzspri.vz_cislo_prof")
                .Add("evzspri.vz_cislo_etrz")
                .Add("evzspri.vz_cislo_inen")
                .Add("evzspri.priz_rs_nad")
                .Add("evzspri.priz_rs_dil")
                .Add("evzspri.priz_relcas_m")
                .Add("evzspri.priz_relcas_c")
                .Add("evzspri.ixs_aza")
                .Add("wflspid.uzo")
                .Add("wflspid.ixs_fun_akt")
                .From("vas.evzspri evzspri, vas.wflspid wflspid")
                .AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "evzspri.zmenu_prov = ginszmp.ixs_zmp", "zmenu_prov_txt")
                .AddSubselect("evzspid.ktg_typ", "vas.evzspid evzspid", @"evzspid.ixs_pri = evzspri.ixs_pri and evzspid.ktg_typ IN (2001, 2101, 2201, 2401, 2601)")
                .AddSubselect("evzsden.nazev", "vas.evzsden evzsden", "evzspri.ixp_den = evzsden.ixp_den", "ixp_den_nazev");

            return vratGSelectBuilder;
        }

        public GDecimal[] Trans_NactiKpiData(GString ixs_pri)
        {
            GDecimal[] vratGDecimal = new GDecimal[] { decimal.Zero, decimal.Zero };

            GDecimal rsazPOL = SelectImmediateDecimal("select sum(c) from evzspol where ixs_pri = '" + ixs_pri.Trim().ToString().Replace("'", "''") + @"' and up_stav IN (20, 30, 50)");
            if (rsazPOL != null && !rsazPOL.IsNull)
            {
                vratGDecimal[0] = new GDecimal(rsazPOL);
            }

            GDecimal celc = SelectImmediateDecimal("select sum(c) from evzaaat where ixs_pri = '" + ixs_pri.Trim().ToString().Replace("'", "''") + "'");
            GDecimal celc_sml = SelectImmediateDecimal("select sum(c_sml) from evzaaat where ixs_pri = '" + ixs_pri.Trim().ToString().Replace("'", "''") + "'");
            if (celc != null && celc_sml != null && !celc.IsNull && !celc_sml.IsNull && celc != decimal.Zero)
            {
                rsazPOL = new GDecimal(Math.Abs(Math.Round((decimal)celc_sml / (decimal)celc * 100, 2)));
                if (rsazPOL != null && !rsazPOL.IsNull)
                {
                    vratGDecimal[1] = new GDecimal(rsazPOL);
                }
            }

            return vratGDecimal;
        }

        public GCommonReturnDto ExportNen()
        {
            GCommonReturnDto vratGCommonReturnDto = new GCommonReturnDto();

            return vratGCommonReturnDto;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<EvzspriDto> IGEvzVerejnaZakazka.Read(GServiceReadRequest<EvzspriDto> rq) => Read(rq, true);
        /// <summary>Automaticky vygenerovaná instanční metoda pro čtení jednoho entitního objektu. Na základě definice rozhraní v <see cref="IGEvzVerejnaZakazka"/> a DTO objektu <see cref="EvzspriDto"/> sestavuje výsledný SQL select.</summary>
        /// <param name="rq">Požadavek.</param>
        /// <returns><see cref="EvzspriDto"/></returns>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<EvzspriDto> Read(GServiceReadRequest<EvzspriDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return Trans_Read(rq);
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
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt32 IGEvzVerejnaZakazka.Count(GServiceListRequest<FilDokladyEvz> rq) => Count(rq, true);
        /// <summary>Automaticky vygenerovaná instanční metoda pro načítání celkového počtu entitních objektů. Na základě definice rozhraní v <see cref="IGEvzVerejnaZakazka"/>. Parametry filtru definuje <see cref="FilDokladyEvz"/>.</summary>
        /// <returns><see cref="GInt32"/></returns>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt32 Count(GServiceListRequest<FilDokladyEvz> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return Trans_Count(rq);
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
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceListResponse<EvzspriDto> IGEvzVerejnaZakazka.List(GServiceListRequest<FilDokladyEvz> rq) => List(rq, true);
        /// <summary>Automaticky vygenerovaná instanční metoda pro čtení všech objektů ve třídě. Na základě definice rozhraní v <see cref="IGEvzVerejnaZakazka"/> a DTO objektu <see cref="EvzspriDto"/> sestavuje výsledný SQL select včetně LINKů na navazující služby.</summary>
        /// <param name="rq">Požadavek.</param>
        /// <returns><see cref="GServiceListResponse{EvzspriDto}"/></returns>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<EvzspriDto> List(GServiceListRequest<FilDokladyEvz> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return Trans_List(rq);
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
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GDecimal[] IGEvzVerejnaZakazka.NactiKpiData(GString ixs_pri) => NactiKpiData(ixs_pri, true);
        /// <summary>Automaticky vygenerovaná instanční metoda pro čtení všech KPI parametrů v Detailu ZM. Na základě definice rozhraní v <see cref="IGEvzVerejnaZakazka"/>.</summary>
        /// <param name="ixs_pri">IXs_Pri.</param>
        /// <returns><see cref="GDecimal[]"/></returns>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GDecimal[] NactiKpiData(GString ixs_pri, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return Trans_NactiKpiData(ixs_pri);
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
                {
                    this.CondDbDisconnect();
                }
            }
        }
    }
}
