using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServer.Service; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;

namespace Telvovio.Pap.Server
{
    public class GPapNavrhyProhlService : GAppLogicService<GSmlsiabDto, FilNavrhy>, IGPapNavrhyProhl, ELDENIAServerGenerator482
    {

        private GPapCommon m_PapCommon;

        /// <summary>Sdílená metoda pro práci se smlouvou.</summary>
        public GPapCommon PapCommon
        {
            get
            {
                if(m_PapCommon == null)
                {
                    m_PapCommon = new GPapCommon();
                }
                return m_PapCommon;
            }
        }
        
        /// <summary>Pro načítání dat o návrzích</summary>
        /// <param name="rq">filtr</param>
        /// <returns>data</returns>
        private GSelectBuilder Select(IGAppLogicDataRequest rq)
        {
            
            return new GSelectBuilder<GSmlsiabDto>()
                                .Add("smlsiab.ixp_ext")
                                .Add("smlsiab.typ_ag_ext")
                                .Add("smlsiab.stav_dok")
                                .Add("smlsiab.ixp_den_p")
                                .AddSubselect("smlsden.nazev", "vas.smlsden smlsden", "smlsden.ixp_den = smlsiab.ixp_den_p", "ixp_den_txt")
                                .AddSubselect("ginctag.typ_ag_txt", "vas.ginctag ginctag", "ginctag.typ_ag = smlsiab.typ_ag_ext", "typ_ag_txt")
                                .Add("smlsiab.subrada_p")
                                .Add("smlsiab.ixs_esu")
                                .AddSubselect("ginsesu.esu_txt", " vas.ginsesu ginsesu", "smlsiab.ixs_esu = ginsesu.ixs_esu and ginsesu.ixs_esu <> '0000SE00000M'", "ixs_esu_txt")
                                .Add("smlsiab.ico_esu")
                                .Add("smlsiab.ico")
                                .Add("smlsiab.ucs")
                                .Add("smlsiab.nks")
                                .Add("smlsiab.ac_esu")
                                .Add("smlsiab.popis")
                                .Add("smlsiab.sk_ci")
                                .Add("smlsiab.bu_ci")
                                .Add("smlsiab.ac")
                                .Add("smlsiab.ac_sml")
                                .Add("smlsiab.ktg_typ")
                                .AddSubselect("ginckat.ktg_typ_txt", "vas.ginckat ginckat", "ginckat.ktg_typ = smlsiab.ktg_typ", "ktg_typ_txt")
                                .Add("smlsiab.ixs_typ")
                                .AddSubselect("sslstyp.nazev", "vas.sslstyp sslstyp", "sslstyp.ixs_typ = smlsiab.ixs_typ", "ixs_typ_txt")
                                .Add("smlsiab.dat_uzavreni")
                                .Add("smlsiab.dat_platnost")         
                                .Add("smlsiab.dat_prij_pod")
                                .Add("smlsiab.ixs_fun_vyriz")
                                .Add("smlsiab.ixs_fun_ref")
                                .AddSubselect("ginsfun.nazev_ref", "vas.ginsfun ginsfun", "ginsfun.ixs_fun = smlsiab.ixs_fun_vyriz", "nazev_vyriz")
                                .AddSubselect("ginsfun.nazev_ref", "vas.ginsfun ginsfun", "ginsfun.ixs_fun = smlsiab.ixs_fun_ref", " nazev_ref")
                                .AddSubselect("ginsfun.nazev_ref", "vas.ginsfun ginsfun", "ginsfun.ixs_fun = smlsiab.ixs_fun_akt", " nazev_vlastnik")
                                .Add("smlsiab.poznamka")                                
                                .Add("smlsiab.soutez")
                                .Add("smlsiab.ktg_sml")
                                .AddSubselect("smlckts.ktg_sml_txt", "vas.smlckts smlckts", "smlckts.ktg_sml = smlsiab.ktg_sml", "ktg_sml_txt")
                                .Add("smlsiab.mena")
                                .AddSubselect("ekocmen.mena_zkr", "vas.ekocmen ekocmen", "ekocmen.mena = smlsiab.mena", "mena_txt")
                                .Add("smlsiab.typ_platnost")
                                .AddSubselect("smlctpl.typ_platnost_txt", "vas.smlctpl smlctpl", "smlctpl.typ_platnost = smlsiab.typ_platnost", "typ_platnost_txt")
                                .Add("smlsiab.nazev")
                                .Add("smlsiab.ac_ver_zak")
                                .Add("smlsiab.ac_dok_1")
                                .Add("smlsiab.ac_dok_2")
                                .Add("smlsiab.ucinnost")
                                .Add("smlsiab.ixs_orj")
                                .AddSubselect("ginsorj.nazev", "vas.ginsorj ginsorj", "ginsorj.ixs_orj = smlsiab.ixs_orj", "orj_txt")
                                .Add("smlsiab.cis_real")
                                .AddSubselect("ekosrea.nazev", "vas.ekosrea ekosrea", "ekosrea.ico = smlsiab.ico and ekosrea.cis_real = smlsiab.cis_real", "cis_real_txt")
                                .Add("smlsiab.ixp_sml")
                                .Add("smlsiab.ixs_pri")
                                .Add("smlsiab.c_mena")
                                .Add("smlsiab.kurz")
                                .Add("smlsiab.m")
                                .Add("smlsiab.typ_kurz")
                                .AddSubselect("smlctyk.typ_kurz_txt", "vas.smlctyk smlctyk", "smlctyk.typ_kurz = smlsiab.typ_kurz", "typ_kurz_txt")
                                .Add("smlsiab.dat_ucinnost")
                                .Add("smlsiab.fin_od")
                                .Add("smlsiab.fin_do")
                                .Add("smlsiab.sgn_stav")
                                .AddSubselect("smlcsts.sgn_stav_txt", "vas.smlcsts smlcsts", "smlcsts.sgn_stav = smlsiab.sgn_stav", "sgn_stav_txt")
                                .Add("smlsiab.typ_ceny")
                                .Add("smlsiab.typ_ag_blok")
                                .Add("smlsiab.por_cis_nab")
                                .Add("smlsiab.ixp_nab")
                                .Add("smlsiab.ixs_fun_akt")
                                .Add("smlsiab.dat_zmena")
                                .Add("smlsiab.zmenu_prov")
                                .Add("smlsiab.sk_vl")
                                .Add("smlsiab.bu_vl")
                                .AddSubselect("smlctyk.typ_kurz_txt", "vas.smlctyk smlctyk", "smlctyk.typ_kurz = smlsiab.typ_kurz", "typ_kurz_txt")
                                .AddSubselect("smlctyc.typ_ceny_txt", "vas.smlctyc smlctyc", "smlctyc.typ_ceny = smlsiab.typ_ceny", "typ_ceny_txt")
                                .AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = smlsiab.zmenu_prov", "nazev_rf_zm")
                                .From("vas.smlsiab smlsiab")
                                .OrderBy("smlsiab.dat_zmena");
                                
        }
        /// <summary>Ze zadaného filtru vraťte data tabulky</summary>
        /// <param name="rq">požadavek</param>
        /// <returns>odpověď</returns>
        public GServiceListResponse<GSmlsiabDto> Trans_List(GServiceListRequest<FilNavrhy> rq)
        {
            GWhereBuilder where = new GWhereBuilder();
            String ixsFun = this.SessionInfo.IxsFun.ToString().Trim().Replace("'", "''");
            String pridSub = PapCommon.VratAgendu() == "rza" ? "(select ixs_zak from vas.rzaszpr where ixs_fun= '" + ixsFun + "' and kod_tzp = 20)" : "(select ixp from vas.wflspid where ixs_fun_akt = '" + ixsFun + "')";
            //Načtou se jenom ty které sou aktuálně na fun a ještě k tomu odpovídajou ag
            where.Add("smlsiab.ixs_pri IN " + pridSub);
            where.Add("smlsiab.typ_ag_ext = " + this.SessionInfo.TypAg.ToString());
            return   
                Select(rq)
                .Where(where)
                .ExecuteRequest(this, rq);
        }

