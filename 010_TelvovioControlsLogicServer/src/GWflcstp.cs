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
	/// Code list service for vas.wflcstp. Rows are cached and ordered by k_v in SQL.
	/// </summary>
	public class GWflcstp : GAppLogic, Telvovio.ControlsLogic.Interface.IGWflcstp, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		#region Pruh

		public Telvovio.ControlsLogic.Interface.GWflcstpDataSet.SeznamDataTable Trans_GetData(
				 params GFilter<Telvovio.ControlsLogic.Interface.FilterWflcstp>[] filters)
		{
			// Filters work in memory on the cached, ordered rows.
			return ApplyClientFilter(GetDataCached(), filters);
		}

		protected virtual Telvovio.ControlsLogic.Interface.GWflcstpDataSet.SeznamDataTable GetDataCached()
		{
			// This mode flag is read from ServerContext.GetConfiguration, and unlike the other
			// lists there is no database version test.
			string stavRsx = "";
			if (ServerContext.GetConfiguration().PrizMultikult)
            {
				// The leading comma joins the column to the list. For example, "k_v " +
				// ",stav_pis_rsx " gives "k_v ,stav_pis_rsx FROM".
				stavRsx = ",stav_pis_rsx ";
			}
			return FillDataTableCached<Telvovio.ControlsLogic.Interface.GWflcstpDataSet.SeznamDataTable>(
				"wflcstp", "SELECT stav_pis, stav_pis_txt, k_v " + stavRsx + "FROM vas.wflcstp ORDER BY k_v");
		}

		#endregion Pruh

		#region Automaticky generovaný kód

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
		Telvovio.ControlsLogic.Interface.GWflcstpDataSet.SeznamDataTable Telvovio.ControlsLogic.Interface.IGWflcstp.GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterWflcstp>[] filters)
		{
			// Interface entry point. It always uses a fresh context and disconnects at the end.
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
		public Telvovio.ControlsLogic.Interface.GWflcstpDataSet.SeznamDataTable GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterWflcstp>[] filters, bool newTransaction = false)
		{
			// Context reinit and disconnect run only when newTransaction is true.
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
				// Non-GException errors are wrapped; a GException is rethrown unchanged.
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
