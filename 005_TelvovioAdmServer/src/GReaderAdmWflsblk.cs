using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Adm.Server {
	public class GReaderAdmWflsblk: GAppLogic, IGReaderAdmWflsblk, ELDENIAServerGenerator482 {
		private List<GWflsblkDto> Trans_GetData(params GFilter<GReaderFilterAdmWflsblk>[] filters) {
			GWhereBuilder filter = CreateFilter(filters);
			return FillDto<GWflsblkDto>(@"SELECT 
                      wflsblk.ixs_blk, 
                      wflsblk.nazev, 
                      wflsblk.poznamka,
                      wflsblk.dat_od,
                      wflsblk.dat_do,
                      wflsblk.typ,
                      wflsblk.typ_subj
                 FROM vas.wflsblk wflsblk
                 WHERE ", filter, "ORDER by wflsblk.nazev");
		}
		private GWhereBuilder CreateFilter(GFilter<GReaderFilterAdmWflsblk>[] filters) {
			var gWhereBuilder = new GWhereBuilder();
			foreach (var filter in filters) {
				switch (filter.FilterId) {
					case GReaderFilterAdmWflsblk.ixs_blk:
					case GReaderFilterAdmWflsblk.nazev:
					case GReaderFilterAdmWflsblk.typ:
					case GReaderFilterAdmWflsblk.typ_subj: {
						var tmpWhere = new GWhere(filter);
						tmpWhere.Column = "wflsblk." + filter.FilterId.ToString();
						gWhereBuilder.Add(tmpWhere);
					}	
					break;
					case GReaderFilterAdmWflsblk.pouzePlatne: {
						if (filter.Value is GBoolean && (GBoolean)filter.Value== new GBoolean(true)) {
							GWhere aktWhere = new GWhere("wflsblk.dat_od", OperatorEnum.EqualsOrLessThan, new GDateTime(DateTime.Now));
							GWhere aktWhereDo = new GWhere("wflsblk.dat_do", OperatorEnum.GreaterThanOrEquals, new GDateTime(DateTime.Now));
							gWhereBuilder.Add(aktWhere);
							gWhereBuilder.Add(aktWhereDo);
						}
					}
					break;
				}
			}
			return gWhereBuilder;
		}

		#region IGReaderAdmWflsblk Members
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		List<GWflsblkDto> IGReaderAdmWflsblk.GetData(GFilter<GReaderFilterAdmWflsblk>[] filters) {
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public List<GWflsblkDto> GetData(GFilter<GReaderFilterAdmWflsblk>[] filters, bool newTransaction = false) {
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
