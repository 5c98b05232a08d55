using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;


namespace Telvovio.ControlsLogic.Server
{
	public class GWflsstpReader : GAppLogic, IGWflsstpReader, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		public System.Collections.Generic.List<Telvovio.ControlsLogic.Interface.GWflsstpReaderDto> Trans_GetData(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflsstpReader>[] filters)
		{
			Telvovio.General.ApplicationServer.GWhereBuilder where = VytvorWhere("wflsstp", filters);
			return FillDto<GWflsstpReaderDto>("SELECT wflsstp.stav_schvproc, wflsstp.nazev FROM vas.wflsstp wflsstp WHERE ", where, " ORDER BY wflsstp.stav_schvproc ASC");
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.46.0.0")]
		System.Collections.Generic.List<GWflsstpReaderDto> IGWflsstpReader.GetData(GFilter<FilterWflsstpReader>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.46.0.0")]
		public System.Collections.Generic.List<GWflsstpReaderDto> GetData(GFilter<FilterWflsstpReader>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) ReinitServerContext();
				return Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}

	}
}
