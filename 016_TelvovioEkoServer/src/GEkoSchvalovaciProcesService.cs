using Telvovio.ControlsLogic.Interface;
using Telvovio.ControlsLogic.Server;
using Telvovio.Ele.Interface;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;

namespace Telvovio.Eko.Server
{
    public class GEkoSchvalovaciProcesService : GAppLogicService<GWflvdfkDto, FilterWflvdfk>, IGEkoSchvalovaciProces, ELDENIAServerGenerator482
    {
        const string FK_TABLE_NAME = "wflvdfk";
        const string WFLSPID_TABLE_NAME = "wflspid";

        public void LinkTo(GSelectBuilder.ServiceLinkArgs link, GString ixp)
        {
            string Schval = "wflvdfkSchval";

            var schvalSelect = new GSelectBuilder<GWflvdfkDto>();

            schvalSelect
                .Add(Schval + "." + WflvdfkTable.Aktivita)
                .AddSubselect("wflsspd." + WflsspdTable.StavVyriz, "vas.wflsspd", "wflsspd." + WflsspdTable.IxsSpd + "=" + Schval + "." + WflvdfkTable.IxsSpd, "stav_vyriz")
                .Add("(SELECT wflcstv." + WflcstvTable.StavVyrizEkoTxt + " FROM vas.wflcstv wflcstv,vas.wflsspd wflsspd"
                    + " WHERE wflcstv." + WflcstvTable.StavVyriz + "=wflsspd." + WflsspdTable.StavVyriz
                    + " AND wflsspd." + WflsspdTable.IxsSpd + "=" + Schval + "." + WflvdfkTable.IxsSpd + ")",
                    "stav_vyriz_tx")
                .Add("(SELECT wflsspd." + WflsspdTable.SOdesEpk + " FROM vas.wflsspd wflsspd"
                    + " WHERE wflsspd." + WflsspdTable.IxsSpd + "=" + Schval + "." + WflvdfkTable.IxsSpd + ")",
                    "s_odes_epk");

            schvalSelect.Add("(SELECT vyrizeni_txt FROM vas.wflhzps w1 WHERE w1.ixp=" + Schval + ".ixp AND w1.ixs_spd=" + Schval + ".ixs_spd AND w1.zpus_vyriz=2 "
                + "AND dat_zmena=(SELECT max(dat_zmena) FROM vas.wflhzps w2 WHERE w2.ixp=" + Schval + ".ixp AND w2.ixs_spd=" + Schval + ".ixs_spd AND w2.zpus_vyriz=2))", "vyrizeni_txt");
            schvalSelect.From($"vas.{FK_TABLE_NAME} {Schval}");

            link.SimpleLink(
                schvalSelect,
                $"wflvdfkSchval.ixp = {ixp} AND wflvdfkSchval.ixp_zdroj = {ixp} AND "
                + "(SELECT MAX(wflvdfkSchval2.radek_dfk) FROM vas.wflvdfk wflvdfkSchval2 WHERE wflvdfkSchval2.ixp=wflvdfkSchval2.ixp_zdroj " +
                "AND wflvdfkSchval2.ixp_zdroj = wflvdfkSchval.ixp_zdroj AND wflvdfkSchval2.rok = " + EkoParams.Rok?.ToString() + " ) = wflvdfkSchval.radek_dfk");

            link.Builder.Compute(
                "stav_eko_schval__stav_vyriz_joined",
                dto => GFinancniKontrolaService.GetStavTextColumn((GWflvdfkDto)((dynamic)dto).stav_eko_schval),
                new[] { "stav_eko_schval.*" });

            link.Builder.Compute(
                "stav_eko_schval__stav_kontroly",
                dto => GFinancniKontrolaService.GetStavIdColumn((GWflvdfkDto)((dynamic)dto).stav_eko_schval),
                new[] { "stav_eko_schval.*" });
        }

        public GServiceReadResponse<GWflvdfkDto> Trans_Read(GServiceReadRequest<GWflvdfkDto> rq)
        {
            var listRq = new GServiceListRequest<FilterWflvdfk>()
            {
                Filters = new GFilter<FilterWflvdfk>[]
                {
                    FilterWflvdfk.ixp.FilterEqual(rq.Data.ixp),
                    FilterWflvdfk.ixp_zdroj.FilterEqual(rq.Data.ixp_zdroj),
                    FilterWflvdfk.radek_dfk.FilterEqual(rq.Data.radek_dfk)
                }
            };

            var response = List(listRq);

            return response.Data.Count == 0 ? null : new GServiceReadResponse<GWflvdfkDto>(response.Data[0]);
        }

