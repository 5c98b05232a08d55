using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;


namespace Telvovio.Wfl.Server
{
    /// <summary> Workflow - Existing TimeStamps </summary>
    public class GExpirationOfTimeStampsService : GAppLogicService<GExpirationOfTimeStampsDto, GExpirationOfTimeStampsFilter>, IGParExpirationOfTimeStamps, ELDENIAServerGenerator482
    {
        /// <summary> Seznam _DES_WFL_EOTS2_AKT </summary>
        public GServiceListResponse<GExpirationOfTimeStampsDto> Trans_List(GServiceListRequest<GExpirationOfTimeStampsFilter> rq)
        {
            var v_select = new GSelectBuilder();
            // item properties
            Select(rq, v_select);
            // execute
            return v_select.ExecuteRequest<GExpirationOfTimeStampsDto>(this, rq);
        }

        /// <summary> Nastavení filtrů pro výběr </summary>
        private void SetFilters(GServiceListRequest<GExpirationOfTimeStampsFilter> rq, GSelectBuilder v_select)
        {
            GWhereBuilder v_where = new GWhereBuilder();
            bool v_sprij_0 = false;
            bool v_sprij_1 = false;
            bool v_sprij_2 = false;

            // projdu všechny filtry
            foreach (GFilter<GExpirationOfTimeStampsFilter> v_filter in rq.Filters)
            {
                if (v_filter.FilterId == GExpirationOfTimeStampsFilter.date_expirace)
                {
                    IGDbType ExpiracniDatum = v_filter.Value;
                    v_where.Add(" wflscer.dat_do < ? ", ExpiracniDatum);
                }

                if (v_filter.FilterId == GExpirationOfTimeStampsFilter.skar_znak)
                {
                    string cjVlz = v_filter.Value.ToString();
                    v_where.Add("(SELECT sspz.skar_znak FROM vas.sslsspz sspz WHERE sspz.spis_pl = pid.spis_pl AND sspz.spis_znak=pid.spis_znak) = ?", new GString(cjVlz));
                }

                if (v_filter.FilterId == GExpirationOfTimeStampsFilter.spis_uzel)
                {
                    string strZpo = v_filter.Value.ToString();
                    v_where.Add("pid.ixs_su_akt = ?", new GString(strZpo));
                }

                if (v_filter.FilterId == GExpirationOfTimeStampsFilter.vyrizeni)
                {
                    foreach (IGDbType s_ul_obo_value in v_filter.Values)
                    {
                        string s_ul_obo = s_ul_obo_value.ToString();
                        if (s_ul_obo == "0") // V obou úložištích jako stejný dokument
                        {
                            v_where.Add("pid.s_uloz = 1");
                        }
                        else if (s_ul_obo == "1") // Ve stavu obou úložišť není stejný dokument
                        {
                            v_where.Add("pid.stav_pis IN (20, 30, 40)");
                        }
                    }
                }

                if (v_filter.FilterId == GExpirationOfTimeStampsFilter.typ_doc)
                {
                    foreach (IGDbType s_prij_value in v_filter.Values)
                    {
                        string s_prij = s_prij_value.ToString();
                        if (s_prij == "0") // Dosud nepřijato
                        {
                            v_sprij_0 = true;
                        }

                        if (s_prij == "1") // Přijato
                        {
                            v_sprij_1 = true;
                        }

                        if (s_prij == "2") // Eseruňáci
                        {
                            v_sprij_2 = true;
                        }
                    }

                    if (v_sprij_0 && v_sprij_1)
                    {
                        v_where.Add("pid.s_prij IN (0, 1)");
                    }

                    if (v_sprij_0 && !v_sprij_1)
                    {
                        v_where.Add("pid.s_prij IN (0)");
                    }

                    if (!v_sprij_0 && v_sprij_1)
                    {
                        v_where.Add("pid.s_prij IN (1)");
                    }

                    if (v_sprij_2)
                    {
                        v_where.Add("epx.typ_elp IN (0, 20)");
                    }
                }
            }

            if (!v_sprij_0 && !v_sprij_1)
            {
                v_where.Add("pid.s_prij IN (-1)");
            }

            if (!v_sprij_2)
            {
                v_where.Add("epx.typ_elp IN (0)");
            }

            v_select.Where(v_where);
        }

