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
	public class GPapMzactra : GAppLogic, IGPapMzactra, ELDENIAServerGenerator482
	{
		public List<GMzactraDto> Trans_GetData(params GFilter<FilterMzactra>[] filters)
		{
			return base.ApplyClientFilter<FilterMzactra, GMzactraDto>(this.GetDataCached(), filters);
		}

		protected virtual List<GMzactraDto> GetDataCached()
		{
			return base.FillDtoCached<GMzactraDto>("mzactra", "SELECT typ_ram_sml,typ_ram_sml_txt,popis,k_xml FROM vas.mzactra ORDER BY typ_ram_sml_txt", 2147483647, null);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		List<GMzactraDto> IGPapMzactra.GetData(GFilter<FilterMzactra>[] filters)
		{
			return this.GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		public List<GMzactraDto> GetData(GFilter<FilterMzactra>[] filters, bool newTransaction = false)
		{
			List<GMzactraDto> result;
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
