using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Adm.Interface;
using System.Collections.Generic;

namespace Telvovio.Adm.Server
{
	public class GReaderAdmGincoap : GAppLogic, IGReaderAdmGincoap, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		#region Methods

		private List<GGincoapDto> Trans_GetData(params GFilter<GFilterReaderAdmGincoap>[] filters)
		{
			var result = new List<GGincoapDto>();

			var where = this.VytvorWhere<GFilterReaderAdmGincoap>("gincoap", filters);

			var sql =
				@"SELECT gincoap.prompt, 
                          gincoap.prompt_txt,
                          gincoap.k_v, 
                          gincoap.k_s 
                 FROM vas.gincoap gincoap
                 WHERE ";

			result = this.FillDto<GGincoapDto>(sql, where);
			return result;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		List<GGincoapDto> IGReaderAdmGincoap.GetData(GFilter<GFilterReaderAdmGincoap>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public List<GGincoapDto> GetData(GFilter<GFilterReaderAdmGincoap>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					base.ReinitServerContext();
				}
				return Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw base.GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		#endregion Methods
	}
}
