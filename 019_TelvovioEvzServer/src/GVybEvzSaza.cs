using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

namespace Telvovio.Evz.Server
{
	public class GVybEvzSaza : GEvzServer, IGVybEvzSaza, Telvovio.General.ApplicationInterface.IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		public List<GEvzsazaDto> Trans_GetData(params GFilter<FilterEvzSaza>[] filters)
		{
			bool isSeznam;
			GWhereBuilder gWhereBuilder = VytvorWhere(filters, out isSeznam);
			if (isSeznam)
			{
				gWhereBuilder.Add("evzsaza.aktivita = 100");
			}
			string sQLSelectForDto;
			sQLSelectForDto = "SELECT DISTINCT evzsaza.ixs_aza,   \r\n                                             evzsaza.nazev,   \r\n                                       \t     evzsaza.zkratka,   \r\n                                       \t     evzsaza.profil,   \r\n                                       \t     evzsaza.url_zadava,  \r\n                                             evzsaza.poznamka, \r\n                                       \t     evzsaza.dat_zmena \r\n                             FROM vas.evzsaza evzsaza  ";
			return FillDto<GEvzsazaDto>(sQLSelectForDto, gWhereBuilder, " order by evzsaza.poznamka");
		}

		private GWhereBuilder VytvorWhere(GFilter<FilterEvzSaza>[] filters, out bool isSeznam)
		{
			isSeznam = true;
			GWhereBuilder gWhereBuilder = new GWhereBuilder();
			foreach (GFilter<FilterEvzSaza> gFilter in filters)
			{
				GWhere gWhere = new GWhere(gFilter);
				if (gFilter.FilterId == FilterEvzSaza.UUID)
				{
					isSeznam = false;
					gWhere.Column = "evzsaza." + gFilter.FilterId;
				}
				else
				{
					gWhere.Column = "evzsaza." + gFilter.FilterId;
				}
				gWhereBuilder.Add(gWhere);
			}
			return gWhereBuilder;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		List<GEvzsazaDto> IGVybEvzSaza.GetData(params GFilter<FilterEvzSaza>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		public List<GEvzsazaDto> GetData(GFilter<FilterEvzSaza>[] filters, bool newTransaction = false)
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
			catch (global::System.Exception e)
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
