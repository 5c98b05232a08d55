using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

namespace Telvovio.Evz.Server
{
	public class GEvzcsta : GEvzServer, IGEvzcsta, Telvovio.General.ApplicationInterface.IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		public List<GEvzcstaDto> Trans_GetData(params GFilter<FilterEvzcsta>[] filters)
		{
			return ApplyClientFilter(GetDataCached(), filters);
		}

		protected virtual List<GEvzcstaDto> GetDataCached()
		{
			return FillDtoCached<GEvzcstaDto>("evzcsta", "SELECT stan_jak,stan_jak_txt FROM vas.evzcsta order by stan_jak");
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		List<GEvzcstaDto> IGEvzcsta.GetData(params GFilter<FilterEvzcsta>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		public List<GEvzcstaDto> GetData(GFilter<FilterEvzcsta>[] filters, bool newTransaction = false)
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
