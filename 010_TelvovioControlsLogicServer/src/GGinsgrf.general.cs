using System;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server
{
	public class GGinsgrf : GAppLogic, Telvovio.ControlsLogic.Interface.IGGinsgrf, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		public Telvovio.ControlsLogic.Interface.GGinsgrfDataSet.SeznamDataTable Trans_GetData(params GFilter<Telvovio.ControlsLogic.Interface.FilterGinsgrf>[] filters)
		{
			return ApplyClientFilter(GetDataCached(), filters);
		}

		protected virtual Telvovio.ControlsLogic.Interface.GGinsgrfDataSet.SeznamDataTable GetDataCached()
		{
			return FillDataTableCached<Telvovio.ControlsLogic.Interface.GGinsgrfDataSet.SeznamDataTable>
							(
				"ginsgrf",
				"SELECT  ixs_grf,\r\n                          nazev\r\n                     FROM vas.ginsgrf "
							);
		}

		#region "GetData" method overload

		[GeneratedCode("ELDENIAServerGenerator482", "482.45.0.0")]
		[System.Diagnostics.DebuggerNonUserCode]
		Telvovio.ControlsLogic.Interface.GGinsgrfDataSet.SeznamDataTable Telvovio.ControlsLogic.Interface.IGGinsgrf.GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterGinsgrf>[] filters)
		{
			return GetData(filters, true);
		}

		[GeneratedCode("ELDENIAServerGenerator482", "482.45.0.0")]
		[System.Diagnostics.DebuggerNonUserCode]
		public Telvovio.ControlsLogic.Interface.GGinsgrfDataSet.SeznamDataTable GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterGinsgrf>[] filters, Boolean newTransaction = false)
		{
			try
			{
				if (true == newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_GetData(filters);
			}
			catch (GException) { throw; }
			catch (System.Exception ex) { throw GetUnexpectedException(ex); }
			finally
			{
				if (true == newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		#endregion



	}



}
