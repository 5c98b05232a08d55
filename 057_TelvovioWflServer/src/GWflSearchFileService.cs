/*
 * Searches files (HledaniSpisu) using a chain of filters joined by AND, OR and XOR, and unions or
 * differences the result tables by their ixp column. List optionally resets the server context,
 * runs Trans_List, and disconnects in a finally block. Trans_List copies the database type, Denik,
 * Rok, combination mode and search area from the DTO into private properties. Eval passes those
 * properties to every query, so Init has to run first.
 */
using Telvovio.Wfl.Interface;
using Lists = Telvovio.Wfl.Interface.Lists;
using Telvovio.General;
using System;
using System.Linq;
using System.Collections.Generic;
using AG = Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using System.Data;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Server
{
    public class GWflSearchFileService : GAppLogicService<GWflSearchDto, GHledaniSpisuFilter>, IGSearchFile, ELDENIAServerGenerator482
    {
		private GWflSearch _WflSearch { get; set; }
		/// <summary>
		/// The search object is built on first use and then shared by all queries of this instance.
		/// </summary>
		public GWflSearch WflSearch { get { if (_WflSearch == null) { _WflSearch = new GWflSearch(); } return _WflSearch; } }

		/// <summary>
		/// Init fills these per request and Eval reads them.
		/// </summary>
		private TypDatabazeEnum TypDb { get; set; }
		private GString Denik { get; set; }
		private GInt16 Rok { get; set; }
		private KombinaceVysledkuHledaniEnum KombinaceHledani { get; set; }
		private TypOblastHledani OblastHledani { get; set; }

		/// <summary>
		/// When the own-center option is visible and set, an equality filter on it is appended to
		/// the list the caller passed in. If the option is visible but not set, only a warning is
		/// logged. A GException while building the filter is logged and the query still runs
		/// without it.
		/// </summary>
		private GWflSearchDataSet.WflDokumentyDataTable EvalData(List<GHledaniSpisuFilter> Filters, GWflSearchFileBaseDto Dto)
		{
			try
			{
				if (Dto.OwnCenterVisible)
				{
					if (Dto.OwnCenterChecked.HasValue())
					{
						// The own-center value is converted to a 16-bit integer before it is
						// wrapped into the filter value.
						GHledaniSpisuFilter hdf = new GHledaniSpisuFilter(ColHledaniSpisu.VlastniStredisko,	new GOperatorValue(OperatorEnum.Equals, new GInt16((short)Dto.OwnCenterChecked)));
						Filters.Add(hdf);
					}
					else
					{
						Log.Warn("Hodnota vlastního střediska v DTO není naplněna.");
					}
				}
			}
			catch (GException e)
			{
				Log.Error("Při nastavení filtru vlastního střediska došlo k chybě.", e);
			}

			return Eval(Filters.ToArray());
		}

		/// <summary>
		/// Runs of items that are not OR or XOR form a pending group queried as one call, and the
		/// first item's operator is never read. An OR item queries the pending group and then
		/// itself separately. XOR replaces the result with the rows found on only one side. For
		/// example, A, AND B, OR C gives the rows of [A,B] plus the rows of [C] with a new ixp.
		/// </summary>
		public GWflSearchDataSet.WflDokumentyDataTable Trans_List(AG.GServiceListRequest<GWflSearchFileFilter> Rq, GWflSearchFileBaseDto InputDto)
		{
			Init(InputDto);

			List<GHledaniSpisuFilter> filtry = new List<GHledaniSpisuFilter>();
			GWflSearchDataSet.WflDokumentyDataTable dt = new GWflSearchDataSet.WflDokumentyDataTable();
			for (int i = 0; i < InputDto.Filters.Count; i++)
			{
				GWflSearchFileFilterDto item = InputDto.Filters[i];

				// With one filter the query runs immediately and the list is emptied, so the final
				// flush skips it.
				if (InputDto.Filters.Count == 1)
				{
					filtry.Add(item.Filter);
					GWflSearchDataSet.WflDokumentyDataTable dtTmp = EvalData(filtry, InputDto);
					dt.Merge(dtTmp);
					filtry = new List<GHledaniSpisuFilter>();
				}
				else if (i == 0)
				{
					filtry.Add(item.Filter);
				}
				else if (item.Operator == GWflSearchOperatorEnum.OR)
				{
					// The group can be empty when the item before was also OR or XOR.
					if (filtry.Count > 0)
					{
						GWflSearchDataSet.WflDokumentyDataTable dtTmp = EvalData(filtry, InputDto);
						dt.Merge(dtTmp);
					}
					filtry = new List<GHledaniSpisuFilter>() { item.Filter };
					GWflSearchDataSet.WflDokumentyDataTable dtTmp2 = EvalData(filtry, InputDto);
					GWflSearchDataSet.WflDokumentyDataTable dtTmp3 = new GWflSearchDataSet.WflDokumentyDataTable();
					foreach (DataRow dr in dtTmp2.Rows)
					{
						// OR rows already present by ixp are skipped. For example, a result with 5
						// and 7 and an item giving 7 and 9 adds only 9.
						if (dt.Select("ixp = '" + dr["ixp"] + "'").Length == 0)
						{
							dtTmp3.ImportRow(dr);
						}
					}
					dt.Merge(dtTmp3);
					filtry = new List<GHledaniSpisuFilter>();
				}
				else if (item.Operator == GWflSearchOperatorEnum.XOR)
				{
					GWflSearchDataSet.WflDokumentyDataTable dtTmp4 = new GWflSearchDataSet.WflDokumentyDataTable();

					// XOR compares the rows collected so far, including the pending AND group,
					// with this item.
					if (filtry.Count > 0)
					{
						GWflSearchDataSet.WflDokumentyDataTable dtTmp = EvalData(filtry, InputDto);
						dt.Merge(dtTmp);
					}
					// orig is not a copy: it is dt itself, already holding the pending group's
					// rows.
					GWflSearchDataSet.WflDokumentyDataTable orig = dt;

					filtry = new List<GHledaniSpisuFilter>() { item.Filter };
					GWflSearchDataSet.WflDokumentyDataTable dtTmp3 = EvalData(filtry, InputDto);

					foreach (DataRow dr in orig.Rows)
					{
						if (dtTmp3.Select("ixp = '" + dr["ixp"] + "'").Length == 0)
						{
							dtTmp4.ImportRow(dr);
						}
					}
					foreach (DataRow dr in dtTmp3.Rows)
					{
						if (orig.Select("ixp = '" + dr["ixp"] + "'").Length == 0)
						{
							dtTmp4.ImportRow(dr);
						}
					}

					// dt is replaced by the combined result. Rows found on both sides are
					// dropped.
					dt = dtTmp4;
					filtry = new List<GHledaniSpisuFilter>();
				}
				else
				{
					filtry.Add(item.Filter);
				}
			}

			// The remaining group is queried here; it is empty after a trailing OR or XOR item or
			// an empty filter list.
			if (filtry != null && filtry.Count > 0)
			{
				GWflSearchDataSet.WflDokumentyDataTable dtTmp = EvalData(filtry, InputDto);
				dt.Merge(dtTmp);
			}

			return dt;
		}

		/// <summary>
		/// Every call builds a new list DTO with the user's column settings and sends all filters
		/// of the group at once.
		/// </summary>
		private GWflSearchDataSet.WflDokumentyDataTable Eval(params GHledaniSpisuFilter[] Filters)
		{
			Lists.WflListDto list = new Lists.WflListDto()
			{
				UserColumnsVlastnosti = WflSearch.UzivSloupceSeznamu()
			};
			return WflSearch.HledaniSpisu(TypDb, Denik, Rok, KombinaceHledani, OblastHledani, list, Filters);
		}

		/// <summary>
		/// Must run before Eval, which reads these properties.
		/// </summary>
		private void Init(GWflSearchFileBaseDto Dto)
		{
			TypDb = Dto.TypDb;
			Denik = Dto.Denik;
			Rok = Dto.Rok;
			KombinaceHledani = Dto.KombinaceHledani;
			OblastHledani = Dto.OblastHledani;
		}

		/// <summary>
		/// Calls through the interface always use their own transaction, with a context reset and a
		/// disconnect.
		/// </summary>
		GWflSearchDataSet.WflDokumentyDataTable IGSearchFile.List(AG.GServiceListRequest<GWflSearchFileFilter> Rq, GWflSearchFileBaseDto InputDto)
		{
			return List(Rq, InputDto, true);
		}

		/// <summary>
		/// GException is rethrown as is, and other exceptions are wrapped. Reset and disconnect
		/// happen only when newTransaction is true.
		/// </summary>
		public Wfl.Interface.GWflSearchDataSet.WflDokumentyDataTable List(AG.GServiceListRequest<Wfl.Interface.GWflSearchFileFilter> Rq, Wfl.Interface.GWflSearchFileBaseDto InputDto, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_List(Rq, InputDto);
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
