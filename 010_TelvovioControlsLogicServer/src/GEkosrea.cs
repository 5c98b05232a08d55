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
	public class GEkosrea: GAppLogic, IGEkosrea, ELDENIAServerGenerator482
	{
		public GEkosreaDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterEkosrea>[] filters)
		{
			if (filters==null) throw new GArgumentNullException((int)ErrId.Id_23400320);
			GEkosreaDataSet.SeznamDataTable dtResult=new GEkosreaDataSet.SeznamDataTable();
			GWhereBuilder where=VytvorWhere("ekosrea", filters);
			FillDataTable(dtResult, "SELECT ekosrea.ico, ekosrea.ucs, ekosrea.uus, ekosrea.cis_real, ekosrea.nazev, ekosrea.poznamka, ekosrea.aktivita FROM vas.ekosrea ekosrea WHERE ", where);
			return dtResult;
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GEkosreaDataSet.SeznamDataTable IGEkosrea.GetData(GFilter<FilterEkosrea>[] filters)
		{
			return GetData(filters, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GEkosreaDataSet.SeznamDataTable GetData(GFilter<FilterEkosrea>[] filters, bool newTransaction=false)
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
