/*
 * Serves a list of sslstyp entries (ixs_typ and nazev) for a selection, limited to rows with
 * aktivita 100 and, when a ktg_typ filter is given, to a fixed set of ktg_typ values. The
 * interface GetData opens a fresh server context, Trans_GetData builds the WHERE conditions and
 * runs the query through FillDto, and VytvorWhere splits the incoming filters into values consumed
 * here and generic column conditions. The consumed values travel back through out parameters, with
 * -1 or an empty string meaning the filter was not sent. The agenda from VratAgendu and the
 * RPXxxVieRizsip setting steer which ktg_typ condition is used.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
/// <summary>
/// Výběr,enum: FilterSslstyp
/// </summary>
	public class GPapVybSslstyp : /*gengen1*/GPapServer, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGPapVybSslstyp/*gengen1*/ 
	{

		/// <summary>
		/// Entry point for callers through the interface: it always runs as a new transaction, so
		/// the server context is reinitialised before the query and the connection is conditionally
		/// released after it.
		/// </summary>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]List<GSslstypDto> IGPapVybSslstyp.GetData(GFilter<FilterSslstyp>[] filters) => GetData(filters, true);

		/// <summary>
		/// The public overload defaults to false so server code already inside a transaction can
		/// reuse its context and connection; only with true are ReinitServerContext and
		/// CondDbDisconnect called.
		/// </summary>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]public List<GSslstypDto> GetData(GFilter<FilterSslstyp>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) ReinitServerContext();
				return Trans_GetData(filters);
			}
			catch (GException)
			{
				// GException is passed on unchanged; any other exception is wrapped by
				// GetUnexpectedException before it leaves.
				throw;
			}
			catch (Exception _e___)
			{
				throw GetUnexpectedException(_e___);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}


       public List<GSslstypDto> Trans_GetData(params GFilter<FilterSslstyp>[]/*mgroup=enum*/ filters)
        {
            string l_agendaid = VratAgendu();//local
            GString a_soutez = new GString("",30); //attributes
            GInt16 a_ktg_typ = new GInt16(-1); //attributes
            GInt16 a_ktg_typ_od = new GInt16(-1); //attributes
            GInt16 a_ktg_typ_do = new GInt16(-1); //attributes
            // VytvorWhere overwrites all four values, and each one stays at -1 or empty when its
            // filter is absent.
            GWhereBuilder where = VytvorWhere(filters, out a_soutez, out a_ktg_typ, out a_ktg_typ_od, out a_ktg_typ_do);
            // The type conditions apply only when a ktg_typ filter arrived; an explicit -1 counts
            // the same as no filter.
            if (a_ktg_typ.Value != -1)
            {
                // For type 2010 the RPXxxVieRizsip setting decides: 1 keeps only ixs_typ values
                // marked priz_sip = 10 for the requested soutez in the agenda's vsip table, and 0
                // excludes four fixed ixs_typ codes. In agenda rza any other type is replaced by
                // the pair 2700 and 2701; otherwise the type must match exactly. Whichever branch
                // runs, the fixed ktg_typ list is then added as a separate condition.
                if (a_ktg_typ.ToString() == "2010" && RPXxxVieRizsip == 1)
                {
                    where.Add("sslstyp.ktg_typ = " + a_ktg_typ.ToString() + "  AND  ( sslstyp.ixs_typ IN( SELECT ixs_typ FROM " + l_agendaid + "vsip WHERE soutez = '" + EscapeSql(a_soutez) + "' AND priz_sip = 10 ))");
                }
                else if (a_ktg_typ.ToString() == "2010" && RPXxxVieRizsip == 0)
                {
                    where.Add("sslstyp.ktg_typ = " + a_ktg_typ.ToString() + " AND ( sslstyp.ixs_typ NOT IN('0000040201AX','0000040201BS','0000040201CN','0000040201DI')) ");
                }
                else if (l_agendaid == "rza")
                {
                    where.Add("sslstyp.ktg_typ in (2700,2701)");
                }
                else
                {
                    where.Add("sslstyp.ktg_typ = " + a_ktg_typ.ToString());
                }
                where.Add(@"sslstyp.ktg_typ in (
            2001, 2002, 2003, 2004, 2005, 2006, 2010, 
            2020, 2022, 2023, 2024, 2026, 2027, 2028, 2029, 2030, 2032,
            2034, 2036, 2038, 2040, 2041, 2042, 2043, 2044, 2045, 2048,
            2049, 2050, 2061, 2063, 2065, 2071, 2073, 2081, 2083, 2091,
            2093, 2101, 2102, 2103, 2104, 2105, 2106, 2107, 2111, 2113,
            2115, 2117, 2119, 2120, 2121, 2123, 2125, 2127, 2129, 2131,
            2135, 2137, 2139, 2149, 2201, 2202, 2203, 2204, 2205, 2212,
            2222, 2225, 2231, 2238, 2239, 2246, 2248, 2249, 2401, 2402,
            2403, 2404, 2405, 2406, 2407, 2411, 2413, 2415, 2417, 2419,
            2420, 2421, 2423, 2425, 2427, 2429, 2431, 2435, 2437, 2439,
            2449, 2412, 2414, 2426, 2430, 2433, 2085, 2087, 2441, 2442,
            2443, 2444, 2445, 2416, 2428, 2438, 2440, 2448,
            2422, 2424, 2432, 2434, 2408,
            2601, 2602, 2603, 2604, 2605, 2606, 2607, 2611, 2613, 2615,
            2617, 2619, 2620, 2621, 2623, 2625, 2627, 2629, 2631, 2635,
            2637, 2639, 2649, 2612, 2614, 2626, 2630, 2633, 2085, 2087,
            2641, 2642, 2643, 2644, 2645, 2616, 2628, 2638, 2640, 2648,
            2622, 2624, 2632, 2634, 2608,
            2609, 2636, 2646, 2610, 2618, 2647, 2650, 2651, 2652, 2653, 2654, 2700, 2701)");
            }
            // The range applies only when both bounds are given, and both bounds are exclusive: od
            // 2000 and do 2100 admit 2001 through 2099.
            if (a_ktg_typ_od.Value != -1 && a_ktg_typ_do.Value != -1)
            {
                where.Add("sslstyp.ktg_typ > " + a_ktg_typ_od.ToString() + " AND  sslstyp.ktg_typ < " + a_ktg_typ_do.ToString());
            }
            where.Add("sslstyp.aktivita = 100");
            // Only ixs_typ and nazev are read; FillDto adds the collected conditions and sorts the
            // result by name.
            string select = @" SELECT sslstyp.ixs_typ,   
		                             sslstyp.nazev  
                                FROM vas.sslstyp sslstyp";
            return FillDto<GSslstypDto>(select, where, "ORDER BY sslstyp.nazev ASC");
        }

        /// <summary>
        /// Every out value is reset first, so a filter absent from the array leaves its sentinel:
        /// -1 for the numbers and empty for soutez.
        /// </summary>
        private GWhereBuilder VytvorWhere(GFilter<FilterSslstyp>[] filters, out GString a_soutez, out GInt16 a_ktg_typ, out GInt16 a_ktg_typ_od, out GInt16 a_ktg_typ_do) {
        a_soutez = new GString("",30);
        a_ktg_typ = new GInt16(-1);
        a_ktg_typ_od = new GInt16(-1);
        a_ktg_typ_do = new GInt16(-1);


            GWhereBuilder where_builder = new GWhereBuilder();
            // An empty array yields a builder with no conditions.
            foreach (GFilter<FilterSslstyp> filter in filters)/*mgroup=enum*//*mgroup=sgroup*/
            {
                GWhere where = new GWhere(filter);
                FilterSslstyp filterId = filter.FilterId;
                switch (filterId)/*mgroup=enum*/
                {
                    // Consumed filters are disabled so they stay out of the generic conditions,
                    // because Trans_GetData writes its own SQL for them.
                    case FilterSslstyp.soutez:
                        // The casts expect a GString here and a GInt16 for the three type filters;
                        // a value of another type throws InvalidCastException, which GetData then
                        // wraps.
                        a_soutez.Value = ((GString)(object)filter.Value).Value;
                        where.Enabled = false;
                        break;
                    case FilterSslstyp.ktg_typ://int
                        a_ktg_typ.Value = ((GInt16)(object)filter.Value).Value;
                        where.Enabled = false;
                        break;
                    case FilterSslstyp.ktg_typ_od://int
                        a_ktg_typ_od.Value = ((GInt16)(object)filter.Value).Value;
                        where.Enabled = false;
                        break;
                    case FilterSslstyp.ktg_typ_do://int
                        a_ktg_typ_do.Value = ((GInt16)(object)filter.Value).Value;
                        where.Enabled = false;
                        break;
                    // Any other filter becomes a condition on the sslstyp column named after its
                    // enum member, so a member X maps to sslstyp.X.
                    default:
                        where.Column = "sslstyp."+filter.FilterId.ToString();
                        break;
                }
                where_builder.Add(where);
            }

            return where_builder;
        }

        private static string EscapeSql(object value)
        {
            // Doubles single quotes so the value can sit inside a SQL string literal, so a'b
            // becomes a''b; null gives an empty string.
            return value == null ? "" : (value.ToString() ?? "").Replace("'", "''");
        }
	}
}
