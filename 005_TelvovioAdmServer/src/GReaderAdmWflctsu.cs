using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Adm.Server {
	public class GReaderAdmWflctsu: GAppLogic, IGReaderAdmWflctsu, ELDENIAServerGenerator482 {
		private List<GWflctsuDto> Trans_GetData(params GFilter<GFilterReaderAdmWflctsu>[] filters) {
			GWhereBuilder filter = this.VytvorWhere("wflctsu", filters);
			return FillDto<GWflctsuDto>(@"SELECT wflctsu.typ_subj, 
                          Wflctsu.typ_subj_txt,
                          '' as tab_name
                 FROM vas.wflctsu wflctsu
                 WHERE ", filter);
		}

		#region IGReaderAdmWflctsu Members
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		List<GWflctsuDto> IGReaderAdmWflctsu.GetData(GFilter<GFilterReaderAdmWflctsu>[] filters) {
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public List<GWflctsuDto> GetData(GFilter<GFilterReaderAdmWflctsu>[] filters, bool newTransaction = false) {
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
