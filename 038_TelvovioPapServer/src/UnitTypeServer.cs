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
	public class UnitTypeServer : GAppLogic, IUnitTypeServer, ELDENIAServerGenerator482
	{
		public List<UnitTypeDto> Trans_GetData(params GFilter<FilterMzacztz>[] filters)
		{
			return base.ApplyClientFilter<FilterMzacztz, UnitTypeDto>(this.GetDataCached(), filters);
		}

		protected virtual List<UnitTypeDto> GetDataCached()
		{
			return base.FillDtoCached<UnitTypeDto>("mzacztz", "SELECT typ_ez,typ_ez_txt,k_xml FROM vas.mzacztz ORDER BY typ_ez_txt", 2147483647, null);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		List<UnitTypeDto> IUnitTypeServer.GetData(GFilter<FilterMzacztz>[] filters)
		{
			return this.GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		public List<UnitTypeDto> GetData(GFilter<FilterMzacztz>[] filters, bool newTransaction = false)
		{
			List<UnitTypeDto> result;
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
