using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

namespace Telvovio.Evz.Server
{
	public class GEvzcsvz : GEvzServer, IGEvzcsvz, Telvovio.General.ApplicationInterface.IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		public List<GEvzcsvzDto> Trans_GetData(params GFilter<FilterEvzcsvz>[] filters)
		{
			return ApplyClientFilter(GetDataCached(), filters);
		}

		protected virtual List<GEvzcsvzDto> GetDataCached()
		{
			return FillDtoCached<GEvzcsvzDto>("evzcsvz", "SELECT s_vz, s_vz_txt FROM vas.evzcsvz order by s_vz");
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		List<GEvzcsvzDto> IGEvzcsvz.GetData(params GFilter<FilterEvzcsvz>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		public List<GEvzcsvzDto> GetData(GFilter<FilterEvzcsvz>[] filters, bool newTransaction = false)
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
