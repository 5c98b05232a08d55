using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Collections.Generic;

using Telvovio.Evz.Interface;

namespace Telvovio.Evz.Server
{
	public class GEvzczoz :
		GEvzServer
		 , Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
		 , Telvovio.Evz.Interface.IGEvzczoz
	{
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		List<Telvovio.Evz.Interface.GEvzczozDto> Telvovio.Evz.Interface.IGEvzczoz.GetData(GFilter<Telvovio.Evz.Interface.FilterEvzczoz>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		public List<Telvovio.Evz.Interface.GEvzczozDto> GetData(GFilter<Telvovio.Evz.Interface.FilterEvzczoz>[] filters, bool newTransaction = false)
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


		public List<Telvovio.Evz.Interface.GEvzczozDto> Trans_GetData(params GFilter<Telvovio.Evz.Interface.FilterEvzczoz>[] filters)
		{
			GInt16 i_cis_zakon = new GInt16(-1);
			GString soutez = new GString("");

			GWhereBuilder wb = VytvorWhere(filters, ref i_cis_zakon, ref soutez);

			string SQL = @"SELECT evzczoz.odu_zz, evzczoz.odu_zz_txt, k_v FROM vas.evzczoz evzczoz";

			if (i_cis_zakon != GInt16.Parse(-1))
			{
				switch (i_cis_zakon.Value)
				{
					case 10: wb.Add("evzczoz.odu_zz = 0 "); break;
					case 20: wb.Add("evzczoz.odu_zz IN (0, 10, 20, 30, 40, 50, 60, 70)"); break;
					case 30: wb.Add("evzczoz.odu_zz IN (0, 80, 90, 100, 110, 120, 130, 140, 150, 160, 170, 180, 190, 200, 210, 220, 230, 240, 250)"); break;
					case 40: wb.Add("evzczoz.odu_zz IN (0, 90, 100, 120, 130, 140, 160, 170, 180, 190, 200, 210, 220, 230, 250, 260, 270) "); break;
				}
			}

			if (!soutez.IsNullOrEmpty)
			{
				switch (soutez.Value)
				{
					case "§21 odst.1 písm. c)":
					case "§21 odst.1 písm. d)":
						wb.Add("evzczoz.odu_zz IN (0, 80, 90, 100, 110, 120, 130, 140, 150, 160, 170, 180, 190, 200, 210, 220, 230) "); break;
					case "§21 odst.1 písm. e)":
						wb.Add("evzczoz.odu_zz IN (0, 240, 250)"); break;
					case "§60":
					case "§63":
						wb.Add("evzczoz.odu_zz IN (0, 90, 100, 120, 130, 140, 160, 170, 180, 190, 200, 210, 220, 230, 260, 270)"); break;
					case "§68":
						wb.Add("evzczoz.odu_zz IN (0, 250, 260, 270) "); break;
				}
			}

			return base.FillDto<Telvovio.Evz.Interface.GEvzczozDto>(SQL, wb, " ORDER BY evzczoz.odu_zz_txt");
		}

		private GWhereBuilder VytvorWhere(GFilter<Telvovio.Evz.Interface.FilterEvzczoz>[] filters, ref GInt16 i_cis_zakon, ref GString soutez)
		{
			GWhereBuilder wb = new GWhereBuilder();

			foreach (GFilter<Telvovio.Evz.Interface.FilterEvzczoz> filter in filters)
			{
				GWhere where = new GWhere(filter);
				switch (filter.FilterId)
				{
					case Telvovio.Evz.Interface.FilterEvzczoz.cis_zakon:
						i_cis_zakon.Value = ((GInt16)(object)filter.Value).Value;
						where.Enabled = false;
						break;
					case Telvovio.Evz.Interface.FilterEvzczoz.soutez:
						soutez.Value = (string)GString.Parse(filter.ToString());
						where.Enabled = false;
						break;
					default:
						where.Column = "evzczoz." + filter.FilterId.ToString();
						break;
				}
				wb.Add(where);
			}

			return wb;
		}
	}
}
