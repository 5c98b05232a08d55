/*
 * Builds the SQL WHERE conditions for the financing list from a set of typed filters and the
 * current server settings. VytvorFiltryFinancovani goes through each filter and either retargets
 * its column or writes its own condition into the GWhereBuilder. It then adds the fixed join and
 * scope conditions for the agenda, the booking mode and the operating mode. The DTO-based "elm"
 * filter goes through DoplnCfuFiltrFin, which ORs together per-DTO ranges built by the
 * four-argument NaplnOdDo. JeNazevSloupce checks every column name before it is spliced into that
 * SQL.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using System;
using System.Collections.Generic;
using System.Text;

namespace Telvovio.Pap.Server
{
    /// <summary>
    /// Implementuje pomocný kód pro rozhraní k agendě - "If-Maska"
    /// </summary>
    public class GPapMaska : GPapServer
    {
        #region GPapMaska Pole - objekty

        /// <summary>
        /// Created on first access through PapServer. It is a separate object from this instance,
        /// and its RezimProvozu, Realizator and EkoXxxRezimKni* values drive the filter branches.
        /// </summary>
        private GPapServer m_PapServer;

        /// <summary>
        /// Created on first access through PapCommonObj. It supplies the agenda code and the
        /// helpers that append range and owner conditions.
        /// </summary>
        private GPapCommon m_PapCommonObj;

        #endregion GPapMaska Pole - objekty

        #region GPapMaska Vlasnosti na classove objekty

        /// <summary>
        /// Poskytuje pristup vlastnostem tridy PapMask
        /// </summary>
        public GPapServer PapServer
        {
            get
            {
                // The instance is created only once and reused on later calls.
                if (m_PapServer == null)
                {
                    m_PapServer = new GPapServer();
                }
                return m_PapServer;
            }
        }

        /// <summary>
        /// Gives lazy access to the shared helper object, created on first access just like
        /// PapServer.
        /// </summary>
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

        #endregion GPapMaska Vlasnosti na certne hodnoty

        #region GPapMaska pomocne metody

        /// <summary>
        /// Naplni od a do podle toho jak je filtr zadany - pokud je pouze jedna hodnota od = do, pokud
        /// </summary>
        /// <param name="filter">Filtr se kterym se pracuje</param>
        ///  <param name="str_od">Vrati se hodnota od</param>
        ///  <param name="str_do">Vrati se hodnota do</param>
        /// <param name="trim">Orizne prazdne znaky</param>
        private void NaplnOdDo(GFilter<FinancingFilter> filter, ref GString str_od, ref GString str_do, bool trim)
        {
            // Both outputs are reset first, so a value left over from an earlier filter never
            // carries into this one.
            str_od = "";
            str_do = "";

            // A single value is placed by its operator, and exactly two values become lower and
            // upper bounds. Any other count, and any operator not listed, leaves both outputs
            // empty.
            switch (filter.Values.Length)
            {
                case 1:
                    {
                        switch ((ECmpOp)filter.Operator)
                        {
                            // Contains sets only the lower bound, just like the greater-than
                            // operators.
                            case ECmpOp.Contains:
                                {
                                    str_od = GString.Parse(filter.Value);
                                    break;
                                }
                            // Equal fills both bounds with the same value. For example, Value
                            // "123" gives str_od = str_do = "123".
                            case ECmpOp.Equal:
                                {
                                    str_od = GString.Parse(filter.Value);
                                    str_do = GString.Parse(filter.Value);
                                    break;
                                }
                            case ECmpOp.GreaterThanOrEqual:
                            case ECmpOp.GreaterThan:
                                {
                                    str_od = GString.Parse(filter.Value);
                                    break;
                                }
                            // Less-than operators fill only the upper bound, leaving str_od empty.
                            case ECmpOp.LessThanOrEqual:
                            case ECmpOp.LessThan:
                                {
                                    str_do = GString.Parse(filter.Value);
                                    break;
                                }
                        }
                        break;
                    }
                case 2:
                    {
                        str_od = GString.Parse(filter.Values[0]);
                        str_do = GString.Parse(filter.Values[1]);
                        break;
                    }
            }

            // Trimming happens after assignment, so whitespace-only input ends up empty and is
            // then skipped by the callers' IsNullOrEmpty checks.
            if (trim)
            {
                str_od = str_od.Trim();
                str_do = str_do.Trim();
            }
        }

        /// <summary>
        /// Naplní where builder pro WflSQLView podle parametrů filtru
        /// </summary>
        /// <param name="filters">Definice všech filtrů ve výpisu</param>
        /// <returns>WhereBuilder s načteným filtrem</returns>
        public GWhereBuilder VytvorFiltryFinancovani(params GFilter<FinancingFilter>[] filters)
        {
            // The agenda code read here chooses column names and join keys throughout the method
            // ("rza" and "evz" get special handling).
            string agenda = PapCommonObj.VratAgendu();
            GWhereBuilder where = new GWhereBuilder();

            // These two buffers are shared by the ac and ac_ag cases, and NaplnOdDo resets them
            // for each filter.
            GString str_od = new GString("", 30);
            GString str_do = new GString("", 30);

            foreach (GFilter<FinancingFilter> filter in filters)
            {
                if (filter != null)
                {
                    // Cases that write their own condition into where set Enabled to false. Cases
                    // that only redirect Column leave it enabled, so the generic condition from
                    // the filter is used.
                    GWhere filterWhere = new GWhere(filter);

                    switch (filter.FilterId)
                    {
                        case FinancingFilter.RzaVymCis:
                            {
                                // In the "rza" agenda, the owner condition is added only when
                                // RezimProvozu is 30 or 40. Other agendas restrict spri.ixs_pri
                                // through a subquery on ixs_fun_akt, with single quotes in the
                                // value doubled.
                                if (agenda == "rza")
                                {
                                    if ((PapServer.RezimProvozu == 30) || (PapServer.RezimProvozu == 40))
                                    {
                                        PapCommonObj.RzaVlastnikPodminka(where, GString.Parse(filter.Value), "szpr", "spri");
                                    }
                                }
                                else
                                {
                                    where.Add(@"spri.ixs_pri in (select ixp FROM vas.wflspid WHERE ixs_fun_akt = '" + Convert.ToString(GString.Parse(filter.Value)).Replace("'", "''") + @"')");
                                }
                                filterWhere.Enabled = false;
                                break;
                            }
                        case FinancingFilter.elm:
                            {
                                // The filter is cast to a DTO-array filter, and its DTOs are
                                // passed on as GPapCfuDto entries for the OR-combined range
                                // condition.
                                DoplnCfuFiltrFin(where,
                                     ((filter as GDtoArrayFilter<FinancingFilter>).Dtos as GPapCfuDto[]));
                                filterWhere.Enabled = false;
                                break;
                            }
                        case FinancingFilter.Nks:
                            {
                                // The column is qualified with the spri alias, taking the name
                                // from the enum member.
                                filterWhere.Column = "spri." + filter.FilterId.ToString();
                                break;
                            }
                        case FinancingFilter.ac:
                            {
                                NaplnOdDo(filter, ref str_od, ref str_do, true);
                                // The "evz" agenda stores this value in ac_ver_zak, and every
                                // other agenda uses ac.
                                string ac = (agenda == "evz") ? "ac_ver_zak" : "ac";

                                // A condition is added only if at least one bound is non-empty
                                // after trimming.
                                if (!str_od.IsNullOrEmpty || !str_do.IsNullOrEmpty)
                                {
                                    PapCommonObj.PripojPodminku(where, "spri." + ac, str_od, str_do);
                                }
                                filterWhere.Enabled = false;

                                break;
                            }
                        case FinancingFilter.ac_ag:
                            {
                                NaplnOdDo(filter, ref str_od, ref str_do, true);

                                if (!str_od.IsNullOrEmpty || !str_do.IsNullOrEmpty)
                                {
                                    PapCommonObj.PripojPodminku(where, "spri.ac_ag", str_od, str_do);
                                }
                                filterWhere.Enabled = false;
                                break;
                            }
                        case FinancingFilter.DatZkRs:
                        case FinancingFilter.UdzMsn:
                            {
                                // These two filters belong to the aaat table, so they are
                                // qualified with that alias instead.
                                filterWhere.Column = "aaat." + filter.FilterId.ToString();
                                break;
                            }
                        default:
                            {
                                // Filter ids not handled above add no condition.
                                filterWhere.Enabled = false;
                                break;
                            }
                    }
                    where.Add(filterWhere);
                }
            }

            StringBuilder podminkaFin = new StringBuilder();

            // The "rza" agenda links spri to spac by ixs_zak, and other agendas link by ixs_pri.
            if (agenda == "rza")
            {
                podminkaFin.Append(" spri.ixs_zak = spac.ixp ");
            }
            else
            {
                podminkaFin.Append(" spri.ixs_pri = spac.ixp ");
            }

            // Mode 0 pins spac to EkoParams.IxpDen. Mode 10 picks its day condition by
            // EkoXxxRezimKniVa (10 or 20), and any other value adds no day condition.
            switch (PapServer.EkoXxxRezimKni)
            {
                case 0:
                    {
                        podminkaFin.Append(@" AND spac.ixp_den = '" + EkoParams.IxpDen + @"' 
                                               AND spri.ixp_den = spac.ixp_den ");
                        break;
                    }
                case 10:
                    {
                        switch (PapServer.EkoXxxRezimKniVa)
                        {
                            case 10:
                                {
                                    podminkaFin.Append(@" AND spri.ixp_den = spac.ixp_den");
                                    break;
                                }
                            case 20:
                                {
                                    // The subquery reads the agenda-specific sden table, for
                                    // example vas.rzasden, limited to EkoParams.Rok.
                                    podminkaFin.Append(" AND spac.ixp_den IN (select sden.ixp_den FROM vas." + agenda + "sden sden WHERE sden.rok = " + EkoParams.Rok + " AND "
                                                              + " spri.ixp_den = spac.ixp_den)");
                                    break;
                                }
                        }
                        break;
                    }
            }

            // Every query is scoped to EkoParams.Ico and Ucs, whatever the modes.
            podminkaFin.Append(" AND spri.ico = '" + EkoParams.Ico + @"' AND spri.ucs = '" + EkoParams.Ucs + @"'");

            // Mode 10 adds the realizator restriction. Mode 20 adds it plus the session's IxsFun.
            if (PapServer.RezimProvozu == 10)
            {
                podminkaFin.Append(" AND spri.cis_real = '" + PapServer.Realizator + @"'");
            }

            if (PapServer.RezimProvozu == 20)
            {
                podminkaFin.Append(" AND spri.cis_real = '" + PapServer.Realizator + @"' AND spri.ixs_fun_komp = '" + SessionInfo.IxsFun +

                                   @"'");
            }

            // Only the fixed join and scope part is kept in WhereSeznam, without the per-filter
            // conditions added earlier.
            this.WhereSeznam = podminkaFin.ToString();
            where.Add(podminkaFin.ToString());
            where.Add("aaat.zmenu_prov = ginszmp.ixs_zmp");

            // The aaat table is joined to spri on the same key that the agenda used for spac.
            if (agenda == "rza")
            {
                where.Add("aaat.ixs_zak = spri.ixs_zak");
            }
            else
            {
                where.Add("aaat.ixs_pri = spri.ixs_pri");
            }

            return where;
        }

        private void DoplnCfuFiltrFin(GWhereBuilder where, GPapCfuDto[] elm)
        {
            // The conditions apply to the agenda-prefixed aaat table, which is also its alias in
            // the subquery, for example "rza" + "aaat" gives "rzaaaat".
            string tabulkaFilters = this.VratAgendu() + "aaat";
            string tabulka = this.VratAgendu();
            tabulka = "spri";
            StringBuilder podminkaCfu = new StringBuilder();               
            {
                // Each DTO becomes one parenthesised group whose conditions are ANDed, and the
                // groups are ORed together.
                for (int i = 0; i < elm.Length; i++)
                {
                    StringBuilder podminka = new StringBuilder();
                    podminka.Append("(");

                    if ((elm[i].Nks != null))
                    {
                        if (!(elm[i].Nks.Start == null) || !(elm[i].Nks.End == null))
                        {
                            // The nks range is added only when at least one bound is non-null and
                            // non-empty. A cfu range below needs only one bound to be non-null.
                            if ((elm[i].Nks.Start != null && !elm[i].Nks.Start.IsNullOrEmpty) || (elm[i].Nks.End != null && !elm[i].Nks.End.IsNullOrEmpty))
                            {
                                podminka.Append(NaplnOdDo("nks", tabulkaFilters, elm[i].Nks.Start, elm[i].Nks.End));
                            }
                        }
                    }

                    if (elm[i].cfu != null)
                    {
                        foreach (KeyValuePair<string, GIntervalDto<GString>> cfu in elm[i].cfu)
                        {
                            if (cfu.Value.Start != null || cfu.Value.End != null)
                            {
                                // The dictionary key is used as the column name, and the
                                // four-argument NaplnOdDo rejects it with ArgumentException unless
                                // JeNazevSloupce accepts it.
                                podminka.Append(NaplnOdDo(cfu.Key, tabulkaFilters, cfu.Value.Start, cfu.Value.End));
                            }
                        }
                    }

                    // A length above 1 means something followed "(". The Substring removes the
                    // trailing "AND " of the last condition before ") OR " is appended, so "( t.a
                    // = '1' AND " becomes "( t.a = '1' ) OR ".
                    if (podminka.Length > 1)
                    {
                        podminkaCfu.Append(podminka.ToString().Substring(0, podminka.Length - 4) + ") OR ");
                    }
                }
                // Cutting 4 characters drops the final " OR ", leaving the groups inside an IN
                // subquery on the agenda's link column.
                if (podminkaCfu.ToString().Length > 0)
                {
                    // The "rza" agenda links the tables on "ixs_zak", the others on "ixs_pri".
                    string column = (this.VratAgendu() == "rza") ? "ixs_zak" : "ixs_pri";
                    where.Add(tabulka + "." + column + " in (select " + tabulkaFilters + "."
                                                              + column + " from vas." + tabulkaFilters + " " + tabulkaFilters + " WHERE "
                                                              + podminkaCfu.ToString().Substring(0, podminkaCfu.Length - 4) + ")");
                }
            }
        }

        /// <summary>
        /// Sestavi podminku {tabulka}.{pole} >= {str_od} AND {tabulka}.{pole} &lt;= {str_do}
        /// pokud jsou obe hodnoty stejne, vznikne jednoznačná podmínka
        /// </summary>
        /// <param name="pole">Sloupec</param>
        /// <param name="tabulka">Tabulka</param>
        /// <param name="str_od">Hodnota od</param>
        /// <param name="str_do">Hodnota do</param>
        /// <returns>Podminka zakoncena AND</returns>
        private string NaplnOdDo(string pole, string tabulka, GString str_od, GString str_do)
        {
            string podminka = "";

            // The column name goes into the SQL text as it is, so it is checked first. An invalid
            // name throws and aborts the whole filter build.
            if (!JeNazevSloupce(pole))
            {
                throw new ArgumentException("Neplatný název sloupce: " + pole, "pole");
            }

            // Only null means a missing bound. An empty or whitespace string still counts as a
            // bound and produces a comparison with ''.
            str_od = (str_od == null) ? null : str_od.Trim();
            str_do = (str_do == null) ? null : str_do.Trim();

            // Single quotes are doubled so each value stays inside its SQL string literal.
            string od = (str_od == null) ? null : str_od.ToString().Replace("'", "''");
            string @do = (str_do == null) ? null : str_do.ToString().Replace("'", "''");

            // A missing bound gives a one-sided condition.
            if (str_od == null)
            {
                // When str_od is null, only an upper bound is produced, for example " t.nks <=
                // '200' AND ".
                podminka = " " + tabulka + "." + pole + " <= '" + @do + "' AND ";
            }
            else if (str_do == null)
            {
                podminka = " " + tabulka + "." + pole + " >= '" + od + "' AND ";
            }
            else if (str_od == str_do)
            {
                // Equal bounds collapse into one equality, for example "100" to "100" gives "
                // t.nks = '100' AND ".
                podminka = " " + tabulka + "." + pole + " = '" + od + "' AND ";
            }
            else
            {
                // For distinct bounds "100" and "200", the result is " t.nks >= '100' AND t.nks <=
                // '200' AND ". The trailing AND is removed by the caller.
                podminka = " " + tabulka + "." + pole + " >= '" + od + "' AND " + tabulka + "." + pole + " <= '" + @do + "' AND ";
            }

            return podminka;
        }

        /// <summary>
        /// Overi, ze nazev sloupce obsahuje pouze pismena, cislice a podtrzitko a nezacina cislici
        /// </summary>
        /// <param name="nazev">Nazev sloupce</param>
        /// <returns>true, pokud jde o platny nazev sloupce</returns>
        private static bool JeNazevSloupce(string nazev)
        {
            // Null, empty and names starting with a digit are rejected. For example, "1abc" fails.
            if (string.IsNullOrEmpty(nazev) || char.IsDigit(nazev[0]))
            {
                return false;
            }
            foreach (char c in nazev)
            {
                // Any character other than a letter, digit or underscore fails the check, so
                // "ac_ag" passes but "a-b" and "a b" do not.
                if (!char.IsLetterOrDigit(c) && c != '_')
                {
                    return false;
                }
            }
            return true;
        }

        #endregion GPapMaska pomocne metody
    }
}
