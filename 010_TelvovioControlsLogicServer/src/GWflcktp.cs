using System;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Server;
using Telvovio.Support.Database;

namespace Telvovio.ControlsLogic.Server
{
	/// <summary>
	/// Code list service for vas.wflcktp. Rows come from a shared cache and are filtered in memory
	/// on each call.
	/// </summary>
	public class GWflcktp : GAppLogic, Telvovio.ControlsLogic.Interface.IGWflcktp, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		#region Pruh

		public Telvovio.ControlsLogic.Interface.GWflcktpDataSet.SeznamDataTable Trans_GetData(
				 params GFilter<Telvovio.ControlsLogic.Interface.FilterWflcktp>[] filters)
		{
			// The table is loaded and cached under the key "wflcktp". Filters are applied on the
			// client side, so they never change the SQL that is sent.
			return ApplyClientFilter(GetDataCached(), filters);
		}

		public Telvovio.ControlsLogic.Interface.GWflcktpDto[] Trans_GetDataDto(
				 params GFilter<Telvovio.ControlsLogic.Interface.FilterWflcktp>[] filters)
		{
			// This calls GetData with newTransaction left false. No context reinit or disconnect
			// happens here; the caller's context is used.
			var dataTable = GetData(filters);
			// When GetData returns null, the result is null rather than an empty array.
			return dataTable == null ? null : dataTable.ToDtoList<Telvovio.ControlsLogic.Interface.GWflcktpDto>().ToArray();
		}

		/// <summary>
		/// Virtual, so a derived class can change the select or the cache key.
		/// </summary>
		protected virtual Telvovio.ControlsLogic.Interface.GWflcktpDataSet.SeznamDataTable GetDataCached()
		{
			return FillDataTableCached<Telvovio.ControlsLogic.Interface.GWflcktpDataSet.SeznamDataTable>(
				"wflcktp", "SELECT ktg_typ_pri, ktg_typ_pri_txt, " +
					(Configuration.PrizMultikult && ServerContext.TestMinDbVersion(382, 5, 37, 384, 1, 49) ? "ktg_typ_pri_rsx, " : "") +
					"aktivita,k_v FROM vas.wflcktp ");
		}

		#endregion Pruh

		#region Automaticky generovaný kód

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.14.0.0")]
		Telvovio.ControlsLogic.Interface.GWflcktpDataSet.SeznamDataTable Telvovio.ControlsLogic.Interface.IGWflcktp.GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterWflcktp>[] filters)
		{
			// Interface entry point. It always reinitialises the server context and disconnects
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
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.14.0.0")]
		public Telvovio.ControlsLogic.Interface.GWflcktpDataSet.SeznamDataTable GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterWflcktp>[] filters, bool newTransaction = false)
		{
			// ReinitServerContext and CondDbDisconnect run only when newTransaction is true, so a
			// caller's own connection is never closed here.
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
				throw GetUnexpectedException(ex);
			}
            finally
            {
                // The disconnect runs in finally, so it happens on both success and failure.
                if (newTransaction)
                    CondDbDisconnect();
            }
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.14.0.0")]
		Telvovio.ControlsLogic.Interface.GWflcktpDto[] Telvovio.ControlsLogic.Interface.IGWflcktp.GetDataDto(GFilter<Telvovio.ControlsLogic.Interface.FilterWflcktp>[] filters)
		{
			return this.GetDataDto(filters, true);
		}

		/// <summary>
		/// Načitá určité údaje za podmínek daných filtery <c>filters</c>.
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <param name="newTransaction">Určuje zda se má vytvořit automatická transakce<br/>
		/// Pokud je true, vytváří se nová transakce transakce a po jejím ukončení se zavírají<br/>
		/// databázová spojení nastavená v connection factory.<br/>
		/// Pokud je false, transakce se nevytváří a je nutné, aby volající metoda vytvořila transakci<br/>
		/// a po jejím ukončení zavolá <see cref="IGAppLogic.ReinitServerContext()"/> nebo<br/>
		/// <see cref="IGDbUnitOfWorkDisposable.ClearConnection()"/></param>
		/// <returns>Získaná data.</returns>
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.14.0.0")]
		public Telvovio.ControlsLogic.Interface.GWflcktpDto[] GetDataDto(GFilter<Telvovio.ControlsLogic.Interface.FilterWflcktp>[] filters, bool newTransaction = false)
		{
			try
			{
                if (newTransaction)
                    ReinitServerContext();

				 return Trans_GetDataDto(filters);
			}
			catch (GException)
			{
				// GException se propaguje až k volajícímu (zejména při díalogu o seknutí programu)
				throw;
			}
			catch (Exception ex)
			{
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
