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
	public class GReaderAdmGincren : GAppLogic, IGReaderAdmGincren, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		#region Methods

		private List<GReaderAdmGincrenDto> Trans_GetData(params GFilter<GReaderFilterAdmGincren>[] filters)
		{
			var result = new List<GReaderAdmGincrenDto>();

			var where = this.VytvorWhere<GReaderFilterAdmGincren>("gincren", filters);

			var sql =
				  @"SELECT 
                    gincren.rezim_nakl, 
                    gincren.rezim_nakl_txt,
                    gincren.k_v,
                    gincren.k_s,
                    gincren.rezim_nakl_rsx
                 FROM vas.gincren gincren
                 WHERE ";
			result = this.FillDto<GReaderAdmGincrenDto>(sql, where);
			return result;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		List<GReaderAdmGincrenDto> IGReaderAdmGincren.GetData(GFilter<GReaderFilterAdmGincren>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public List<GReaderAdmGincrenDto> GetData(GFilter<GReaderFilterAdmGincren>[] filters, bool newTransaction = false)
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
