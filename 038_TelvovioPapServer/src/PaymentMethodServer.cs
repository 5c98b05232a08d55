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
	public class PaymentMethodServer : GAppLogic, IPaymentMethodServer, ELDENIAServerGenerator482
	{
		public List<PaymentMethodDto> Trans_GetData(params GFilter<FilterMzaczzz>[] filters)
		{
			return base.ApplyClientFilter<FilterMzaczzz, PaymentMethodDto>(this.GetDataCached(), filters);
		}

		protected virtual List<PaymentMethodDto> GetDataCached()
		{
			return base.FillDtoCached<PaymentMethodDto>("mzaczzz", "SELECT zpus_zah,zpus_zah_txt,popis,k_xml FROM vas.mzaczzz ORDER BY zpus_zah_txt", 2147483647, null);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		List<PaymentMethodDto> IPaymentMethodServer.GetData(GFilter<FilterMzaczzz>[] filters)
		{
			return this.GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		public List<PaymentMethodDto> GetData(GFilter<FilterMzaczzz>[] filters, bool newTransaction = false)
		{
			List<PaymentMethodDto> result;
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
