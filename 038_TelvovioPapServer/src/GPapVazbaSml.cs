using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;
using System;

namespace Telvovio.Pap.Server
{


    public class GPapVazbaSml : GPapServer, ELDENIAServerGenerator482
    {
        private GPapCommon m_PapCommon;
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

        public GServiceListResponse<GSmlspidDto> Trans_List(GServiceListRequest<FilSmlspid> rq)
        {
            String agendxxx = PapCommon.VratAgendu();

            GWhereBuilder wa = new GWhereBuilder();

            #region Filtry
            #region Předzpracování hodnot filtru
            String typ_subjektu = "";
            String filterVal = "";

            foreach (GFilter<FilSmlspid> i in rq.Filters)
            {
                GWhere where = new GWhere(i);

                switch (i.FilterId)
                {
                    case FilSmlspid.PrimarniTypSubjektu:
                        typ_subjektu = ((GBaseFilter<IGDbType>)i).Value.ToString();
                        where.Enabled = false; // disabling filter to the SQL statement
                        break;
                    case FilSmlspid.ZaklTypSubjektIc:
                        filterVal = ((GBaseFilter<IGDbType>)i).Value.ToString();
                        where.Enabled = false; // disabling filter to the SQL statement
                        break;
                }
                wa.Add(where);
            }
            #endregion

            if (agendxxx != "rza")
            {
                wa.Add("smlspid.ixp NOT IN(select smlspol.ixp from vas.smlspol smlspol where smlspol.ixp = smlspid.ixp and smlspol.drd NOT IN(11, 17))");
            }

            wa.Add("smlspid.ixp = wflspid.ixp");

            if (agendxxx == "rza")
            {
                GString tmpIcZak = base.SelectImmediateString("select ac from vas.rzaspri where ixs_zak = ?", new IGDbType[] { (GString)filterVal });
                if ((GString)tmpIcZak.Trim() == (GString)null || tmpIcZak.Trim().IsNullOrEmpty == true)
                {
                    tmpIcZak = "xxx";
                }
                wa.Add("smlspid.ac_ver_zak = '" + tmpIcZak.Trim().ToString().Replace("'", "''") + "'");
            }
            else
            {
                if (typ_subjektu == "NAB")
                {
                    wa.Add("smlspid.ixp_nab = '" + filterVal.Trim().Replace("'", "''") + "'");
                }
                else
                {
                    wa.Add("smlspid.ixs_pri = '" + filterVal.Trim().Replace("'", "''") + "'");
                }
            }


            wa.Add("smlspid.ktg_typ in (1600,1605,1610,1615,1620,1622,1624,1630,1635,1640,1650,1652,1654,1690,1691,1692)");

            #endregion

            GServiceListResponse<GSmlspidDto> ret = this.Select(rq)
            .Where(wa)
            .ExecuteRequest<GSmlspidDto>(this, rq);

            foreach (GSmlspidDto item in ret.Data)
            {
                item.stav = VratStav(item.sml_stav);
            }

            return ret;
        }

        public string VratStav(GInt16 param)
        {
            string stav = "";
            switch (param.Value)
            {
                case 10: stav = "N"; break;
                case 20: stav = "E"; break;
                case 30: stav = "Ok"; break;
                case 50: stav = "U"; break;
                case 90: stav = "S"; break;
                default: break;
            }
            return stav;
        }


        #region List
        /// <summary>
        /// This implementation defines the SQL SELECT, which is executed when request comes to the Server.
        /// </summary>
        /// <param name="rq">The actual request (and query associated with it).</param>
        /// <returns>SELECT ... FROM ... builders, referenced by ExecuteRequest later</returns>
        private GSelectBuilder Select(IGAppLogicDataRequest rq)
        {
            String agendxxx = VratAgendu();

            // Define in standard way - only the column direct from the database
            GSelectBuilder selb = new GSelectBuilder<GSmlspidDto>()
                .Add("wflspid.ixs_fun_akt")
                .Add("smlspid.ixp")
                .Add("smlspid.ac_sml")
                .Add("smlspid.ac")
                .Add("smlspid.popis")
                .Add("smlspid.c")
                .Add("smlspid.c_mena")
                .AddSubselect("ekocmen.mena_zkr", "vas.ekocmen ekocmen", "ekocmen.mena = smlspid.mena", "mena_zkr")
                .Add("smlspid.dat_prij_pod")
                .Add("smlspid.dat_uzavreni")
                .Add("smlspid.dat_platnost")
                .Add("smlspid.poznamka")

                .AddSubselect("sslstyp.nazev", "vas.sslstyp sslstyp", "sslstyp.ixs_typ = smlspid.ixs_typ", "sslstyp_nazev")

                .AddSubselect("ginsesu.esu_txt", "vas.ginsesu ginsesu", "ginsesu.ixs_esu = smlspid.ixs_esu", "esu_txt")

                .AddSubselect("ginsfun.nazev_ref", "vas.ginsfun ginsfun", "ginsfun.ixs_fun = smlspid.ixs_fun_vyriz", "nazev_vyriz")
                .AddSubselect("ginsfun.nazev_ref", "vas.ginsfun ginsfun", "ginsfun.ixs_fun = smlspid.ixs_fun_ref", " nazev_ref")
                .Add("smlspid.nks")
                .Add("smlspid.ktg_typ")
                .Add("smlspid.sml_stav")
                .Add("smlspid.ixs_fun_vyriz")
                .Add("smlspid.ixs_fun_ref")

                .Add("smlspid.c_pol")
                .Add("smlspid.c_dod")
                .Add("smlspid.nazev")
                .Add("smlspid.soutez")
                .Add("smlspid.ac_ver_zak")
                .Add("smlspid.ucinnost")
                .Add("smlspid.ac_dok_1")
                .Add("smlspid.ac_dok_2")

                .Add("smlspid.typ_platnost")
                .AddSubselect("smlctpl.typ_platnost_txt", "vas.smlctpl smlctpl", "smlctpl.typ_platnost = smlspid.typ_platnost", "typ_platnost_txt")
                .Add("smlspid.ixs_orj")
                .AddSubselect("ginsorj.nazev", "vas.ginsorj ginsorj", "ginsorj.ixs_orj = smlspid.ixs_orj", "ginsorj_nazev")

                .Add("smlspid.dat_ucinnost")
                .Add("smlspid.ico")
                .Add("smlspid.ucs")

                // castka = soucet celkovych cen vsech polozek smlouvy
                .AddSubselect("sum(smlspol.c_fak)", "vas.smlspol smlspol", "smlspol.ixp = smlspid.ixp and up_stav< 90", "castka")

                .Add("smlspid.fin_od")
                .Add("smlspid.fin_do")
                .Add("smlspid.sgn_stav")
                .Add("smlspid.ixs_pri")
                .Add("smlspid.ixs_esu")
                .Add("smlspid.ixp_nab")
                .Add("smlspid.por_cislo_nab")

                .Add("wflspid.s_ele")
                .Add("wflspid.s_sgn")

                .From("vas.smlspid smlspid, vas.wflspid wflspid", null, null)
                .OrderBy("smlspid.ico,smlspid.ucs,smlspid.nks,smlspid.ac_sml");

            return selb;
        }

