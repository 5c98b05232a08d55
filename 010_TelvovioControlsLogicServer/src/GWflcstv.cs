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
	/// Code list service for vas.wflcstv. Rows are cached and always returned ordered by k_v.
	/// </summary>
	public class GWflcstv : GAppLogic, Telvovio.ControlsLogic.Interface.IGWflcstv, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		#region Pruh

		public Telvovio.ControlsLogic.Interface.GWflcstvDataSet.SeznamDataTable Trans_GetData(
				 params GFilter<Telvovio.ControlsLogic.Interface.FilterWflcstv>[] filters)
		{
			// The filters work on the cached, already sorted copy, so the k_v order is kept.
			return ApplyClientFilter(GetDataCached(), filters);
		}

		protected virtual Telvovio.ControlsLogic.Interface.GWflcstvDataSet.SeznamDataTable GetDataCached()
		{
			// The select has no ORDER BY. Ordering is done afterwards on the loaded table.
			var table = FillDataTableCached<Telvovio.ControlsLogic.Interface.GWflcstvDataSet.SeznamDataTable>("wflcstv",
				"SELECT stav_vyriz, stav_vyriz_zkr, stav_vyriz_txt, k_v, aktivita FROM vas.wflcstv");

			// Setting the view sort does not reorder the rows themselves. The rows are therefore
			// copied in view order into a new table. Note that the sort is set on the view of the
			// cached table.
			table.DefaultView.Sort = table.k_vColumn.ColumnName;
			var sortedTable = new Telvovio.ControlsLogic.Interface.GWflcstvDataSet.SeznamDataTable();
			foreach (DataRowView rowView in table.DefaultView)
				sortedTable.ImportRow(rowView.Row);
			// ImportRow keeps each row's state. AcceptChanges marks them all unchanged, so the
			// result carries no pending edits.
			sortedTable.AcceptChanges();
			return sortedTable;
		}

		#endregion Pruh

		#region Automaticky generovaný kód

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
		Telvovio.ControlsLogic.Interface.GWflcstvDataSet.SeznamDataTable Telvovio.ControlsLogic.Interface.IGWflcstv.GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterWflcstv>[] filters)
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
		public Telvovio.ControlsLogic.Interface.GWflcstvDataSet.SeznamDataTable GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterWflcstv>[] filters, bool newTransaction = false)
		{
			// Context reinit and disconnect happen only when newTransaction is true. Otherwise the
			// caller owns the transaction.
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
				// Unexpected exceptions are wrapped; a GException passes through as is.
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
