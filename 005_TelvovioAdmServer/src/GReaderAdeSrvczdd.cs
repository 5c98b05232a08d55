using Telvovio.Adm.Interface;
using Telvovio.Adm.Server;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Telvovio.Adm.Server
{
	public class GReaderAdeSrvczdd : GAppLogic, IGReaderAdeSrvczdd, ELDENIAServerGenerator482
	{
		public List<GSrvczddDto> Trans_GetData(params GFilter<FilterGAdeSrvczdd>[] filters)
		{
			GSelectBuilder gSelectBuilder = new GSelectBuilder<GSrvczddDto>().Add("srvczdd.zdroj_dok", null, null, false, null).Add("srvczdd.zdroj_dok_txt", null, null, false, null).Add("srvczdd.k_v", null, null, false, null).Add("srvczdd.k_s", null, null, false, null)
				.From("vas.srvczdd srvczdd")
				.OrderBy("srvczdd.zdroj_dok");
			List<GSrvczddDto> source = FillDtoCached<GSrvczddDto>("srvczdd", gSelectBuilder.ToString());
			return ApplyClientFilter(source, filters);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
		List<GSrvczddDto> IGReaderAdeSrvczdd.GetData(GFilter<FilterGAdeSrvczdd>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
		public List<GSrvczddDto> GetData(GFilter<FilterGAdeSrvczdd>[] filters, bool newTransaction = false)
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
			catch (Exception e)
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
