/*
 * Loads rows of vas.wflsssa for a lookup control, turns client filters into SQL conditions, and
 * returns the rows sorted by nazev. GetData optionally resets the server context and then calls
 * Trans_GetData. Trans_GetData asks VytvorWhere for the conditions, runs the query, and copies the
 * rows into a new sorted table. When GetData opened the context itself, its finally block calls
 * CondDbDisconnect, whether the call succeeds or throws.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Server;
using Telvovio.Support.Database;

namespace Telvovio.ControlsLogic.Server
{
	public class GWflsssa : GAppLogic, Telvovio.ControlsLogic.Interface.IGWflsssa, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		#region Pruh

		#region Pro FindControl

		public Telvovio.ControlsLogic.Interface.GWflsssaDataSet.SeznamDataTable Trans_GetData(
			params GFilter<Telvovio.ControlsLogic.Interface.FilterWflsssa>[] filters)
		{
			// VytvorWhere loops over the array directly, so a null array is rejected here, before
			// any SQL is built.
			if (filters == null)
			{
				throw new GArgumentNullException(24400020);
			}

			var dataTable = new Telvovio.ControlsLogic.Interface.GWflsssaDataSet.SeznamDataTable();
			bool filterVazbaIxsTyp;
			var where = VytvorWhere(filters, out filterVazbaIxsTyp);
			// The podminka columns are added to the select list only when the database passes the
			// version check; otherwise they are left out.
			var sql = new StringBuilder("SELECT wflsssa.ixs_ssa, wflsssa.nazev, wflsssa.ico, wflsssa.dat_od, wflsssa.dat_do, wflsssa.sch_wfl_typ, " +
				"wflsssa.rezim_sch, wflsssa.dnu_celk, wflsssa.id_def_wwf, wflsssa.aktivita, wflsssa.dat_zmena, wflsssa.zmenu_prov, " +
				"wflsssa.krg_rsp, (SELECT wflckrs.krg_rsp_txt FROM vas.wflckrs wflckrs WHERE wflckrs.krg_rsp = wflsssa.krg_rsp) AS krg_rsp_txt, " +
				"(SELECT ginckat.ktg_typ_txt FROM vas.ginckat ginckat WHERE ginckat.ktg_typ = wflsssa.ktg_typ) AS ktg_typ_txt " +
				(ServerContext.TestMinDbVersion("378XXX002x39", "378XXX003T08") ? ",wflsssa.podminka,wflsssa.podminka_txt " : "")
				+ "FROM vas.wflsssa wflsssa ");
			if (filterVazbaIxsTyp)
				sql.Append(", vas.wflvssa wflvssa ");
			// The statement text ends in WHERE and is passed to FillDataTable together with the
			// conditions built above.
			sql.Append("WHERE ");
			FillDataTable(dataTable, sql.ToString(), where);

			// Setting the sort only orders the view, not the table's rows. Importing the rows in
			// view order into a fresh table gives a table ordered by nazev, and AcceptChanges then
			// marks the imported rows as unchanged.
			dataTable.DefaultView.Sort = dataTable.nazevColumn.ColumnName;
			var sortedTable = new Telvovio.ControlsLogic.Interface.GWflsssaDataSet.SeznamDataTable();
			foreach (DataRowView rowView in dataTable.DefaultView)
				sortedTable.ImportRow(rowView.Row);
			sortedTable.AcceptChanges();
			return sortedTable;
		}

		/// <summary>
		/// Walks the filters in order. Most filters become a plain column condition on wflsssa,
		/// while the cases below build joins or EXISTS subqueries instead.
		/// </summary>
		private GWhereBuilder VytvorWhere(GFilter<Telvovio.ControlsLogic.Interface.FilterWflsssa>[] filters, out bool filterVazbaIxsTyp)
		{
			var where = new GWhereBuilder();
			filterVazbaIxsTyp = false;
			GFilter<Telvovio.ControlsLogic.Interface.FilterWflsssa> typFilter = null;
            foreach (var filter in filters)
            {
				var gWhere = new GWhere(filter);
				switch (filter.FilterId)
                {
					// The SchWflTyp filter adds no condition of its own. It is only remembered so
					// that a later ixs_typ filter can take its type category from it.
					case Telvovio.ControlsLogic.Interface.FilterWflsssa.SchWflTyp:
						typFilter = filter;
						break;
					case Telvovio.ControlsLogic.Interface.FilterWflsssa.ixs_typ:
						if (gWhere.IsEmpty)
							continue;

						gWhere.Column = "wflvssa.ixs_typ";
						if (typFilter == null)
						{
							// If SchWflTyp comes after ixs_typ in the array, it has not been seen
							// yet, so it is looked up in the whole array.
							typFilter = filters.Find(Telvovio.ControlsLogic.Interface.FilterWflsssa.SchWflTyp);
						}

						// Uses the SchWflTyp value when that filter is present. Otherwise it reads
						// ktg_typ from the first GSslstyp row that matches the same ixs_typ
						// operator values.
						GInt16 typKtg = typFilter == null
							? new GSslstyp().GetData(new[]
								{
									new GFilter<Telvovio.ControlsLogic.Interface.FilterSslstyp>(Telvovio.ControlsLogic.Interface.FilterSslstyp.ixs_typ, filter.OperatorValueList)
								})[0].ktg_typ
							: GInt16.Parse(typFilter.Value);

						// The final condition matches a template in two cases: it has an active
						// wflvssa link carrying the requested ixs_typ, or it has no active link at
						// all and its ktg_typ equals typKtg.
						var rovnySchTyp = new GWhereBuilder();
						rovnySchTyp.Add("wflsssa.ixs_ssa = wflvssa.ixs_ssa");
						rovnySchTyp.Add("wflvssa.aktivita = 100");

						var where1 = new GWhereBuilder(rovnySchTyp);
						where1.Add(gWhere);
						//převezme se první izomorfní Ssa -- sqloracle podporuje FIRST/ROW_NUMBER, ale sqlserver ne
						var exists = GWhere.Exists("SELECT 1 FROM vas.wflvssa wflvssa", where1);

						// Both builders are reused. Each one is cleared only after its EXISTS or
						// NOT EXISTS clause has been built from it.
						where1.Clear();
						where1.Add(exists);

						//pokud neexistuje izomorfní, tak je povoleno ty s ixs_typ=Null
						var notExists = GWhere.NotExists("SELECT 1 FROM vas.wflvssa wflvssa", rovnySchTyp);

						rovnySchTyp.Clear();
						rovnySchTyp.Add("ktg_typ", OperatorEnum.Equals, typKtg);
						rovnySchTyp.Add(notExists);
						where.AddOr(where1, rovnySchTyp);
						break;
					case Telvovio.ControlsLogic.Interface.FilterWflsssa.ObsahujeAlgoritmySchvalovacihoProcesu:
						// A true value restricts the result to templates that have one of the
						// three listed algorithms. The gWhere is disabled in every case.
						if (!gWhere.IsEmpty &&
							gWhere.FirstOperatorValue.Value as GBoolean == true)
                        {
							where.Add("EXISTS (SELECT 1 FROM vas.wfldssa wfldssa WHERE wflsssa.ixs_ssa = wfldssa.ixs_ssa AND wfldssa.id_alg IN ('MO_SCH_MC', 'MO_POS_EO', 'MO_POS_MC'))");
						}
						gWhere.Enabled = false;
						break;
					// The non-empty string value binds to the ? placeholder. A template with
					// poc_akt_vazeb = 0 always passes; otherwise one of its active role links must
					// have an active function link with that ixs_fun. On databases below the
					// version, the filter adds nothing.
					case Telvovio.ControlsLogic.Interface.FilterWflsssa.DleFunSPovolenouRoliNaSablone:
						if (!gWhere.IsEmpty)
                        {
							var postoupit = gWhere.FirstOperatorValue.Value as GString;
							if (!postoupit.IsNullOrEmpty)
							{
								const string addWhere = @"(wflsssa.poc_akt_vazeb = 0 OR (wflsssa.poc_akt_vazeb > 0 AND EXISTS (SELECT 1 FROM vas.wflvsar s, vas.wflvsfu u WHERE s.ixs_sro = u.ixs_sro AND s.aktivita = 100 AND u.aktivita = 100 AND wflsssa.ixs_ssa = s.ixs_ssa AND u.ixs_fun = ?)) )";
								if (ServerContext.TestMinDbVersion("372XXX001x41"))
									where.Add(addWhere, postoupit);
							}
						}
						gWhere.Enabled = false;
						break;
					default:
						// Any other filter is applied to the wflsssa column with the same name as
						// its FilterId.
						gWhere.Column = "wflsssa." + filter.FilterId;
						where.Add(gWhere);
						break;
				}
			}

			return where;
		}

		#endregion Pro FindControl

		#endregion Pruh

		#region Automaticky generovaný kód

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "488.4.0.0")]
		Telvovio.ControlsLogic.Interface.GWflsssaDataSet.SeznamDataTable Telvovio.ControlsLogic.Interface.IGWflsssa.GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterWflsssa>[] filters)
		{
			// Calls through the interface always run in their own context, because newTransaction
			// is passed as true.
			return this.GetData(filters, true);
		}

		/// <summary>
		/// Načitá určité údaje za podmínek daných filtery <c>filters</c>.
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <param name="newTransaction">Určuje zda se má vytvořit automatická transakce<br/>
		/// Pokud je true, vytváří se nová transakce transakce a po jejím ukončení se zavírají<br/>
		/// databázová spojení nastavená v connection factory.<br/>
		/// Pokud je false, transakce se nevytváří a je nutné, aby volající metoda vytvořila transakci<br/>
		/// a po jejím ukončení zavolal <see cref="IGAppLogic.ReinitServerContext()"/> nebo<br/>
		/// <see cref="IGDbUnitOfWorkDisposable.ClearConnection()"/></param>
		/// <returns>Získaná data.</returns>
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "488.4.0.0")]
		public Telvovio.ControlsLogic.Interface.GWflsssaDataSet.SeznamDataTable GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterWflsssa>[] filters, bool newTransaction = false)
		{
			try
			{
                if (newTransaction)
                    ReinitServerContext();

				 return Trans_GetData(filters);
			}
			catch (GException)
			{
				// GException se propaguje až k volajícímu (zejména při díalogu o seknutí programu)
				throw;
			}
			catch (Exception ex)
			{
				// GException is rethrown unchanged. Any other exception is replaced by the result
				// of GetUnexpectedException.
				throw GetUnexpectedException(ex);
			}
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
		}

		#endregion Automaticky generovaný kód
	}
}
