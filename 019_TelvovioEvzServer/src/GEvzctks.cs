using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Collections.Generic;


using Telvovio.Evz.Interface;

namespace Telvovio.Evz.Server
{
	public class GEvzctks :
		GEvzServer, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, Telvovio.Evz.Interface.IGEvzctks
	{
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		List<Telvovio.Evz.Interface.GEvzctksDto> Telvovio.Evz.Interface.IGEvzctks.GetData(GFilter<Telvovio.Evz.Interface.FilterEvzctks>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		public List<Telvovio.Evz.Interface.GEvzctksDto> GetData(GFilter<Telvovio.Evz.Interface.FilterEvzctks>[] filters, bool newTransaction = false)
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


		public List<Telvovio.Evz.Interface.GEvzctksDto> Trans_GetData(params GFilter<Telvovio.Evz.Interface.FilterEvzctks>[] filters)
		{
			return base.ApplyClientFilter(GetDataCached(), filters);
		}

		virtual protected List<Telvovio.Evz.Interface.GEvzctksDto> GetDataCached()
		{
			return base.FillDtoCached<Telvovio.Evz.Interface.GEvzctksDto>("evzctks", @"SELECT id_tks, id_tks_txt FROM vas.evzctks order by id_tks_txt");
		}
	}
}
