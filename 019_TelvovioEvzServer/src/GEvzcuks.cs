using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Collections.Generic;



namespace Telvovio.Evz.Server
{
	public class GEvzcuks :
		GEvzServer, Telvovio.Evz.Interface.IGEvzcuks, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		public List<Telvovio.Evz.Interface.GEvzcuksDto> Trans_GetData(params GFilter<Telvovio.Evz.Interface.FilterEvzcuks>[] filters)
		{
			return base.ApplyClientFilter(GetDataCached(), filters);
		}

		virtual protected List<Telvovio.Evz.Interface.GEvzcuksDto> GetDataCached()
		{
			return base.FillDtoCached<Telvovio.Evz.Interface.GEvzcuksDto>("evzcuks", @"SELECT id_uks, id_uks_txt FROM vas.evzcuks order by id_uks_txt");
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		List<Telvovio.Evz.Interface.GEvzcuksDto> Telvovio.Evz.Interface.IGEvzcuks.GetData(GFilter<Telvovio.Evz.Interface.FilterEvzcuks>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		public List<Telvovio.Evz.Interface.GEvzcuksDto> GetData(GFilter<Telvovio.Evz.Interface.FilterEvzcuks>[] filters, bool newTransaction = false)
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
