using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Adm.Interface;
using Telvovio.Support.AdtScriptEngine;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Reader Server implementace pro lomítkovou aplikační logiku GReaderAdmWflcltv
	/// </summary>
	/// <remarks>
	/// Tento kód je kód vygenerovaný generátorem souboru <b>GAdmGeneratorSrvAppLogic.GhpPublisher</b>. Proto je nutné provádět změny v serveru v souboru WFL.CLTV.cs. A soubor WFL.CLTV.generated.cs generovat znovu.
	/// </remarks>
	/// Vygenerováno pro aplikační logiku [GReaderAdmWflcltv] v projektu [VZS02_2500_GAdmLibrary] ze složky: [Server]
	public class GReaderAdmWflcltv : GAppLogic, Telvovio.Adm.Interface.IGReaderAdmWflcltv, ELDENIAServerGenerator482
	{
		#region Implementace GetData
		/// <summary>
		/// Načtení dat podle filtrů.
		/// </summary>
		private List<GWflcltvDto> Trans_GetData(params GFilter<GReaderFilterAdmWflcltv>[] filters)
		{
			// Vlastní SELECT
			GSelectBuilder select = new GSelectBuilder<GWflcltvDto>()
				.Add("wflcltv.typ_ltv")
				.Add("wflcltv.typ_ltv_txt")
				.Add("wflcltv.k_v")
				.Add("wflcltv.k_s")
				.From("vas.wflcltv wflcltv");

			// provedení Dotazu
			List<GWflcltvDto> result = FillDtoCached<GWflcltvDto>("wflcltv", select);
			return ApplyClientFilter(result, filters);
		}
		#endregion

		#region Implementace rozhraní
		/// <summary>
		/// GetData: 
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482","524.20.0.0")]
		List<GWflcltvDto> IGReaderAdmWflcltv.GetData(GFilter<GReaderFilterAdmWflcltv>[] filters)
		{
			return GetData(filters, true);
		}
		#endregion

		#region Definice transakcí
		/// <summary>
		/// Jedná se o definici transakce vrací: List<GWflcltvDto>
		/// </summary>
		/// <param name="newTransaction">Pokud je true, tak cyklus si sám zajistí volání služeb Commit a Rollback, v opačném případě je nutné volání Commit nebo Rollback provést ručně.</param>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482","524.20.0.0")]
		public List<GWflcltvDto> GetData(GFilter<GReaderFilterAdmWflcltv>[] filters, Boolean newTransaction = false)
		{
			try
			{
				if(newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch(System.Exception e)
			{
				throw GetUnexpectedException(e);
			}
			finally
			{
				if(newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		#endregion

	}
}
