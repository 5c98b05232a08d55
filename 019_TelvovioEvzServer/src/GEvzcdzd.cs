using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Collections.Generic;



namespace Telvovio.Evz.Server
{
	public class GEvzcdzd :
		GEvzServer, Telvovio.Evz.Interface.IGEvzcdzd, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		public List<Telvovio.Evz.Interface.GEvzcdzdDto> Trans_GetData(params GFilter<Telvovio.Evz.Interface.FilterEvzcdzd>[] filters)
		{
			return base.ApplyClientFilter(GetDataCached(), filters);
		}

		virtual protected List<Telvovio.Evz.Interface.GEvzcdzdDto> GetDataCached()
		{
			return base.FillDtoCached<Telvovio.Evz.Interface.GEvzcdzdDto>("evzcdzd", @"SELECT dis_zad , dis_zad_txt FROM vas.evzcdzd order by dis_zad_txt");
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		List<Telvovio.Evz.Interface.GEvzcdzdDto> Telvovio.Evz.Interface.IGEvzcdzd.GetData(GFilter<Telvovio.Evz.Interface.FilterEvzcdzd>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		public List<Telvovio.Evz.Interface.GEvzcdzdDto> GetData(GFilter<Telvovio.Evz.Interface.FilterEvzcdzd>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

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
					CondDbDisconnect();
			}
		}
	}
}