        public GServiceListResponse<GWflvdfkDto> Trans_List(GServiceListRequest<FilterWflvdfk> rq)
        {
            bool passive = false;
            GWhereBuilder where = new GWhereBuilder();
            foreach (GFilter<FilterWflvdfk> filter in rq.Filters)
            {
                GWhere gw = new GWhere(filter);
                if (filter.FilterId == FilterWflvdfk.passive_history)
                {
                    passive = (bool)GBoolean.Parse(filter.Value);
                    continue;
                }
                if (filter.FilterId == FilterWflvdfk.ktg_typ)
                {
                    gw.Column = WFLSPID_TABLE_NAME + "." + filter.FilterId.ToString();
                    where.Add(gw);
                    continue;
                }
                gw.Column = FK_TABLE_NAME + "." + filter.FilterId.ToString();
                where.Add(gw);
            }

            GSelectBuilder select = Select();
            select.Where(where);
            if (passive)
            {
                GSelectBuilder passiveSelect = Select(true);
                passiveSelect.Where(WFLSPID_TABLE_NAME + "." + WflspidTable.Ixp, OperatorEnum.Equals, rq.Filters.Find(FilterWflvdfk.ixp_zdroj).Value);
                select.UnionDistinct(passiveSelect);
            }

            GServiceListResponse<GWflvdfkDto> sr = select.ExecuteRequest<GWflvdfkDto>(this, rq);

            GWflCommon wflCommon = new GWflCommon();
            GWflsssa wflsssaServer = this.CreateServer<GWflsssa>();

            foreach (GWflvdfkDto wfl in sr.Data)
            {
                wfl.stav_vyriz_joined = GFinancniKontrolaService.GetStavTextColumn(wfl);
                wfl.stav_kontroly = GFinancniKontrolaService.GetStavIdColumn(wfl);

                GIconCalculatorDto ico = new GIconCalculatorDto()
                {
                    priz_spis = (WflcpriEnum)wfl.priz_spis.Value,
                    typ_spis = (WflctysEnum)wfl.typ_spis.Value,
                    typ_ag = wfl.typ_ag,
                    s_fyz = (WflcfyzEnum)wfl.s_fyz.Value,
                    s_ele = (WflceleEnum)wfl.s_ele.Value,
                    s_prij = (WflcsprEnum)wfl.s_prij.Value,
                    stav_pis = (WflcstpEnum)wfl.stav_pis.Value,
                    priz_cj = (WflcpcjEnum)wfl.priz_cj.Value,
                    puvod = (TypPuvoduDokumentuEnum)wfl.puvod.Value,
                    stav_dist = wfl.stav_dist,
                    ixs_fun = wfl.ixs_fun
                };
                wfl.typ_entity_ico = wflCommon.AddIkonaTypEntity(ico);
                wfl.vlastnictvi_redistribuce_ico = wflCommon.AddIkonaVlastnictviRedistribuce(ico);
                if (wfl.krg_rsp.IsNull)
                    wfl.krg_rsp = GFinancniKontrolaService.GetKrgRsp(wfl);

                wfl.dat_pod_column = (GDate)wfl.dat_pod;
                wfl.dat_vyriz_column = wfl.stav_kontroly == FKStavKontroly.Dokončen || wfl.stav_kontroly == FKStavKontroly.Zaevidován ? wfl.dat_vyriz : GDate.Null;

                if (wfl.ktg_typ >= 110 && wfl.ktg_typ < 160) //Proces hybridnich dokumentu
                {
                    wfl.typ_procesu = FKTypProcesu.FK;
                }
                else if (wfl.ktg_typ == 160) //Proces el. schvaleni
                {
                    wfl.typ_procesu = FKTypProcesu.UK;
                }
                else if (wfl.ktg_typ == 170) //Proces el. schvaleni
                {
                    wfl.typ_procesu = FKTypProcesu.PK;
                }
                else if (wfl.ixp == wfl.ixp_zdroj && !(wfl.ixp.IsNullOrEmptyOrWhiteSpaceValue() || wfl.ixp_zdroj.IsNullOrEmptyOrWhiteSpaceValue())) //Primarni proces
                {
                    wfl.typ_procesu = FKTypProcesu.Kontrola;
                    wfl.dat_vyriz_column = wfl.stav_kontroly == FKStavKontroly.Dokončen || wfl.stav_kontroly == FKStavKontroly.Zaevidován ? GDate.Parse(wfl.dat_vyriz_spd) : GDate.Null;
                    wfl.zpracovatel = wfl.ixs_fun_zdroj;
                    wfl.zpracovatel_txt = wfl.ixs_fun_zdroj_txt;
                }
                else if (wfl.ixp.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    wfl.typ_procesu = (FKTypProcesu)(-1);
                }
                
                if (wfl.typ_procesu != FKTypProcesu.Kontrola)
                {
                    wfl.zpracovatel = wfl.ixs_fun;
                    wfl.zpracovatel_txt = wfl.ixs_fun_txt;
                }
                if (wfl.typ_procesu == FKTypProcesu.Kontrola && wfl.stav_kontroly == FKStavKontroly.Připraven_Ke_Schválení && wfl.ixs_ssa.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    GWflsssaDataSet.SeznamDataTable seznam = wflsssaServer.GetData(new GFilter<FilterWflsssa>[]
                    {
                        FilterWflsssa.ico.FilterEqual(EkoParams.Ico),
                        FilterWflsssa.ixs_typ.FilterEqual(wfl.ixs_typ),
                        FilterWflsssa.ktg_typ.FilterEqual(wfl.ktg_typ),
                        FilterWflsssa.ixs_fun.FilterEqual(wfl.ixs_fun),
                        FilterWflsssa.krg_rsp.FilterEqual(wfl.krg_rsp)
                    }, false);
                    if (seznam.Count == 1)
                    {
                        wfl.preset_ixs_ssa = seznam[0].ixs_ssa;
                    }
                }
            }
            return sr;
        }

        public GServiceSaveResponse<GWflvdfkDto> Trans_Commit_Create(GString ixp, GInt16 rok)
        {
            if (ExistsActiveProces(ixp, rok))
            {
                throw new GNonFatalException(33650001, 33600002);
            }

            GInt32 max_radek_dfk = this.SelectImmediateInt32("SELECT max(" + WflvdfkTable.RadekDfk + ") FROM vas." + FK_TABLE_NAME + " WHERE " + WflvdfkTable.Ixp + "=?", ixp);
            max_radek_dfk = max_radek_dfk.BaseValue + 1;

            GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
            builder
                .Add(WflvdfkTable.Ixp, ixp)
                .Add(WflvdfkTable.IxpZdroj, ixp)
                .Add(WflvdfkTable.Rok, rok)
                .Add(WflvdfkTable.RadekDfk, max_radek_dfk)
                .AddDZ((short)WflvdfkTable.Aktivita.EnumBase.DalsiSchvaleni);
            builder.RunInsert(this.Database, "vas." + FK_TABLE_NAME, true);

            return new GServiceSaveResponse<GWflvdfkDto>(
                new GWflvdfkDto()
                {
                    ixp = ixp,
                    ixp_zdroj = ixp,
                    radek_dfk = max_radek_dfk
                }
                );
        }

