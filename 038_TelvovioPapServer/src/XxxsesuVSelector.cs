/*
 * Builds the list of sesu entries (ixs_esu, nazev, esu_txt, ico) for the current agenda and, when
 * a case is identified, fills each one with data from the agenda's spid table. VytvorWhere pulls
 * five values out of the filters and turns the rest into conditions on alias g. Trans_GetData
 * picks a query shape, runs it through FillDto, and then either performs lookups for each row or
 * sets empty defaults. Table names take the agenda code as prefix, so agenda evz reads vas.evzsesu
 * and vas.evzspid.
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
/// Výběr,enum: FilterXxxsesu
/// </summary>
	public class XxxsesuVSelector : /*gengen1*/GPapServer, IGPapVybXxxSesu, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482/*gengen1*/ 
	{

		public List<GXxxsesuVDto> Trans_GetData(params GFilter<FilterXxxsesu>[]/*mgroup=enum*/ filters)
		{
			GInt32 a_cis_por = new GInt32(-1); //attributes
			GInt16 a_ktg_typ = new GInt16(-1); //attributes
			GInt16 a_por_cis_nab = new GInt16(-1); //attributes
			GString a_ixs_esu = new GString("",12); //attributes
			GString a_ixs_pri = new GString("",12); //attributes
			string l_agenda = VratAgendu();//local
			GString l_gus = (GString)"g."; //local
			GWhereBuilder where = VytvorWhere(filters, l_gus, out a_ktg_typ, out a_ixs_pri, out a_cis_por, out a_ixs_esu, out a_por_cis_nab); //local
			string l_licenece1 = ""; //local
			string l_licenece2 = ""; //local
			if (l_agenda == "evz")
			{
				l_licenece1 = ", " + l_agenda + "sesu.s_jis, " + l_agenda + "sesu.dat_jis";
			}
			string select = ""; //local
			// With exactly one filter only vas.ginsesu is read, matched on the ixs_esu value,
			// which stays empty unless that single filter was ixs_esu; no agenda table is joined.
			if (filters.Length == 1)
			{
				select = @" SELECT DISTINCT g.ixs_esu, g.nazev, g.esu_txt, g.ico from vas.ginsesu g";
				where.Add("g.ixs_esu = '" + EscapeSql(a_ixs_esu.Trim()) + "'");
			}
			else
			{
				// Otherwise ginsesu is joined to the agenda's sesu table on ixs_esu, rows with
				// aktivita 0 are excluded, and ixs_esu and por_cis_nab narrow the result when they
				// were given; evz also returns s_jis and dat_jis.
				select = @" SELECT DISTINCT g.ixs_esu, g.nazev, g.esu_txt, g.ico, " + l_agenda + "sesu.por_cis_nab " + l_licenece1 + " from vas.ginsesu g, vas." + l_agenda + "sesu " + l_agenda + "sesu";
				where.Add("g.aktivita <> 0");
				where.Add("g.ixs_esu = " + l_agenda + "sesu.ixs_esu");
				if (!a_ixs_esu.IsNullOrEmpty)
				{
					where.Add(l_agenda + "sesu.ixs_esu = '" + EscapeSql(a_ixs_esu.Trim()) + "'");

				}
				if (a_por_cis_nab != -1)
				{
					where.Add(l_agenda + "sesu.por_cis_nab = " + a_por_cis_nab.ToString());
				}
			}

			string filtr_stav_esu = ""; //local
			string filtr_stav_esu_or = ""; //local
			// Both strings come from the same call and are built only when ktg_typ and ixs_pri are
			// known; otherwise they stay empty.
			if (a_ktg_typ != -1 && !a_ixs_pri.IsNullOrEmpty)
			{
				filtr_stav_esu = (string)Pap.NastavNadTypSp(a_ktg_typ, "", 3, a_ixs_pri, false);
				filtr_stav_esu_or = (string)Pap.NastavNadTypSp(a_ktg_typ, "", 3, a_ixs_pri, false);
			}


			// This needs ixs_pri, ktg_typ and cis_por, so at least three filters, which means it
			// only runs in the join branch, where the agenda sesu alias exists.
			if (!a_ixs_pri.IsNullOrEmpty && !(a_ktg_typ == (GInt16)(-1)) && !(a_cis_por == (GInt32)(-1)))
			{
				where.Add("g.ixs_esu = " + l_agenda + "sesu.ixs_esu");
				where.Add(filtr_stav_esu + " AND " + l_agenda + "sesu.ixs_pri = '" + EscapeSql(a_ixs_pri.Trim()) + "' AND " + l_agenda + "sesu.cis_por = " + a_cis_por.ToString());
			}

			// For vfp with a type and a case, vfpspid joins on ixp_nab and only vfp_stav 30
			// remains; when RPXxxRadGvycza is 0, both ixp values must also appear in wflspid for
			// the session's current function.
			if (l_agenda == "vfp" && a_ktg_typ != -1 && !a_ixs_pri.IsNullOrEmpty)
			{
				select += ", vas." + l_agenda + "spid " + l_agenda + "spid";
				where.Add("vfpsesu.ixp_nab = vfpspid.ixp");
				if (RPXxxRadGvycza == 0)
				{
					where.Add("vfpsesu.ixp_nab IN (select wflspid.ixp from vas.wflspid wflspid " +
						" WHERE wflspid.ixs_fun_akt = '" + EscapeSql(SessionInfo.IxsFun) + "' AND wflspid.ixp = vfpsesu.ixp_nab ) ");
					where.Add("vfpspid.ixp IN (select wflspid.ixp from vas.wflspid wflspid " +
						" WHERE wflspid.ixs_fun_akt = '" + EscapeSql(SessionInfo.IxsFun) + "'" +
						"  AND wflspid.ixp = vfpspid.ixp )");
				}
				where.Add("vfpsesu.ixp_nab IN ( select vfpspid.ixp from vas.vfpspid vfpspid where vfpspid.vfp_stav = 30 )");
				where.Add("vfpspid.vfp_stav = 30");
				where.Add(filtr_stav_esu_or);
			}

			List<GXxxsesuVDto> ret = FillDto<GXxxsesuVDto>(select, where, "ORDER BY nazev ASC");

			string l_neco1 = ""; //local
			string l_neco2 = ""; //local
			if (!a_ixs_pri.IsNullOrEmpty && !(a_ktg_typ == (GInt16)(-1)) && !(a_cis_por == (GInt32)(-1)))
			{
				// l_neco1 picks the spid columns to read and l_neco2 the ktg_typ values searched
				// first; l_licenece2 holds the fallback type list, used by evz (the same list) and
				// epo.
				switch (l_agenda)
				{
					case "evz":
						l_neco1 = "MIN(spid.dat_pis), MAX(spid.misto_pod), MAX(spid.cj_vz)";
						l_neco2 = @"2022, 2023, 2026, 2027, 2032, 2036, 2038, 2041, 2042, 
                                       2044, 2121, 2125, 2127, 2129, 2131, 2421, 2425, 2426, 
                                       2427, 2428, 2429, 2430, 2431, 2436, 2621, 2625, 2626, 
                                       2627, 2628, 2629, 2630, 2631, 2636, 2647, 2652, 2607
";
						l_licenece2 = l_neco2;
						break;
					case "vfp":
						l_neco1 = "spid.dat_pis, spid.cj_dgr, spid.naz_prj, spid.popis";
						l_neco2 = "2071, 2073";
						break;
					case "epo":
						l_neco1 = "spid.dat_pis, spid.prijal, spid.cj_po";
						l_neco2 = "2022, 2032, 2042";
						l_licenece2 = "2023, 2044";
						break;
				}
				// The ? placeholders bind by position: l_where1 takes ixs_esu, ixs_pri, cis_por
				// and l_where2 takes ixs_pri, cis_por, ixs_esu, matching the FillDataTable calls.
				// For evz the aggregates are grouped per ixs_esu.
				string l_where1 = "Select " + l_neco1 + " from vas." + l_agenda + "spid spid where spid.ktg_typ in (" + l_neco2 + ") and spid.ixs_esu = ? and spid.ixs_pri = ? and spid.cis_por = ?" + (l_agenda == "evz" ? " group by spid.ixs_esu" : ""); //local
				string l_where2 = "Select " + l_neco1 + " from vas." + l_agenda + "spid spid where spid.ktg_typ in (" + l_licenece2 + ") and spid.ixs_pri = ? and spid.cis_por = ? and spid.ixp IN (select ixp from vas." + l_agenda +
							@"tesu tesu  
                                            where tesu.ixs_esu = ? )"; //local
				GDataTable l_data = new GDataTable(); //local
				foreach (GXxxsesuVDto jxxsesu in ret)
				{
					FillDataTable(l_data, l_where1, jxxsesu.ixs_esu, a_ixs_pri, a_cis_por);
					// The fallback searches documents linked through the agenda's tesu table; vfp
					// never runs it, so its empty l_licenece2 is never used.
					if (l_data.Rows.Count == 0 && l_agenda != "vfp")
					{
						FillDataTable(l_data, l_where2, a_ixs_pri, a_cis_por, jxxsesu.ixs_esu);
					}
					// EVZ EPO VFP
					if (l_data.Rows.Count > 0)
					{
						// Only the first row is read; column 0 is dat_pis in every agenda, and the
						// columns after it follow the order in l_neco1.
						jxxsesu.dat_pis = GDateTime.Parse(l_data.Rows[0][0]);
						jxxsesu.ixs_pri = a_ixs_pri;
						jxxsesu.cis_por = a_cis_por;
						jxxsesu.ktg_typ = a_ktg_typ;

						switch (l_agenda)
						{
							case "evz":
								jxxsesu.misto_pod = GString.Parse(l_data.Rows[0][1]);
								if (l_data.Rows[0][2] != null && l_data.Rows[0][2].ToString().Trim() != "")
									jxxsesu.cj_vz = GString.Parse(l_data.Rows[0][2]);
								break;
							case "vfp":
								if (l_data.Rows[0][1] != null && l_data.Rows[0][1].ToString().Trim() != "")
									jxxsesu.cj_dgr = GString.Parse(l_data.Rows[0][1]);
								jxxsesu.naz_prj = GString.Parse(l_data.Rows[0][2]);
								jxxsesu.popis = GString.Parse(l_data.Rows[0][3]);
								break;
							case "epo":
								jxxsesu.prijal = GString.Parse(l_data.Rows[0][1]);
								if (l_data.Rows[0][2] != null && l_data.Rows[0][2].ToString().Trim() != "")
									jxxsesu.cj_po = GString.Parse(l_data.Rows[0][2]);
								break;
						}
					}
					// The same table serves every row, so it is emptied before the next lookup.
					l_data.Clear();
				}
			}
			else
			{
				//Defaultní vyplnění
				foreach (GXxxsesuVDto jxxsesu in ret)
				{
					// Without a full case, the agenda fields become empty strings and por_cis_nab
					// a default GInt16.
					switch (l_agenda)
					{
						case "evz":
							jxxsesu.misto_pod = GString.Parse((object)"");
							jxxsesu.cj_vz = GString.Parse((object)"");
							break;
						case "vfp":
							jxxsesu.cj_dgr = GString.Parse((object)"");
							jxxsesu.naz_prj = GString.Parse((object)"");
							jxxsesu.popis = GString.Parse((object)"");
							break;
						case "epo":
							jxxsesu.prijal = GString.Parse((object)"");
							jxxsesu.cj_po = GString.Parse((object)"");
							break;
					}
					jxxsesu.por_cis_nab = new GInt16();
				}
			}

			// naz_prj is filled only for vfp, so any row where it is still null gets an empty
			// string.
			foreach (GXxxsesuVDto jxxsesu in ret)
			{
				if (jxxsesu.naz_prj == null)
				{
					jxxsesu.naz_prj = "";
				}
			}
			return ret;
		}

		/// <summary>
		/// Each out value starts at its sentinel, -1 or empty, so absent filters can be detected;
		/// l_table prefixes the generic columns.
		/// </summary>
		private GWhereBuilder VytvorWhere(GFilter<FilterXxxsesu>[] filters, GString l_table, out GInt16 i_ktg_typ, out GString i_ixs_pri, out GInt32 i_cis_por, out GString i_ixs_esu, out GInt16 i_por_cis_nab) {
			i_ktg_typ = new GInt16(-1);
			i_ixs_pri = new GString("",12);
			i_cis_por = new GInt32(-1);
			i_ixs_esu = new GString("",12);
			i_por_cis_nab = new GInt16(-1);

			GWhereBuilder where_builder = new GWhereBuilder();
			foreach (GFilter<FilterXxxsesu> filter in filters)/*mgroup=enum*//*mgroup=sgroup*/
			{
				GWhere where = new GWhere(filter);
				FilterXxxsesu filterId = filter.FilterId;
				switch (filterId)/*mgroup=enum*/
				{
					// ktg_typ and por_cis_nab go through GInt16.Parse and the other three through
					// casts, so a value of another type throws there. All five are disabled
					// because Trans_GetData writes their SQL itself.
					case FilterXxxsesu.ktg_typ:
						i_ktg_typ = GInt16.Parse(filter.Value);
						where.Enabled = false;
						break;
					case FilterXxxsesu.por_cis_nab:
						i_por_cis_nab = GInt16.Parse(filter.Value);
						where.Enabled = false;
						break;
					case FilterXxxsesu.cis_por:
						i_cis_por.Value = ((GInt32)(object)filter.Value).Value;
						where.Enabled = false;
						break;
					case FilterXxxsesu.ixs_pri:
						i_ixs_pri.Value = ((GString)(object)filter.Value).Value;
						where.Enabled = false;
						break;
					case FilterXxxsesu.ixs_esu:
						i_ixs_esu.Value = ((GString)(object)filter.Value).Value;
						where.Enabled = false;
						break;
					default:
						where.Column = (string)(l_table + (GString)filter.FilterId.ToString());
						break;
				}
				where_builder.Add(where);
			}
			return where_builder;
		}

		private static string EscapeSql(object value)
		{
			return value == null ? "" : (value.ToString() ?? "").Replace("'", "''");
		}

		/// <summary>
		/// Interface calls run in a new transaction; GetData below uses the same reinitialise, wrap
		/// and disconnect pattern as the other selectors.
		/// </summary>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]List<GXxxsesuVDto> IGPapVybXxxSesu.GetData(GFilter<FilterXxxsesu>[] filters) => GetData(filters, true);

		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]public List<GXxxsesuVDto> GetData(GFilter<FilterXxxsesu>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) ReinitServerContext();
				return Trans_GetData(filters);
			}
			catch (GException)
			{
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
	}
}
