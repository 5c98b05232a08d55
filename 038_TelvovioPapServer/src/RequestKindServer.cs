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
	public class RequestKindServer : GAppLogic, IRequestKindServer, ELDENIAServerGenerator482
	{
		public List<TenderKindDto> Trans_GetData(params GFilter<FilterMzacsou>[] filters)
		{
			return base.ApplyClientFilter<FilterMzacsou, TenderKindDto>(this.GetDataCached(), filters);
		}

		protected virtual List<TenderKindDto> GetDataCached()
		{
			return base.FillDtoCached<TenderKindDto>("mzacsou", "SELECT druh_zad_riz,druh_zad_riz_txt,popis,k_xml FROM vas.mzacsou ORDER BY druh_zad_riz_txt", 2147483647, null);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		List<TenderKindDto> IRequestKindServer.GetData(GFilter<FilterMzacsou>[] filters)
		{
			return this.GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		public List<TenderKindDto> GetData(GFilter<FilterMzacsou>[] filters, bool newTransaction = false)
		{
			List<TenderKindDto> result;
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
