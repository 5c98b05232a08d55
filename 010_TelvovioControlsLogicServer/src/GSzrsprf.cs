using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	public class GSzrsprf: GAppLogic, IGSzrsprf, ELDENIAServerGenerator482
	{
		private GSelectBuilder Select(string tableAlias="", string aliasPrefix="")
		{
			return new GSelectBuilder<GSzrsprfDto>().AddAll(tableAlias, aliasPrefix).FromDtoTable(tableAlias);
		}
		public GServiceListResponse<GSzrsprfDto> Trans_List(GServiceListRequest<FilterGSzrsprf> rq)
		{
			return Select().Where(VytvorWhere("szrsprf", rq.Filters)).ExecuteRequest<GSzrsprfDto>(this, rq);
		}

		public System.Collections.Generic.IList<GSzrsprfDto> Trans_GetData(params GFilter<FilterGSzrsprf>[] filters)
		{
			GWhereBuilder where=VytvorWhere("szrsprf", filters);
			return FillDto<GSzrsprfDto>("SELECT szrsprf.kod_pravni_formy, szrsprf.nazev_prav_formy, szrsprf.cas_odpovedi, szrsprf.aktivita, szrsprf.dat_zmena, szrsprf.zmenu_prov, szrsprf.typ_org FROM vas.szrsprf szrsprf WHERE ", where);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
		GServiceListResponse<GSzrsprfDto> IGSzrsprf.List(GServiceListRequest<FilterGSzrsprf> rq)
		{
			return List(rq, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
		public GServiceListResponse<GSzrsprfDto> List(GServiceListRequest<FilterGSzrsprf> rq, bool newTransaction=false)
		{
			try
			{
				if (newTransaction) ReinitServerContext();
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
				if (newTransaction) CondDbDisconnect();
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
		System.Collections.Generic.IList<GSzrsprfDto> IGSzrsprf.GetData(GFilter<FilterGSzrsprf>[] filters)
		{
			return GetData(filters, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
		public System.Collections.Generic.IList<GSzrsprfDto> GetData(GFilter<FilterGSzrsprf>[] filters, bool newTransaction=false)
		{
			try
			{
				if (newTransaction) ReinitServerContext();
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
				if (newTransaction) CondDbDisconnect();
			}
		}
	}
}
