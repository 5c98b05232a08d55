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
	public class GReaderAdeSrvstzd : GAppLogic, IGReaderAdeSrvstzd, ELDENIAServerGenerator482
	{
		public List<GSrvstzdDto> Trans_GetData(params GFilter<FilterGAdeSrvstzd>[] filters)
		{
			GSelectBuilder gSelectBuilder = new GSelectBuilder<GSrvstzdDto>().Add("srvstzd.id_tzd", null, null, false, null).Add("srvstzd.nazev", null, null, false, null).Add("srvstzd.zkratka", null, null, false, null).Add("srvstzd.poznamka", null, null, false, null).Add("srvstzd.aktivita", null, null, false, null)
				.From("vas.srvstzd srvstzd")
				.Where(VytvorWhere(filters))
				.OrderBy("srvstzd.nazev");
			List<GSrvstzdDto> source = FillDto<GSrvstzdDto>(gSelectBuilder.ToString());
			return ApplyClientFilter(source, filters);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		List<GSrvstzdDto> IGReaderAdeSrvstzd.GetData(GFilter<FilterGAdeSrvstzd>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public List<GSrvstzdDto> GetData(GFilter<FilterGAdeSrvstzd>[] filters, bool newTransaction = false)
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
