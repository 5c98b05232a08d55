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
	/// Code list service for vas.wflctys. Rows come from a cache under the key "wflctys".
	/// </summary>
	public class GWflctys : GAppLogic, Telvovio.ControlsLogic.Interface.IGWflctys, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		#region Pruh

		public Telvovio.ControlsLogic.Interface.GWflctysDataSet.SeznamDataTable Trans_GetData(
				 params GFilter<Telvovio.ControlsLogic.Interface.FilterWflctys>[] filters)
		{
			// Filters are applied in memory over the full cached list.
			return ApplyClientFilter(GetDataCached(), filters);
		}

		protected virtual Telvovio.ControlsLogic.Interface.GWflctysDataSet.SeznamDataTable GetDataCached()
		{
			// No ORDER BY; rows keep the order in which they were cached.
			return FillDataTableCached<Telvovio.ControlsLogic.Interface.GWflctysDataSet.SeznamDataTable>(
				"wflctys", "SELECT typ_spis, typ_spis_txt, k_v FROM vas.wflctys ");
		}

		#endregion Pruh

		#region Automaticky generovaný kód

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
		Telvovio.ControlsLogic.Interface.GWflctysDataSet.SeznamDataTable Telvovio.ControlsLogic.Interface.IGWflctys.GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterWflctys>[] filters)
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
		public Telvovio.ControlsLogic.Interface.GWflctysDataSet.SeznamDataTable GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterWflctys>[] filters, bool newTransaction = false)
		{
			// Reinit and disconnect occur only for newTransaction true. Otherwise the caller owns
			// the connection.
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
				// Unexpected exceptions are wrapped; a GException propagates as is.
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
