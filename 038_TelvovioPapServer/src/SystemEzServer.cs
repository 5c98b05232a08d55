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
	public class SystemEzServer : GAppLogic, ELDENIAServerGenerator482, ISystemEzServer
	{
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		List<SystemEzDto> ISystemEzServer.GetData(GFilter<FilterMzacsys>[] filters)
		{
			return this.GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		public List<SystemEzDto> GetData(GFilter<FilterMzacsys>[] filters, bool newTransaction = false)
		{
			List<SystemEzDto> result;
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

		public List<SystemEzDto> Trans_GetData(params GFilter<FilterMzacsys>[] filters)
		{
			return base.ApplyClientFilter<FilterMzacsys, SystemEzDto>(this.GetDataCached(), filters);
		}

		protected virtual List<SystemEzDto> GetDataCached()
		{
			return base.FillDtoCached<SystemEzDto>("mzacsys", "SELECT syst_ez,syst_ez_txt,k_xml FROM vas.mzacsys ORDER BY syst_ez_txt", 2147483647, null);
		}
	}
}
