/*
 * Reads rows of vas.ginsref into a SeznamDataTable sorted by nazev. VytvorFiltry turns ordinary
 * filters into conditions on ginsref columns and reports the special filters as flags.
 * Trans_GetData adds the matching conditions, joins vas.ginvreu when a GinvreuStUtajId filter is
 * present, fills the table and sorts it in memory. The GetData methods add exception wrapping and
 * optional new-transaction handling around Trans_GetData.
 */
using System;
//using Database; // namespace declared by no part
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.ControlsLogic.Interface;
using System.Data;
using Telvovio.Gin.Server;

namespace Telvovio.ControlsLogic.Server
{
	public class GGinsref : GAppLogic, IGGinsref
	{
		public GGinsrefDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGinsref>[] filters)
		{
			if (filters == null)
				throw new GArgumentNullException(23400121);

			GGinsrefDataSet.SeznamDataTable resultTable = new GGinsrefDataSet.SeznamDataTable();

			bool filterZastup;
			bool filterNullPid;
			bool filterPridruzenaStrediska;
			bool filterGinvreu;
			GWhereBuilder where = VytvorFiltry(filters, out filterZastup, out filterNullPid, out filterPridruzenaStrediska, out filterGinvreu);

			string sSelect = "SELECT ginsref.ixs_ref, " +
							 "ginsref.aktivita, ginsref.ixs_su, ginsref.zkratka, ginsref.nazev, " +
							 "ginsref.jmeno, ginsref.prijmeni, ginsref.tit_pred, ginsref.tit_za, " +
							 "ginsref.oc,ginsref.rc,ginsref.mail,ginsref.login_name, " +
							 "ginsref.ico, ginsref.cs_nazev " +
							 "FROM vas.ginsref ginsref ";

			// The Zastup, PridruzenaStrediska and NullPid restrictions are skipped when the first
			// filter looks up ixs_ref with Equals or Different. Only position zero is checked:
			// with [ixs_ref Equals X, NullPid true] the NullPid condition is skipped, but with
			// [NullPid true, ixs_ref Equals X] it is applied.
			if (filters.Length == 0 ||
						 filters[0].FilterId != FilterGinsref.ixs_ref ||
						 !(filters[0].Operator == OperatorEnum.Equals ||
						 filters[0].Operator == OperatorEnum.Different))
			{

				// Applies only while the database parameter gin_zastguest reads false. It keeps
				// active rows where login_name or login_name2 is non-null and non-blank; the blank
				// test trims the name and appends 'x', which equals 'x' only when the trimmed name
				// is empty. It also excludes the three listed ixs_ref values and any login_name
				// equal to guest in any letter case.
				if (filterZastup && !Configuration.GetDatabaseParameter("gin_zastguest", false))
				{
					where.Add(" (  NOT ( ginsref.login_name Is Null" +
								 " OR " + DBConst.TrimFrom + "ginsref.login_name" + DBConst.TrimTo + " " + DBConst.StrConcat + " 'x' = 'x'" +
								 "  )" +
								 "  OR" +
								 "  NOT ( ginsref.login_name2 Is Null" +
								 " OR " + DBConst.TrimFrom + "ginsref.login_name2" + DBConst.TrimTo + " " + DBConst.StrConcat + " 'x' = 'x'" +
								 " )" +
								 "  )" +
								 "  AND" +
								 " ginsref.aktivita = 100" +
								 "  AND NOT ( ginsref.ixs_ref IN ( " +
								 "'0000SR00000B', " +
								 "'0000SR000016', " +
								 "'0000SR000021') OR Lower( login_name ) = 'guest' ) ");
				}

				if (filterPridruzenaStrediska)
				{
					// GGinspod is given its full namespace because this namespace has its own
					// GGinspod class. An empty result adds no restriction; otherwise
					// ginsref.ixs_su must belong to an active ginspod row with that ixs_tre.
					GString SezStrid = new Telvovio.Gin.Server.GGinspod().GetIxsStrediska(SessionInfo.IxsSu, false);
					if (!SezStrid.IsNullOrEmpty)
					{
						where.Add("ginsref.ixs_su IN (SELECT ixs_su FROM vas.ginspod WHERE ixs_tre = ? AND aktivita = 100) ", SezStrid);
					}
				}

				// Excludes the same three ixs_ref values as the Zastup condition, without that
				// condition's other tests.
				if (filterNullPid)
				{
					where.Add("(NOT ( ginsref.ixs_ref IN ('0000SR00000B', '0000SR000016', '0000SR000021') ))");
				}

			}


			// This applies regardless of the ixs_ref check above. The enabled ginvreu.st_utaj_id
			// condition from VytvorFiltry needs ginvreu in FROM, and the two added conditions join
			// it to ginsref and keep only active ginvreu rows.
			if (filterGinvreu)
			{
				sSelect += ", vas.ginvreu ginvreu ";

				where.Add("ginvreu.ixs_ref = ginsref.ixs_ref");
				where.Add("ginvreu.aktivita = 100");
			}

			FillDataTable(resultTable,
						  sSelect + "WHERE ",
						  where);

			// The query has no ORDER BY, so sorting happens here; ViewToTable returns a table in
			// the view's order, and that table replaces resultTable.
			DataView DataView = new DataView(resultTable);
			DataView.Sort = "nazev";
			resultTable = ViewToTable<GGinsrefDataSet.SeznamDataTable>(DataView);

			return resultTable;
		}

