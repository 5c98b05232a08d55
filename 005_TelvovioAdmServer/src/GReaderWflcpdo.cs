using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Adm.Server
{
	public class GReaderWflcpdo : GAppLogic, IGReaderWflcpdo
	{
		#region GReaderWflcpdo Konstruktory
		public GReaderWflcpdo() {
			
		}
		public GReaderWflcpdo(GAppLogic parentServer)
			: base(parentServer) {
			
		}
		#endregion

		#region staticke zkratky
		/// <summary>
		/// Zkratka pro naplneni DTO bez filtru
		/// </summary>
		/// <returns>List DTO</returns>
		public static List<GReaderWflcpdoDto> GetData(GAppLogic parentServer) {
			GReaderWflcpdo gA = new GReaderWflcpdo(parentServer);
			return gA.GetData(new GFilter<GReaderFilterWflcpdo>[0]);
		}
		/// <summary>
		/// Zkratka pro naplneni DTO 
		/// </summary>
		/// <returns>List DTO</returns>
		public static List<GReaderWflcpdoDto> GetData(GAppLogic parentServer, params GFilter<GReaderFilterWflcpdo>[] filters) {
			GReaderWflcpdo gA = new GReaderWflcpdo(parentServer);
			return gA.GetData(filters);
		}
		/// <summary>
		/// Zkratka pro naplneni DTO bez filtru
		/// </summary>
		/// <returns>List DTO</returns>
		public List<GReaderWflcpdoDto> GetData() {
			return GetData(new GFilter<GReaderFilterWflcpdo>[0]);
		}
		#endregion

		#region Get data pres filtry
		/// <summary>
		/// Dodava podle filtru
		/// </summary>
		/// <returns>List DTO</returns>
		public List<GReaderWflcpdoDto> Trans_GetData(params GFilter<GReaderFilterWflcpdo>[] filters) {
			
			var sel = new GSelectBuilder<GReaderWflcpdoDto>()
							.Add("wflcpdo.priz_doruc", null, null, true)
							.AddRsx("wflcpdo.priz_doruc_txt", "wflcpdo.priz_doruc_rsx")
							.Add("wflcpdo.k_v")
							.Add("wflcpdo.k_s")
							.Add("wflcpdo.k_xml")
							.Add("wflcpdo.priz_doruc_rsx")
							.From("vas.wflcpdo wflcpdo");			
			List<GReaderWflcpdoDto> dto = FillDtoCached<GReaderWflcpdoDto>(
				"wflcpdo",
				sel.ToString());

			return ApplyClientFilter(dto, filters);
		}
		/// <summary>
		/// Dodava podle filtru
		/// </summary>
		/// <returns>List DTO</returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
		List<GReaderWflcpdoDto> IGReaderWflcpdo.GetData(GFilter<GReaderFilterWflcpdo>[] filters) {
			return GetData(filters, true);
		}
		/// <summary>
		/// Dodava podle filtru
		/// </summary>
		/// <returns>List DTO</returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
		public List<GReaderWflcpdoDto> GetData(GFilter<GReaderFilterWflcpdo>[] filters, bool newTransaction = false) {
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
