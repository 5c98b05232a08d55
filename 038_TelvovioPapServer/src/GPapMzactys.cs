using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
	public class GPapMzactys : GAppLogic, IGPapMzactys, ELDENIAServerGenerator482
	{
		public List<GMzactysDto> Trans_GetData(params GFilter<FilterMzactys>[] filters)
		{
			GWhereBuilder whereBuilder = new GWhereBuilder(new GWhere[0]);
			foreach (GFilter<FilterMzactys> gfilter in filters)
			{
				GWhere gwhere = new GWhere(gfilter);
				gwhere.Column = "mzactys." + gfilter.FilterId.ToString();
				whereBuilder.Add(gwhere);
			}
			if (filters.Length == 0)
			{
				GInt16 systemEz = GInt16.Parse(new GPapCommon().NactiParam("mza_def_systez"));
				whereBuilder.Add("mzactys.syst_ez = " + ((systemEz != null) ? systemEz.ToString() : null));
			}
			return base.FillDto<GMzactysDto>("SELECT mzactys.typ_sml,mzactys.typ_sml_txt,mzactys.k_xml,mzactys.popis FROM vas.mzactys mzactys", whereBuilder, " ORDER BY mzactys.typ_sml_txt");
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		List<GMzactysDto> IGPapMzactys.GetData(GFilter<FilterMzactys>[] filters)
		{
			return this.GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public List<GMzactysDto> GetData(GFilter<FilterMzactys>[] filters, bool newTransaction = false)
		{
			List<GMzactysDto> result;
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}
				result = this.Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
			return result;
		}
	}
}
