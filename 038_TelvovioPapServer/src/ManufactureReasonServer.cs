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
	public class ManufactureReasonServer : GAppLogic, IManufactureReasonServer, ELDENIAServerGenerator482
	{
		public List<ManufactureReasonDto> Trans_GetData(params GFilter<FilterMzaczdv>[] filters)
		{
			return base.ApplyClientFilter<FilterMzaczdv, ManufactureReasonDto>(this.GetDataCached(), filters);
		}

		protected virtual List<ManufactureReasonDto> GetDataCached()
		{
			return base.FillDtoCached<ManufactureReasonDto>("mzaczdv", "SELECT duv_vyra,duv_vyra_txt,k_xml FROM vas.mzaczdv ORDER BY duv_vyra_txt", 2147483647, null);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		List<ManufactureReasonDto> IManufactureReasonServer.GetData(GFilter<FilterMzaczdv>[] filters)
		{
			return this.GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		public List<ManufactureReasonDto> GetData(GFilter<FilterMzaczdv>[] filters, bool newTransaction = false)
		{
			List<ManufactureReasonDto> result;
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
