using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;
//using Database.Column; // namespace declared by no part
using Telvovio.General.GeneratedBy;


namespace Telvovio.ControlsLogic.Server
{		

    public class GGinvpsu : GAppLogic, IGGinvpsu, ELDENIAServerGenerator482
    {
		
		private GSelectBuilder Select(string tableAlias = "", string aliasPrefix = "")  
		{
			return new GSelectBuilder<GGinvpsuDto>().
				AddAll(tableAlias, aliasPrefix, "").FromDtoTable(tableAlias); 
		}
		public GServiceListResponse<GGinvpsuDto> Trans_List(GServiceListRequest<FilterGinvpsu> rq)  
		{
			return Select()
				.Where(VytvorWhere("Ginvpsu", rq.Filters))
				.ExecuteRequest<GGinvpsuDto>(this, rq);
		}
		public IList<GGinvpsuDto> Trans_GetData(params GFilter<FilterGinvpsu>[] filters)  
		{
			var where = VytvorWhere("ginvpsu", filters);
			return FillDto<GGinvpsuDto>(@"SELECT
	 ginvpsu.ur_pri
	, ginvpsu.ur_pri_txt
	, ginvpsu.popis
	, ginvpsu.poznamka
	, ginvpsu.aktivita
	, ginvpsu.dat_zmena
	, ginvpsu.zmenu_prov
FROM vas.ginvpsu ginvpsu
WHERE ", where);
		}

		#region IGGinvpsu Members

		/// <summary>
		/// Načtení seznamu.
		/// </summary>
		/// <param name="rq"></param>
		/// <returns>Načtené data včetně počtu výsledků a stránky</returns>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceListResponse<GGinvpsuDto> IGGinvpsu.List(GServiceListRequest<FilterGinvpsu> rq) 
		{
			return List(rq, true);
		}
		/// <summary>
		/// Načtení seznamu.
		/// </summary>
		/// <param name="rq"></param>
		/// <param name="newTransaction">Jestli inicializovat novou transakci.</param>
		/// <returns>Načtené data včetně počtu výsledků a stránky</returns>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceListResponse<GGinvpsuDto> List(GServiceListRequest<FilterGinvpsu> rq, bool newTransaction = false) 
		{
			try
			{
				if( newTransaction ) 
					ReinitServerContext();
				return Trans_List(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if( newTransaction ) 
					CondDbDisconnect();
			}
		}


		/// <summary>
		/// Načtení nazdobených dat pro DTO.
		/// </summary>
		/// <param name="filters">Nastavení filtrů.</param>
		/// <returns>Výsledek v podobě DTO</returns>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		IList<GGinvpsuDto> IGGinvpsu.GetData(GFilter<FilterGinvpsu>[] filters) 
		{
			return GetData(filters, true);
		}
		/// <summary>
		/// Načtení nazdobených dat pro DTO.
		/// </summary>
		/// <param name="filters">Nastavení filtrů.</param>
		/// <param name="newTransaction">Jestli inicializovat novou transakci.</param>
		/// <returns>Výsledek v podobě DTO</returns>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public IList<GGinvpsuDto> GetData(GFilter<FilterGinvpsu>[] filters, bool newTransaction = false) 
		{
			try
			{
				if( newTransaction ) 
					ReinitServerContext();
				return Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if( newTransaction ) 
					CondDbDisconnect();
			}
		}
		#endregion
	}
}
