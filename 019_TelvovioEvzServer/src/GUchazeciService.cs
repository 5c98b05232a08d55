#pragma warning disable CS1591

using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Data;
using Telvovio.General;
//using Telvovio.General.DevLib; // namespace declared by no part
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Request; // namespace declared by no part
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

using Telvovio.Evz.Interface;
using Telvovio.Pap.Interface;

namespace Telvovio.Evz.Server
{
    public class GUchazeciService : GAppLogicService<GUchazeciDto, FilDokladyUchazeciEvz>, IGEvzUchazeci, ELDENIAServerGenerator482
    {

        private Telvovio.Pap.Server.GPapServer m_PapServer;
        public Telvovio.Pap.Server.GPapServer PapServer
        {
            get
            {
                if (m_PapServer == null)
                {
                    m_PapServer = new Telvovio.Pap.Server.GPapServer();
                }

                return m_PapServer;
            }
        }

        private Telvovio.Pap.Server.GPapCommon m_PapCommonObj;
        public Telvovio.Pap.Server.GPapCommon PapCommonObj
        {
            get
            {
                if (m_PapCommonObj == null)
                {
                    m_PapCommonObj = new Telvovio.Pap.Server.GPapCommon();
                }

                return m_PapCommonObj;
            }
        }

        public GInt32 Trans_Count([GFilterDto(typeof(GEvzFiltrUchazeciDto))] GServiceListRequest<FilDokladyUchazeciEvz> rq)
        {
            PapCommonObj.NastavIxpDenParam(null);

            Telvovio.Pap.Server.GPapObecneService papObecne = new Pap.Server.GPapObecneService();
            papObecne.NastavRezim();

            string extRfu = "";
            if (this.PapServer.EkoXxxRezimKni == GInt16.Parse(10))
            {
                extRfu = ", vas.evzvrfu rfu";
            }

            string l_typ = NactiTyp(rq);
            GInt32 result = 0;
            GSelectBuilder databuilder = new GSelectBuilder<GUchazeciDto>();

            GWhereBuilder wb = new GWhereBuilder();
            databuilder = ((GEvzMaska)new GEvzMaska()).VytvorFiltrySeznamuUchazecu(databuilder, ref wb, rq.Filters);

            if (l_typ == "subj")
            {
                wb.Add("evzsesu.s_ess", OperatorEnum.In, GInt16.Parse(40));
            }

            string strSql = "";
            if (l_typ == "ucha" || l_typ == "subj")
            {
                strSql = "select DISTINCT evzsesu.ixs_pri, evzsesu.ixs_esu from vas.evzsesu evzsesu, vas.ginsesu ginsesu, vas.evzspri evzspri, vas.evzspac evzspac" + extRfu + " WHERE " + wb.ToString();
            }
            else if (l_typ == "regi")
            {
                strSql = "select DISTINCT evzsesu.ixs_esu from vas.evzsesu evzsesu, vas.ginsesu ginsesu, vas.evzspri evzspri, vas.evzspac evzspac" + extRfu + " WHERE " + wb.ToString();
            }

            DataTable dt = new DataTable();
            this.FillDataTable(dt, strSql);

            result = dt.Rows.Count;

            return result;
        }
        private string NactiTyp([GFilterDto(typeof(GEvzFiltrUchazeciDto))] GServiceListRequest<FilDokladyUchazeciEvz> rq)
        {
            GWhere where;
            string l_typ = "";
            foreach (GFilter<FilDokladyUchazeciEvz> filter in rq.Filters)
            {
                where = new GWhere(filter);

                if (filter.FilterId == FilDokladyUchazeciEvz.FilSeznamTyp)
                {
                    l_typ = filter.Value.ToString();
                }
            }

            return l_typ;
        }

