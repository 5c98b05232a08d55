using System.Collections.Generic;

namespace Telvovio.Pap.Server
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	using Interface;
	using General;
	using General.ApplicationServer;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.Wfl.Server;

	public class GPapHromadneOperaceService :
		GAppLogicService<GPapStruDto, FilNavrhy>, IGPapHromadneOperace, General.GeneratedBy.ELDENIAServerGenerator482
	{
        private GPapCommon m_PapCommonObj;
        public GPapCommon PapCommonObj
        {
            get
            {
                if (m_PapCommonObj == null)
                {
                    m_PapCommonObj = new GPapCommon();
                }
                return m_PapCommonObj;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GCommonReturnDto> IGPapHromadneOperace.KontrolaHO(GServiceReadRequest<GPapStruDto> rq, GString akce)
        {
            return this.KontrolaHO(rq, akce, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GCommonReturnDto> KontrolaHO(GServiceReadRequest<GPapStruDto> rq, GString akce, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_KontrolaHO(rq, akce);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        private GServiceReadResponse<GCommonReturnDto> Trans_KontrolaHO(GServiceReadRequest<GPapStruDto> rq, GString akce)
        {
            GCommonReturnDto l_navrat;
            GPapStruDto l_data = rq.Data;
            string l_agenda = new GPapCommon().VratAgendu();

            GPapDetailAccessDto l_GPapDetailAccessDto = new GPapCommon().NastavMenuDetXxx(l_data.identifikator);

            if ((akce == "uvolneni" && !l_GPapDetailAccessDto.uvolneni)
                || (akce == "schvaleni" && !l_GPapDetailAccessDto.schvaleni)
                || (akce == "odschvaleni" && !l_GPapDetailAccessDto.schvaleni_zrus)
                || (akce == "ukonceni" && !l_GPapDetailAccessDto.ukonceni)
                || (akce == "odukonceni" && !l_GPapDetailAccessDto.ukonceni_zrus))
            {
                l_navrat = new GCommonReturnDto();
                l_navrat.hlas = GResources.GetResourceText(26650257);
                return l_navrat;
            }

            switch (akce.Value)
            {
                case "schvaleni":
                case "odschvaleni":
                    l_navrat = new GPapSchvaleniService().ZkontrolujPredSchvalenimHO(l_data, akce); break;
                case "ukonceni":
                case "odukonceni":
                    l_navrat = new GPapUkonceniService().ZkontrolujPredUkoncenimHO(l_data, akce, 100); break;
                case "ukonceniUkon":
                case "odukonceniUkon":
                    l_navrat = new GPapUkonceniService().ZkontrolujPredUkoncenimHO(l_data, akce, 10); break;
                case "uvolneni":
                    break;
                default:
                    break;
            }

            switch (akce.Value)
            {
                case "uvolneni":
                    l_navrat = new GPapXxxspolService().UvolneniHO(l_data, true); 
                    break;
                case "schvaleni":
                case "odschvaleni":
                    l_navrat = new GPapSchvaleniService().ZkontrolujPredSchvalenimHO(l_data, akce); break;
                case "ukonceni":
                case "odukonceni":
                    l_navrat = new GPapUkonceniService().ZkontrolujPredUkoncenimHO(l_data, akce, 100); break;
                case "ukonceniUkon":
                case "odukonceniUkon":
                    l_navrat = new GPapUkonceniService().ZkontrolujPredUkoncenimHO(l_data, akce, 10); break;
                case "zmenaSubj":
                case "preevidenceSubj":
                    GPapCommon l_papCommon;
                    l_navrat = new GCommonReturnDto();
                    l_papCommon = new GPapCommon();
                    if (rq.Data.vlastnikIdent.Trim() == SessionInfo.IxsFun.Trim() || l_papCommon.NactiParam("xxx_rad_reaucz") == "1")
                    {
                        if (l_papCommon.VratIxsPriProStavy(rq.Data.pripad, 3, 0, false) == 1)
                        {
                            string l_dotaz = "Select count(*) from vas." + l_agenda + "sesu \r\n                                        where ixs_pri = ?\r\n                                          and por_cis_nab = ?\r\n                                          and cis_por = ?";
                            if (SelectImmediateInt32(l_dotaz, rq.Data.pripad, rq.Data.por_cis_nab, rq.Data.cis_por) == 0)
                            {
                                l_navrat.hlas = GResources.GetResourceText(26650239);
                            }
                            else
                            {
                                l_navrat.ok = true;
                            }
                        }
                        else
                        {
                            l_navrat.hlas = GResources.GetResourceText(26650236);
                        }
                    }
                    else
                    {
                        l_navrat.hlas = GResources.GetResourceText(26650237);
                    }
                    break;
                default:
                    l_navrat = new GCommonReturnDto();
                    l_navrat.hlas = GResources.GetResourceText(26650218);
                    break;
            }

            return l_navrat;
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GCommonReturnDto> IGPapHromadneOperace.ProvedeniHO(GServiceReadRequest<GPapStruDto> rq, GString akce, GString paramPriEsu)
        {
            return this.ProvedeniHO(rq, akce, paramPriEsu, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GCommonReturnDto> ProvedeniHO(GServiceReadRequest<GPapStruDto> rq, GString akce, GString paramPriEsu, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GServiceReadResponse<GCommonReturnDto> l_vysledek = Trans_Commit_ProvedeniHO(rq, akce, paramPriEsu);
                if (newTransaction)
                {
                    Commit();
                }
                return l_vysledek;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        private GServiceReadResponse<GCommonReturnDto> Trans_Commit_ProvedeniHO(GServiceReadRequest<GPapStruDto> rq, GString akce, GString paramPriEsu)
        {
            GPapStruDto l_data = rq.Data;
            GString l_pozn = "";
            GCommonReturnDto l_navrat;
            switch (akce.Value)
            {
                case "uvolneni":
                    l_navrat = new GPapXxxspolService().UvolneniHO(l_data, false);
                    break;
                case "schvaleni":
                case "odschvaleni":
                    l_navrat = new GPapSchvaleniService().ProvedSchvaleniHO(l_data, akce);
                    break;
                case "ukonceni":
                case "odukonceni":
                    l_navrat = new GPapUkonceniService().ProvedUkonceniHO(l_data, akce, 100); 
                    break;
                case "ukonceniUkon":
                case "odukonceniUkon":
                    l_navrat = new GPapUkonceniService().ProvedUkonceniHO(l_data, akce, 10); 
                    break;
                case "zmenaSubj":
                    l_navrat = new GCommonReturnDto();
                    if (paramPriEsu == rq.Data.ixs_esu)
                    {
                        l_navrat = new GCommonReturnDto();
                        l_navrat.hlas = GResources.GetResourceText(26650238);
                    }
                    else
                    {
                        if (new GPapCommon().ZamenEsu(rq.Data.pripad, rq.Data.ixs_esu, paramPriEsu, rq.Data.por_cis_nab, false) == 1)
                        {
                            l_navrat.ok = true;
                        }
                        else
                        {
                            l_navrat.hlas = GResources.GetResourceText(26650235);
                        }
                    }
                    

                    break;
                default:
                    l_navrat = new GCommonReturnDto();
                    l_navrat.hlas = GResources.GetResourceText(26650218);
                    break;
            }

            if(akce == "schvaleni" || akce == "odschvaleni" || akce == "ukonceni" || akce == "odukonceni" || akce == "ukonceniUkon" || akce == "odukonceniUkon"){
                l_navrat.hlavicka = VratStav(l_data.identifikator, (akce == "ukonceniUkon" || akce == "odukonceniUkon"));
            }
            return l_navrat;
        }
        
        private GString VratStav(GString identifikator, bool ukon) 
        {
            GString stav = "";
            string l_agenda = new GPapCommon().VratAgendu();
            if (ukon)
            {
                stav = SelectImmediateString("select " + l_agenda + "_stav_txt from vas." + l_agenda + "cevs stav where stav." + l_agenda + "_stav = (\r\n                                                 select pid." + l_agenda + "_stav from vas." + l_agenda + "spid pid where pid.ixp = ?)", identifikator.Trim()); 
            }
            else
            {
                string sloupecS = (l_agenda == "vfp" ? "s_dgr" : (l_agenda == "evz" ? "s_vz" : "s_po"));
                string sloupecC = sloupecS == "s_dgr" ? "cdgr" : (sloupecS == "s_vz" ? "csvz" : "cspo");
                stav = SelectImmediateString("select " + sloupecS + "_txt from vas." + l_agenda + sloupecC + " stav where stav." + sloupecS + " = (\r\n                                                 select pri." + sloupecS + " from vas." + l_agenda + "spri pri where pri.ixs_pri = ?)", identifikator.Trim()); 
            }
            return stav;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GCommonReturnDto> IGPapHromadneOperace.ProvedeniPreevid(List<GString> list, GString akce, GPapParamsPreevidDto parammetry, bool uvolneni)
        {
            return this.ProvedeniPreevid(list, akce, parammetry, uvolneni, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GCommonReturnDto> ProvedeniPreevid(List<GString> list, GString akce, GPapParamsPreevidDto parammetry, bool uvolneni, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GServiceReadResponse<GCommonReturnDto> l_vysledek = Trans_Commit_ProvedeniPreevid(list, akce, parammetry, uvolneni);
                if (newTransaction)
                {
                    Commit();
                }
                return l_vysledek;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        public GServiceReadResponse<GCommonReturnDto> Trans_Commit_ProvedeniPreevid(List<GString> list , GString akce, GPapParamsPreevidDto parammetry, bool uvolneni)
        {
            GPapCommon l_papCommon;
            GCommonReturnDto l_navrat;
            string l_agenda;
            int l_citac;
            NaplnTempTable(list, parammetry, out l_papCommon, out l_navrat, out l_agenda, out l_citac);
            ProvedPreevidenci(parammetry, l_papCommon, l_navrat, l_agenda, l_citac);
            if (uvolneni && l_navrat.ok)
            {
                foreach (GString navrhPapir in list)
                {
                    string[] l_split = navrhPapir.ToString().Split('|');
                    GPapStruDto l_data = new GPapStruDto();
                    l_data.identifikator = l_split[0];
                    new GPapXxxspolService().UvolneniHO(l_data, false);
                }
            }
            return l_navrat;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void ProvedPreevidenci(GPapParamsPreevidDto parammetry, GPapCommon l_papCommon, GCommonReturnDto l_navrat, string l_agenda, int l_citac, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_ProvedPreevidenci(parammetry, l_papCommon, l_navrat, l_agenda, l_citac);
                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        private void Trans_Commit_ProvedPreevidenci(GPapParamsPreevidDto parammetry, GPapCommon l_papCommon, GCommonReturnDto l_navrat, string l_agenda, int l_citac)
        {
            
            if (l_citac > 0)
            {

                GString l_ixp_den = parammetry.ixp_den;
                GInt32 l_subradaInt32 = parammetry.subrada;
                GString l_ixs_fun_predej = parammetry.ixs_fun_akt;
                GString l_ixs_su_predej = l_papCommon.VratIxsSu(l_ixs_fun_predej, false);
                string l_pozn = GResources.GetResourceText(26650245);
                GString l_drzitelIxsFun = SessionInfo.IxsFun;
                GString l_ixsSu = l_papCommon.VratIxsSu(l_drzitelIxsFun.Trim(), false);

                GDateTime l_zadost_dat_time = new GDateTime(DateTime.Now);
                GString l_ixsFunVyr = parammetry.ixs_fun_vyriz.IsNullOrEmpty ? new GString((string)null) : parammetry.ixs_fun_vyriz;
                GString l_cisReal = parammetry.cis_real.IsNullOrEmpty ? new GString((string)null) : parammetry.cis_real;

                switch (l_agenda)
                {
                    case "rza":

                        RzafcepevProcedure SPv01 = new RzafcepevProcedure(Database);

                        SPv01.SetInParams(0,
                                        l_ixs_fun_predej,
                                        l_ixs_su_predej,
                                        "",
                                        l_drzitelIxsFun,
                                        l_ixsSu,
                                        "",
                                        l_pozn, 0, 1, l_ixp_den, l_subradaInt32, l_ixsFunVyr, l_cisReal, SessionInfo.LicAdr, new GIkc(), SessionInfo.IxsLpc, SessionInfo.IxsZmp);
                        SPv01.Execute();

                        l_navrat.ok = (SPv01.err_code == 0);
                        l_navrat.hlas = SPv01.txt_err.Trim();

                        break;
                    case "vfp":

                        Procedures.gspg_vfppreevid SPvfp = new Procedures.gspg_vfppreevid(Database);

                        SPvfp.SetInParams(0, l_ixs_fun_predej, l_ixs_su_predej, "", l_drzitelIxsFun, l_ixsSu, "", l_pozn, 0, 1, l_ixp_den, l_subradaInt32, l_ixsFunVyr, l_cisReal);
                        SPvfp.Execute();

                        l_navrat.ok = (SPvfp.err_code == 0);
                        l_navrat.hlas = SPvfp.txt_err.Trim();

                        break;
                    case "evz":

                        Procedures.EvidenceProcedure SPevz = new Procedures.EvidenceProcedure(Database);

                        SPevz.SetInParams(0, l_ixs_fun_predej, l_ixs_su_predej, "", l_drzitelIxsFun, l_ixsSu, "", l_pozn, 0, 1, l_ixp_den, l_subradaInt32, l_ixsFunVyr, l_cisReal);
                        SPevz.Execute();

                        l_navrat.ok = (SPevz.err_code == 0);
                        l_navrat.hlas = SPevz.txt_err.Trim();

                        break;
                    case "epo":

                        Procedures.gspg_epopreevid SPepo = new Procedures.gspg_epopreevid(Database);

                        SPepo.SetInParams(0, l_ixs_fun_predej, l_ixs_su_predej, "", l_drzitelIxsFun, l_ixsSu, "", l_pozn, 0, 1, l_ixp_den, l_subradaInt32, l_ixsFunVyr, l_cisReal);
                        SPepo.Execute();

                        l_navrat.ok = (SPepo.err_code == 0);
                        l_navrat.hlas = SPepo.txt_err.Trim();

                        break;
                }
            }

        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void NaplnTempTable(List<GString> list, GPapParamsPreevidDto parammetry, out GPapCommon l_papCommon, out GCommonReturnDto l_navrat, out string l_agenda, out int l_citac, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_NaplnTempTable(list, parammetry, out l_papCommon, out l_navrat, out l_agenda, out l_citac);
                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        private void Trans_Commit_NaplnTempTable(List<GString> list, GPapParamsPreevidDto parammetry, out GPapCommon l_papCommon, out GCommonReturnDto l_navrat, out string l_agenda, out int l_citac)
        {
            l_papCommon = new GPapCommon();
            l_navrat = new GCommonReturnDto();
            l_agenda = l_papCommon.VratAgendu();

            Database.SQL.Execute("delete from vas.wfltpre where log_por_cislo = " + SessionInfo.LogPorCislo);

            l_citac = 0;
            foreach (GString navrhPapir in list)
            {
                string[] l_split = navrhPapir.ToString().Split('|');
                if (l_split[1] != parammetry.ixp_den)
                {
                    Database.SQL.Execute("insert into vas.wfltpre (log_por_cislo, ixp) values (" + SessionInfo.LogPorCislo + ", ?)", new GString(l_split[0].Trim()));
                    l_citac = l_citac + 1;
                }
            }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GCommonReturnDto> IGPapHromadneOperace.ProvedeniPrXxxxx(List<GString> list, GString akce, GPapParamsPreevidDto parametry)
        {
            return this.ProvedeniPrXxxxx(list, akce, parametry, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GCommonReturnDto> ProvedeniPrXxxxx(List<GString> list, GString akce, GPapParamsPreevidDto parametry, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GServiceReadResponse<GCommonReturnDto> l_vysledek = Trans_Commit_ProvedeniPrXxxxx(list, akce, parametry);
                if (newTransaction)
                {
                    Commit();
                }
                return l_vysledek;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        public GServiceReadResponse<GCommonReturnDto> Trans_Commit_ProvedeniPrXxxxx(List<GString> list, GString akce, GPapParamsPreevidDto parametry)
        {
            GCommonReturnDto l_navrat = new GCommonReturnDto();
            l_navrat.hlas= "";
            string l_agenda = PapCommonObj.VratAgendu();
            if (l_agenda != "")
            {
                bool param_zmena_kompetenta = parametry.zmena_kompetenta;
                string l_zmkom = param_zmena_kompetenta ? GResources.GetResourceText(26600019) : "";
                GString jmenoOddeleniDo = new GString("", 50);
                GString jmenoOddeleniZ = new GString("", 50);
                GString ixsFun = SelectImmediateString("SELECT ixs_fun_akt FROM vas.wflspid WHERE vas.wflspid.ixp = ?", list[0]);
                GString l_ixsFun = (akce == "predani" || akce == "prideleni") ? parametry.ixs_fun_akt : SessionInfo.IxsFun;
                jmenoOddeleniDo = SelectImmediateString("SELECT nazev_rf FROM vas.ginsfun WHERE vas.ginsfun.ixs_fun = ?", ixsFun);
                if (!jmenoOddeleniDo.IsNullOrEmpty)
                {
                    jmenoOddeleniZ = SelectImmediateString("SELECT nazev_rf FROM vas.ginsfun WHERE vas.ginsfun.ixs_fun = ?", l_ixsFun);
                    GString l_ixsFunAkt = (akce == "predani" || akce == "prideleni") ? parametry.ixs_fun_akt : SessionInfo.IxsFun;
                    GString l_ixsSu = (akce == "predani" || akce == "prideleni") ? parametry.ixs_SU : SessionInfo.IxsSu;
                    GString l_ixsFVyriz = parametry.ixs_fun_vyriz;
                    string action_do = (akce == "predani") ? "předání" : ((akce == "prideleni") ? "přidělení" : "převzetí");
                    string action_z = (akce == "predani") ? "Předání" : ((akce == "prideleni") ? "Přidělení" : "Převzetí");
                    if (!jmenoOddeleniZ.IsNullOrEmpty)
                    {
                        if (parametry.typ_operace == 1 || parametry.typ_operace == 4)//dokumentu - vlastník dokumentu
                        {
                            Database.SQL.Execute("UPDATE vas.wflspid SET ixs_fun_akt = ?, ixs_su_akt = ? WHERE vas.wflspid.ixp = ?",l_ixsFunAkt, l_ixsSu, list[0]);
                            if (l_ixsFVyriz != "" && !l_ixsFVyriz.IsNullOrEmpty)
                            {
                                Database.SQL.Execute("UPDATE vas." + l_agenda + "spri SET ixs_fun_komp = ?, cis_real = ? WHERE ixs_pri = ?", l_ixsFVyriz, parametry.cis_real, list[0]);
                                if (param_zmena_kompetenta)
                                {
                                    Database.SQL.Execute("UPDATE vas." + l_agenda + "spid SET ixs_fun_komp = ?, cis_real = ? WHERE\tixp = ?", l_ixsFVyriz, parametry.cis_real, list[0]);
                                }
                            }
                            ZapisHist(list[0], GResources.GetResourceText(26600018, action_do, PapCommonObj.VratZkratkuAgendy(l_agenda), jmenoOddeleniZ), GResources.GetResourceText(26600020, action_z, jmenoOddeleniDo, l_zmkom));
                            ZapisHist(list[0], GResources.GetResourceText(26600018, action_do, PapCommonObj.VratZkratkuAgendy(l_agenda), jmenoOddeleniZ), GResources.GetResourceText(26650261, parametry.duvod));
                            l_navrat.hlas = GResources.GetResourceText(26600024, action_z, PapCommonObj.VratZkratkuAgendy(l_agenda), jmenoOddeleniZ, l_zmkom);

                            l_navrat.ok = true;
                        }
                        if (parametry.typ_operace == 2 || parametry.typ_operace == 4)//pripadu - vlastníci všech podúkonů
                        {
                            Database.SQL.Execute("UPDATE vas.wflspid SET ixs_fun_akt = ?, ixs_su_akt = ?" + "\tWHERE vas.wflspid.ixp IN\r\n                                                        (SELECT ixp FROM vas." + l_agenda + "spid WHERE ixs_pri = ?) ", l_ixsFunAkt, l_ixsSu, list[0]);
                            if (l_ixsFVyriz != "" && !l_ixsFVyriz.IsNullOrEmpty)
                            {
                                Database.SQL.Execute("UPDATE vas." + l_agenda + "spid SET ixs_fun_komp = ?, cis_real = ?" + "\tWHERE ixs_pri = ? ", l_ixsFVyriz, parametry.cis_real, list[0]);
                            }
                              
                            ZapisHist(list[0], GResources.GetResourceText(26600021, action_do, PapCommonObj.VratZkratkuAgendy(l_agenda), jmenoOddeleniZ), GResources.GetResourceText(26600020, action_do, jmenoOddeleniDo, l_zmkom));
                            if (parametry.typ_operace == 2)
                            {
                                ZapisHist(list[0], GResources.GetResourceText(26600021, action_do, PapCommonObj.VratZkratkuAgendy(l_agenda), jmenoOddeleniZ), GResources.GetResourceText(26650261, parametry.duvod));
                                l_navrat.hlas = GResources.GetResourceText(26600025, action_z, PapCommonObj.VratZkratkuAgendy(l_agenda), jmenoOddeleniZ, l_zmkom);
                            }
                            else
                            {
                                l_navrat.hlas = GResources.GetResourceText(26600062, action_z, PapCommonObj.VratZkratkuAgendy(l_agenda), PapCommonObj.VratZkratkuAgendy(l_agenda), jmenoOddeleniZ, l_zmkom);
                            }
                            l_navrat.ok = true;
                        }
                        if (parametry.typ_operace == 3)//pripadu jednoho z vedoucích podúkonů (evz – vedoucí projektů, vfp - vedoucí skupin a hlavní vedoucí podúkonů)
                        {
                            Database.SQL.Execute("UPDATE vas.wflspid SET ixs_fun_akt = ?, ixs_su_akt = ?\tWHERE vas.wflspid.ixp = ?", l_ixsFunAkt, l_ixsSu, list[0]);
                            if (l_ixsFVyriz != "" && !l_ixsFVyriz.IsNullOrEmpty)
                            {
                                if (param_zmena_kompetenta)
                                {
                                    Database.SQL.Execute("UPDATE vas." + l_agenda + "spid SET ixs_fun_komp = ?, cis_real = ? WHERE\tixp = ?", l_ixsFVyriz, parametry.cis_real, list[0]);
                                }
                            }
                            ZapisHist(list[0], GResources.GetResourceText(26600023, action_do, PapCommonObj.VratZkratkuAgendy(l_agenda), jmenoOddeleniZ), GResources.GetResourceText(26600020, action_z, jmenoOddeleniDo, l_zmkom));
                            ZapisHist(list[0], GResources.GetResourceText(26600023, action_do, PapCommonObj.VratZkratkuAgendy(l_agenda), jmenoOddeleniZ), GResources.GetResourceText(26650261, parametry.duvod));
                            l_navrat.hlas = GResources.GetResourceText(26600026, action_z, PapCommonObj.VratZkratkuAgendy(l_agenda), jmenoOddeleniZ, l_zmkom);
                            l_navrat.ok = true;
                        }
                    }
                }
            }
            return l_navrat;
        }

        private void ZapisHist(string ixp, string hlas, string poznamka) 
        {
            GWflhpis l_wflhpis = new GWflhpis();
            l_wflhpis.PridejZmenuDoHistorie(ixp, hlas, 5000, 5000, new GInt16(0), poznamka);
        }
	}
}