        public void Trans_Commit_Save(GServiceSaveRequest<GEkoSchvalovaciProcesSaveDto> rq)
        {
            GWflvdfkDto proces = rq.Data.dto;

            this.Trans_CheckDatZmena(proces.ixp, proces.radek_dfk, proces.dat_zmena);
            
            GApprovalProcessService approvalProcessServer = this.CreateServer<GApprovalProcessService>();
            List<GWflSchvalovaciProcesDto> ukony = rq.Data.ukony;
            List<GWflSchvalovaciProcesDto> historyUkony = null;
            string aktvta = null;
            if (!rq.Data.ukonySaved)
            {
                if (rq.Data.ixs_ssa != null && !rq.Data.ixs_ssa.IsNullOrWhiteSpace)
                {
                    var filtersSsaGet = new GFilter<FilterWflsssa>[]
                    {
                        FilterWflsssa.ixs_ssa.FilterEqual(rq.Data.ixs_ssa),
                        FilterWflsssa.ixs_typ.FilterEqual(proces.ixs_typ),        
                        FilterWflsssa.ktg_typ.FilterEqual(proces.ktg_typ),
                        FilterWflsssa.ico.FilterEqual(EkoParams.Ico),
                        FilterWflsssa.ixs_fun.FilterEqual(SessionInfo.IxsFun),
                        FilterWflsssa.krg_rsp.FilterEqual(proces.krg_rsp)
                    };
                    var wflsssaDt = CreateServer<GWflsssa>().GetData(filtersSsaGet, false);
                    if (wflsssaDt.Count != 1)
                    {
                        var r = new[] { new GValidationResult("ixs_ssa", GResources.GetResourceText(33600008)) };
                        throw new GValidationException(33650010, r);
                    }
                    proces.ixs_spd = approvalProcessServer.PreparePrescription(new GServiceReadRequest<GApprovalProcessPreparePrescriptionInputDto>()
                    {
                        Data = new GApprovalProcessPreparePrescriptionInputDto
                        {
                            Ixp = proces.ixp,
                            IxsSsa = rq.Data.ixs_ssa,
                            SOdesEpk = new GInt16(0),
                            IxpPrim = proces.ixp_zdroj,
                            IxbElp = GString.Null
                        }
                    }, false).Data.IxsSpd;

                    var method = approvalProcessServer.LoadProcessHistory(new GServiceListRequest<ColWflhzps>()
                    {
                        Filters = new[] {
                                ColWflhzps.ixs_spd.FilterEqual(proces.ixs_spd)
                            }
                    }, proces.ixp, false, false);
                    historyUkony = (List<GWflSchvalovaciProcesDto>)method.Data;

                }
            }

            var errors = new List<GValidationResult>();
            if (rq.Data.ixs_ssa != null && !rq.Data.ixs_ssa.IsNullOrWhiteSpace)
            {
                for (int i = 0; i < ukony.Count; i++)
                {
                    GWflSchvalovaciProcesDto ukonHistory;

                    if (!rq.Data.ukonySaved)
                    {
                        ukonHistory = null;
                        if (i < historyUkony.Count)
                        {
                            ukonHistory = historyUkony[i];
                            if (ukonHistory.ixs_sro != ukony[i].ixs_sro)
                                ukonHistory = null;
                        }
                        if (ukonHistory == null)
                            ukonHistory = historyUkony.Find(r => r.ixs_sro == ukony[i].ixs_sro);
                    }
                    else
                    {
                        ukonHistory = ukony[i];
                    }

                    if (ukony[i].ixs_fun_komu == null || ukony[i].ixs_fun_komu.IsNull)
                        ukony[i].ixs_fun_komu = "0000SF00000Z";

                    if (ukonHistory != null)
                    {
                        if (ukony[i].ixs_fun_komu != "0000SF00000Z")
                        {
                            var filters = new List<GFilter<FilterGinsfun>>();
                            filters.Add(FilterGinsfun.ixs_fun.FilterEqual(ukony[i].ixs_fun_komu));
                            filters.Add(FilterGinsfun.WflvsrfFilterIxsSsa.FilterEqual(rq.Data.ixs_ssa));
                            filters.Add(FilterGinsfun.WflvsrfFilterIxsSro.FilterEqual(ukonHistory.ixs_sro));
                            filters.Add(FilterGinsfun.OptionalSrFilterIxsSro.FilterEqual(ukonHistory.ixs_sro));
                            filters.Add(FilterGinsfun.aktivita.FilterEqual(new GInt16(100)));
                            filters.Add(FilterGinsfun.ReferentAktivita.FilterEqual(new GInt16(100)));
                            if (!ukonHistory.id_alg.IsNullOrEmptyOrWhiteSpaceValue())
                            {
                                filters.Add(FilterGinsfun.Algoritmus.FilterEqual(ukonHistory.id_alg));
                                filters.Add(FilterGinsfun.AlgoritmusIxp.FilterEqual(proces.ixp));
                                filters.Add(FilterGinsfun.EkoRok.FilterEqual(EkoParams.Rok));
                            }

                            var wflsssaDt = CreateServer<GGinsfun>().GetData(filters.ToArray(), false);
                            if (wflsssaDt.Count != 1)
                            {
                                errors.Add(new GValidationResult("ixs_fun_komu_" + ukonHistory.radek_sab, GResources.GetResourceText(33600009)));
                                continue;
                            }
                        }

                        approvalProcessServer.ActionEdite(new GServiceReadRequest<GApprovalProcessActionEditeDto>
                        {
                            Data = new GApprovalProcessActionEditeDto
                            {
                                Ixp = proces.ixp,

                                SerCislo = ukonHistory.ser_cislo,                                
                                IxsFunKomu = ukony[i].ixs_fun_komu,
                                TypPozad = GInt16.Parse(ukonHistory.typ_pozad_pod),
                                TypPozadTxt = aktvta ?? ukonHistory.typ_pozad_pod_txt,
                                SchPov = ukonHistory.sch_pov,
                                SchUroven = ukonHistory.sch_uroven,
                                IxsSro = ukonHistory.ixs_sro,
                                DatPlanVyriz = ukonHistory.dat_vyriz_plan,
                                SPri = 0
                            }
                        }, false);
                    }
                }
            }
            if (errors.Count > 0)
                throw new GValidationException(33650011, errors);

            GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
            builder
                .AddKey(WflvdfkTable.Ixp, proces.ixp)
                .AddKey(WflvdfkTable.IxpZdroj, proces.ixp)
                .AddKey(WflvdfkTable.RadekDfk, proces.radek_dfk)
                .Add(WflvdfkTable.IxsSpd, proces.ixs_spd)
                .AddDZ(proces.aktivita);
            if (rq.Data.ixs_ssa != GString.Null)
            {
                GInt16 rsp = GInt16.Null;
                rsp = GFinancniKontrolaService.GetKrgRsp(proces);
                builder.Add(WflvdfkTable.KrgRsp, rsp);
            }
            builder.RunUpdate(this.Database, "vas." + FK_TABLE_NAME);
        }

        public void Trans_Commit_SetActive(GWflvdfkDto proces, GFinancniKontrolaUPD udajePrimarnihoDokladu)
        {
            this.Trans_CheckDatZmena(proces.ixp, proces.radek_dfk, proces.dat_zmena);

            GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
            builder
                .AddKey(WflvdfkTable.Ixp, proces.ixp)
                .AddKey(WflvdfkTable.IxpZdroj, proces.ixp_zdroj)
                .AddKey(WflvdfkTable.RadekDfk, proces.radek_dfk)
                .AddDZ((short)WflvdfkTable.Aktivita.EnumBase.DokumentPodepisovan)
                ;
            builder.RunUpdate(this.Database, "vas." + FK_TABLE_NAME);

            GString ixb = this.CreateServer<GWflElObraz>().GetIxbPisemnosti(proces.ixp, (GInt16)0);
            if (ixb.IsNullOrEmptyOrWhiteSpaceValue())
            {
                throw new GNoDataFoundException(33650012, 33600010);
            }
            GInsertUpdateBuilder builder2 = new GInsertUpdateBuilder();
            builder2
                .AddKey(WflsepxTable.Ixp, proces.ixp)
                .AddKey(WflsepxTable.Ixb, ixb)
                .Add(WflsepxTable.PrizRo, new GInt16(1))
                ;
            builder2.RunUpdate(this.Database, "vas.wflsepx");
        }

