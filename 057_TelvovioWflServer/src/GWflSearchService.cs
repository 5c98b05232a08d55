using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Wfl.Server;

namespace Telvovio.Wfl.Server {
	#region GWflSearchService
	[GAppCodeProject("524.29.0.0")]
	public class GWflSearchService : GAppLogicService<GWflSearchDto, GObecneHledaniFilter>,
		IGSearch, GeneratedBy.ELDENIAServerGenerator482 {
		
		private Ele.Server.GEle _GEle = null;
		public Ele.Server.GEle GEle {
			get { return _GEle ?? (_GEle = new Ele.Server.GEle()); }
		}
		private GWflEle _WflEle = null;
		public GWflEle WflEle {
			get { return _WflEle ?? (_WflEle = new GWflEle()); }
		}
		#region Init
		private TypDatabazeEnum TypDb { get; set; }
		private GDate From { get; set; }
		private GDate To { get; set; }
		private KombinaceVysledkuHledaniEnum KombinaceHledani { get; set; }
		private TypOblastHledani OblastHledani { get; set; }

		private void Init(GWflSearchBaseDto Dto) {
			TypDb			= Dto.TypDb;
			From			= Dto.From;
			To				= Dto.To;
			KombinaceHledani= Dto.KombinaceHledani;
			OblastHledani	= Dto.OblastHledani; 
		}
		#endregion
		#region implementace transakčních služeb
		[GDataService(typeof(GWflSearchSoucastDto), AppLogicMethodCode = 482001)]
		public GServiceListResponse<GWflSearchSoucastDto> Trans_ListSoucastKoncova(GServiceListRequest<GWflSearchSoucastFilter> Rq) {
			try {
				bool isFun = true;
				foreach (GFilter<GWflSearchSoucastFilter> Filter in Rq.Filters) {
					if (Filter.FilterId == GWflSearchSoucastFilter.IsIxsFun) {
						isFun = (Filter.Value.ToString() == "0" ? true : false);
					}
				}
				GSelectBuilder genSelect = new GSelectBuilder();
				genSelect.Add("ixp");
				genSelect.From("vas.wflspid");
				genSelect.Where("typ_spis = 3");
				if (isFun) {
					genSelect.Where("ixs_fun_akt = ?", SessionInfo.IxsFun);
				} else {
					genSelect.Where("ixs_su_akt = ?", SessionInfo.IxsSu);
				}
				return genSelect.ExecuteRequest<GWflSearchSoucastDto>(this, Rq);
			} catch (GException e){
				throw new GException(32000157, 32000197, e);
			}
		}

		private Telvovio.Wfl.Interface.GWflSearchDataSet.WflDokumentyDataTable EvalData(List<Telvovio.Wfl.Interface.GObecneHledaniFilter> Filters, GWflSearchBaseDto Dto) {
			try {
				if (Dto.OwnCenterVisible) {
					if (Dto.OwnCenterChecked.HasValue()) {
						GObecneHledaniFilter searchFilter = new Telvovio.Wfl.Interface.GObecneHledaniFilter(
							ColObecneHledani.OwnCenter,
							OperatorEnum.Equals,
							Dto.OwnCenterChecked);
						Filters.Add(searchFilter);
					} else {
						Log.Warn("Hodnota vlastního střediska v DTO není naplněna.");
					}
				}
			} catch (GException ex) {
				Log.Error("Při nastavení filtru vlastního střediska došlo k chybě.", ex);
				// nic nedelam
			}
			return Eval(Filters.ToArray());
		}

		[GDataService(typeof(Telvovio.Wfl.Interface.GWflSearchDataSet.WflDokumentyDataTable), AppLogicMethodCode = 482002)]
		public Telvovio.Wfl.Interface.GWflSearchDataSet.WflDokumentyDataTable Trans_List(GServiceListRequest<GWflSearchFilter> Rq, GWflSearchBaseDto InputDto) {
			Init(InputDto);

			List<GObecneHledaniFilter> locEvalFilter = new List<GObecneHledaniFilter>();
			Telvovio.Wfl.Interface.GWflSearchDataSet.WflDokumentyDataTable retTable = new Telvovio.Wfl.Interface.GWflSearchDataSet.WflDokumentyDataTable();

			// pro kazdy jeden filter
			for (int i = 0; i < InputDto.Filters.Count; i++) {
				GWflSearchFilterDto filtrDto = InputDto.Filters[i];

				if (InputDto.Filters.Count == 1) {
					locEvalFilter.Add(filtrDto.Filter);
					Telvovio.Wfl.Interface.GWflSearchDataSet.WflDokumentyDataTable evalAndTable = EvalData(locEvalFilter, InputDto);
					retTable.Merge(evalAndTable);
					locEvalFilter = new List<GObecneHledaniFilter>();
					continue;
				}

				if (i == 0) {
					locEvalFilter.Add(filtrDto.Filter);
					continue;
				}

				if (filtrDto.Operator == GWflSearchOperatorEnum.OR) {
					// pokud nalezen operator OR
					// 1) provest hledani dosavadniho locEval filtru
					// 2) nastavit nove locEval (k hledani)
					// 3) provest hledani locEval
					// 4) provest merge tables
					if (locEvalFilter.Count > 0) {
						Telvovio.Wfl.Interface.GWflSearchDataSet.WflDokumentyDataTable evalOrTable1 = EvalData(locEvalFilter, InputDto);
						retTable.Merge(evalOrTable1);
					}

					locEvalFilter = new List<GObecneHledaniFilter>(){filtrDto.Filter};
					Telvovio.Wfl.Interface.GWflSearchDataSet.WflDokumentyDataTable evalOrTable2 = EvalData(locEvalFilter, InputDto);

					Telvovio.Wfl.Interface.GWflSearchDataSet.WflDokumentyDataTable pouzeNove = new Telvovio.Wfl.Interface.GWflSearchDataSet.WflDokumentyDataTable();
					foreach (DataRow row in evalOrTable2.Rows) {
						if (retTable.Select("ixp = '" + row["ixp"] + "'").Length == 0) {
							pouzeNove.ImportRow(row);
						}
					}
					retTable.Merge(pouzeNove);
					locEvalFilter = new List<GObecneHledaniFilter>();

				} else if (filtrDto.Operator == GWflSearchOperatorEnum.XOR) {
					// pokud nalezen operator XOR
					// 1) provest hledani dosavadniho locEval filtru
					// 2) nastavit nove locEval (k hledani)
					// 3) provest hledani locEval (puvodni tabulka)
					// 4) provest merge tables
					Telvovio.Wfl.Interface.GWflSearchDataSet.WflDokumentyDataTable symetrickyRozdil = new Telvovio.Wfl.Interface.GWflSearchDataSet.WflDokumentyDataTable();
					Telvovio.Wfl.Interface.GWflSearchDataSet.WflDokumentyDataTable origin = retTable;
					if (locEvalFilter.Count > 0) {
						origin.Merge(EvalData(locEvalFilter, InputDto));
					}
					locEvalFilter = new List<GObecneHledaniFilter>() { filtrDto.Filter };
					Telvovio.Wfl.Interface.GWflSearchDataSet.WflDokumentyDataTable newer = EvalData(locEvalFilter, InputDto);
					foreach (DataRow row in origin.Rows) {
						if (newer.Select("ixp = '" + row["ixp"] + "'").Length == 0) {
							symetrickyRozdil.ImportRow(row);
						}
					}
					foreach (DataRow row in newer.Rows) {
						if (origin.Select("ixp = '" + row["ixp"] + "'").Length == 0) {
							symetrickyRozdil.ImportRow(row);
						}
					}
					retTable = symetrickyRozdil;
					locEvalFilter = new List<GObecneHledaniFilter>();
				} else {
					locEvalFilter.Add(filtrDto.Filter);
					continue;
				}
			}

			if (locEvalFilter != null && locEvalFilter.Count > 0) {
				Telvovio.Wfl.Interface.GWflSearchDataSet.WflDokumentyDataTable evalLastTable = EvalData(locEvalFilter, InputDto);
				retTable.Merge(evalLastTable);
			}

			return retTable;
		}
		#endregion

		private GWflSearch _WflSearch = null;
		public GWflSearch WflSearch {
			get { return _WflSearch ?? (_WflSearch = new GWflSearch()); }
		}

		private Telvovio.Wfl.Interface.GWflSearchDataSet.WflDokumentyDataTable Eval(params GObecneHledaniFilter[] Filters) {
			bool otevrenZaznam = true;
			Telvovio.Wfl.Interface.Lists.WflListDto listDto = new Telvovio.Wfl.Interface.Lists.WflListDto() {
				UserColumnsVlastnosti = (GString) WflSearch.UzivSloupceSeznamu(),
			};
			return WflSearch.ObecneHledani(this.TypDb, this.From, this.To, otevrenZaznam, this.KombinaceHledani, this.OblastHledani, listDto, Filters);
		}
		#region implementace IGSearch
		#region ListSoucastKoncova

		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[System.Diagnostics.DebuggerNonUserCode()]
		GServiceListResponse<GWflSearchSoucastDto> IGSearch.ListSoucastKoncova(GServiceListRequest<GWflSearchSoucastFilter> Rq) {
			return ListSoucastKoncova(Rq, true);
		}

		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[System.Diagnostics.DebuggerNonUserCode()]
		public GServiceListResponse<GWflSearchSoucastDto> ListSoucastKoncova(GServiceListRequest<GWflSearchSoucastFilter> Rq, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
					return Trans_ListSoucastKoncova(Rq);
			} catch (GException) {
				throw;
			} catch (Exception e) {
				throw GetUnexpectedException(e);
			}finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}
		#endregion
		
		#region List

		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[System.Diagnostics.DebuggerNonUserCode()]
		Telvovio.Wfl.Interface.GWflSearchDataSet.WflDokumentyDataTable IGSearch.List(GServiceListRequest<GWflSearchFilter> Rq, GWflSearchBaseDto InputDto) {
			return List(Rq, InputDto, true);
		}

		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[System.Diagnostics.DebuggerNonUserCode()]
		public Telvovio.Wfl.Interface.GWflSearchDataSet.WflDokumentyDataTable List(GServiceListRequest<GWflSearchFilter> Rq, GWflSearchBaseDto InputDto, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
					return Trans_List(Rq, InputDto);
			} catch (GException) {
				throw;
			} catch (Exception e) {
				throw GetUnexpectedException(e);
			}finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}
		#endregion
		#endregion
	}
	#endregion
}
