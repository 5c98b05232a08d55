using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Adm.Server {
	public class GReaderAdmWflctyp: GAppLogic, ELDENIAServerGenerator482, IGReaderAdmWflctyp {

		#region IGReaderAdmWflctyp Members
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		List<GWflctypDto> IGReaderAdmWflctyp.GetData(GFilter<GReaderFilterAdmWflctyp>[] filters) {
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public List<GWflctypDto> GetData(GFilter<GReaderFilterAdmWflctyp>[] filters, bool newTransaction = false) {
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

		private List<GWflctypDto> Trans_GetData(params GFilter<GReaderFilterAdmWflctyp>[] filters) {
			GWhereBuilder filter = this.VytvorWhere("wflctyp", filters);
			return FillDto<GWflctypDto>(@"SELECT wflctyp.typ, wflctyp.typ_txt 
                 FROM vas.wflctyp wflctyp
                 WHERE ", filter);
		}
		#endregion
	}
}
