using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;

using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Data;

namespace Telvovio.Pap.Server
{
    public partial class GPapSablonyService
    {        
        private GPapCommon m_PapCommon;
        public GPapCommon PapCommon
        {
            get
            {
                if (m_PapCommon == null)
                    m_PapCommon = new GPapCommon();
               
                return m_PapCommon;
            }
        }

        #region Sablony

        private GSelectBuilder Select(IGAppLogicDataRequest rq)
        {                   
            PapCommon.VratAgendu();

            return new GSelectBuilder<GSmlxsblDto>()
                    .Add("smlssbl.ixs_sbl")
                    .Add("smlssbl.id_ext")
                        .Add("smlssbl.aktivita")                     
                        .Add("smlssbl.zkratka")
                        .Add("smlssbl.nazev")
                        .Add("smlssbl.poznamka")
                        .Add("smlssbl.dat_od")
                        .Add("smlssbl.dat_do")
                        .Add("smlssbl.typ_ste")
                        .Add("smlssbl.s_opak")
                        .Add("smlssbl.typ_ag")
                    .AddSubselect("ginctag.typ_ag_txt", "vas.ginctag ginctag", "ginctag.typ_ag = smlssbl.typ_ag", "typ_ag_txt")
                        .Add("smlssbl.ixs_fun")
                        .Add("smlssbl.dat_zmena")
                        .Add("smlssbl.zmenu_prov")
                        .Add("smldsbl.id_tem")
                        .Add("smldsbl.lic")
                        .Add("smldsbl.ixs_esu")
                        .Add("smldsbl.ico_esu")
                        .Add("smldsbl.ico")
                        .Add("smldsbl.ucs")
                        .Add("smldsbl.nks")
                        .Add("smldsbl.ac_esu")
                        .Add("smldsbl.popis")
                        .Add("smldsbl.vs")
                        .Add("smldsbl.ks")
                        .Add("smldsbl.ss")
                        .Add("smldsbl.sk_vl")
                        .Add("smldsbl.bu_vl")
                        .Add("smldsbl.sk_ci")
                        .Add("smldsbl.bu_ci")
                        .Add("smldsbl.ixp_den")
                        .Add("smldsbl.subrada_p")
                        .Add("smldsbl.mena")
                        .Add("smldsbl.c_mena")
                        .Add("smldsbl.s_tem")
                        .Add("smldsbl.ktg_typ")
                        .Add("smldsbl.ixs_typ")
                        .Add("smldsbl.aktivita", "aktivita_dsbl")
                        .Add("smldsbl.dat_uzavreni")
                        .Add("smldsbl.dat_platnost")
                        .Add("smldsbl.dat_prij_pod")
                        .Add("smldsbl.ixs_fun_vyriz")
                        .Add("smldsbl.ixs_fun_ref")
                        .Add("smldsbl.poznamka", "poznamka_dsbl")
                        .Add("smldsbl.ktg_sml")
                        .Add("smldsbl.typ_platnost")
                    .AddSubselect("smlctpl.typ_platnost_txt", "vas.smlctpl smlctpl", "smlctpl.typ_platnost = smldsbl.typ_platnost", "typ_platnost_txt")
                        .Add("smldsbl.nazev", "nazev_dsbl")
                        .Add("smldsbl.ac_dok_1")
                        .Add("smldsbl.ac_dok_2")
                        .Add("smldsbl.ucinnost")
                        .Add("smldsbl.ixs_orj")
                        .Add("smldsbl.cis_real")
                        .Add("smldsbl.ixp_sml")
                        .Add("smldsbl.m")
                        .Add("smldsbl.typ_kurz")
                    .AddSubselect("smlctyk.typ_kurz_txt", "vas.smlctyk smlctyk", "smlctyk.typ_kurz = smldsbl.typ_kurz", "typ_kurz_txt")
                        .Add("smldsbl.dat_ucinnost")
                        .Add("smldsbl.fin_od")
                        .Add("smldsbl.fin_do")
                        .Add("smldsbl.sgn_stav")
                        .Add("smldsbl.typ_ceny")
                    .AddSubselect("smlctyc.typ_ceny_txt", "vas.smlctyc smlctyc", "smlctyc.typ_ceny = smldsbl.typ_ceny", "typ_ceny_txt")
                        .Add("smldsbl.ixs_fun_akt")
                        .Add("smldsbl.ixs_ref_zast")
                        .Add("smldsbl.c_sazba_pen")
                        .Add("smldsbl.proc_sazba_pen")
                        .Add("smldsbl.typ_pen")
                        .Add("smldsbl.zak_upr")
                        .Add("smldsbl.priz_spo")
                        .Add("smldsbl.typ_spo")
                        .Add("smldsbl.c_spo")
                        .Add("smldsbl.proc_spo")
                        .Add("smldsbl.priz_uroc")
                        .Add("ginsfun.nazev_ref")
                        .Add("ginszmp.nazev_rf", "nazev_rf_zm")
                        .Add("ginsesu.esu_txt")
                        .Add("smlsden.nazev", "nazev_den")
                        .Add("ginckat.ktg_typ_txt")
                        .Add("sslstyp.nazev", "nazev_typ")
                        .Add("ginsfu1.nazev_rf", "nazev_rf_vyriz")
                        .Add("ginsfu2.nazev_rf", "nazev_rf_ref")
                        .Add("ginsfu3.nazev_rf", "nazev_rf_akt")
                        .Add("ginsorj.nazev", "nazev_orj")
                        .Add("ginsorj.kod_orj")
                        .Add("smlsden.ixp_den" + SqlConcat + "'#'" + SqlConcat + DbFunctions.Trim("vas.fn_int_to_string(smlrdac.subrada)") + SqlConcat + "'#'", "id_knih")
                        .Add(DbFunctions.Trim("smlsden.nazev") + SqlConcat + "'(subřada '" + SqlConcat + DbFunctions.Trim("vas.fn_int_to_string(smlrdac.subrada)") + SqlConcat + "', rok '" + SqlConcat + DbFunctions.Trim("vas.fn_int_to_string(smlsden.rok)") + SqlConcat + "')'", "naz_knih")
                    .AddSubselect("ekocmen.mena_zkr", "vas.ekocmen ekocmen", "ekocmen.mena = smldsbl.mena", "mena_txt")
                        .Add("ginsfun.nazev_rf")
                    .AddSubselect("smlckts.ktg_sml_txt", "vas.smlckts smlckts", "smlckts.ktg_sml = smldsbl.ktg_sml", "ktg_sml_txt")
                    .From(@"vas.smlssbl smlssbl, vas.smldsbl smldsbl, vas.ginsfun ginsfun, vas.ginszmp ginszmp,
                                     vas.ginsesu ginsesu, vas.smlsden smlsden, vas.ginckat ginckat, vas.sslstyp sslstyp,
                                     vas.ginsfun ginsfu1, vas.ginsfun ginsfu2, vas.ginsfun ginsfu3, vas.ginsorj ginsorj, vas.smlrdac smlrdac")
                    .OrderBy("smlssbl.nazev ");

        }
        public GServiceListResponse<GSmlxsblDto> Trans_List(GServiceListRequest<FilSablony> rq)
        {
            PapCommon.VratAgendu();
            GWhereBuilder wb = new GWhereBuilder();
            GString filtrace = "";
            foreach (var filter in rq.Filters)
            {
                GWhere wr = new GWhere(filter);
                if (filter.FilterId == FilSablony.fSablIdFormulare)
                {
                    filtrace = filter.Value.ToString();
                    //s filtrem nepracujeme
                    wr.Enabled = false;
                }
                wb.Add(wr);

            }
            wb.Add("smlssbl.typ_ag = " + this.SessionInfo.TypAg.ToString());

            wb.Add("smlssbl.ixs_sbl = smldsbl.ixs_sbl AND smlssbl.ixs_fun = ginsfun.ixs_fun AND smlssbl.zmenu_prov = ginszmp.ixs_zmp AND smldsbl.ixs_esu = ginsesu.ixs_esu"
                           + @"
                              AND smldsbl.ixp_den = smlsden.ixp_den AND smldsbl.ixp_den = smlrdac.ixp_den AND smldsbl.subrada_p = smlrdac.subrada AND smlsden.ixp_den = smlrdac.ixp_den
                              AND smlsden.aktivita = 100 AND smlrdac.akt_subrady = 100 AND smlssbl.ixs_fun = '" + this.SessionInfo.IxsFun + @"' AND smldsbl.ktg_typ = ginckat.ktg_typ AND smldsbl.ixs_typ = sslstyp.ixs_typ"
                           + @"
                              AND smldsbl.ixs_fun_vyriz = ginsfu1.ixs_fun AND smldsbl.ixs_fun_ref = ginsfu2.ixs_fun AND smldsbl.ixs_fun_akt = ginsfu3.ixs_fun"
                           + @"
                              AND smldsbl.ixs_orj = ginsorj.ixs_orj AND smlssbl.aktivita = 100");


            var response = Select(rq).Where(wb).ExecuteRequest<GSmlxsblDto>(this, rq);

            foreach (GSmlxsblDto zaznam in response.Data)
            {
                zaznam.zkratka = zaznam.zkratka.Trim();
                zaznam.nazev = zaznam.nazev.Trim();
                zaznam.poznamka = zaznam.poznamka.Trim();
            }

            return response;
        }

        public GServiceReadResponse<GSmlUpdAddsblDto> Trans_Read(GServiceReadRequest<GSmlxsblDto> rq)
        {
            // Pomocna hlavicka
            GSmlxsblDto Hlavicka = new GSmlxsblDto();
            Hlavicka.ixs_sbl = rq.Data.ixs_sbl;

            return new GSmlUpdAddsblDto()
            {
                sblHlav = NactiSmlssbl(Hlavicka.ixs_sbl)
                ,
                sblPol = NactiSmldsbl(Hlavicka.ixs_sbl)
            };

        }

        public GSmlssblDto Trans_NactiSmlssbl(GString a_IxsSte)

        {
            string sql = (GString)@"Select ixs_sbl SubjectCode,  
                            			id_ext,  
                            			aktivita,  
                            			zkratka,  
                            			nazev,  
                            			poznamka,  
                            			dat_od,  
                            			dat_do,  
                            			typ_ste TaxType,  
                            			s_opak,  
                            			typ_ag AgType,  
                            			ixs_fun,  
                            			dat_zmena,  
                            			zmenu_prov From vas.smlssbl WHERE ixs_sbl = ?";


            var sqlResult = FillDto<GSmlssblDto>(sql, a_IxsSte.Trim());

            if (sqlResult.Count() == 0)
            {
                throw new GException(26600013, 26650054);
            }

            return sqlResult[0];
        }

        public GSmldsblDto Trans_NactiSmldsbl(GString a_IxsSte)
        {
            string sql = (GString)@"Select ixs_sbl, 
                            id_tem,  
                			lic,  
                			ixs_esu,  
                			ico_esu,  
                			ico,  
                			ucs,  
                			nks,  
                			ac_esu,  
                			popis,  
                			vs,  
                			ks,  
                			ss,  
                			sk_vl,  
                			bu_vl,  
                			sk_ci,  
                			bu_ci,  
                			ixp_den,  
                			subrada_p,  
                			mena,  
                			c_mena,  
                			s_tem,  
                			ktg_typ,  
                			ixs_typ,  
                			aktivita,  
                			dat_uzavreni,  
                			dat_platnost,  
                			dat_prij_pod,  
                			ixs_fun_vyriz,  
                			ixs_fun_ref,  
                			poznamka,  
                			ktg_sml,  
                			typ_platnost,  
                			nazev,  
                			ac_dok_1,  
                			ac_dok_2,  
                			ucinnost,  
                			ixs_orj,  
                			cis_real,  
                			ixp_sml,  
                			m,  
                			typ_kurz,  
                			dat_ucinnost,  
                			fin_od,  
                			fin_do,  
                			sgn_stav,  
                			typ_ceny,  
                			ixs_fun_akt From vas.smldsbl WHERE ixs_sbl = ?";


            var sqlResult = FillDto<GSmldsblDto>(sql, a_IxsSte.Trim());

            if (sqlResult.Count() == 0)
            {
                throw new GException(26600014, 26650055);
            }

            return sqlResult[0];
        }


        public GServiceSaveResponse<GSmlUpdAddsblDto> Trans_Commit_Update(GServiceSaveRequest<GSmlUpdAddsblDto> rq)
        {
            GSmlUpdAddsblDto rsp = rq.Data;

            rsp.ok = true;
            rsp.hlas = "";

            if (!this.KontrolaVlastnika(rq.Data.sblHlav.SubjectCode))
            {
                rsp.hlas = GResources.GetResourceText(26650065);
                rsp.ok = false;
            }
            else
            {
                string pPovinnaPole = this.KontrolaPovinnaPole(rq.Data);
                if (pPovinnaPole != "")
                {
                    rsp.hlas = GResources.GetResourceText(26650066, pPovinnaPole);
                    rsp.ok = false;
                }
            }           

            if (rsp.ok)
                rsp.ok = SaveSablona(rsp, "edit");

            return rsp;
        }
        public  bool SaveSablona(GSmlUpdAddsblDto l_zaznam, string mode)
        {
            bool res_bool = false;


            if (l_zaznam.sblHlav.id_ext == null) l_zaznam.sblHlav.id_ext = new GString();
            if (l_zaznam.sblHlav.dat_do == null) l_zaznam.sblHlav.dat_do = new GDate();
            if (l_zaznam.sblHlav.dat_od == null) l_zaznam.sblHlav.dat_od = new GDate();

            l_zaznam.sblHlav.ixs_fun = this.SessionInfo.IxsFun;
            l_zaznam.sblHlav.aktivita = GInt16.Parse(100);
            l_zaznam.sblHlav.AgType = this.SessionInfo.TypAg;


            l_zaznam.sblPol.aktivita = GInt16.Parse(100);
            l_zaznam.sblHlav.TaxType = GInt16.Parse(0);
            l_zaznam.sblHlav.s_opak = GInt16.Parse(0);
            l_zaznam.sblPol.ixs_esu = "0000SE00000M";
            if (l_zaznam.sblPol.ico.IsNullOrEmpty) l_zaznam.sblPol.ico = this.EkoParams.Ico;
            if (l_zaznam.sblPol.ucs.IsNullOrEmpty) l_zaznam.sblPol.ucs = this.EkoParams.Ucs;
            if (l_zaznam.sblPol.nks.IsNullOrEmpty) l_zaznam.sblPol.nks = this.EkoParams.Nks;
            l_zaznam.sblPol.ks = GString.Parse("0");
            l_zaznam.sblPol.mena = GInt16.Parse(0);
            l_zaznam.sblPol.c_mena = GDecimal.Parse(0);
            l_zaznam.sblPol.s_tem = GInt16.Parse(0);
            l_zaznam.sblPol.cis_real = PapCommon.InitaplSel01503(l_zaznam.sblPol.ixs_fun_vyriz, (short)2, false);
            l_zaznam.sblPol.typ_platnost = GInt16.Parse(0);
            if (l_zaznam.sblPol.ixs_orj.IsNullOrEmpty)
            {
                var ixsOrj = PapCommon.GetIxsOrj(l_zaznam.sblPol.ixs_fun_vyriz, false);

                if (ixsOrj.IsNullOrEmpty)
                    ixsOrj = "0000SG00000C";

                l_zaznam.sblPol.ixs_orj = ixsOrj;
            }

            l_zaznam.sblPol.m = GDecimal.Parse(1);
            l_zaznam.sblPol.typ_kurz = GInt16.Parse(20);
            l_zaznam.sblPol.typ_ceny = GInt16.Parse(10);

            // bez toho naplnit vlastní knihu nezvládneme
            if (l_zaznam.sblPol.ktg_sml == null ||
                l_zaznam.sblPol.ktg_sml.IsNull ||
                l_zaznam.sblPol.ktg_sml == GInt16.Parse(-10)
                )
            {
                l_zaznam.sblPol.ktg_sml = GInt16.Parse(0);
            }

            // bez toho neuložíme, neboť kontrola
            if (l_zaznam.sblPol.typ_ceny == null ||
              l_zaznam.sblPol.typ_ceny.IsNull ||
              l_zaznam.sblPol.typ_ceny == GInt16.Parse(-10)
              )
            {
                l_zaznam.sblPol.typ_ceny = GInt16.Parse(0);
            }

            if (l_zaznam.sblPol.lic == null)
                l_zaznam.sblPol.lic = new GString(this.SessionInfo.LicAdr);
            if (l_zaznam.sblPol.ico_esu == null)
                l_zaznam.sblPol.ico_esu = new GString();
            if (l_zaznam.sblPol.ac_esu == null)
                l_zaznam.sblPol.ac_esu = new GString();
            if (l_zaznam.sblPol.vs == null)
                l_zaznam.sblPol.vs = new GString();
            if (l_zaznam.sblPol.ks == null)
                l_zaznam.sblPol.ks = new GString();
            if (l_zaznam.sblPol.ss == null)
                l_zaznam.sblPol.ss = new GString();
            if (l_zaznam.sblPol.sk_vl == null)
                l_zaznam.sblPol.sk_vl = new GString();
            if (l_zaznam.sblPol.bu_vl == null)
                l_zaznam.sblPol.bu_vl = new GString();
            if (l_zaznam.sblPol.sk_ci == null)
                l_zaznam.sblPol.sk_ci = new GString();
            if (l_zaznam.sblPol.bu_ci == null)
                l_zaznam.sblPol.bu_ci = new GString();
            if (l_zaznam.sblPol.ktg_typ == null)
                l_zaznam.sblPol.ktg_typ = PapCommon.VratKtgTypZSsl(l_zaznam.sblPol.ixs_typ, false);
            if (l_zaznam.sblPol.dat_prij_pod == null)
                l_zaznam.sblPol.dat_prij_pod = new GDateTime();
            if (l_zaznam.sblPol.ac_dok_2 == null)
                l_zaznam.sblPol.ac_dok_2 = new GString();
            if (l_zaznam.sblPol.ac_dok_1 == null)
                l_zaznam.sblPol.ac_dok_1 = new GString();
            if (l_zaznam.sblPol.ucinnost == null)
                l_zaznam.sblPol.ucinnost = new GString();
            if (l_zaznam.sblPol.ixp_sml == null)
                l_zaznam.sblPol.ixp_sml = new GString();
            if (l_zaznam.sblPol.poznamka == null)
                l_zaznam.sblPol.poznamka = new GString();
            if (l_zaznam.sblPol.nazev == null)
                l_zaznam.sblPol.nazev = new GString();
            if (l_zaznam.sblPol.fin_od == null)
                l_zaznam.sblPol.fin_od = new GInt16();
            if (l_zaznam.sblPol.fin_do == null)
                l_zaznam.sblPol.fin_do = new GInt16();
            if (l_zaznam.sblPol.sgn_stav == null)
                l_zaznam.sblPol.sgn_stav = new GInt16();

            // 3. Priprava, zavolani systemove procedury pro update hlavicky
            res_bool = PapCommon.UlozSmlssbl(l_zaznam.sblHlav, mode, false) == GInt16.Parse(1);
            // 4. Volani systemove procedury pro update detailu
            if (res_bool)
                res_bool = PapCommon.UlozSmldsbl(l_zaznam.sblPol, mode, false) == GInt16.Parse(1);



            return res_bool;
        }
       

        public GServiceSaveResponse<GSmlUpdAddsblDto> Trans_Commit_Insert(GServiceSaveRequest<GSmlUpdAddsblDto> rq)
        {
            GSmlUpdAddsblDto rsp = rq.Data;

            rsp.ok = true;
            rsp.hlas = "";
            string pPovinnaPole;
            pPovinnaPole = KontrolaPovinnaPole(rq.Data);
            if (pPovinnaPole != "")
            {
                rsp.hlas = GResources.GetResourceText(26650066, pPovinnaPole);
                rsp.ok = false;
            }

            if (rsp.ok)
            {
                rsp.sblHlav.SubjectCode = GenerateIxx("smlrsbl");
                rsp.sblPol.ixs_sbl = rsp.sblHlav.SubjectCode;
                rsp.sblPol.id_tem = (GString)(PapCommon.VratAgendu().ToUpper() + "sa - ") + rsp.sblHlav.SubjectCode;
                rsp.ok = SaveSablona(rsp, "insert");

            }

            return rsp;
        }

        public GServiceSaveResponse<GSmlxsblDto> Trans_Commit_Delete(GServiceSaveRequest<GSmlxsblDto> rq)
        {
            GSmlxsblDto rsp = rq.Data;

            rsp.ok = true;
            rsp.hlas = "";

            if (!this.KontrolaVlastnika(rq.Data.ixs_sbl))
            {
                rsp.hlas = GResources.GetResourceText(26650065);
                rsp.ok = false;
            }

            if (rsp.ok)
                DeleteSablona(rsp);

            return rsp;
        }

        public void DeleteSablona(GSmlxsblDto l_zaznam)
        {
            this.Database.SQL.Execute(@"UPDATE vas.smlssbl  SET aktivita  = 900, dat_zmena = " + this.Database.DBConst.Sysdate + @",  zmenu_prov = ? 
                                       WHERE   ixs_sbl = ?", this.SessionInfo.IxsZmp, l_zaznam.ixs_sbl);
        }

        public bool Trans_KontrolaVlastnika(GString ixs_sbl)
        {
            bool res_bool = false;
            GString l_ixsFunAkt;

            l_ixsFunAkt = SelectImmediateString(@"Select smldsbl.ixs_fun_akt from vas.smldsbl smldsbl where ixs_sbl = ?", ixs_sbl);

            if (l_ixsFunAkt != null)
                if (!l_ixsFunAkt.IsNullOrEmpty)
                    if (l_ixsFunAkt == this.SessionInfo.IxsFun)
                        res_bool = true;

            return res_bool;
        }

        private void VlozText(StringBuilder l_sb, string text)
        {
            if (l_sb.ToString().Length > 0) l_sb.Append(", ");
            l_sb.Append(text);
        }

        private string KontrolaPovinnaPole(GSmlUpdAddsblDto zaznam)
        {
            StringBuilder l_sb = new StringBuilder();

            if (zaznam.sblHlav.zkratka.IsNullOrEmpty)
                this.VlozText(l_sb, GResources.GetResourceText(26650056));
            if (zaznam.sblHlav.nazev.IsNullOrEmpty)
                this.VlozText(l_sb, GResources.GetResourceText(26650067));
            if (zaznam.sblPol.ixp_den.IsNullOrEmpty)
                this.VlozText(l_sb, GResources.GetResourceText(26650058));
            if (zaznam.sblPol.ixs_fun_vyriz.IsNullOrEmpty)
                this.VlozText(l_sb, GResources.GetResourceText(26650059));
            if (zaznam.sblPol.ixs_fun_ref.IsNullOrEmpty)
                this.VlozText(l_sb, GResources.GetResourceText(26650060));
            if (zaznam.sblPol.ixs_fun_akt.IsNullOrEmpty)
                this.VlozText(l_sb, GResources.GetResourceText(26650061));
            if (zaznam.sblPol.ktg_sml == null || zaznam.sblPol.ktg_sml.IsNull)
                this.VlozText(l_sb, GResources.GetResourceText(26650062));
            if (zaznam.sblPol.ixs_typ == null ||
                zaznam.sblPol.ixs_typ.IsNull)
                this.VlozText(l_sb, GResources.GetResourceText(26650063));
            if (zaznam.sblPol.typ_ceny == null ||
                zaznam.sblPol.typ_ceny.IsNull)
                this.VlozText(l_sb, GResources.GetResourceText(26650064));



            return l_sb.ToString();
        }

        #endregion
    }

    public partial class GPapSablonyService : GAppLogicService<GSmlxsblDto, FilSablony>, IGPapSablony, ELDENIAServerGenerator482
    {
        #region Sablony

        //DebuggerNonUserCode se používá, aby se nezobrazovalo telo vytvorenych metod v debuggeru
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceListResponse<GSmlxsblDto> IGPapSablony.List(GServiceListRequest<FilSablony> rq)
        {
            return List(rq, true);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<GSmlxsblDto> List(GServiceListRequest<FilSablony> rq, bool newTransaction = false)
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
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }
        
        //DebuggerNonUserCode se používá, aby se nezobrazovalo telo vytvorenych metod v debuggeru
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GSmlUpdAddsblDto> IGPapSablony.Read(GServiceReadRequest<GSmlxsblDto> rq)
        {
            return Read(rq, true);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GSmlUpdAddsblDto> Read(GServiceReadRequest<GSmlxsblDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();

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

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GSmlssblDto NactiSmlssbl(GString a_IxsSte, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();

                return Trans_NactiSmlssbl(a_IxsSte);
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
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GSmldsblDto NactiSmldsbl(GString a_IxsSte, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();

                return Trans_NactiSmldsbl(a_IxsSte);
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

        //DebuggerNonUserCode se používá, aby se nezobrazovalo telo vytvorenych metod v debuggeru
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceSaveResponse<GSmlUpdAddsblDto> IGPapSablony.Update(GServiceSaveRequest<GSmlUpdAddsblDto> rq)
        {
            return Update(rq, true);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<GSmlUpdAddsblDto> Update(GServiceSaveRequest<GSmlUpdAddsblDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();

                var response = Trans_Commit_Update(rq);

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

        //DebuggerNonUserCode se používá, aby se nezobrazovalo telo vytvorenych metod v debuggeru
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceSaveResponse<GSmlUpdAddsblDto> IGPapSablony.Insert(GServiceSaveRequest<GSmlUpdAddsblDto> rq)
        {
            return Insert(rq, true);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<GSmlUpdAddsblDto> Insert(GServiceSaveRequest<GSmlUpdAddsblDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();

                var response = Trans_Commit_Insert(rq);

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

        //DebuggerNonUserCode se používá, aby se nezobrazovalo telo vytvorenych metod v debuggeru
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceSaveResponse<GSmlxsblDto> IGPapSablony.Delete(GServiceSaveRequest<GSmlxsblDto> rq)
        {
            return Delete(rq, true);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<GSmlxsblDto> Delete(GServiceSaveRequest<GSmlxsblDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();

                var response = Trans_Commit_Delete(rq);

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

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public bool KontrolaVlastnika(GString ixs_sbl, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();

                return Trans_KontrolaVlastnika(ixs_sbl);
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
        #endregion
    }
}