        public GServiceListResponse<GUchazeciDto> Trans_List([GFilterDto(typeof(GEvzFiltrUchazeciDto))] GServiceListRequest<FilDokladyUchazeciEvz> rq)
        {
            PapCommonObj.NastavIxpDenParam(null);

            Telvovio.Pap.Server.GPapObecneService papObecne = new Pap.Server.GPapObecneService();
            papObecne.NastavRezim();

            string l_typ = NactiTyp(rq);

            string extRfu = "";
            if (this.PapServer.EkoXxxRezimKni == GInt16.Parse(10))
            {
                extRfu = ", vas.evzvrfu rfu";
            }

            GSelectBuilder databuilder = Select(rq, l_typ, extRfu);

            GWhereBuilder wb = new GWhereBuilder();

            databuilder = ((GEvzMaska)new GEvzMaska()).VytvorFiltrySeznamuUchazecu(databuilder, ref wb, rq.Filters);

            if (l_typ == "subj")
            {
                wb.Add("evzsesu.s_ess", OperatorEnum.In, GInt16.Parse(40));
            }

            GServiceListResponse<GUchazeciDto> responseData = databuilder.ExecuteRequest<GUchazeciDto>(this, rq);

            if (responseData.Data.Count > 0)
            {
                {
                    if (l_typ == "ucha")
                    {
                        responseData.Data = responseData.Data.OrderBy(item => item.ixs_esu_txt.BaseValueTrimmed).ThenBy(item => item.ixs_esu.BaseValueTrimmed).ThenBy(item => item.ac_ag.BaseValueTrimmed).ThenBy(item => item.por_cis_nab).ToList();
                    }
                    else if (l_typ == "regi")
                    {
                        responseData.Data = responseData.Data.OrderBy(item => item.ixs_esu_txt.BaseValueTrimmed).ThenBy(item => item.ixs_esu.BaseValueTrimmed).ToList();
                    }
                }

                if (l_typ != "regi")
                {
                    foreach (GUchazeciDto uchazeci in responseData.Data)
                    {

                        if (l_typ == "ucha")
                        {
                            uchazeci.bu_ci = uchazeci.bu_ci.Trim();
                            uchazeci.sk_ci = uchazeci.sk_ci.Trim();
                            if ((uchazeci.bu_ci != null && uchazeci.bu_ci.IsNullOrEmpty == false) && (uchazeci.sk_ci != null && uchazeci.sk_ci.IsNullOrEmpty == false))
                            {
                                uchazeci.bu_ci_txt = uchazeci.bu_ci.Trim() + " / " + uchazeci.sk_ci.Trim();
                            }
                        }

                        uchazeci.dan_typ_txt = SelectImmediateString("select dan_typ_txt from vas.ekocdap where dan_typ = " + uchazeci.dan_typ + " and rokmes_od = (select max(rokmes_od) from vas.ekocdap d where d.dan_typ = ekocdap.dan_typ)");

                        uchazeci.vlastnik = uchazeci.ixs_fun_akt == SessionInfo.IxsFun;
                    }
                }
                else
                {
                    List<GUchazeciDto> listPom = new List<GUchazeciDto>();

                    GDecimal l_savC = new GDecimal(0);
                    GDecimal l_savCBez = new GDecimal(0);
                    GInt32 l_pocet = 0;

                    GUchazeciDto l_pomZaznam = responseData.Data[0];

                    foreach (GUchazeciDto uchazeci in responseData.Data)
                    {
                        if (uchazeci.ixs_esu != l_pomZaznam.ixs_esu)
                        {
                            NaplnList(listPom, l_savC, l_savCBez, l_pocet, l_pomZaznam);
                            l_pomZaznam = uchazeci;
                            l_pocet = 1;
                            l_savC = uchazeci.c_nav;
                            l_savCBez = uchazeci.c_nav_bez;
                        }
                        else
                        {
                            l_pocet = l_pocet + 1;
                            l_savC = l_savC + uchazeci.c_nav;
                            l_savCBez = l_savCBez + uchazeci.c_nav_bez;
                        }
                    }

                    NaplnList(listPom, l_savC, l_savCBez, l_pocet, l_pomZaznam);

                    responseData.Data = listPom;
                }
            }


            return responseData;
        }