        public void Trans_Commit_Storno(GWflvdfkDto proces)
        {
            this.Trans_CheckDatZmena(proces.ixp, proces.radek_dfk, proces.dat_zmena);

            if (proces.stav_pis == (int)WflcstpTable.StavPis.EnumBase.PodepisovanaObalkaStornovanaNaZadostSchvalovatele)
                return;

            if (proces.ixs_spd != null && proces.stav_vyriz == 0 && proces.s_odes_epk == 0)
            {
                GApprovalProcessService approvalProcessServer = this.CreateServer<GApprovalProcessService>();
                approvalProcessServer.ProcessRemove(proces.ixp, proces.ixs_spd);
            }

            GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
            builder
                .AddKey(WflvdfkTable.Ixp, proces.ixp)
                .AddKey(WflvdfkTable.IxpZdroj, proces.ixp_zdroj)
                .AddKey(WflvdfkTable.RadekDfk, proces.radek_dfk)
                .AddDZ((short)WflvdfkTable.Aktivita.EnumBase.StornovanaZadostSchvalovatele);
            builder.RunUpdate(this.Database, "vas." + FK_TABLE_NAME);
        }

        public void Trans_Commit_WithdrawAndStorno(GWflvdfkDto proces)
        {
            this.Trans_CheckDatZmena(proces.ixp, proces.radek_dfk, proces.dat_zmena);

            GApprovalProcessService approvalProcessServer = this.CreateServer<GApprovalProcessService>();
            approvalProcessServer.ProcessRemove(proces.ixp, proces.ixs_spd);

            Trans_Commit_Storno(proces);
        }

        public void Trans_Commit_EndValidity(GWflvdfkDto proces, GString duvod, GString eventToRaise)
        {
            this.Trans_CheckDatZmena(proces.ixp, proces.radek_dfk, proces.dat_zmena);

            GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
            builder
                .AddKey(WflvdfkTable.Ixp, proces.ixp)
                .AddKey(WflvdfkTable.IxpZdroj, proces.ixp_zdroj)
                .AddKey(WflvdfkTable.RadekDfk, proces.radek_dfk)
                .AddDZ((short)WflvdfkTable.Aktivita.EnumBase.KonecPlatnostiDokladu)
                .AddDirect(WflvdfkTable.DatUkon, Database.DBConst.Sysdate);
            builder.RunUpdate(this.Database, "vas." + FK_TABLE_NAME);

            if (!eventToRaise.IsNullOrEmptyOrWhiteSpaceValue() && this.SharedLogic.EventExists(eventToRaise))
            {
                // "ixp=<ixp>;ixs_spd=<ixs_spd>;ser_cislo=<ser_cislo>"
                string actionData = $"ixp={proces.ixp_zdroj};ixs_spd={proces.ixs_spd};ser_cislo=0;";
                this.SharedLogic.RaiseEvent(eventToRaise, actionData);
            }
        }

        public void Trans_Commit_InsertIntoEpk(GWflvdfkDto proces)
        {
            this.Trans_CheckDatZmena(proces.ixp, proces.radek_dfk, proces.dat_zmena);

            if (proces.ixs_spd != null && proces.ixs_spd.BaseValue.Length > 0)
            {
                //zalozeni elektronickeho procesu
                GApprovalProcessService approvalProcessServer = this.CreateServer<GApprovalProcessService>();
                approvalProcessServer.InsertIntoEpk(proces.ixp, proces.ixs_spd);
                if (proces.aktivita == (int)WflvdfkTable.Aktivita.EnumBase.DokumentPodepisovan)
                {
                    SetActive(proces, new GFinancniKontrolaUPD());
                }
            }
        }

        public bool Trans_ExistsActiveProces(GString ixp, GInt16 rok)
        {
            const string SQL_selectPrimaryProcess = "SELECT ixp FROM vas.wflvdfk wflvdfk "
                + "WHERE wflvdfk.ixp = :ixp AND wflvdfk.ixp_zdroj = :ixp "
                + "AND wflvdfk.aktivita IN (100, 300) " + "AND wflvdfk.rok = :rok";

            int count = this.Database.DbSelectCount(33650004, SQL_selectPrimaryProcess, new { ixp, rok });
            if (count > 0)
            {
                return true;
            }

            return false;
        }

        public int Trans_ProcesCount(GString ixp, GInt16 rok, GBaseFilter<GInt16> KtgTypFilter)
        {
            GSelectBuilder select = new GSelectBuilder()
                .Add(FK_TABLE_NAME + "." + WflvdfkTable.Ixp)
                .From($"vas.{FK_TABLE_NAME} {FK_TABLE_NAME}")
                .Where(FK_TABLE_NAME + "." + WflvdfkTable.IxpZdroj, OperatorEnum.Equals, ixp);

            if (KtgTypFilter != null)
            {
                select.Join($"vas.{WFLSPID_TABLE_NAME} {WFLSPID_TABLE_NAME}", $"{FK_TABLE_NAME}.{WflvdfkTable.Ixp}={WFLSPID_TABLE_NAME}.{WflspidTable.Ixp}");
                select.Where(new GWhere(WFLSPID_TABLE_NAME + "." + WflspidTable.KtgTyp, KtgTypFilter));
            }

            return select.ExecuteCount(this.Database);
        }

