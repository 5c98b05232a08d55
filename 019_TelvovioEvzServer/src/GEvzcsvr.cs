using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

namespace Telvovio.Evz.Server
{
	public class GEvzcsvr : GEvzServer, IGEvzcsvr, Telvovio.General.ApplicationInterface.IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		public List<GEvzcsvrDto> Trans_GetData(params GFilter<FilterEvzcsvr>[] filters)
		{
			return ApplyClientFilter(GetDataCached(), filters);
		}

		protected virtual List<GEvzcsvrDto> GetDataCached()
		{
			return FillDtoCached<GEvzcsvrDto>("evzcsvr", "SELECT stan_svr, stan_svr_txt FROM  vas.evzcsvr order by stan_svr");
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		List<GEvzcsvrDto> IGEvzcsvr.GetData(params GFilter<FilterEvzcsvr>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		public List<GEvzcsvrDto> GetData(GFilter<FilterEvzcsvr>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (global::System.Exception e)
			{
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
	}
}
