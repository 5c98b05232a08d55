using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Server;
using Telvovio.Support.Database;

namespace Telvovio.ControlsLogic.Server
{
	/// <summary>
	/// Code list service for vas.wflcpsp. Rows come from a cache under the key "wflcpsp".
	/// </summary>
	public class GWflcpsp : GAppLogic, Telvovio.ControlsLogic.Interface.IGWflcpsp, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		#region Pruh

		public Telvovio.ControlsLogic.Interface.GWflcpspDataSet.SeznamDataTable Trans_GetData(
				 params GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpsp>[] filters)
		{
			// Filters are applied in memory; the cached SQL is the same for every call.
			return ApplyClientFilter(GetDataCached(), filters);
		}

		protected virtual Telvovio.ControlsLogic.Interface.GWflcpspDataSet.SeznamDataTable GetDataCached()
		{
			// There is no ORDER BY here, so row order is whatever the cache holds.
			return FillDataTableCached<Telvovio.ControlsLogic.Interface.GWflcpspDataSet.SeznamDataTable>("wflcpsp",
				"SELECT priz_rsp, priz_rsp_zkr, priz_rsp_txt, k_v, aktivita FROM vas.wflcpsp ");
		}

		#endregion Pruh

		#region Automaticky generovaný kód

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
		Telvovio.ControlsLogic.Interface.GWflcpspDataSet.SeznamDataTable Telvovio.ControlsLogic.Interface.IGWflcpsp.GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpsp>[] filters)
		{
			// Interface entry point. It always reinitialises the context and disconnects
			// afterwards.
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
		public Telvovio.ControlsLogic.Interface.GWflcpspDataSet.SeznamDataTable GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpsp>[] filters, bool newTransaction = false)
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
				// Any exception other than GException is wrapped before it reaches the caller.
				throw GetUnexpectedException(ex);
			}
            finally
            {
                // Runs on both success and failure, but only for a self-opened context.
                if (newTransaction)
                    CondDbDisconnect();
            }
		}

		#endregion Automaticky generovaný kód
	}
}