        public List<GWflvdfkDto> Trans_KPIList(GString ixp, GBoolean PKEnabled, GBaseFilter<GInt16> KtgTypFilter)
        {
            string WflvdfkTableAl = FK_TABLE_NAME + ".";
            string WflvdfkFrom = "vas." + FK_TABLE_NAME;
            string WflspidJoin = "vas." + WFLSPID_TABLE_NAME + " " + WFLSPID_TABLE_NAME;

            GSelectBuilder select = new GSelectBuilder<GWflvdfkDto>()
                .Add(WflvdfkTableAl + WflvdfkTable.Ixp)
                .Add(WflvdfkTableAl + WflvdfkTable.IxpZdroj)
                .Add(WflvdfkTableAl + WflvdfkTable.Rok)
                .Add(WflvdfkTableAl + WflvdfkTable.RadekDfk)
                .Add(WflvdfkTableAl + WflvdfkTable.Aktivita)
                .Add(WFLSPID_TABLE_NAME + "." + WflspidTable.KtgTyp)
                .AddSubselect("wflsspd." + WflsspdTable.StavVyriz, "vas.wflsspd wflsspd", "wflsspd." + WflsspdTable.IxsSpd + "=" + WflvdfkTableAl + WflvdfkTable.IxsSpd, "stav_vyriz")
                .AddSubselect("wflcstv." + WflcstvTable.StavVyrizEkoTxt, "vas.wflcstv wflcstv,vas.wflsspd wflsspd", "wflcstv." + WflcstvTable.StavVyriz + "=wflsspd." + WflsspdTable.StavVyriz + " AND wflsspd." + WflsspdTable.IxsSpd + "=" + WflvdfkTableAl + WflvdfkTable.IxsSpd, "stav_vyriz_txt")
                .Add("(SELECT wflsspd." + WflsspdTable.SOdesEpk + " FROM vas.wflsspd wflsspd WHERE wflsspd." + WflsspdTable.IxsSpd + "=" + WflvdfkTableAl + "" + WflvdfkTable.IxsSpd + ")", "s_odes_epk");

            select.Add("(SELECT vyrizeni_txt FROM vas.wflhzps w1 WHERE w1.ixp=" + WflvdfkTableAl + "" + WflvdfkTable.Ixp + " AND w1.ixs_spd=" + WflvdfkTableAl + "" + WflvdfkTable.IxsSpd + " AND w1.zpus_vyriz=2 "
                + "AND dat_zmena=(SELECT max(dat_zmena) FROM vas.wflhzps w2 WHERE w2.ixp=" + WflvdfkTableAl + "" + WflvdfkTable.Ixp + " AND w2.ixs_spd=" + WflvdfkTableAl + "" + WflvdfkTable.IxsSpd + " AND w2.zpus_vyriz=2))", "vyrizeni_txt");
            select.From($"vas.{FK_TABLE_NAME} {FK_TABLE_NAME}")
                .Join($"vas.{WFLSPID_TABLE_NAME} {WFLSPID_TABLE_NAME}", $"{FK_TABLE_NAME}.{WflvdfkTable.Ixp}={WFLSPID_TABLE_NAME}.{WflspidTable.Ixp}");

            if (KtgTypFilter != null)
            {
                select.Where(new GWhere(WFLSPID_TABLE_NAME + "." + WflspidTable.KtgTyp, KtgTypFilter));
            }
            select.Where($"{WflvdfkTableAl}{WflvdfkTable.IxpZdroj} = ? AND {WflvdfkTableAl}{WflvdfkTable.Rok} = ?", ixp, EkoParams.Rok);
            select.Where(
                "(("
                    + "(SELECT MAX(wflvdfkFK." + WflvdfkTable.RadekDfk + ") FROM " + WflvdfkFrom + " wflvdfkFK"
                    + " JOIN " + WflspidJoin
                    + " ON wflvdfkFK." + WflvdfkTable.Ixp + "=" + WFLSPID_TABLE_NAME + "." + WflspidTable.Ixp
                    + " WHERE " + WFLSPID_TABLE_NAME + "." + WflspidTable.KtgTyp + " BETWEEN 110 AND 159 "
                    + " AND wflvdfkFK." + WflvdfkTable.IxpZdroj + " = " + WflvdfkTableAl + "" + WflvdfkTable.IxpZdroj
                    + " AND wflvdfkFK." + WflvdfkTable.Rok + " = ?) = " + WflvdfkTableAl + "" + WflvdfkTable.RadekDfk
                    + " AND " + WflvdfkTableAl + "" + WflvdfkTable.Ixp + " != " + WflvdfkTableAl + "" + WflvdfkTable.IxpZdroj
                    + ")"
                + " OR"
                    + "("
                    + "(SELECT MAX(wflvdfkFK." + WflvdfkTable.RadekDfk + ") FROM " + WflvdfkFrom + " wflvdfkFK"
                    + " JOIN " + WflspidJoin
                    + " ON wflvdfkFK." + WflvdfkTable.Ixp + "=" + WFLSPID_TABLE_NAME + "." + WflspidTable.Ixp
                    + " WHERE " + WFLSPID_TABLE_NAME + "." + WflspidTable.KtgTyp + " = 160 "
                    + " AND wflvdfkFK." + WflvdfkTable.IxpZdroj + " = " + WflvdfkTableAl + "" + WflvdfkTable.IxpZdroj
                    + " AND wflvdfkFK." + WflvdfkTable.Rok + " = ?) = " + WflvdfkTableAl + "" + WflvdfkTable.RadekDfk
                    + " AND " + WflvdfkTableAl + "" + WflvdfkTable.Ixp + " != " + WflvdfkTableAl + "" + WflvdfkTable.IxpZdroj
                    + ")"
                + " OR"
                    + "("
                    + "(SELECT MAX(wflvdfkFK." + WflvdfkTable.RadekDfk + ") FROM " + WflvdfkFrom + " wflvdfkFK"
                    + " JOIN " + WflspidJoin
                    + " ON wflvdfkFK." + WflvdfkTable.Ixp + "=" + WFLSPID_TABLE_NAME + "." + WflspidTable.Ixp
                    + " WHERE " + WFLSPID_TABLE_NAME + "." + WflspidTable.KtgTyp + " = 170 "
                    + " AND wflvdfkFK." + WflvdfkTable.IxpZdroj + " = " + WflvdfkTableAl + "" + WflvdfkTable.IxpZdroj
                    + " AND wflvdfkFK." + WflvdfkTable.Rok + " = ?) = " + WflvdfkTableAl + "" + WflvdfkTable.RadekDfk
                    + " AND " + WflvdfkTableAl + "" + WflvdfkTable.Ixp + " != " + WflvdfkTableAl + "" + WflvdfkTable.IxpZdroj
                    + ")"
                + " OR"
                    + "("
                    + "(SELECT MAX(wflvdfkFK." + WflvdfkTable.RadekDfk + ") FROM " + WflvdfkFrom + " wflvdfkFK"
                    + " JOIN " + WflspidJoin
                    + " ON wflvdfkFK." + WflvdfkTable.Ixp + "=" + WFLSPID_TABLE_NAME + "." + WflspidTable.Ixp
                    + " WHERE wflvdfkFK." + WflvdfkTable.Ixp + " = " + WflvdfkTableAl + "" + WflvdfkTable.IxpZdroj
                    + " AND wflvdfkFK." + WflvdfkTable.Rok + " = ?) = " + WflvdfkTableAl + "" + WflvdfkTable.RadekDfk
                    + " AND " + WflvdfkTableAl + "" + WflvdfkTable.Ixp + " = " + WflvdfkTableAl + "" + WflvdfkTable.IxpZdroj
                    + ")"
                + ")", EkoParams.Rok, EkoParams.Rok, EkoParams.Rok, EkoParams.Rok);
            return new List<GWflvdfkDto>(select.Execute<GWflvdfkDto>(this));
        }

