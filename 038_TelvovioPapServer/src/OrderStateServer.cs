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
	public class OrderStateServer : GAppLogic, IOrderStateServer, ELDENIAServerGenerator482
	{
		public List<OrderStateDto> Trans_GetData(params GFilter<FilterMzacstz>[] filters)
		{
			return base.ApplyClientFilter<FilterMzacstz, OrderStateDto>(this.GetDataCached(), filters);
		}

		protected virtual List<OrderStateDto> GetDataCached()
		{
			return base.FillDtoCached<OrderStateDto>("mzacstz", "SELECT stav_zak,stav_zak_txt,popis,k_xml FROM vas.mzacstz ORDER BY stav_zak_txt", 2147483647, null);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		List<OrderStateDto> IOrderStateServer.GetData(GFilter<FilterMzacstz>[] filters)
		{
			return this.GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		public List<OrderStateDto> GetData(GFilter<FilterMzacstz>[] filters, bool newTransaction = false)
		{
			List<OrderStateDto> result;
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
