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
	public class GPapMzacros : GAppLogic, IGPapMzacros, ELDENIAServerGenerator482
	{
		public List<GMzacrosDto> Trans_GetData(params GFilter<FilterMzacros>[] filters)
		{
			return base.ApplyClientFilter<FilterMzacros, GMzacrosDto>(this.GetDataCached(), filters);
		}

		protected virtual List<GMzacrosDto> GetDataCached()
		{
			return base.FillDtoCached<GMzacrosDto>("mzacros", "SELECT role_ez,role_ez_txt,popis,k_xml FROM vas.mzacros ORDER BY role_ez_txt", 2147483647, null);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		List<GMzacrosDto> IGPapMzacros.GetData(GFilter<FilterMzacros>[] filters)
		{
			return this.GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		public List<GMzacrosDto> GetData(GFilter<FilterMzacros>[] filters, bool newTransaction = false)
		{
			List<GMzacrosDto> result;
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