        private static void NaplnList(List<GUchazeciDto> listPom, GDecimal l_savC, GDecimal l_savCBez, GInt32 l_pocet, GUchazeciDto l_pomZaznam)
        {
            GUchazeciDto novy = new GUchazeciDto();
            novy.ixs_esu = l_pomZaznam.ixs_esu;
            novy.ixs_esu_txt = l_pomZaznam.ixs_esu_txt;
            novy.ico_esu = l_pomZaznam.ico_esu;
            novy.rc = l_pomZaznam.rc;
            novy.dic = l_pomZaznam.dic;
            novy.c_nav = l_savC;
            novy.c_nav_bez = l_savCBez;
            novy.pocet = l_pocet;
            listPom.Add(novy);
        }
        private GSelectBuilder Select(IGAppLogicDataRequest rq, string l_typ, string extRfu)
        {
            GSelectBuilder result = new GSelectBuilder<GUchazeciDto>()
                .Distinct()
                .Add("evzsesu.c_nav", "c_nav")
                .Add("evzsesu.c_nav_bez", "c_nav_bez")
                .Add("evzsesu.ixs_pri");

            if (l_typ != "regi")
            {
                result
                    .Add("evzspri.s_vz")
                    .Add("evzspri.priz_nabedo")
                    .AddSubselect("evzcsvz.s_vz_txt", "vas.evzcsvz evzcsvz", "evzspri.s_vz = evzcsvz.s_vz", "s_vz_txt")
                    .Add("evzspri.nazev")
                    .Add("evzspri.ac_ver_zak")
                    .Add("evzspri.ac_ag")
                    .Add("evzspri.dat_pri")
                    .AddSubselect("evzspid.popis", "vas.evzspid evzspid", "evzspid.ixp = evzsesu.ixp_nab", "popis")
                    .Add("evzsesu.dat_pre_nab")
                    .Add("evzspri.soutez")
                    .Add("evzspri.ixp_den")
                    .Add("evzspri.rok_zal")
                    .AddSubselect("evzsden.nazev", "vas.evzsden evzsden", "evzspri.ixp_den = evzsden.ixp_den", "ixp_den_txt")
                    .AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "evzspri.zmenu_prov = ginszmp.ixs_zmp", "nazev_rf")
                    .AddSubselect("smlssou.soutez_txt", "vas.smlssou smlssou", "evzspri.soutez = smlssou.soutez", "soutez_txt")
                    .Add("evzsesu.cis_por")
                    .Add("evzsesu.s_ess")
                    .Add("evzsesu.dat_vyz")
                    .Add("evzsesu.por_cis_nab")
                    .Add("evzsesu.dat_vys")
                    .Add("evzsesu.dat_zmena")
                    .Add("evzsesu.zmenu_prov")
                    .Add("evzsesu.ixp_nab")
                    .AddSubselect("evzcess.s_ess_txt", "vas.evzcess evzcess", "evzsesu.s_ess = evzcess.s_ess", "s_ess_txt")
                    .AddSubselect("gindesu.jmeno", "vas.gindesu gindesu", "evzsesu.ixs_esu = gindesu.ixs_esu and evzsesu.lic_zast = gindesu.lic and evzsesu.por_zast = gindesu.por_zast","jmeno")
                    .AddSubselect("gindesu.prijmeni", "vas.gindesu gindesu", "evzsesu.ixs_esu = gindesu.ixs_esu and evzsesu.lic_zast = gindesu.lic and evzsesu.por_zast = gindesu.por_zast","prijmeni")
                    .Add("evzsesu.s_jis")
                    .AddSubselect("evzcjis.s_jis_txt", "vas.evzcjis evzcjis", "evzsesu.s_jis = evzcjis.s_jis", "s_jis_txt")
                    .Add("evzsesu.dat_jis")
                    .Add("evzsesu.dat_lhu_pod")
                    .Add("evzsesu.misto_pod")
                    .Add("evzsesu.zpu_pod")
                    .AddSubselect("evzczpo.zpu_pod_txt", "vas.evzczpo evzczpo", "evzsesu.zpu_pod = evzczpo.zpu_pod", "zpu_pod_txt")
                    .Add("evzsesu.vs_dzd")
                    .Add("evzsesu.ss_dzd")
                    .Add("evzsesu.lic_zast")
                    .Add("evzsesu.por_zast")
                    .Add("evzsesu.dan_typ")
                    .AddSubselect("wflspid.ixs_fun_akt", "vas.wflspid wflspid", "evzspri.ixs_pri = wflspid.ixp", "ixs_fun_akt")
                    .Add("evzsesu.dis_zad")
                    .AddSubselect("evzcdzd.dis_zad_txt", "vas.evzcdzd evzcdzd", "evzsesu.dis_zad = evzcdzd.dis_zad", "dis_zad_txt")
                    .Add("evzsesu.priz_gen_sml");
            }

