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
	public class PaymentTypeServer : GAppLogic, IPaymentTypeServer, ELDENIAServerGenerator482
	{
		public List<PaymentTypeDto> Trans_GetData(params GFilter<FilterMzactzp>[] filters)
		{
			GWhereBuilder whereBuilder = new GWhereBuilder(new GWhere[0]);
			foreach (GFilter<FilterMzactzp> gfilter in filters)
			{
				GWhere gwhere = new GWhere(gfilter);
				gwhere.Column = "mzactzp." + gfilter.FilterId.ToString();
				whereBuilder.Add(gwhere);
			}
			return base.FillDto<PaymentTypeDto>("SELECT mzactzp.typ_zpra,mzactzp.typ_zpra_txt,mzactzp.k_xml FROM vas.mzactzp mzactzp", whereBuilder, " ORDER BY mzactzp.typ_zpra_txt");
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		List<PaymentTypeDto> IPaymentTypeServer.GetData(GFilter<FilterMzactzp>[] filters)
		{
			return this.GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public List<PaymentTypeDto> GetData(GFilter<FilterMzactzp>[] filters, bool newTransaction = false)
		{
			List<PaymentTypeDto> result;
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
