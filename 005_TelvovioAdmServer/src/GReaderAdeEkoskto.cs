using Telvovio.Adm.Interface;
using Telvovio.Adm.Server;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Telvovio.Adm.Server
{
	public class GReaderAdeEkoskto : GAppLogic, IGReaderAdeEkoskto, ELDENIAServerGenerator482
	{
		public List<GEkosktoExtDto> Trans_GetData(params GFilter<FilterGAdeEkoskto>[] filters)
		{
			GSelectBuilder gSelectBuilder = new GSelectBuilder<GEkosktoExtDto>().Add("ekoskto.ixs_kto", null, null, false, null).Add("ekoskto.nazev", null, null, false, null).Add("ekoskto.zkratka", null, null, false, null).Add("ekoskto.poznamka", null, null, false, null).Add("ekoskto.aktivita", null, null, false, null)
				.Add("ekoskto.dat_zmena", null, null, false, null)
				.Add("ekoskto.zmenu_prov", null, null, false, null)
				.Add("ekoskto.max_typ_ose", null, null, false, null)
				.Add("ekoctyg.typ_ose_txt", "max_typ_ose_txt", null, false, null)
				.Add("ekoskto.rokmes_od", null, null, false, null)
				.Add("ekoskto.rokmes_do", null, null, false, null)
				.From("vas.ekoskto ekoskto")
				.LeftJoin("vas.ekoctyg ekoctyg", "ekoskto.max_typ_ose=ekoctyg.typ_ose", null, null, null)
				.OrderBy("ekoskto.nazev");
			List<GEkosktoExtDto> source = FillDtoCached<GEkosktoExtDto>("ekoskto", gSelectBuilder.ToString());
			return ApplyClientFilter(source, filters);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.10.0.0")]
		List<GEkosktoExtDto> IGReaderAdeEkoskto.GetData(GFilter<FilterGAdeEkoskto>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.10.0.0")]
		public List<GEkosktoExtDto> GetData(GFilter<FilterGAdeEkoskto>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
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
				{
					CondDbDisconnect();
				}
			}
		}
	}
}
