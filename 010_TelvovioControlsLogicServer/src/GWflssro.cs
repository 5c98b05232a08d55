using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Server;
using Telvovio.Support.Database;

namespace Telvovio.ControlsLogic.Server
{
	/// <summary>
	/// Lookup of organisation roles (vas.wflssro) joined to their role category. This one is not
	/// cached; every call queries the database with the given filters.
	/// </summary>
	public class GWflssro : GAppLogic, Telvovio.ControlsLogic.Interface.IGWflssro, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		#region Pruh

		#region Pro FindControl

		public Telvovio.ControlsLogic.Interface.GWflssroDataSet.SeznamDataTable Trans_GetData(
			params GFilter<Telvovio.ControlsLogic.Interface.FilterWflssro>[] filters)
		{
			// Null filters are rejected. An empty array is allowed and returns every joined row.
			if (filters == null)
			{
				throw new GArgumentNullException(24400022);
			}

			var dataTable = new Telvovio.ControlsLogic.Interface.GWflssroDataSet.SeznamDataTable();
			// The filters become SQL conditions on wflssro columns. The join condition is added on
			// top, so the WHERE clause is never empty.
			var where = VytvorWhere("wflssro", filters);
			where.Add("wflcksr.ktg_sch_role = wflssro.ktg_sch_role");
			// The SQL text ends in WHERE. The conditions from the builder complete it.
			FillDataTable(dataTable,
 "SELECT wflssro.ixs_sro, wflssro.ico, wflssro.zkratka, wflssro.nazev, wflssro.ktg_sch_role, " +
 "wflssro.aktivita, wflssro.dat_zmena, wflssro.zmenu_prov, " +
 "wflcksr.ktg_sch_role_txt, wflcksr.sch_role_char FROM vas.wflssro wflssro, vas.wflcksr wflcksr WHERE ",
 where);

			// Sorting is by nazev. Rows are copied in view order because setting the view sort
			// leaves the underlying rows unordered.
			dataTable.DefaultView.Sort = dataTable.nazevColumn.ColumnName;
			var sortedTable = new Telvovio.ControlsLogic.Interface.GWflssroDataSet.SeznamDataTable();
			foreach (System.Data.DataRowView rowView in dataTable.DefaultView)
				sortedTable.ImportRow(rowView.Row);
			// Marks the copied rows unchanged, so no pending edits are returned.
			sortedTable.AcceptChanges();
			return sortedTable;
		}

		#endregion Pro FindControl

		#endregion Pruh

		#region Automaticky generovaný kód

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
		Telvovio.ControlsLogic.Interface.GWflssroDataSet.SeznamDataTable Telvovio.ControlsLogic.Interface.IGWflssro.GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterWflssro>[] filters)
		{
			// Interface entry point. It always opens its own context and disconnects afterwards.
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
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
		public Telvovio.ControlsLogic.Interface.GWflssroDataSet.SeznamDataTable GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterWflssro>[] filters, bool newTransaction = false)
		{
			// Reinit and disconnect happen only with newTransaction true.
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
				// Unexpected exceptions are wrapped; a GException passes through.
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
