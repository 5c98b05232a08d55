using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Collections.Generic;


using Telvovio.Evz.Interface;

namespace Telvovio.Evz.Server
{
	public class GEvzckri :
		GEvzServer
			, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
			, Telvovio.Evz.Interface.IGEvzckri
	{
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		List<Telvovio.Evz.Interface.GEvzckriDto> Telvovio.Evz.Interface.IGEvzckri.GetData(GFilter<Telvovio.Evz.Interface.FilterEvzckri>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		public List<Telvovio.Evz.Interface.GEvzckriDto> GetData(GFilter<Telvovio.Evz.Interface.FilterEvzckri>[] filters, bool newTransaction = false)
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


		public List<Telvovio.Evz.Interface.GEvzckriDto> Trans_GetData(params GFilter<Telvovio.Evz.Interface.FilterEvzckri>[] filters)
		{
			GInt16 i_cis_zakon = new GInt16(-1);
			GString i_soutez = new GString("");

			GWhereBuilder wb = VytvorWhere(filters, ref i_cis_zakon, ref i_soutez);

			string SQL = @"SELECT evzckri.cis_kri, evzckri.cis_kri_txt FROM vas.evzckri evzckri";

			if (i_cis_zakon == GInt16.Parse(30) && i_soutez == (GString)"§21 odst.1 písm. e)")
				wb.Add("evzckri.cis_kri IN (0, 10)");
			else if (i_cis_zakon == GInt16.Parse(40))
				wb.Add("evzckri.cis_kri IN (0, 10, 30)");
			else
				wb.Add("evzckri.cis_kri IN (0, 10, 30)");

			return base.FillDto<Telvovio.Evz.Interface.GEvzckriDto>(SQL, wb, @" order by evzckri.cis_kri_txt");
		}

		private GWhereBuilder VytvorWhere(GFilter<Telvovio.Evz.Interface.FilterEvzckri>[] filters, ref GInt16 i_cis_zakon, ref GString i_soutez)
		{
			GWhereBuilder wb = new GWhereBuilder();

			foreach (GFilter<Telvovio.Evz.Interface.FilterEvzckri> filter in filters)
			{
				GWhere where = new GWhere(filter);
				switch (filter.FilterId)
				{
					case Telvovio.Evz.Interface.FilterEvzckri.soutez:
						i_soutez.Value = (string)new GString(filter.Value.ToString());
						where.Enabled = false;
						break;
					case Telvovio.Evz.Interface.FilterEvzckri.cis_zakon:
						i_cis_zakon.Value = ((GInt16)(object)filter.Value).Value;
						where.Enabled = false;
						break;
					default:
						where.Column = "evzckri." + filter.FilterId.ToString();
						break;
				}
				wb.Add(where);
			}

			return wb;
		}
	}
}
