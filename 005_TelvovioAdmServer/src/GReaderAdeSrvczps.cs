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
	public class GReaderAdeSrvczps : GAppLogic, IGReaderAdeSrvczps, ELDENIAServerGenerator482
	{
		public List<GSrvczpsDto> Trans_GetData(params GFilter<FilterGAdeSrvczps>[] filters)
		{
			GSelectBuilder gSelectBuilder = new GSelectBuilder<GSrvczpsDto>().Add("srvczps.zpusob_schv", null, null, false, null).Add("srvczps.zpusob_schv_txt", null, null, false, null).Add("srvczps.k_v", null, null, false, null).Add("srvczps.k_s", null, null, false, null)
				.From("vas.srvczps srvczps")
				.OrderBy("srvczps.zpusob_schv_txt");
			List<GSrvczpsDto> source = FillDtoCached<GSrvczpsDto>("srvczps", gSelectBuilder.ToString());
			return ApplyClientFilter(source, filters);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
		List<GSrvczpsDto> IGReaderAdeSrvczps.GetData(GFilter<FilterGAdeSrvczps>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
		public List<GSrvczpsDto> GetData(GFilter<FilterGAdeSrvczps>[] filters, bool newTransaction = false)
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