        #endregion List

        #region ListPol
        /// <summary>
        /// Polozky smluv
        /// </summary>
        public GServiceListResponse<GSmlspolPapDto> Trans_ListPol(GServiceListRequest<FilSmlspol> rq)
        {
            GWhereBuilder wa = new GWhereBuilder();

            #region Filtry
            #region Předzpracování hodnot filtru

            GString filterVal = new GString("");

            foreach (GFilter<FilSmlspol> i in rq.Filters)
            {
                GWhere where = new GWhere(i);

                switch (i.FilterId)
                {
                    case FilSmlspol.IdSmlouvy:
                        filterVal = ((GBaseFilter<IGDbType>)i).Value.ToString();
                        where.Enabled = false; // disabling filter to the SQL statement
                        break;
                }
                wa.Add(where);
            }
            #endregion

            if (filterVal.IsNullOrEmpty)
            {
                filterVal = "XXXXXXXXXXXX"; // 12 znaku za 0 smluv neexistuje polozka  
            }

            wa.Add("smlspol.ixp = '" + filterVal.ToString().Replace("'", "''") + "'"); // jinak by se bo prve smlouvy vzaly vsechny polozky
            wa.Add("smlspol.rok > 0");
            wa.Add("smlspol.cislo > 0");
            #endregion

            GServiceListResponse<GSmlspolPapDto> list = this.SelectPol(rq).Where(wa).ExecuteRequest<GSmlspolPapDto>(this, rq);

            foreach (GSmlspolPapDto item in list.Data)
            {
                item.stav = VratStav(item.up_stav);
            }

            return list;
        }

        private GSelectBuilder SelectPol(IGAppLogicDataRequest rq)
        {
            String agendxxx = VratAgendu();

            GSelectBuilder selb = new GSelectBuilder<GSmlspolPapDto>()
                .Add("smlspol.ixp")
                .Add("smlspol.rok")
                .Add("smlspol.cislo")
                .Add("smlspol.cis_pol_pla")
                .Add("smlspol.up_stav")
                .Add("smlspol.nazev")
                .Add("smlspol.c")
                .Add("smlspol.ico")
                .Add("smlspol.ucs")
                .Add("smlspol.nks")
                .Add("smlspol.uea")
                .Add("smlspol.ueb")
                .Add("smlspol.uec")
                .Add("smlspol.ued")
                .Add("smlspol.uee")
                .Add("smlspol.uef")
                .Add("smlspol.ueg")
                .Add("smlspol.ueh")
                .Add("smlspol.uei")
                .Add("smlspol.uej")
                .Add("smlspol.te0")
                .Add("smlspol.te1")
                .Add("smlspol.te2")
                .Add("smlspol.te3")
                .Add("smlspol.te4")
                .Add("smlspol.c_fak")
                .Add("smlspol.bu_vl")
                .Add("smlspol.sk_vl")
                .Add("smlspol.ixp_sml")
                .Add("smlspol.rok_sml")
                .Add("smlspol.cislo_sml")
                .Add("smlspol.drd")
                .Add("smlspol.c_obj_sml");
            if (this.ServerContext.TestMinDbVersion(524, 3, 1))
            {
                selb.Add("smlspol.uek")
                .Add("smlspol.uel")
                .Add("smlspol.uem")
                .Add("smlspol.uen")
                .Add("smlspol.te5")
                .Add("smlspol.te6")
                .Add("smlspol.te7")
                .Add("smlspol.te8")
                .Add("smlspol.te9");
            }
            selb.From("vas.smlspol smlspol", null, null)
                .OrderBy("smlspol.ixp, smlspol.cislo");

            return selb;
        }
        #endregion ListPol

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<GSmlspidDto> List(GServiceListRequest<FilSmlspid> rq, bool newTransaction = false)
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
                    CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<GSmlspolPapDto> ListPol(GServiceListRequest<FilSmlspol> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_ListPol(rq);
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
                    CondDbDisconnect();
                }
            }
        }

    }
}
