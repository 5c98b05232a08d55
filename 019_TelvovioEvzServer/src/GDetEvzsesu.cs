using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.DatabaseSupport; // namespace declared by no part
using Telvovio.General.GeneratedBy;
//using Telvovio.General.WorkFlow; // namespace declared by no part
//using Telvovio.Ssl.Server; // namespace declared by no part
using Telvovio.Evz.Interface;
using Telvovio.Pap.Server;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Telvovio.Evz.Server
{
    /// <summary>
    /// X_E100_EVZ_DET_ESU - "Vyvolání detailu vystavovatele".
    /// </summary>
    public class GDetEvzsesu : GEvzServer, ELDENIAServerGenerator482
    {
        private GPapServer m_PapServer;
        public GPapServer PapServer
        {
            get
            {
                if (m_PapServer == null)
                {
                    m_PapServer = new GPapServer();
                }
                return m_PapServer;
            }
        }
        public GServiceReadResponse<GEvzsesuDto> Trans_Read(GServiceReadRequest<GEvzsesuDto> rq)
        {
            GWhereBuilder where = new GWhereBuilder();

            where.Add("evzsesu.ixs_pri", OperatorEnum.Equals, rq.Data.ixs_pri); // parametr z předka
            where.Add("evzsesu.cis_por", OperatorEnum.Equals, rq.Data.cis_por); // parametr z předka
            where.Add("evzsesu.ixs_esu", OperatorEnum.Equals, rq.Data.ixs_esu); // parametr z předka

            where.Add("evzsesu.por_cis_nab", OperatorEnum.Equals, rq.Data.por_cis_nab); //parametr zadávaný ve vyhledávacím filtru

            where.Add("evzsesu.ixs_esu = ginsesu.ixs_esu AND evzsesu.zmenu_prov = ginszmp.ixs_zmp");

            try
            {
                return Select(rq as IGAppLogicDataRequest, false)
                    .Where(where)
                    .ExecuteRequest<GEvzsesuDto>(this, rq, true);
            }
            catch (GNoDataFoundException)
            {
                return null;
            }
        }

        public GServiceListResponse<GEvzsesuDto> Trans_List(GServiceListRequest<FilEvzsesu> rq)
        {
            GWhereBuilder where = new GWhereBuilder();

            //pozor pokud budeme dale přidávat filtr, který nemá název v DB shodný 
            //s názvem filtru, je treba ošetřit v předchozím cyklu nedefinovaný sloupec v SQL
            int pom = 0;
            foreach (GFilter<FilEvzsesu> filter in rq.Filters)
            {
                GWhere w = new GWhere(filter);
                if (filter.FilterId == FilEvzsesu.kabinka_misto) //je to filtr nad doplňkovou tabulkou a jeho název nemá přímou objekťáckou porovnatelnost s názvem tabulky
                {
                    pom = (int)GInt16.Parse(((GBaseFilter<IGDbType>)filter).Value);
                    w.Enabled = false;
                }
                else
                {
                    w.Column = "evzsesu." + filter.FilterId.ToString();
                }

                where.Add(w);
            }

            where.Add(" evzsesu.ixs_esu = ginsesu.ixs_esu AND evzsesu.zmenu_prov = ginszmp.ixs_zmp");
            if (pom == 1)
            {
                where.Add("evzspri.ixs_pri = evzsesu.ixs_pri AND evzspri.ixs_pri = evzspac.ixp AND evzspri.ixp_den = evzspac.ixp_den AND evzspri.ixs_pri = wflspid.ixp");
                if (PapServer.EkoXxxRezimKni == GInt16.Parse((short)10))
                    where.Add("rfu.ixp_den = evzspac.ixp_den AND rfu.ixs_fun = ? AND rfu.subrada = 1 AND rfu.aktivita = 100", SessionInfo.IxsFun);
            }
            //pevně ošetřené, že nebudu mít na DTO více než 3 vyskytující se sady fragmentů
            rq.Fragments = new string[] { "common", "seznam", "detail" };
            return Select(rq, pom == 1)
                .Where(where)
                .ExecuteRequest<GEvzsesuDto>(this, rq);
        }

        public GSelectBuilder Select(IGAppLogicDataRequest rq, bool nabedo)
        {
            string sSpecFields = "";
            if (nabedo)
            {
                // doplnit select o potřebné položky pro odvození příznaku
                sSpecFields = ", vas.wflspid wflspid, vas.evzspac evzspac, vas.evzspri evzspri";
                if (PapServer.EkoXxxRezimKni == GInt16.Parse((short)10))
                {
                    sSpecFields += ", vas.evzvrfu rfu";
                }
            }
            VratAgendu(); //získá stav_aplikace
            var select1 = new GSelectBuilder<GEvzsesuDto>();
            if (nabedo)
            {
                select1.Add("evzspri.s_vz");
                select1.AddSubselect("evzcsvz.s_vz_txt", "vas.evzcsvz evzcsvz", "evzspri.s_vz = evzcsvz.s_vz", "s_vz_txt", null, true)
                .Add("evzspri.nazev", null, null, true).Add("evzspri.ac_ag", null, null, true).Add("evzspri.ac_ver_zak", null, null, true).Add("evzspri.soutez", null, null, true)
                .AddSubselect("sml.soutez_txt", "vas.smlssou sml", "sml.soutez = evzspri.soutez", "soutez_txt", null, true);
            }
            select1.Add("evzsesu.ixs_pri")
            .Add("evzsesu.cis_por")
            .Add("evzsesu.ixs_esu")
            .Add("evzsesu.dat_jis", null, null, true)
            .Add("evzsesu.s_ess")
            .AddSubselect("evzcess.s_ess_txt", "vas.evzcess evzcess", "evzsesu.s_ess = evzcess.s_ess", "s_ess_txt", null, true)
            .Add("evzsesu.dat_vyz")
            .Add("evzsesu.dat_pre_nab")
            .Add("evzsesu.por_cis_nab")
            .Add("evzsesu.dat_vys")
            .Add("evzsesu.zmenu_prov")

            .Add("evzsesu.por_cis_nab", null, null, true)
            .Add("evzsesu.dat_pre_nab", null, null, true)
            .Add("evzsesu.ixs_esu")
            .Add("evzsesu.pr_forma")
            .Add("evzsesu.bu_ci")
            .Add("evzsesu.sk_ci")
            .Add("evzsesu.dat_zmena", null, null, true)
            .Add("evzsesu.zmenu_prov")
            .Add("evzsesu.s_jis", null, null, true)
            .AddSubselect("evzcjis.s_jis_txt", "vas.evzcjis evzcjis", "evzsesu.s_jis = evzcjis.s_jis", "s_jis_txt", null, false)
            .Add("evzsesu.dat_jis")
            // doplňková pole pro LHU
            .Add("evzsesu.ixp_nab")
            .Add("evzsesu.c_nav")
            .Add("evzsesu.dat_lhu_pod")
            .Add("evzsesu.misto_pod")
            .Add("evzsesu.zpu_pod").AddSubselect("evzczpo.zpu_pod_txt", "vas.evzczpo evzczpo", "evzsesu.zpu_pod = evzczpo.zpu_pod", "zpu_pod_txt", null, false)
            .Add("evzsesu.vs_dzd")
            .Add("evzsesu.dis_zad")
            .Add("evzsesu.ss_dzd")
            .Add("evzsesu.vs_dzd")
            .Add("evzsesu.c_nav_bez")
            // dot z esu and osparam
            .Add("ginsesu.esu_txt", "ixs_esu_txt", null, true)
            .Add("ginsesu.ico", "ico_esu", null, true)
            .AddSubselect("gindesu.jmeno", "vas.gindesu gindesu", "evzsesu.ixs_esu = gindesu.ixs_esu and evzsesu.lic_zast = gindesu.lic and evzsesu.por_zast = gindesu.por_zast", "jmeno", null, false)
            .AddSubselect("gindesu.prijmeni", "vas.gindesu gindesu", "evzsesu.ixs_esu = gindesu.ixs_esu and evzsesu.lic_zast = gindesu.lic and evzsesu.por_zast = gindesu.por_zast", "prijmeni", null, false)
            .AddSubselect("gindesu.funkce", "vas.gindesu gindesu", "evzsesu.ixs_esu = gindesu.ixs_esu and evzsesu.lic_zast = gindesu.lic and evzsesu.por_zast = gindesu.por_zast", "funkce", null, false)
            .AddSubselect("gindesu.tel", "vas.gindesu gindesu", "evzsesu.ixs_esu = gindesu.ixs_esu and evzsesu.lic_zast = gindesu.lic and evzsesu.por_zast = gindesu.por_zast", "tel", null, false)
            .AddSubselect("gindesu.mail", "vas.gindesu gindesu", "evzsesu.ixs_esu = gindesu.ixs_esu and evzsesu.lic_zast = gindesu.lic and evzsesu.por_zast = gindesu.por_zast", "mail", null, false)
            .AddSubselect("gindesu.fax", "vas.gindesu gindesu", "evzsesu.ixs_esu = gindesu.ixs_esu and evzsesu.lic_zast = gindesu.lic and evzsesu.por_zast = gindesu.por_zast", "fax", null, false)
            .AddSubselect("gindesu.tit_pred", "vas.gindesu gindesu", "evzsesu.ixs_esu = gindesu.ixs_esu and evzsesu.lic_zast = gindesu.lic and evzsesu.por_zast = gindesu.por_zast", "tit_pred", null, false)
        .AddSubselect("gindesu.tit_za", "vas.gindesu gindesu", "evzsesu.ixs_esu = gindesu.ixs_esu and evzsesu.lic_zast = gindesu.lic and evzsesu.por_zast = gindesu.por_zast", "tit_za", null, false)
           .Add("ginszmp.nazev_rf", null, null, true)
            .From("vas.evzsesu evzsesu, vas.ginszmp ginszmp, vas.ginsesu ginsesu" + sSpecFields);
            if (nabedo)
            {
                select1.OrderBy("evzsesu.ixs_pri");
            }
            else
            {
                select1.OrderBy("evzsesu.ixs_pri, evzsesu.cis_por, evzsesu.por_cis_nab");
            }

            return select1;
        }

        #region GENERATOR SECTION - Do not edit!
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GServiceReadResponse<GEvzsesuDto> Read(GServiceReadRequest<GEvzsesuDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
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
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GServiceListResponse<GEvzsesuDto> List(GServiceListRequest<FilEvzsesu> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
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
                    CondDbDisconnect();
                }
            }
        }
        #endregion


    }
}