            if (l_typ != "subj")
            {
                result
                    .Add("evzsesu.ixs_esu")
                    .Add("ginsesu.esu_txt as ixs_esu_txt")
                    .Add("ginsesu.ico as ico_esu")
                    .Add("ginsesu.rc")
                    .Add("ginsesu.dic")
                    .Add("evzsesu.pr_forma")
                    .AddSubselect("gincpfo.pr_forma_txt", "vas.gincpfo gincpfo", "evzsesu.pr_forma = gincpfo.pr_forma", "pr_forma_txt")
                    .Add("evzsesu.bu_ci")
                    .Add("evzsesu.sk_ci");
            }

            if (l_typ == "subj")
            {
                result.OrderBy("ixs_pri, por_cis_nab");
            }
            if (l_typ == "regi")
            {
                result.OrderBy("ixs_esu");
            }
            else
            {
                result.Link("vlastnosti", l => this.CreateServer<Gin.Server.GGinVlastnostiDataService>().LinkTo(l, "evzsesu.ixp_nab"));
            }

            result.From("vas.evzsesu evzsesu, vas.ginsesu ginsesu, vas.evzspri evzspri, vas.evzspac evzspac" + extRfu);
            return result;
        }

        public GServiceReadResponse<GCommonReturnDto> Trans_Commit_ProvedeniHO(GServiceReadRequest<GUchazeciDto> rq, GString akce, GPapSpravaDto parametry)
        {
            GCommonReturnDto ok = new GCommonReturnDto();

            GUchazeciDto data = rq.Data;
            GInsertUpdateBuilder databuilder = new GInsertUpdateBuilder();

            databuilder.AddKey("ixs_pri", data.ixs_pri);
            if (data.ixs_esu != null && data.ixs_esu.IsNullOrEmpty == false)
            {
                databuilder.AddKey("ixs_esu", data.ixs_esu);
            }
            databuilder.AddKey("por_cis_nab", data.por_cis_nab);
            databuilder.AddKey("cis_por", data.cis_por);
            databuilder.Add("s_ess", parametry.s_ess);

            ok.hlavicka = SelectImmediateString("select s_ess_txt FROM vas.evzcess where s_ess = " + parametry.s_ess);

            databuilder.AddDZ(null);

            databuilder.RunUpdate(this.ServerContext.Database, "vas.evzsesu");

            GInsertUpdateBuilder databuilder1 = new GInsertUpdateBuilder();

            databuilder1.AddKey("ixp", data.ixp_nab);
            databuilder1.Add("s_ess", parametry.s_ess);
            databuilder1.AddDZ(null);

            databuilder1.RunUpdate(this.ServerContext.Database, "vas.evzspid");


            new Telvovio.Wfl.Server.GWflhpis().PridejZmenuDoHistorie(rq.Data.ixp_nab, GResources.GetResourceText(26600246) , 5000, 5000, new GInt16(0), GResources.GetResourceText(26600247, rq.Data.s_ess_txt, ok.hlavicka), false);


            ok.ok = true;
            return ok;

        }

