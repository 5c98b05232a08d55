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
	public class GSzrsokr: GAppLogic, IGSzrsokr, ELDENIAServerGenerator482
	{
		public GSzrsokrDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSzrsokr>[] filters)
		{
			if (filters==null) throw new GArgumentNullException((int)ErrId.Id_21000011);
			GSzrsokrDataSet.SeznamDataTable dtResult=new GSzrsokrDataSet.SeznamDataTable();
			GWhereBuilder where=VytvorWhere(filters);
			FillDataTable(dtResult, "SELECT okres_kod, okres_nazev, vusc_kod, cas_odpovedi, aktivita, dat_zmena, zmenu_prov, cs_okres_nazev FROM vas.szrsokr szrsokr WHERE ", where 
				, " ORDER BY okres_kod");
			return dtResult;
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GSzrsokrDataSet.SeznamDataTable IGSzrsokr.GetData(GFilter<FilterSzrsokr>[] filters)
		{
			return GetData(filters, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GSzrsokrDataSet.SeznamDataTable GetData(GFilter<FilterSzrsokr>[] filters, bool newTransaction=false)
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
