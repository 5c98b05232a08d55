using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Adm.Server
{
	public class GReaderSslsspl: Telvovio.General.ApplicationServer.GAppLogic, IGReaderSslsspl
	{
		public GReaderSslsspl (): base () {}
		public GReaderSslsspl (Telvovio.General.ApplicationServer.GAppLogic parentServer): base (parentServer) {}

		public static List<GReaderSslssplDto> GetData(Telvovio.General.ApplicationServer.GAppLogic parentServer)
		{
			GReaderSslsspl data = new GReaderSslsspl(parentServer);
			return data.GetData(new GFilter<GReaderFilterSslsspl>[] { }, false);
		}

		public static List<GReaderSslssplDto> GetData(Telvovio.General.ApplicationServer.GAppLogic parentServer,params Telvovio.General.GFilter<GReaderFilterSslsspl>[] filters)
		{
			GReaderSslsspl data = new GReaderSslsspl(parentServer);
			return data.GetData(filters, false);
		}
		public List < GReaderSslssplDto >  GetData  () 
		{
			return GetData(new GFilter<GReaderFilterSslsspl>[] {}, false);
		}
		
		
		
		public List<GReaderSslssplDto> Trans_GetData(params GFilter<GReaderFilterSslsspl>[] filters)
		{					


			GSelectBuilder selectBuilder = new GSelectBuilder<GReaderSslssplDto>()
				.Add("sslsspl.spis_pl", required: true)
				.Add("sslsspl.aktivita")
				.Add("sslsspl.nazev")
				.From("vas.sslsspl sslsspl");
			selectBuilder.OrderBy("sslsspl.aktivita");



			List < GReaderSslssplDto > dtoList = FillDto<GReaderSslssplDto>(selectBuilder.ToString());
			return ApplyClientFilter <GReaderFilterSslsspl, GReaderSslssplDto> (dtoList, filters);		
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
		List<GReaderSslssplDto> IGReaderSslsspl.GetData(GFilter<GReaderFilterSslsspl>[] filters)
		{
			return GetData(filters, true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
		public List<GReaderSslssplDto> GetData(GFilter<GReaderFilterSslsspl>[] filters, bool newTransaction = false)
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
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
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