        public void Trans_Commit_StornoHybrid(GString ixp, GString ixs_spd)
        {
            if (ixp == null)
                throw new GArgumentNullException("ixp");
            if (ixs_spd == null)
                throw new GArgumentNullException("ixs_spd");

            GApprovalProcessService approvalProcessServer = this.CreateServer<GApprovalProcessService>();
            approvalProcessServer.ProcessRemove(ixp, ixs_spd);

            GString ixb = this.CreateServer<GWflElObraz>().GetIxbPisemnosti(ixp, (GInt16)0);
            GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
            builder
                .AddKey(WflsepxTable.Ixp, ixp)
                .AddKey(WflsepxTable.Ixb, ixb)
                .Add(WflsepxTable.PrizRo, new GInt16(0))
                ;
            builder.RunUpdate(this.Database, "vas.wflsepx");
        }

        private void Trans_CheckDatZmena(GString ixp, GInt32 radek_dfk, GDateTime dat_zmena)
        {
            const string WflvdfkTableAl = FK_TABLE_NAME + ".";

            GSelectBuilder select = new GSelectBuilder()
                .Add(WflvdfkTableAl + WflvdfkTable.DatZmena)
                .From("vas." + FK_TABLE_NAME + " " + FK_TABLE_NAME)
                .Where(WflvdfkTableAl + WflvdfkTable.Ixp + " = ? AND " + WflvdfkTableAl + WflvdfkTable.IxpZdroj + " = ? AND " + WflvdfkTableAl + WflvdfkTable.RadekDfk + " = ?", ixp, ixp, radek_dfk);
            GDateTime vdfkDatZmena = new GDateTime();
            this.SelectImmediate(select, vdfkDatZmena);
            if (dat_zmena != vdfkDatZmena)
            {
                throw new GNonFatalException(33650003, 33600004);
            }
        }

