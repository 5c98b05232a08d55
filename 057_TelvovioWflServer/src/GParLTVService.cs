using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;

//using Telvovio.General.Threading; // namespace declared by no part
using System.Linq;
using Telvovio.Gin.Server;


namespace Telvovio.Wfl.Server
{
    public class GParLTVService : GAppLogicService<GParLTVDto, GParLTVFilter>, Telvovio.Wfl.Interface.IGParLTV, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        /// <summary>
        /// Vraci seznam všech elektronickych dokumentu + filtruje
        /// </summary>
        /// <param name="Rq">Kriteria vyhledavani paru</param>
        /// <returns>Nalezene pary</returns>
        public GServiceListResponse<GParLTVDto> Trans_List(GServiceListRequest<GParLTVFilter> Rq)
        {
            string ep_pris = this.Configuration.GetDatabaseParameter("gin_pokomltvciz", 0) == 0 ? "pid.s_prij = 0" : "";

            GSelectBuilder select = new GSelectBuilder();

            select.Add("epx.ixp");
            select.Add("epx.typ_elp");
            select.Add("epx.s_sgn");
            select.Add("pid.akt_znacka", "cj");
            select.Add("pid.nazev", "vec");
            select.Add("pid.dat_pod");
            select.Add("pid.dat_zmena", "pidzmena");
            select.Add("pid.ixs_su_akt");
            select.Add("pid.s_ele");

            select.AddSubselect("ginspod.nazev", "vas.ginspod ginspod", "ginspod.ixs_su = pid.ixs_su_akt", "su_nazev");

            select.Add("wflsixb.ixb");
            select.Add("wflsixb.ixs_ulo");
            select.Add("wflsixb.dat_zmena");
            select.Add("wflsixb.dat_mpd");
            select.Add("wflsixb.soubor");
            select.Add("wflsixb.popis", "titulek");
            select.Add("wflsixb.popis_dms", "popis");
            select.Add("wflsixb.pronom_id");

            select.Add("wflsixb.stav_ltv");
            select.AddSubselect("cpad.stav_ltv_txt", "vas.wflcpad cpad", "cpad.stav_ltv=wflsixb.stav_ltv", "stav_ltv_txt");

            select.Add("wflsixb.dat_max_crl");
            select.Add("wflsixb.dat_komplet_ltv");

            select.AddSubselect("MAX(spri.por_cislo)", "vas.wflspri spri", "spri.ixp=pid.ixp AND spri.ixb = wflsixb.ixb AND spri.aktivita = 100", "por_cis_pri");
            select.AddSubselect("MAX(spri.por_cislo)", "vas.wflspri spri", "spri.ixp=pid.ixp AND spri.ixb = wflsixb.ixb AND spri.aktivita = 100", "por_cis_pri");
            select.AddSubselect("sfsp.priz_arch_form", "vas.ginsfsp sfsp", "sfsp.pronom_id = wflsixb.pronom_id AND wflsixb.pronom_id IS NOT NULL", "priz_arch_form");            
            select.AddSubselect("hix.ser_cislo", "vas.wflhixb hix", "hix.ixb=wflsixb.ixb AND hix.ixs_ulo=wflsixb.ixs_ulo", "ser_cislo");

            select.Add("UPPER(wflsixb.typ_soub)", "typ_soub");
            select.Add("UPPER(wflsixb.soubor_pri)", "soubor_pri");
            select.Add("UPPER(wflsixb.kov_typ_soub)", "kov_typ_soub");
                        
            select.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = (SELECT zmenu_prov FROM vas.wflsulo sulo WHERE sulo.ixs_ulo = wflsixb.ixs_ulo)", "nazev_rf_vlozil");
            select.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = wflsixb.zmenu_prov", "nazev_rf");
            
            select.From("vas.wflsixb wflsixb, vas.wflsepx epx, vas.wflspid pid");
            select.Where("wflsixb.aktivita = 100 AND epx.aktivita = 100 AND wflsixb.ixb = epx.ixb AND epx.ixp = pid.ixp AND wflsixb.soubor_pri IN ('pdf', 'PDF', 'asic', 'asice', 'asics', 'p7m')");

            if (ep_pris != null && ep_pris.Length > 0)
            {
                select.Where(ep_pris);
            }

            if (Rq.Filters.Length > 0)
            {
                GDateTime v_datum_Od = new GDateTime();
                GDateTime v_datum_Do = new GDateTime();
                GString v_datumOd_Typ = new GString();
                GString v_stavLTV = new GString("0");

                foreach (GFilter<GParLTVFilter> v_filter in Rq.Filters)
                {
                    if(v_filter.FilterId == GParLTVFilter.state)
                    {
                        v_stavLTV = (GString)v_filter.Value.ToString();
                        continue;
                    }

                    if (v_filter.FilterId == GParLTVFilter.date)
                    {
                        IGDbType[] v_values = v_filter.Values;
                        if (v_values != null && v_values.Length == 2)
                        {
                            v_datum_Od = GDateTime.Parse(v_values[0]);
                            v_datum_Do = GDateTime.Parse(v_values[1]);
                            v_datum_Do = v_datum_Do.AddDays(1);
                        }
                        continue;
                    }

                    if (v_filter.FilterId == GParLTVFilter.type_date)
                    {
                        v_datumOd_Typ = (GString)v_filter.Value.ToString();
                    }
                }

                if (v_datumOd_Typ.HasValue() && v_datum_Od.HasValue() && v_datum_Do.HasValue())
                {
                    if (v_datumOd_Typ == "10") // Datum podani
                    {
                        select.Where("pid.dat_pod >= ? AND pid.dat_pod < ?", v_datum_Od, v_datum_Do);
                    }
                    else if (v_datumOd_Typ == "20") //datum zmeny
                    {
                        select.Where("pid.dat_zmena >= ? AND pid.dat_zmena < ?", v_datum_Od, v_datum_Do);
                    }
                    else if (v_datumOd_Typ == "30") //podepsani                    
                    {
                        select.Where(
                            $"EXISTS (SELECT wflvixb.ixb_orig " +
                             $"FROM vas.wflvixb wflvixb " +
                             $"WHERE wflvixb.ixb_orig = wflsixb.ixb AND wflvixb.dat_podpis >= ? AND wflvixb.dat_podpis < ?)",
                             v_datum_Od, v_datum_Do);
                    }                    
                }
                select.Where("wflsixb.stav_ltv = ?",v_stavLTV);
            }

            var serverDateTime = new GGinscas().GetServerDateTime(false);
            select.Where("((wflsixb.dat_max_crl<=?) OR (wflsixb.dat_max_crl IS NULL))", serverDateTime);
            return select.ExecuteRequest<GParLTVDto>(this, Rq);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceListResponse<GParLTVDto> Telvovio.Wfl.Interface.IGParLTV.List(GServiceListRequest<GParLTVFilter> Rq)
        {
            return List(Rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceListResponse<GParLTVDto> List(GServiceListRequest<GParLTVFilter> Rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_List(Rq);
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

    }
}
