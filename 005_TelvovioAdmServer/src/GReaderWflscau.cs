using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Adm.Server
{
	public class GReaderWflscau : GAppLogic, IGReaderWflscau
	{
		#region GReaderWflscau Konstruktory
		public GReaderWflscau() {
			
		}
		public GReaderWflscau(GAppLogic parentServer)
			: base(parentServer) {
			
		}
		#endregion

		#region staticke zkratky
		/// <summary>
		/// Zkratka pro naplneni DTO bez filtru
		/// </summary>
		/// <returns>List DTO</returns>
		public static List<GReaderWflscauDto> GetData(GAppLogic parentServer) {
			GReaderWflscau gA = new GReaderWflscau(parentServer);
			return gA.GetData(new GFilter<GReaderFilterWflscau>[0]);
		}
		/// <summary>
		/// Zkratka pro naplneni DTO 
		/// </summary>
		/// <returns>List DTO</returns>
		public static List<GReaderWflscauDto> GetData(GAppLogic parentServer, params GFilter<GReaderFilterWflscau>[] filters) {
			GReaderWflscau gA = new GReaderWflscau(parentServer);
			return gA.GetData(filters);
		}
		/// <summary>
		/// Zkratka pro naplneni DTO bez filtru
		/// </summary>
		/// <returns>List DTO</returns>
		public List<GReaderWflscauDto> GetData() {
			return GetData(new GFilter<GReaderFilterWflscau>[0]);
		}
		#endregion

		#region Get data pres filtry
		/// <summary>
		/// Dodava podle filtru
		/// </summary>
		/// <returns>List DTO</returns>
		public List<GReaderWflscauDto> Trans_GetData(params GFilter<GReaderFilterWflscau>[] filters) {
			
			var sel = new GSelectBuilder<GReaderWflscauDto>()
							.Add("wflscau.ixs_cau", null, null, true)
							.Add("wflscau.jmeno")
							.Add("wflscau.id_cert")
							.Add("wflscau.otisk")
							.Add("wflscau.dat_od")
							.Add("wflscau.dat_do")
							.Add("wflscau.aktivita")
							.From("vas.wflscau wflscau");
			sel.OrderBy("wflscau.jmeno,wflscau.id_cert");
			List<GReaderWflscauDto> dto = FillDtoCached<GReaderWflscauDto>(
				"wflscau",
				sel.ToString());

			return ApplyClientFilter(dto, filters);
		}
		/// <summary>
		/// Dodava podle filtru
		/// </summary>
		/// <returns>List DTO</returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
		List<GReaderWflscauDto> IGReaderWflscau.GetData(GFilter<GReaderFilterWflscau>[] filters) {
			return GetData(filters, true);
		}
		/// <summary>
		/// Dodava podle filtru
		/// </summary>
		/// <returns>List DTO</returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
		public List<GReaderWflscauDto> GetData(GFilter<GReaderFilterWflscau>[] filters, bool newTransaction = false) {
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