        /// <summary> Podmínky výběru </summary>
        private void Select(GServiceListRequest<GExpirationOfTimeStampsFilter> rq, GSelectBuilder v_select)
        {
            v_select.Add("epx.ixp");
            v_select.Add("epx.typ_elp");
            v_select.Add("epx.s_sgn");
            v_select.Add("sixb.ixb");
            v_select.Add("sixb.ixs_ulo");
            v_select.Add("sixb.dat_zmena");
            v_select.Add("sixb.zmenu_prov");
            v_select.Add("pid.akt_znacka", "cj");
            v_select.Add("pid.nazev", "vec");
            v_select.Add("pid.dat_pod");
            v_select.Add("pid.ixs_su_akt");
            v_select.AddSubselect("ginspod.nazev", "vas.ginspod ginspod", "ginspod.ixs_su = pid.ixs_su_akt", "su_nazev");
            v_select.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = sixb.zmenu_prov", "nazev_rf");
            v_select.Add("sixb.soubor");
            v_select.Add("UPPER(sixb.soubor_pri)", "soubor_pri");
            v_select.Add("wflscer.ixs_cer");
            v_select.Add("wflscer.jmeno");
            v_select.Add("wflscer.dat_do");

            SetFilters(rq, v_select);

            FromExpirationOfTimeStamps(v_select);
            WhereExpirationOfTimeStamps(v_select);
        }

        private void FromExpirationOfTimeStamps(GSelectBuilder v_select)
        {
            v_select.From("vas.wflsixb sixb");
            v_select.From("vas.wflsepx epx");
            v_select.From("vas.wflscer wflscer");
            v_select.From("vas.wflspid pid");
        }

        private void WhereExpirationOfTimeStamps(GSelectBuilder v_select)
        {
            v_select.Where("sixb.aktivita = 100 AND epx.aktivita = 100 AND " +
                          " sixb.ixb = epx.ixb AND " +
                          " epx.ixp = pid.ixp AND " +
                          " EXISTS (SELECT vixb.ixs_ulo_orig FROM vas.wflvixb vixb where vixb.ixs_ulo_orig = sixb.ixs_ulo AND vixb.typ_sgn IN (3,4) AND vixb.aktivita = 100) AND " +
                          "EXISTS (SELECT hver.ixs_ulo_orig FROM vas.wflhver hver WHERE hver.ixs_ulo_orig = sixb.ixs_ulo AND hver.typ_sgn IN (3,5) AND hver.aktivita = 100) AND" +
                          " ( select MAX(ixs_cer) from vas.wflhver where ixs_ulo_orig = sixb.ixs_ulo AND typ_sgn IN (3,5) and dat_podpisu = " +
                          " (select max(dat_podpisu) from vas.wflhver where ixs_ulo_orig = sixb.ixs_ulo AND typ_sgn IN (3,5))" +
                          "  ) = wflscer.ixs_cer AND " +
                          "wflscer.ixs_cer IS NOT NULL AND wflscer.ixs_cer NOT IN ('0000AWC0000A') " +
                          " ORDER BY sixb.dat_zmena desc");
        }

        #region ELDENIA
        #region IGParExpirationOfTimeStamps

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.43.0.0")]
        GServiceListResponse<GExpirationOfTimeStampsDto> IGParExpirationOfTimeStamps.List(GServiceListRequest<GExpirationOfTimeStampsFilter> rq)
        {
            return List(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.43.0.0")]
        public GServiceListResponse<GExpirationOfTimeStampsDto> List(GServiceListRequest<GExpirationOfTimeStampsFilter> rq, bool newTransaction = false)
        {
            try
            {
            	if (newTransaction)
            	{
            		this.ReinitServerContext();
            	}

                return this.Trans_List(rq);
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
                    this.CondDbDisconnect();
                }
            }
        }

        #endregion
        #endregion
    }
}