        private GSelectBuilder Select(bool passive = false)
        {
            const string WflvdfkTableAl = FK_TABLE_NAME + ".";
            const string WflspidTableAl = WFLSPID_TABLE_NAME + ".";
            const string WflsspdTableAl = "wflsspd.";

            GSelectBuilder select = new GSelectBuilder<GWflvdfkDto>();
            if (!passive)
            {
                select
                .Add($"{WflvdfkTableAl}{WflvdfkTable.Ixp}")
                .Add($"{WflvdfkTableAl}{WflvdfkTable.IxpZdroj}")
                .Add($"{WflvdfkTableAl}{WflvdfkTable.Rok}")
                .Add($"{WflvdfkTableAl}{WflvdfkTable.RadekDfk}")
                .Add($"{WflvdfkTableAl}{WflvdfkTable.IxsFunPo}")
                .Add($"{WflvdfkTableAl}{WflvdfkTable.PopisDfkPo}")
                .Add($"{WflvdfkTableAl}{WflvdfkTable.IxsFunSr}")
                .Add($"{WflvdfkTableAl}{WflvdfkTable.PopisDfkSr}")
                .Add($"{WflvdfkTableAl}{WflvdfkTable.IxsFunHu}")
                .Add($"{WflvdfkTableAl}{WflvdfkTable.PopisDfkHu}")
                .Add($"{WflvdfkTableAl}{WflvdfkTable.Aktivita}")
                .Add($"{WflvdfkTableAl}{WflvdfkTable.DatZmena}")
                .Add($"{WflvdfkTableAl}{WflvdfkTable.ZmenuProv}")
                .Add($"{WflvdfkTableAl}{WflvdfkTable.IxsSpd}")
                .Add($"{WflvdfkTableAl}{WflvdfkTable.DatUkon}")
                .Add($"{WflvdfkTableAl}{WflvdfkTable.KrgRsp}");
                if (SharedLogic.TableColumnExists("vas." + FK_TABLE_NAME, WflvdfkTable.IxpZdroj_Prim))
                {
                    select.Add($"{FK_TABLE_NAME}.{WflvdfkTable.IxpZdroj_Prim}");
                }

                select.Add(WflspidTableAl + WflspidTable.KtgTyp)
                .Add(WflspidTableAl + WflspidTable.IxsTyp)
                .Add(WflspidTableAl + WflspidTable.DatPod)
                .Add(WflspidTableAl + WflspidTable.DatVyriz)
                .Add(WflspidTableAl + WflspidTable.SSchval)
                .Add(WflspidTableAl + WflspidTable.AktZnacka)
                .Add(WflspidTableAl + WflspidTable.StavPis)
                .Add(WflspidTableAl + WflspidTable.SSgn)
                .Add(WflspidTableAl + WflspidTable.PrizSpis)
                .Add(WflspidTableAl + WflspidTable.TypSpis)
                .Add(WflspidTableAl + WflspidTable.TypAg)
                .Add(WflspidTableAl + WflspidTable.SFyz)
                .Add(WflspidTableAl + WflspidTable.SEle)
                .Add(WflspidTableAl + WflspidTable.SPrij)
                .Add(WflspidTableAl + WflspidTable.PrizCj)
                .Add(WflspidTableAl + WflspidTable.Puvod)
                .Add(WflspidTableAl + WflspidTable.StavDist)
                .Add(WflspidTableAl + WflspidTable.IxsFunAkt, "ixs_fun")
                .Add("(SELECT nazev_rf FROM vas.ginsfun g WHERE g.ixs_fun=wflspid.ixs_fun_akt)", "ixs_fun_txt")
                .Add(WflsspdTableAl + WflsspdTable.Aktivita, "aktivita_spd")
                .Add(WflsspdTableAl + WflsspdTable.StavVyriz)
                .Add(WflsspdTableAl + WflsspdTable.SOdesEpk)
                .Add(WflsspdTableAl + WflsspdTable.DatOdesEpk)
                .Add(WflsspdTableAl + WflsspdTable.DatVyriz, "dat_vyriz_spd")
                .Add(WflsspdTableAl + WflsspdTable.IxsSsa)
                .Add("(SELECT nazev FROM vas.wflsssa w WHERE w.ixs_ssa=wflsspd.ixs_ssa)", "ixs_ssa_txt")
                .Add("(SELECT ixs_fun_akt FROM vas.wflspid w WHERE w.ixp=wflvdfk.ixp_zdroj)", "ixs_fun_zdroj")
                .Add("(SELECT nazev_rf FROM vas.ginsfun g WHERE g.ixs_fun=(SELECT ixs_fun_akt FROM vas.wflspid w WHERE w.ixp=wflvdfk.ixp_zdroj))", "ixs_fun_zdroj_txt")
                .Add("(SELECT nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ=wflspid.ixs_typ)", "ixs_typ_txt")
                .Add("(SELECT wflcstv." + WflcstvTable.StavVyrizEkoTxt + " FROM vas.wflcstv wflcstv,vas.wflsspd wflsspd WHERE wflcstv." + WflcstvTable.StavVyriz + "=wflsspd." + WflsspdTable.StavVyriz + " AND wflsspd." + WflsspdTable.IxsSpd + "=wflvdfk." + WflvdfkTable.IxsSpd + ")", "stav_vyriz_txt")
                .Add("(SELECT vyrizeni_txt FROM vas.wflhzps w1 WHERE w1.ixp=wflvdfk.ixp AND w1.ixs_spd=wflvdfk.ixs_spd AND w1.zpus_vyriz=2 AND dat_zmena=(SELECT max(dat_zmena) FROM vas.wflhzps w2 WHERE w2.ixp=wflvdfk.ixp AND w2.ixs_spd=wflvdfk.ixs_spd AND w2.zpus_vyriz=2))", "vyrizeni_txt")
                .Add("(SELECT wflcstp.stav_pis_txt FROM vas.wflcstp wflcstp WHERE wflcstp.stav_pis = wflspid.stav_pis)", "stav_pis_txt");

                select.From($"vas.{FK_TABLE_NAME} {FK_TABLE_NAME}")
                .Join($"vas.{WFLSPID_TABLE_NAME} {WFLSPID_TABLE_NAME}", $"{FK_TABLE_NAME}.{WflvdfkTable.Ixp}={WFLSPID_TABLE_NAME}.{WflspidTable.Ixp}")
                .LeftJoin("vas.wflsspd wflsspd", $"wflsspd.{WflsspdTable.IxsSpd}={FK_TABLE_NAME}.{WflvdfkTable.IxsSpd}");
            }
            else
            {
                select.Add(WflvdfkTableAl + WflvdfkTable.Ixp)
                .Add(WflvdfkTableAl + WflvdfkTable.IxpZdroj)
                .Add(WflvdfkTableAl + WflvdfkTable.Rok)
                .Add(WflvdfkTableAl + WflvdfkTable.RadekDfk)
                .Add(WflvdfkTableAl + WflvdfkTable.IxsFunPo)
                .Add(WflvdfkTableAl + WflvdfkTable.PopisDfkPo)
                .Add(WflvdfkTableAl + WflvdfkTable.IxsFunSr)
                .Add(WflvdfkTableAl + WflvdfkTable.PopisDfkSr)
                .Add(WflvdfkTableAl + WflvdfkTable.IxsFunHu)
                .Add(WflvdfkTableAl + WflvdfkTable.PopisDfkHu)
                .Add(WflvdfkTableAl + WflvdfkTable.Aktivita)
                .Add(WflvdfkTableAl + WflvdfkTable.DatZmena)
                .Add(WflvdfkTableAl + WflvdfkTable.ZmenuProv)
                .Add(WflvdfkTableAl + WflvdfkTable.IxsSpd)
                .Add(WflvdfkTableAl + WflvdfkTable.DatUkon)
                .Add(WflvdfkTableAl + WflvdfkTable.KrgRsp);
                if (SharedLogic.TableColumnExists("vas." + FK_TABLE_NAME, WflvdfkTable.IxpZdroj_Prim))
                {
                    select.Add($"{FK_TABLE_NAME}.{WflvdfkTable.IxpZdroj_Prim}");
                }

                select
                .Add(WflspidTableAl + WflspidTable.KtgTyp)
                .Add(WflspidTableAl + WflspidTable.IxsTyp)
                .Add(WflspidTableAl + WflspidTable.DatPod)
                .Add(WflspidTableAl + WflspidTable.DatVyriz)
                .Add(WflspidTableAl + WflspidTable.SSchval)
                .Add(WflspidTableAl + WflspidTable.AktZnacka)
                .Add(WflspidTableAl + WflspidTable.StavPis)
                .Add(WflspidTableAl + WflspidTable.SSgn)
                .Add(WflspidTableAl + WflspidTable.PrizSpis)
                .Add(WflspidTableAl + WflspidTable.TypSpis)
                .Add(WflspidTableAl + WflspidTable.TypAg)
                .Add(WflspidTableAl + WflspidTable.SFyz)
                .Add(WflspidTableAl + WflspidTable.SEle)
                .Add(WflspidTableAl + WflspidTable.SPrij)
                .Add(WflspidTableAl + WflspidTable.PrizCj)
                .Add(WflspidTableAl + WflspidTable.Puvod)
                .Add(WflspidTableAl + WflspidTable.StavDist)
                .Add(WflspidTableAl + WflspidTable.IxsFunAkt, "ixs_fun")
                .Add("(SELECT nazev_rf FROM vas.ginsfun g WHERE g.ixs_fun=wflspid.ixs_fun_akt)", "ixs_fun_txt")
                .Add(WflsspdTableAl + WflsspdTable.Aktivita, "aktivita_spd")
                .Add(WflsspdTableAl + WflsspdTable.StavVyriz)
                .Add(WflsspdTableAl + WflsspdTable.SOdesEpk)
                .Add(WflsspdTableAl + WflsspdTable.DatOdesEpk)
                .Add(WflsspdTableAl + WflsspdTable.DatVyriz, "dat_vyriz_spd")
                .Add(WflsspdTableAl + WflsspdTable.IxsSsa)
                .Add("(SELECT nazev FROM vas.wflsssa w WHERE w.ixs_ssa=wflsspd.ixs_ssa)", "ixs_ssa_txt")
                .Add("(SELECT ixs_fun_akt FROM vas.wflspid w WHERE w.ixp=wflvdfk.ixp_zdroj)", "ixs_fun_zdroj")
                .Add("(SELECT nazev_rf FROM vas.ginsfun g WHERE g.ixs_fun=(SELECT ixs_fun_akt FROM vas.wflspid w WHERE w.ixp=wflvdfk.ixp_zdroj))", "ixs_fun_zdroj_txt")
                .Add("(SELECT nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ=wflspid.ixs_typ)", "ixs_typ_txt")
                .Add("(SELECT wflcstv." + WflcstvTable.StavVyrizEkoTxt + " FROM vas.wflcstv wflcstv,vas.wflsspd wflsspd WHERE wflcstv." + WflcstvTable.StavVyriz + "=wflsspd." + WflsspdTable.StavVyriz + " AND wflsspd." + WflsspdTable.IxsSpd + "=wflvdfk." + WflvdfkTable.IxsSpd + ")", "stav_vyriz_txt")
                .Add("(SELECT vyrizeni_txt FROM vas.wflhzps w1 WHERE w1.ixp=wflvdfk.ixp AND w1.ixs_spd=wflvdfk.ixs_spd AND w1.zpus_vyriz=2 AND dat_zmena=(SELECT max(dat_zmena) FROM vas.wflhzps w2 WHERE w2.ixp=wflvdfk.ixp AND w2.ixs_spd=wflvdfk.ixs_spd AND w2.zpus_vyriz=2))", "vyrizeni_txt")
                .Add("(SELECT wflcstp.stav_pis_txt FROM vas.wflcstp wflcstp WHERE wflcstp.stav_pis = wflspid.stav_pis)", "stav_pis_txt");

                select.From("vas.wflsspd wflsspd")
                .LeftJoin($"vas.{WFLSPID_TABLE_NAME} {WFLSPID_TABLE_NAME}", $"wflsspd.{WflsspdTable.Ixp}={WFLSPID_TABLE_NAME}.{WflspidTable.Ixp}")
                .LeftJoin($"vas.{FK_TABLE_NAME} {FK_TABLE_NAME}", $"{FK_TABLE_NAME}.{WflvdfkTable.IxsSpd}=wflsspd.{WflsspdTable.IxsSpd}");
            }
            return select;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GWflvdfkDto> IGEkoSchvalovaciProces.Read(GServiceReadRequest<GWflvdfkDto> rq)
        {
            return Read(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GWflvdfkDto> Read(GServiceReadRequest<GWflvdfkDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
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
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceListResponse<GWflvdfkDto> IGEkoSchvalovaciProces.List(GServiceListRequest<FilterWflvdfk> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<GWflvdfkDto> List(GServiceListRequest<FilterWflvdfk> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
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
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceSaveResponse<GWflvdfkDto> IGEkoSchvalovaciProces.Create(GString ixp, GInt16 rok)
        {
            return Create(ixp, rok, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<GWflvdfkDto> Create(GString ixp, GInt16 rok, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GServiceSaveResponse<GWflvdfkDto> response = Trans_Commit_Create(ixp, rok);
                if (newTransaction)
                    Commit();
                return response;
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
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void IGEkoSchvalovaciProces.Save(GServiceSaveRequest<GEkoSchvalovaciProcesSaveDto> rq)
        {
            Save(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void Save(GServiceSaveRequest<GEkoSchvalovaciProcesSaveDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_Save(rq);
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
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void IGEkoSchvalovaciProces.SetActive(GWflvdfkDto proces, GFinancniKontrolaUPD udajePrimarnihoDokladu)
        {
            SetActive(proces, udajePrimarnihoDokladu, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void SetActive(GWflvdfkDto proces, GFinancniKontrolaUPD udajePrimarnihoDokladu, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_SetActive(proces, udajePrimarnihoDokladu);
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
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void IGEkoSchvalovaciProces.Storno(GWflvdfkDto proces)
        {
            Storno(proces, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void Storno(GWflvdfkDto proces, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_Storno(proces);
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
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void IGEkoSchvalovaciProces.WithdrawAndStorno(GWflvdfkDto proces)
        {
            WithdrawAndStorno(proces, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void WithdrawAndStorno(GWflvdfkDto proces, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_WithdrawAndStorno(proces);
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
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void IGEkoSchvalovaciProces.EndValidity(GWflvdfkDto proces, GString duvod, GString eventToRaise)
        {
            EndValidity(proces, duvod, eventToRaise, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void EndValidity(GWflvdfkDto proces, GString duvod, GString eventToRaise, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_EndValidity(proces, duvod, eventToRaise);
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
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void IGEkoSchvalovaciProces.InsertIntoEpk(GWflvdfkDto proces)
        {
            InsertIntoEpk(proces, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void InsertIntoEpk(GWflvdfkDto proces, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_InsertIntoEpk(proces);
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
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        bool IGEkoSchvalovaciProces.ExistsActiveProces(GString ixp, GInt16 rok)
        {
            return ExistsActiveProces(ixp, rok, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public bool ExistsActiveProces(GString ixp, GInt16 rok, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_ExistsActiveProces(ixp, rok);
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
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        int IGEkoSchvalovaciProces.ProcesCount(GString ixp, GInt16 rok, GBaseFilter<GInt16> KtgTypFilter)
        {
            return ProcesCount(ixp, rok, KtgTypFilter, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public int ProcesCount(GString ixp, GInt16 rok, GBaseFilter<GInt16> KtgTypFilter, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_ProcesCount(ixp, rok, KtgTypFilter);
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
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        List<GWflvdfkDto> IGEkoSchvalovaciProces.KPIList(GString ixp, GBoolean PKEnabled, GBaseFilter<GInt16> KtgTypFilter)
        {
            return KPIList(ixp, PKEnabled, KtgTypFilter, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public List<GWflvdfkDto> KPIList(GString ixp, GBoolean PKEnabled, GBaseFilter<GInt16> KtgTypFilter, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_KPIList(ixp, PKEnabled, KtgTypFilter);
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
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void IGEkoSchvalovaciProces.StornoHybrid(GString ixp, GString ixs_spd)
        {
            StornoHybrid(ixp, ixs_spd, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void StornoHybrid(GString ixp, GString ixs_spd, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_StornoHybrid(ixp, ixs_spd);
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
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void CheckDatZmena(GString ixp, GInt32 radek_dfk, GDateTime dat_zmena, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_CheckDatZmena(ixp, radek_dfk, dat_zmena);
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
                    this.CondDbDisconnect();
            }
        }
    }
}
