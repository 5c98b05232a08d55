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
	/// Code list service for vas.wflcksr (schema roles). Rows come from a cache under the key
	/// "wflcksr".
	/// </summary>
	public class GWflcksr : GAppLogic, Telvovio.ControlsLogic.Interface.IGWflcksr, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		#region Pruh

		public Telvovio.ControlsLogic.Interface.GWflcksrDataSet.SeznamDataTable Trans_GetData(
				 params GFilter<Telvovio.ControlsLogic.Interface.FilterWflcksr>[] filters)
		{
			// Filtering happens in memory over the whole cached list.
			return ApplyClientFilter(GetDataCached(), filters);
		}

		protected virtual Telvovio.ControlsLogic.Interface.GWflcksrDataSet.SeznamDataTable GetDataCached()
		{
			// The trailing space before the closing quote keeps the FROM clause separate from
			// anything appended later.
			return FillDataTableCached<Telvovio.ControlsLogic.Interface.GWflcksrDataSet.SeznamDataTable>(
				"wflcksr", "SELECT ktg_sch_role, ktg_sch_role_txt, " +
					(Configuration.PrizMultikult && ServerContext.TestMinDbVersion(382, 5, 37, 384, 1, 49) ? "ktg_sch_role_rsx, " : "") +
					"ktg_sch_role_popis, sch_role_char, priz_opak_role, k_v, aktivita FROM vas.wflcksr ");
		}

		#endregion Pruh

		#region Automaticky generovaný kód

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.49.0.0")]
		Telvovio.ControlsLogic.Interface.GWflcksrDataSet.SeznamDataTable Telvovio.ControlsLogic.Interface.IGWflcksr.GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterWflcksr>[] filters)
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
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.49.0.0")]
		public Telvovio.ControlsLogic.Interface.GWflcksrDataSet.SeznamDataTable GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterWflcksr>[] filters, bool newTransaction = false)
		{
			// Reinit and disconnect run only with newTransaction true. With false, the caller must
			// manage the transaction.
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
				// Unexpected exceptions are wrapped; a GException is rethrown unchanged.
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