        /// <summary>Metoda pro smazání veřejnoprávních smluv</summary>
        /// <param name="rq"> Požadavek na smazání Pap</param>
        /// <returns> Odpověď na mazání smluv</returns>
        public GServiceSaveResponse<GCommonReturnDto> Trans_Commit_Delete(GServiceSaveRequest<GPapSmazatSmlDto> rq)
        {
            GCommonReturnDto rp = new GCommonReturnDto();
            //Proměnná pro smazanou smlouvu
            int pocetNevymazanych = 0;
            //Všechny načtené smlouvy ke smazání
            foreach (GSmlsiabDto item in rq.Data.seznam)
            {
                //nejdříve smazání smlouvy
                if (PapCommon.SmazSml(item, false) == 1)
                {
                    //pokud je daná smlouva generovaná je potřeba zaměřit se generovací verzi PSS
                    if (PapCommon.ObsluzPrizGenSml(item.ixs_pri, item.por_cis_nab, 2, false) == 1)
                    {
                        pocetNevymazanych++;
                    }
                }
            }
            //zjištění počtu načtených smluv a seznamu
            if (rq.Data.seznam.Count > 1)
            {
                //Když je počet smluv větší než 1, vypíše se, kolik se povedlo a kolik nepovedlo vymazat
                rp.hlas = GResources.GetResourceText(26650071, pocetNevymazanych.ToString(), (rq.Data.seznam.Count - pocetNevymazanych).ToString());
            }
            //Vše proběhlo ok
            rp.ok = true;
            return rp;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        GServiceListResponse<GSmlsiabDto> IGPapNavrhyProhl.List(GServiceListRequest<FilNavrhy> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public GServiceListResponse<GSmlsiabDto> List(GServiceListRequest<FilNavrhy> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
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
        [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        GServiceSaveResponse<GCommonReturnDto> IGPapNavrhyProhl.Delete(GServiceSaveRequest<GPapSmazatSmlDto> rq)
        {
            return Delete(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public GServiceSaveResponse<GCommonReturnDto> Delete(GServiceSaveRequest<GPapSmazatSmlDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                GServiceSaveResponse<GCommonReturnDto> response = Trans_Commit_Delete(rq);
                if (newTransaction)
                {
                    base.Commit();
                }
                return response;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw base.GetUnexpectedException(ex);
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
