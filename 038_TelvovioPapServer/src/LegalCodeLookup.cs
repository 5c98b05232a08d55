/*
 * Reads the cduz code list for the current agenda, optionally narrowed by k_s. VytvorWhere
 * captures the nadTyp3 and zakon filters into GInt16 values preset to -1, and turns other filters
 * into cduz column comparisons. Up to two k_s conditions are then added: one tied to zakon, and
 * one from PodminkaCDuz.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
    public partial class LegalCodeLookup : GPapServer, IGPapXxxcduz, IGAppLogic
    {
        public List<GXxxcduzDto> Trans_GetData(params GFilter<FilterXxxcduz>[] filters)
        {
            string l_agenda = VratAgendu();

            // Evz
            GInt16 l_nadTyp = new GInt16(-1);
            // A value of -1 marks the filter as not supplied; VytvorWhere writes into these
            // through their Value property.
            GInt16 l_cis_zakon = new GInt16(-1);

            GWhereBuilder l_where = VytvorWhere(filters, ref l_nadTyp, ref l_cis_zakon);

            string l_cmd = "SELECT cduz.cis_duz, cduz.cis_duz_txt FROM vas." + l_agenda + "cduz cduz";

            // The k_s match applies only when zakon is given, the agenda is evz and nadTyp3 is one
            // of the four listed codes. Zakon 10, 20, 30 or 40 picks a specific text, and any
            // other value falls back to 'Sb.'. Rows with null or empty k_s also satisfy the
            // condition.
            if ((l_cis_zakon != (GInt16)(-1)) && (l_agenda == "evz"))
            {
                if (l_nadTyp == GInt16.Parse(2003) || l_nadTyp == GInt16.Parse(2103) || l_nadTyp == GInt16.Parse(2403) || l_nadTyp == GInt16.Parse(2603))
                {
                    string l_s = "";
                    switch (l_cis_zakon.Value)
                    {
                        case 10:
                            l_s = "č. 199/1994Sb.";
                            break;
                        case 20:
                            l_s = "č. 40/2004Sb.";
                            break;
                        case 30:
                            l_s = "č. 137/2006Sb.";
                            break;
                        case 40:
                            l_s = "č. 134/2016Sb.";
                            break;
                        default:
                            l_s = "Sb.";
                            break;
                    }

                    l_where.Add("cduz.k_s = '" + l_s + "' OR cduz.k_s is null OR cduz.k_s =''");
                }
            }

            // When PodminkaCDuz is set, rows whose k_s equals it are excluded, while rows with
            // null or empty k_s are kept; quotes in the value are doubled.
            if ((PodminkaCDuz != null) && !PodminkaCDuz.IsNullOrEmpty)
            {
                l_where.Add("cduz.k_s <> '" + PodminkaCDuz.ToString().Replace("'", "''") + "' OR cduz.k_s is null OR cduz.k_s =''");
            }

            return FillDto<GXxxcduzDto>(l_cmd, l_where, " ORDER BY cduz.cis_duz_txt");
        }

        private GWhereBuilder VytvorWhere(GFilter<FilterXxxcduz>[] filters, ref GInt16 i_nadTyp3, ref GInt16 i_cis_zakon)
        {
            GWhereBuilder where = new GWhereBuilder();

            foreach (GFilter<FilterXxxcduz> filter in filters)
            {
                GWhere porovnani = new GWhere(filter);

                // These two filters set the captured values and are disabled; all other filters
                // compare against the cduz column named after the filter id.
                switch (filter.FilterId)
                {
                    case FilterXxxcduz.nadTyp3:
                        i_nadTyp3.Value = ((GInt16)filter.Value).Value;
                        porovnani.Enabled = false;
                        break;
                    case FilterXxxcduz.zakon:
                        i_cis_zakon.Value = ((GInt16)filter.Value).Value;
                        porovnani.Enabled = false;
                        break;
                    default:
                        porovnani.Column = "cduz." + filter.FilterId.ToString();
                        break;
                }
                where.Add(porovnani);
            }
            return where;
        }
    }
}
