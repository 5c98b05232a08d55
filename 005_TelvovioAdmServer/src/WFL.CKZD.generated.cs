using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;


namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Reader Server implementace pro lomítkovou aplikační logiku GReaderAdmWflckzd
	/// </summary>
	/// <remarks>
	/// Tento kód je kód vygenerovaný generátorem souboru <b>GAdmGeneratorSrvAppLogic.GhpPublisher</b>. Proto je nutné provádět změny v serveru v souboru WFL.CKZD.cs. A soubor WFL.CKZD.generated.cs generovat znovu.
	/// </remarks>
	/// Vygenerováno pro aplikační logiku [GReaderAdmWflckzd] v projektu [VZS02_2500_GAdmLibrary] ze složky: [Server]
	public class GReaderAdmWflckzd : GAppLogic, Telvovio.Adm.Interface.IGReaderWflckzd, ELDENIAServerGenerator482
	{
		#region Implementace GetData
		/// <summary>
		/// Načtení dat podle filtrů.
		/// </summary>
		private List<GWflckzdDto> Trans_GetData(params GFilter<GReaderFilterWflckzd>[] filters)
		{
			// Deklarace návratového listu
			List<GWflckzdDto> listResult = new List<GWflckzdDto>();

			// Specifická WHERE
			GWhereBuilder where = VytvorWhere("wflckzd", filters);

			// Vlastní manuální SQL			
			listResult = FillDto<GWflckzdDto>(@"SELECT wflckzd.ktg_zp_dor, wflckzd.ktg_zp_dor_txt 
                 FROM vas.wflckzd wflckzd
                 WHERE ", where);
			return listResult;
		}
		#endregion

		#region Implementace rozhraní
		/// <summary>
		/// GetData: 
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482","524.20.0.0")]
		List<GWflckzdDto> IGReaderWflckzd.GetData(GFilter<GReaderFilterWflckzd>[] filters)
		{
			return GetData(filters, true);
		}
		#endregion

		#region Definice transakcí
		/// <summary>
		/// Jedná se o definici transakce vrací: List<GWflckzdDto>
		/// </summary>
		/// <param name="newTransaction">Pokud je true, tak cyklus si sám zajistí volání služeb Commit a Rollback, v opačném případě je nutné volání Commit nebo Rollback provést ručně.</param>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482","524.20.0.0")]
		public List<GWflckzdDto> GetData(GFilter<GReaderFilterWflckzd>[] filters, Boolean newTransaction = false)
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

	}
}
