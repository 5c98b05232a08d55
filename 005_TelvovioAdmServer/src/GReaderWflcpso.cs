using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Adm.Server
{
	public class GReaderWflcpso : GAppLogic, IGReaderWflcpso
	{
		#region GReaderWflcpso Konstruktory
		public GReaderWflcpso() {
			
		}
		public GReaderWflcpso(GAppLogic parentServer)
			: base(parentServer) {
			
		}
		#endregion

		#region staticke zkratky
		/// <summary>
		/// Zkratka pro naplneni DTO bez filtru
		/// </summary>
		/// <returns>List DTO</returns>
		public static List<GReaderWflcpsoDto> GetData(GAppLogic parentServer) {
			GReaderWflcpso gA = new GReaderWflcpso(parentServer);
			return gA.GetData(new GFilter<GReaderFilterWflcpso>[0]);
		}
		/// <summary>
		/// Zkratka pro naplneni DTO 
		/// </summary>
		/// <returns>List DTO</returns>
		public static List<GReaderWflcpsoDto> GetData(GAppLogic parentServer, params GFilter<GReaderFilterWflcpso>[] filters) {
			GReaderWflcpso gA = new GReaderWflcpso(parentServer);
			return gA.GetData(filters);
		}
		/// <summary>
		/// Zkratka pro naplneni DTO bez filtru
		/// </summary>
		/// <returns>List DTO</returns>
		public List<GReaderWflcpsoDto> GetData() {
			return GetData(new GFilter<GReaderFilterWflcpso>[0]);
		}
		#endregion

		#region Get data pres filtry
		/// <summary>
		/// Dodava podle filtru
		/// </summary>
		/// <returns>List DTO</returns>
		public List<GReaderWflcpsoDto> Trans_GetData(params GFilter<GReaderFilterWflcpso>[] filters) {
			
			var sel = new GSelectBuilder<GReaderWflcpsoDto>()
							.Add("wflcpso.priz_poz_skar", null, null, true)
							.AddRsx("wflcpso.priz_poz_skar_txt", "wflcpso.priz_poz_skar_rsx")
							.Add("wflcpso.k_v")
							.Add("wflcpso.k_s")
							.Add("wflcpso.priz_poz_skar_rsx")
							.From("vas.wflcpso wflcpso");
			sel.OrderBy("wflcpso.priz_poz_skar_txt,wflcpso.k_v,wflcpso.k_s,wflcpso.priz_poz_skar_rsx");
			List<GReaderWflcpsoDto> dto = FillDtoCached<GReaderWflcpsoDto>(
				"wflcpso",
				sel.ToString());

			return ApplyClientFilter(dto, filters);
		}
		/// <summary>
		/// Dodava podle filtru
		/// </summary>
		/// <returns>List DTO</returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
		List<GReaderWflcpsoDto> IGReaderWflcpso.GetData(GFilter<GReaderFilterWflcpso>[] filters) {
			return GetData(filters, true);
		}
		/// <summary>
		/// Dodava podle filtru
		/// </summary>
		/// <returns>List DTO</returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
		public List<GReaderWflcpsoDto> GetData(GFilter<GReaderFilterWflcpso>[] filters, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				return Trans_GetData(filters);
			} catch (GException) {
				throw;
			} catch (Exception e) {
				throw GetUnexpectedException(e);
			} finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}
		#endregion
	}
}
