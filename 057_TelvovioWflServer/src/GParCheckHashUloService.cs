using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
using System.Collections.Generic;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Implementace služby GParCheckHashUlo.
    /// </summary>
    public class GParCheckHashUloService : GAppLogicService<GCheckHashUloDto, GCheckHashUloFilter>, IGParCheckHashUlo, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Trans_List
        /// </summary>
        /// <param name="rq">Request.</param>
        /// <returns>GServiceListResponse<GCheckHashUloDto>.</returns>
        public GServiceListResponse<GCheckHashUloDto> Trans_List(GServiceListRequest<GCheckHashUloFilter> rq)
        {
            try 
            {
                return Select(rq).ExecuteRequest<GCheckHashUloDto>(this, rq);
            }
            catch (GException ex)
            {
                throw new GException(32000039, 32000067, ex);
            }
        }

        private GWhereBuilder SetFilters(GServiceListRequest<GCheckHashUloFilter> rq)
        {
            var where = new GWhereBuilder();
            GDateTime datMin = new GDateTime();
            GDateTime datMax = new GDateTime();
            GBoolean filSpravo = false;
            GBoolean filNenactene = false;
            GBoolean filZpracovane = false;
            GBoolean filNeuspesne = false;
            GBoolean filZkontrolovane = false;
            GBoolean filChybejici = false;
            GBoolean filNeplatne = false;

            foreach (var filter in rq.Filters)
            {
                if (filter.FilterId == GCheckHashUloFilter.type_date)
                {
                    if (int.Parse(filter.Value.ToString()) == 40) filSpravo = true;
                }
                else if (filter.FilterId == GCheckHashUloFilter.date)
                {
                    var zuj = filter.Values;
                    if (zuj != null && zuj.Length == 2)
                    {
                        datMin = GDateTime.Parse(zuj[0]);
                        datMax = GDateTime.Parse(zuj[1]);
                    }
                }
                else if (filter.FilterId == GCheckHashUloFilter.doc_type)
                {
                    foreach (var value in filter.Values)
                    {
                        if (int.Parse(value.ToString()) == 0) filNenactene = true;
                        if (int.Parse(value.ToString()) == 1) filZpracovane = true;
                        if (int.Parse(value.ToString()) == 2) filNeuspesne = true;
                    }
                }
                else if (filter.FilterId == GCheckHashUloFilter.another)
                {
                    foreach (var value in filter.Values)
                    {
                        if (int.Parse(value.ToString()) == 3) filZkontrolovane = true;
                        if (int.Parse(value.ToString()) == 4) filChybejici = true;
                        if (int.Parse(value.ToString()) == 5) filNeplatne = true;
                    }
                }
            }

            if (datMin.IsNull || datMax.IsNull)
            {
                datMax = new GDateTime(DateTime.Now);
                datMin = new GDateTime(datMax.BaseValue.Subtract(new TimeSpan(30, 0, 0, 0)));
            }

            datMax = new GDateTime(datMax.BaseValue.AddDays(1));
            if (filSpravo == true)
            {
                where.Add("hixb.dat_mpd >= ? AND hixb.dat_mpd < ?", datMin, datMax);
            }
            else
            {
                where.Add("hixb.dat_zmena >= ? AND hixb.dat_zmena < ?", datMin, datMax);
            }

            if (filNenactene || filZpracovane || filNeuspesne)
            {
                string typ_elp_str = string.Empty;

                if (filNenactene) typ_elp_str = "0";
                if (filZpracovane) typ_elp_str += ", 20";

                if (filNeuspesne)
                {
                    typ_elp_str += ", 10, 30, 40, 50";
                }
                
                typ_elp_str = typ_elp_str.TrimStart(',');

                string typ_elp_stav = $" (SELECT epx.typ_elp FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb AND epx.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb))  IN ({typ_elp_str})";
                if (filNeuspesne == true)
                {
                    string sub = $" (({typ_elp_stav.Trim()}) OR ((SELECT epx.typ_elp FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb AND epx.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)) IS NULL))";
                    where.Add(sub);
                }
                else
                {
                    where.Add(typ_elp_stav);
                }
            }

            if (filZkontrolovane)
            {
                where.Add("hixb.aktivita = 100");
            }
            if (filChybejici)
            {
                where.Add("(SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb) IS NOT NULL");
            }

            if (filNeplatne)
            {
                var listChybejici = new List<string>();
                var testString = string.Empty;

                if (filNeplatne)
                {
                    if (LoginInfo.DatabaseType == GCommon.DatabaseType.SqlServer)
                    {
                        listChybejici.Add("((len(sulo.soubor_h)=0) OR (sulo.soubor_h IS NULL))");
                        listChybejici.Add("((len(sulo.soubor_h2)=0) OR (sulo.soubor_h2 IS NULL))");
                    }
                    else
                    {
                        listChybejici.Add("((length(sulo.soubor_h)=0) OR (sulo.soubor_h IS NULL))");
                        listChybejici.Add("((length(sulo.soubor_h2)=0) OR (sulo.soubor_h2 IS NULL))");
                    }
                }

                foreach (var s in listChybejici)
                {
                    testString += s + " OR ";
                }

                testString = testString.TrimEnd(new[] { 'O', 'R', ' ' });
                testString = string.Format("({0})", testString);
                where.Add(testString);
            }

            return where;
        }

        private GSelectBuilder Select(GServiceListRequest<GCheckHashUloFilter> rq)
        {
            GSelectBuilder select = new GSelectBuilder();
            select.AddSubselect("Max(epx.ixp)", "vas.wflsepx epx", "epx.ixb = hixb.ixb", "ixp");
            select.AddSubselect("epx.typ_elp", "vas.wflsepx epx",
                "epx.ixb = hixb.ixb AND epx.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)",
                "typ_elp");
            select.Add("hixb.ixb");
            select.Add("hixb.ser_cislo");
            select.Add("hixb.ixs_ulo");
            select.AddSubselect("count(*)", "vas.wflsixb sixb",
                "sixb.ixb=hixb.ixb AND sixb.ixs_ulo=hixb.ixs_ulo", "is_in_sixb");
            select.Add("sulo.soubor_h", "hash1_sulo");
            select.Add("sulo.soubor_h2", "hash256_sulo");
            select.Add("sulo.alg_h", "algh1_sulo");
            select.Add("sulo.alg_h2", "algh256_sulo");

            select.Add("hixb.dat_zmena");
            select.Add("hixb.soubor");
            select.Add("hixb.soubor_h", "hash1_hixb");
            select.Add("hixb.soubor_h2", "hash256_hixb");
            select.Add("hixb.alg_h", "algh1_hixb");
            select.Add("hixb.alg_h2", "algh256_hixb");

            select.Add("hixb.aktivita");
            select.Add("hixb.dat_mpd");
            
            select.Add("hixb.zmenu_prov");
            select.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = hixb.zmenu_prov", "zmenu_prov_txt");
            select.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = (SELECT zmenu_prov FROM vas.wflsulo sulo WHERE sulo.ixs_ulo = hixb.ixs_ulo)", "nazev_rf_vlozil");

            select.From("vas.wflhixb hixb, vas.wflsulo sulo");
            select.Where("hixb.ixs_ulo = sulo.ixs_ulo");
            select.Where("1 = 1");
            GWhereBuilder filters = SetFilters(rq);
            select.Where(filters);
            select.OrderBy("hixb.dat_zmena DESC");
            return select;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceListResponse<GCheckHashUloDto> IGParCheckHashUlo.List(GServiceListRequest<GCheckHashUloFilter> rq)
        {
            return List(rq, true);
        }

        /// <summary>
        /// List
        /// </summary>
        /// <param name="rq">Request.</param>
        /// <param name="newTransaction">Příznak nové transakce.</param>
        /// <returns>GServiceListResponse<GCheckHashUloDto>.</returns>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<GCheckHashUloDto> List(GServiceListRequest<GCheckHashUloFilter> rq, bool newTransaction = false)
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
    }
}
