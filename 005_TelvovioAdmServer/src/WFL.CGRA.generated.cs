using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
using Telvovio.Support.AdtScriptEngine;


namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Reader Server implementace pro lomítkovou aplikační logiku GReaderAdmWflcgra
	/// </summary>
	/// <remarks>
	/// Tento kód je kód vygenerovaný generátorem souboru <b>GAdmGeneratorSrvAppLogic.GhpPublisher</b>. Proto je nutné provádět změny v serveru v souboru WFL.CGRA.cs. A soubor WFL.CGRA.generated.cs generovat znovu.
	/// </remarks>
	/// Vygenerováno pro aplikační logiku [GReaderAdmWflcgra] v projektu [VZS02_2500_GAdmLibrary] ze složky: [Server]
	public class GReaderAdmWflcgra : GAppLogic, ELDENIAServerGenerator482, Telvovio.Adm.Interface.IGReaderAdmWflcgra
	{
		#region Implementace rozhraní
		/// <summary>
		/// GetData: 
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482","524.20.0.0")]
		List<GWflcgraDto> IGReaderAdmWflcgra.GetData(GFilter<GFilterReaderAdmWflcgra>[] filters)
		{
			return GetData(filters, true);
		}
		#endregion

		#region Definice transakcí
		/// <summary>
		/// Jedná se o definici transakce vrací: List<GWflcgraDto>
		/// </summary>
		/// <param name="newTransaction">Pokud je true, tak cyklus si sám zajistí volání služeb Commit a Rollback, v opačném případě je nutné volání Commit nebo Rollback provést ručně.</param>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482","524.20.0.0")]
		public List<GWflcgraDto> GetData(GFilter<GFilterReaderAdmWflcgra>[] filters, Boolean newTransaction = false)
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
		private List<GWflcgraDto> Trans_GetData(params GFilter<GFilterReaderAdmWflcgra>[] filters)
		{
			// Deklarace návratového listu
			List<GWflcgraDto> results = new List<GWflcgraDto>();

			// Specifická WHERE
			GWhereBuilder where = VytvorWhere("wflcgra", filters);

			// Automatické SELECT
			GSelectBuilder select = new GSelectBuilder()
				.Add("wflcgra.typ_gra")
				.Add("wflcgra.typ_gra_txt")
				.Add("wflcgra.k_v")
				.Add("wflcgra.k_s")
				.AddRsx("wflcgra.typ_gra_txt", "wflcgra.typ_gra_rsx")
				.From("vas.wflcgra wflcgra")
				.Where(where);

			// plnění výsledeku
			results = FillDto<GWflcgraDto>(select).ToList();
			return results;
		}
		#endregion
	}
}
