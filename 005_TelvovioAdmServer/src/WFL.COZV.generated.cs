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
	/// Reader Server implementace pro lomítkovou aplikační logiku GReaderAdmWflcozv
	/// </summary>
	/// <remarks>
	/// Tento kód je kód vygenerovaný generátorem souboru <b>GAdmGeneratorSrvAppLogic.GhpPublisher</b>. Proto je nutné provádět změny v serveru v souboru WFL.COZV.cs. A soubor WFL.COZV.generated.cs generovat znovu.
	/// </remarks>
	/// Vygenerováno pro aplikační logiku [GReaderAdmWflcozv] v projektu [VZS02_2500_GAdmLibrary] ze složky: [Server]
	public class GReaderAdmWflcozv : GAppLogic, ELDENIAServerGenerator482, Telvovio.Adm.Interface.IGReaderAdmWflcozv
	{
		#region Implementace rozhraní
		/// <summary>
		/// GetData: 
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482","524.20.0.0")]
		List<GWflcozvDto> IGReaderAdmWflcozv.GetData(GFilter<GFilterReaderAdmWflcozv>[] filters)
		{
			return GetData(filters, true);
		}
		#endregion

		#region Definice transakcí
		/// <summary>
		/// Jedná se o definici transakce vrací: List<GWflcozvDto>
		/// </summary>
		/// <param name="newTransaction">Pokud je true, tak cyklus si sám zajistí volání služeb Commit a Rollback, v opačném případě je nutné volání Commit nebo Rollback provést ručně.</param>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482","524.20.0.0")]
		public List<GWflcozvDto> GetData(GFilter<GFilterReaderAdmWflcozv>[] filters, Boolean newTransaction = false)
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
			catch(Exception e)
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

		#region Implementace GetData
		/// <summary>
		/// Načtení dat podle filtrů.
		/// </summary>
		private List<GWflcozvDto> Trans_GetData(params GFilter<GFilterReaderAdmWflcozv>[] filters)
		{
			// Vlastní SELECT
			GSelectBuilder select = new GSelectBuilder<GWflcozvDto>()
				.Add("wflcozv.operace")
				.Add("wflcozv.operace_txt")
				.Add("wflcozv.k_v")
				.Add("wflcozv.k_s")
				.From("vas.wflcozv wflcozv");

			// provedení Dotazu
			List<GWflcozvDto> result = FillDtoCached<GWflcozvDto>("wflcozv", select);
			return ApplyClientFilter(result, filters);
		}
		#endregion

	}
}