        public GServiceReadResponse<GCommonReturnDto> NastavEss()
        {
            GCommonReturnDto ok = new GCommonReturnDto();


            PapCommonObj.PodminkaEss = "";

            ok.ok = true;
            return ok;
        }

        public GServiceReadResponse<GCommonReturnDto> KontrolaHO(GServiceReadRequest<GUchazeciDto> rq, GString akce, GPapSpravaDto parametry)
        {
            GCommonReturnDto ok = new GCommonReturnDto();

            //Kontrola, zda HO může probehnout - pouze u SS - zda už proběhla nabídka nebo soutěž
            if (akce == "sprava")
            {
                if (rq.Data.priz_nabedo == 0)
                {
                    GInt16 l_typ = SelectImmediateInt16("select ktg_typ from vas.evzspid where ixp = '" + ((string)rq.Data.ixp_nab.Trim() ?? "").Replace("'", "''") + "'");
                    string l_podm = PapCommonObj.NastavNadTypSp(l_typ, rq.Data.soutez, 2, rq.Data.ixs_pri);
                    l_podm = l_podm.ToString();

                    int pozice = l_podm.IndexOf("s_ess");
                    l_podm = l_podm.Substring(pozice + 6);
                    if (l_podm.Substring(0, 1) == "=")
                    {
                        l_podm = l_podm.Substring(1).Trim();
                        if (GInt16.Parse(l_podm.Substring(0, l_podm.IndexOf(" "))) == parametry.s_ess)
                        {
                            ok.ok = true;
                        }
                    }
                    else if (l_podm.Substring(0, 1) == "I")
                    {
                        l_podm = l_podm.Substring(2).Trim();
                        l_podm = l_podm.Substring(1, l_podm.IndexOf(")") - 1);
                        string[] polepodm = l_podm.Split(',');
                        for (int i = 0; i < polepodm.Count(); i++)
                        {
                            if (GInt16.Parse(polepodm[i]) == parametry.s_ess)
                            {
                                ok.ok = true;
                                break;
                            }
                        }
                    }

                    if (ok.ok == false)
                    {
                        ok.hlas = GResources.GetResourceText(26600248);
                    }
                }
                else
                {
                    ok.ok = true;
                }
            }
            return ok;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        GInt32 IGEvzUchazeci.Count(GServiceListRequest<FilDokladyUchazeciEvz> rq)
        {
            return Count(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        public GInt32 Count(GServiceListRequest<FilDokladyUchazeciEvz> rq, bool newTransaction = false)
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
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        GServiceListResponse<GUchazeciDto> IGEvzUchazeci.List(GServiceListRequest<FilDokladyUchazeciEvz> rq)
        {
            return List(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        public GServiceListResponse<GUchazeciDto> List(GServiceListRequest<FilDokladyUchazeciEvz> rq, bool newTransaction = false)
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
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        GServiceReadResponse<GCommonReturnDto> IGEvzUchazeci.ProvedeniHO(GServiceReadRequest<GUchazeciDto> rq, GString akce, GPapSpravaDto parametry)
        {
            return ProvedeniHO(rq, akce, parametry, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        public GServiceReadResponse<GCommonReturnDto> ProvedeniHO(GServiceReadRequest<GUchazeciDto> rq, GString akce, GPapSpravaDto parametry, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                GServiceReadResponse<GCommonReturnDto> response = Trans_Commit_ProvedeniHO(rq, akce, parametry);
                if (newTransaction)
                {
                    this.Commit();
                }
                return response;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw this.GetUnexpectedException(ex);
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
