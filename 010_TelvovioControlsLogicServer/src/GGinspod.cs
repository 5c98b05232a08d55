/*
 * Reads rows of vas.ginspod into a SeznamDataTable ordered by cs_nazev. VytvorFiltry turns
 * ordinary filters into column conditions on ginspod and turns the special filters into flags.
 * Trans_GetData adds the SQL those flags call for, and FillDataPod runs a single SELECT DISTINCT.
 * The two-array variant also keeps only ixs_su values found by a subselect on vas.ginsfun, built
 * from a second filter set. The GetData methods wrap this in exception handling and, when a new
 * transaction is requested, reset the server context before the query and disconnect after it.
 */
using System;
//using Database; // namespace declared by no part
using Telvovio.General;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationServer;
using System.Data;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	public class GGinspod : GAppLogic, IGGinspod
	{
		/// <summary>
		/// Runs in whatever server context the caller has set up; GetData adds the transaction
		/// handling.
		/// </summary>
		public GGinspodDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGinspod>[] filters)
		{
			if (filters == null)
			{
				throw new GArgumentNullException(23400280);
			}

			GGinspodDataSet.SeznamDataTable resultTable = new GGinspodDataSet.SeznamDataTable();

			bool filterPovoleneSuUzlu;
			bool filterPridruzenaStrediska;
			bool filterCiziStrediska;
			bool filterNullPid;
			GWhereBuilder where = VytvorFiltry(filters, out filterPovoleneSuUzlu, out filterPridruzenaStrediska, out filterCiziStrediska, out filterNullPid);
			// The scalar subquery reads the ixs_tre of the session's own ixs_su row, so only rows
			// sharing that ixs_tre remain.
			if (filterPridruzenaStrediska)
			{
				where.Add("ginspod.ixs_tre = (SELECT ixs_tre FROM vas.ginspod WHERE ixs_su = ?)", SessionInfo.IxsSu);
			}

			// Removes rows whose ixs_tre equals the configured value, which is parsed to a GString
			// to serve as the parameter.
			if (filterCiziStrediska)
			{
				where.Add("ginspod.ixs_tre <> ?", GString.Parse(Configuration.IxsTre));
			}

			// Set only when a NullPid filter carried true; it excludes the two listed ixs_su
			// values.
			if (filterNullPid)
			{
				where.Add("(NOT ( ginspod.ixs_su IN ('0000SS00000O', '0000SS00001J') ))");
			}

			FillDataPod(resultTable, filterPovoleneSuUzlu, where);

			return resultTable;
		}

		/// <summary>
		/// The flag must be the one VytvorFiltry returned, because only then is vas.ginvpod in FROM
		/// for the ginvpod conditions that VytvorFiltry added to the builder.
		/// </summary>
		private void FillDataPod(GGinspodDataSet.SeznamDataTable resultTable,
								 bool filterPovoleneSuUzlu,
								 GWhereBuilder where)
		{
			// DISTINCT drops duplicate ginspod rows that the ginvpod join yields when several
			// matching ginvpod rows share the same ixs_su_pre.
			FillDataTable(resultTable,
						  "SELECT DISTINCT " +
						  "ginspod.ixs_su, ginspod.aktivita, ginspod.poznamka, ginspod.zkratka, " +
						  "ginspod.nazev, ginspod.ofic_nazev, ginspod.cs_nazev " +

						  "FROM vas.ginspod ginspod " +

						  (filterPovoleneSuUzlu ? ", vas.ginvpod ginvpod " : "") +

						  "WHERE ",

						  where,
						  " ORDER BY cs_nazev");
		}

		/// <summary>
		/// Works like the public Trans_GetData, then adds a membership condition on vas.ginsfun
		/// built from filtersFun.
		/// </summary>
		private GGinspodDataSet.SeznamDataTable Trans_GetData(GFilter<FilterGinspod>[] filters, GFilter<FilterGinsfun>[] filtersFun)
		{
			if (filters == null)
			{
				throw new GArgumentNullException(21000017);
			}

			GGinspodDataSet.SeznamDataTable resultTable = new GGinspodDataSet.SeznamDataTable();

			bool filterPovoleneSuUzlu;
			bool filterPridruzenaStrediska;
			bool filterCiziStrediska;
			bool filterNullPid;
			GWhereBuilder where = VytvorFiltry(filters, out filterPovoleneSuUzlu, out filterPridruzenaStrediska, out filterCiziStrediska, out filterNullPid);

			// The inner table has its own alias, podtre, so its ixs_tre and ixs_su refer to the
			// subquery's row rather than to the outer ginspod.
			if (filterPridruzenaStrediska)
			{
				where.Add("ginspod.ixs_tre = (SELECT podtre.ixs_tre FROM vas.ginspod podtre WHERE podtre.ixs_su = ?)", SessionInfo.IxsSu);
			}

			if (filterCiziStrediska)
			{
				where.Add("ginspod.ixs_tre <> ?", GString.Parse(Configuration.IxsTre));
			}

			if (filterNullPid)
			{
				where.Add("(NOT ( ginspod.ixs_su IN ('0000SS00000O', '0000SS00001J') ))");
			}

			//filtry pro ginsfun - prevzato
			string sFrom = "FROM vas.ginsfun ginsfun ";
			string sJoin = "";

			// GGinsfun.VytvorFiltry may extend sFrom, which then becomes the FROM part of the
			// subselect.
			GWhereBuilder whereFun = new GGinsfun().VytvorFiltry(filtersFun, ref sJoin, ref sFrom);

			// Conditions on ginsfun.ixs_su are switched off, so an ixs_su given in filtersFun does
			// not narrow the subselect; the remaining conditions decide which ginsfun.ixs_su
			// values ginspod.ixs_su must be among.
			foreach (GWhere w in whereFun)
			{
				if (w.Column == "ginsfun.ixs_su")
				{
					w.Enabled = false;
				}
			}

			where.Add(GWhere.InSubselect("ginspod.ixs_su", "SELECT ginsfun.ixs_su " + sFrom, whereFun));

			FillDataPod(resultTable, filterPovoleneSuUzlu, where);

			return resultTable;
		}

		/// <summary>
		/// Walks the filters once, in order, and adds one GWhere per filter; flag filters are
		/// disabled so they emit no SQL. For PovoleneSuUzlu, PridruzenaStrediska and CiziStrediska,
		/// a later non-empty filter overwrites the flag. NullPid can only switch its flag on.
		/// </summary>
		private GWhereBuilder VytvorFiltry(GFilter<FilterGinspod>[] filters,
										   out bool filterPovoleneSuUzlu,
										   out bool filterPridruzenaStrediska,
										   out bool filterCiziStrediska,
										   out bool filterNullPid)
		{
			GWhereBuilder where = new GWhereBuilder();

			filterPovoleneSuUzlu = false;
			filterPridruzenaStrediska = false;
			filterCiziStrediska = false;
			filterNullPid = false;

			foreach (var filter in filters)
			{
				GWhere sqlWhere = new GWhere(filter);

				switch (filter.FilterId)
				{
					// The flag, not this condition, limits the rows: it makes FillDataPod add
					// vas.ginvpod to FROM, and it adds the three ginvpod conditions after the
					// loop.
					case FilterGinspod.PovoleneSuUzlu:
						sqlWhere.Column = "ginvpod.ixs_su";
						if (!sqlWhere.IsEmpty)
						{
							filterPovoleneSuUzlu = filter.Value as GBoolean;
						}
						sqlWhere.Enabled = false;
						break;

					case FilterGinspod.PridruzenaStrediska:
						if (!sqlWhere.IsEmpty)
						{
							filterPridruzenaStrediska = filter.Value as GBoolean;
						}
						sqlWhere.Enabled = false;
						break;

					case FilterGinspod.CiziStrediska:
						if (!sqlWhere.IsEmpty)
						{
							filterCiziStrediska = filter.Value as GBoolean;
						}
						sqlWhere.Enabled = false;
						break;

					// Only a first value of GBoolean true sets the flag; false or a non-boolean
					// value leaves it off.
					case FilterGinspod.NullPid:
						if (!sqlWhere.IsEmpty && sqlWhere.FirstOperatorValue.Value as GBoolean == (GBoolean)true)
						{
							filterNullPid = true;
						}
						sqlWhere.Enabled = false;
						break;

					// When the first value is true, the filter is replaced by a condition matching
					// ico equal to GpcIco or to the fixed literal; otherwise it emits nothing.
					case FilterGinspod.GpcIcoOrSharedIco:
						if (!sqlWhere.IsEmpty && sqlWhere.FirstOperatorValue.Value as GBoolean == (GBoolean)true)
						{
							sqlWhere.Enabled = true;
							sqlWhere = new GWhere("ginspod.ico IN ( '00000000', ? )", new GString(GpcIco));
						}
						else
						{
							sqlWhere.Enabled = false;
						}
						break;

					// A GString first value takes GpcIco's place in the same condition; any other
					// value type disables the filter.
					case FilterGinspod.IcoOrSharedIco:
						if (!sqlWhere.IsEmpty)
						{
							GString strIco = sqlWhere.FirstOperatorValue.Value as GString;
							if (strIco != null)
							{
								sqlWhere.Enabled = true;
								sqlWhere = new GWhere("ginspod.ico IN ( '00000000', ? )", strIco);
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

					// Any other filter becomes a condition on the ginspod column named after the
					// enum member, so those member names must match columns of vas.ginspod.
					default:
						sqlWhere.Column = "ginspod." + filter.FilterId.ToString();
						break;
				}

				where.Add(sqlWhere);
			}

			// These are added after the loop, so they appear once however many PovoleneSuUzlu
			// filters were given. They keep ginspod rows that an active ginvpod row for the
			// session's ixs_su points to through ixs_su_pre.
			if (filterPovoleneSuUzlu)
			{
				where.Add("ginvpod.ixs_su = ?", SessionInfo.IxsSu);
				where.Add("ginspod.ixs_su = ginvpod.ixs_su_pre");
				where.Add("ginvpod.aktivita = 100");
			}

			return where;
		}

		/// <summary>
		/// Metoda vraci informace o databazi. Pracuje v nove transakci.
		/// </summary>
		/// <returns>Naplnena dataTable s databazi.</returns>
		GGinspodDataSet.SeznamDataTable IGGinspod.GetData(params GFilter<FilterGinspod>[] filters)
		{
			// Always requests a new transaction, whereas the public overload defaults to false.
			return GetData(filters, true);
		}

		/// <summary>
		/// Metoda vraci informace o databazi. Pracuje v aktualni datove transakci.
		/// </summary>
		/// <returns>Naplnena dataTable s databazi.</returns>
		public GGinspodDataSet.SeznamDataTable GetData(GFilter<FilterGinspod>[] filters, bool newTransaction = false)
		{
			// GException passes through unchanged, and any other exception is wrapped by
			// GetUnexpectedException. The finally block disconnects only when this call
			// reinitialised the context, so a caller's own context stays open even after a
			// failure.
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

		/// <summary>
		/// Metoda vraci informace o databazi. Pracuje v nove transakci.
		/// </summary>
		/// <returns>Naplnena dataTable s databazi.</returns>
		GGinspodDataSet.SeznamDataTable IGGinspod.GetData(GFilter<FilterGinspod>[] filters, GFilter<FilterGinsfun>[] filtersFun)
		{
			// Interface path for the ginsfun variant, which also always requests a new
			// transaction.
			return GetData(filters, filtersFun, true);
		}

		/// <summary>
		/// Metoda vraci informace o databazi. Pracuje v aktualni datove transakci.
		/// </summary>
		/// <returns>Naplnena dataTable s databazi.</returns>
		public GGinspodDataSet.SeznamDataTable GetData(GFilter<FilterGinspod>[] filters, GFilter<FilterGinsfun>[] filtersFun, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_GetData(filters, filtersFun);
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
