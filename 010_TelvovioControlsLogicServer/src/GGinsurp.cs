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

    public class GGinsurp : GAppLogic, IGGinsurp, ELDENIAServerGenerator482
    {
		
		private GSelectBuilder Select(string tableAlias = "", string aliasPrefix = "")  
		{
			return new GSelectBuilder<GGinsurpDto>().
				AddAll(tableAlias, aliasPrefix, "").FromDtoTable(tableAlias); 
		}
		public GServiceListResponse<GGinsurpDto> Trans_List(GServiceListRequest<FilterGinsurp> rq)  
		{
			return Select()
				.Where(VytvorWhere("ginsurp", rq.Filters))
				.ExecuteRequest<GGinsurpDto>(this, rq);
		}
		public IList<GGinsurpDto> Trans_GetData(params GFilter<FilterGinsurp>[] filters)  
		{
			var where = VytvorWhere("ginsurp", filters);
			return FillDto<GGinsurpDto>(@"SELECT
	 ginsurp.ur_pri
	, ginsurp.ur_pri_txt
	, ginsurp.popis
	, ginsurp.poznamka
	, ginsurp.aktivita
	, ginsurp.dat_zmena
	, ginsurp.zmenu_prov
FROM vas.ginsurp ginsurp
WHERE ", where);
		}

		#region IGGinsurp Members

		/// <summary>
		/// Načtení seznamu.
		/// </summary>
		/// <param name="rq"></param>
		/// <returns>Načtené data včetně počtu výsledků a stránky</returns>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceListResponse<GGinsurpDto> IGGinsurp.List(GServiceListRequest<FilterGinsurp> rq) 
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
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceListResponse<GGinsurpDto> List(GServiceListRequest<FilterGinsurp> rq, bool newTransaction = false) 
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
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		IList<GGinsurpDto> IGGinsurp.GetData(GFilter<FilterGinsurp>[] filters) 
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
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public IList<GGinsurpDto> GetData(GFilter<FilterGinsurp>[] filters, bool newTransaction = false) 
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
