/*
 * Builds the ESS code-list query for the current agenda's cess table from the caller's filters.
 * Five filter ids are read into local values and disabled as comparisons. The WHERE text is then
 * assembled by string concatenation, with one branch taken when nadTyp03 is absent and another
 * when it is present. Results are sorted by s_ess_txt, and each DTO's values are trimmed before
 * the list is returned.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using System;
using System.Collections.Generic;

namespace Telvovio.Pap.Server
{
    public partial class GPapXxxcess : GPapServer, IGPapXxxcess
    {
        public List<GXxxcessDto> Trans_GetData(params GFilter<FilterXxxcess>[] filters)
        {

            #region Inicializace
            string l_agenda = VratAgendu();
            // Filtrovat jen ON LINE ESS?      
            bool l_onlineonly = false;
            GInt16 l_nadTyp = new GInt16();
            GInt16 l_nadTyp2 = new GInt16();
            // Nadrizeny typ 3 - slouzi jako priznak, ktere ESS zobrazovat
            GInt16 l_nadTyp3 = new GInt16();
            GString l_agendaRoz = new GString("");
            GWhereBuilder where = new GWhereBuilder();

            // Nacteni parametru dotazu do lokalnich promennych
            foreach (GFilter<FilterXxxcess> filter in filters)
            {
                GWhere porovnani = new GWhere(filter);

                switch (filter.FilterId)
                {
                    case FilterXxxcess.CIS_ESS:
                        l_nadTyp = GInt16.Parse(porovnani.Value);
                        porovnani.Enabled = false;
                        break;
                    case FilterXxxcess.ONLINEONLY:
                        l_onlineonly = (GInt16.Parse(porovnani.Value) == GInt16.Parse(1));
                        porovnani.Enabled = false;
                        break;
                    case FilterXxxcess.nadTyp03:
                        l_nadTyp3 = GInt16.Parse(porovnani.Value);
                        porovnani.Enabled = false;
                        break;
                    case FilterXxxcess.NAD_TYP:
                        l_nadTyp2 = GInt16.Parse(porovnani.Value);
                        porovnani.Enabled = false;
                        break;
                    case FilterXxxcess.AG_ROZ:
                        l_agendaRoz = GString.Parse(porovnani.Value);
                        porovnani.Enabled = false;
                        break;
                    default:
                        break;
                }
                where.Add(porovnani);
            }

            #endregion

            // Starting with 1=1 lets every later condition be appended the same way, with ' and '.
            string l_sqlWhere = " where 1=1";

            // Without nadTyp03, the condition comes from GPapCommon.NastavPodminkuEss, using
            // NAD_TYP and AG_ROZ. That happens only when CIS_ESS is absent and ONLINEONLY is not
            // 1; ONLINEONLY replaces it with the fixed online code list.
            if (l_nadTyp3.IsNull)
            {
                String l_podmink;
                if (l_nadTyp.IsNull)
                    l_podmink = new GPapCommon().NastavPodminkuEss(l_nadTyp2, l_agendaRoz).ToString();
                else
                    l_podmink = "";
                if (l_onlineonly)
                {
                    l_podmink = null;
                }
                // A leading 'where' keyword in the returned condition is stripped so the rest can
                // follow ' and '. For example, ' where s_ess > 0' trims to 'where s_ess > 0' and
                // then becomes ' s_ess > 0'.
                if (l_podmink != null)
                {
                    l_podmink = l_podmink.ToString().Trim();
                    if ((l_podmink != "") && (l_podmink.ToString().Substring(0, 5).ToLower() == "where"))
                    {
                        l_podmink = l_podmink.ToString().Substring(5);
                    }
                }
                // A CIS_ESS value selects that one code. Combined with ONLINEONLY, both conditions
                // must hold.
                if (!l_nadTyp.IsNull)
                {
                    l_sqlWhere = l_sqlWhere + " and s_ess = " + l_nadTyp.ToString();
                }
                // Online vs. jednorázové
                if (l_onlineonly)
                {
                    l_sqlWhere += " and s_ess IN ( 35, 36, 37, 38, 40, 44, 45, 65, 75, 80, 85 )";
                }
                if (l_podmink != null && l_podmink != "")
                {
                    l_sqlWhere = l_sqlWhere + " and " + l_podmink;
                }
            }
            else
            {
                // With nadTyp03 set, ONLINEONLY, NAD_TYP and AG_ROZ have no effect. A nadTyp03 of
                // 1 allows s_ess above 0 and below 40, or 91 and 95. Any other value allows 40 to
                // 97 except 91 and 95. A CIS_ESS value replaces both ranges.
                if (l_nadTyp.IsNull)
                {
                    if (l_nadTyp3 == 1)
                    {
                        l_sqlWhere += " and (s_ess > 0 and s_ess< 40) or (s_ess IN(91, 95))";
                    }
                    else
                    {
                        l_sqlWhere += " and s_ess > 39 and s_ess < 98 and s_ess NOT IN (91, 95)";
                    }
                }
                else
                {
                    l_sqlWhere = l_sqlWhere + " and s_ess = " + l_nadTyp.ToString();
                }
            }
            // The table name is the agenda prefix plus 'cess'; for example, agenda 'evz' reads
            // vas.evzcess.
            string l_sqlCmd = "SELECT s_ess, s_ess_txt FROM vas." + l_agenda + "cess " + l_sqlWhere + " ORDER BY s_ess_txt";

            // Trimování stringů tady kde se k nim dostanu, nezachraníme, tady už je pozdě
            List<GXxxcessDto> l_xxxcess = FillDto<GXxxcessDto>(l_sqlCmd);
            foreach (var c in l_xxxcess)
            {
                c.TrimValues();
            }
            return l_xxxcess;
        }
    }
}