		/// <summary>
		/// Each filter yields one GWhere, disabled where it only sets a flag. Zastup and NullPid
		/// need a first value of GBoolean true. PridruzenaStrediska takes the filter's boolean
		/// value, and a later non-empty filter of that kind overwrites it.
		/// </summary>
		private GWhereBuilder VytvorFiltry(GFilter<FilterGinsref>[] filters, out bool filterZastup, out bool filterNullPid, out bool filterPridruzenaStrediska, out bool filterGinvreu)
		{
			GWhereBuilder where = new GWhereBuilder();

			filterZastup = false;
			filterNullPid = false;
			filterPridruzenaStrediska = false;
			filterGinvreu = false;

			foreach (var filter in filters)
			{
				GWhere sqlWhere = new GWhere(filter);
				switch (filter.FilterId)
				{
					case FilterGinsref.Zastup:
						if (!sqlWhere.IsEmpty && sqlWhere.FirstOperatorValue.Value as GBoolean == (GBoolean)true)
						{
							filterZastup = true;
						}
						sqlWhere.Enabled = false;
						break;

					case FilterGinsref.NullPid:
						if (!sqlWhere.IsEmpty && sqlWhere.FirstOperatorValue.Value as GBoolean == (GBoolean)true)
						{
							filterNullPid = true;
						}
						sqlWhere.Enabled = false;
						break;

					case FilterGinsref.PridruzenaStrediska:
						if (!sqlWhere.IsEmpty)
						{
							filterPridruzenaStrediska = filter.Value as GBoolean;
						}
						sqlWhere.Enabled = false;
						break;
					// True replaces the filter with a condition matching ico equal to GpcIco or to
					// the fixed literal; any other value emits nothing.
					case FilterGinsref.GpcIcoOrSharedIco:
						if (!sqlWhere.IsEmpty && sqlWhere.FirstOperatorValue.Value as GBoolean == (GBoolean)true)
						{
							sqlWhere.Enabled = true;
							sqlWhere = new GWhere("ginsref.ico IN ( '00000000', ? )", new GString(GpcIco));
						}
						else
						{
							sqlWhere.Enabled = false;
						}
						break;

					// A GString first value takes GpcIco's place; other value types and empty
					// filters emit nothing.
					case FilterGinsref.IcoOrSharedIco:
						if (!sqlWhere.IsEmpty)
						{
							GString strIco = sqlWhere.FirstOperatorValue.Value as GString;
							if (strIco != null)
							{
								sqlWhere.Enabled = true;
								sqlWhere = new GWhere("ginsref.ico IN ( '00000000', ? )", strIco);
							}
							else
							{
								sqlWhere.Enabled = false;
							}
						}
						else
						{
							sqlWhere.Enabled = false;
						}
						break;

					// Unlike the other special filters, this one stays enabled, with its column
					// moved to ginvreu; the flag makes Trans_GetData add that table to FROM.
					case FilterGinsref.GinvreuStUtajId:
						filterGinvreu = true;
						sqlWhere.Column = "ginvreu.st_utaj_id";
						break;

					// Other filters map to the ginsref column named after the enum member.
					default:
						sqlWhere.Column = "ginsref." + filter.FilterId.ToString();
						break;
				}

				where.Add(sqlWhere);
			}

			return where;
		}

		/// <summary>
		/// Metoda vraci informace o databazi. Pracuje v nove transakci.
		/// </summary>
		/// <returns>Naplnena dataTable s databazi.</returns>
		GGinsrefDataSet.SeznamDataTable IGGinsref.GetData(params GFilter<FilterGinsref>[] filters)
		{
			// Interface path, which always requests a new transaction.
			return GetData(filters, true);
		}

		/// <summary>
		/// Metoda vraci informace o databazi. Pracuje v aktualni datove transakci.
		/// </summary>
		/// <returns>Naplnena dataTable s databazi.</returns>
		public GGinsrefDataSet.SeznamDataTable GetData(GFilter<FilterGinsref>[] filters, bool newTransaction = false)
		{
			// GException is rethrown as is, and other exceptions are wrapped. The disconnect sits
			// in finally and runs only for a new transaction, so a failing query still releases
			// the connection.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_GetData(filters);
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
