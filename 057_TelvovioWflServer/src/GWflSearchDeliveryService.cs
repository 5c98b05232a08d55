/*
 * Searches documents by delivery profile. It splits a chain of filters joined by AND, OR and XOR
 * into groups, sends each group to GWflSearch as one query, and combines the returned document
 * tables by their ixp column. List is the entry point: it can reset the server context, then runs
 * Trans_List, then disconnects. Trans_List first copies the DTO's database type, date range,
 * combination mode and search area into private properties. Eval reads those properties on every
 * query, so Init must run before any evaluation.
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
using Telvovio.Support.Database;
using System.Data;
using Telvovio.Support.Mail;
using System.Data.SqlTypes;
using Telvovio.General.ApplicationInterface;
// using static Telvovio.Wfl.Interface.ControlMessages;

namespace Telvovio.Wfl.Server
{
	public class GWflSearchDeliveryService : GAppLogicService<GWflSearchDto, GHledaniDoruceniFilter>, IGSearchDelivery, ELDENIAServerGenerator482
	{
		private GWflSearch _WflSearch { get; set; }
		/// <summary>
		/// The search object is created on first access and reused for every later query of this
		/// service instance.
		/// </summary>
		public GWflSearch WflSearch { get { if (_WflSearch == null) { _WflSearch = new GWflSearch(); } return _WflSearch; } }
		
		/// <summary>
		/// Init sets these from the input DTO and Eval reads them, so they keep the values of the
		/// last request this instance handled.
		/// </summary>
		private TypDatabazeEnum TypDb { get; set; }
		private GDate From { get; set; }
		private GDate To { get; set; }
		private KombinaceVysledkuHledaniEnum KombinaceHledani { get; set; }
		private TypOblastHledani OblastHledani { get; set; }
		
		/// <summary>
		/// If the DTO shows the own-center option and it has a value, an equality filter on the own
		/// center is added to the caller's list before the query runs. That list is changed in
		/// place, which is why Trans_List replaces its list after each evaluation. If the option is
		/// visible but empty, only a warning is logged, and a GException while building the filter
		/// is only logged.
		/// </summary>
		private GWflSearchDataSet.WflDokumentyDataTable EvalData(List<GHledaniDoruceniFilter> Filters, GWflSearchDeliveryBaseDto Dto)
		{
			try
			{
				if (Dto.OwnCenterVisible)
				{
					if (Dto.OwnCenterChecked.HasValue())
					{
						GHledaniDoruceniFilter hdf = new GHledaniDoruceniFilter(ColHledaniDleProfiluDoruceni.VlastniStredisko,	new GOperatorValue(OperatorEnum.Equals, Dto.OwnCenterChecked));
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

			// The query runs in every case, including when adding the own-center filter failed.
			return Eval(Filters.ToArray());
		}

		/// <summary>
		/// Items joined by AND, or by any operator other than OR and XOR, build a pending group
		/// that is queried together, and the first item's operator is ignored. An OR item flushes
		/// the group, is queried alone, adds only new ixp rows, and the next item starts a new
		/// group. For example, A, AND B, OR C, AND D queries [A,B], then [C], then [D] and unions
		/// them. In that example D is never combined with C.
		/// </summary>
		public GWflSearchDataSet.WflDokumentyDataTable Trans_List(AG.GServiceListRequest<GWflSearchDeliveryFilter> Rq, GWflSearchDeliveryBaseDto InputDto)
		{
			Init(InputDto);

			List<GHledaniDoruceniFilter> filtry = new List<GHledaniDoruceniFilter>();
			GWflSearchDataSet.WflDokumentyDataTable dt = new GWflSearchDataSet.WflDokumentyDataTable();
			// An empty filter list skips the loop and returns an empty table.
			for (int i = 0; i < InputDto.Filters.Count; i++)
			{
				GWflSearchDeliveryFilterDto item = InputDto.Filters[i];

				// A single filter is queried at once and the list is then cleared, so the flush
				// after the loop does not query it a second time.
				if (InputDto.Filters.Count == 1)
				{
					filtry.Add(item.Filter);
					GWflSearchDataSet.WflDokumentyDataTable dtTmp = EvalData(filtry, InputDto);
					dt.Merge(dtTmp);
					filtry = new List<GHledaniDoruceniFilter>();
				}
				else if (i == 0)
				{
					filtry.Add(item.Filter);
				}
				else if (item.Operator == GWflSearchOperatorEnum.OR)
				{
					// The pending group is empty here when the previous item was OR or XOR.
					if (filtry.Count > 0)
					{
						GWflSearchDataSet.WflDokumentyDataTable dtTmp = EvalData(filtry, InputDto);
						dt.Merge(dtTmp);
					}
					filtry = new List<GHledaniDoruceniFilter>() { item.Filter };
					GWflSearchDataSet.WflDokumentyDataTable dtTmp2 = EvalData(filtry, InputDto);
					GWflSearchDataSet.WflDokumentyDataTable dtTmp3 = new GWflSearchDataSet.WflDokumentyDataTable();
					foreach (DataRow dr in dtTmp2.Rows)
					{
						// A row of the OR item is kept only if its ixp is not yet in the result.
						// For example, a result with ixp 1 and 2 and an item giving 2 and 3 adds
						// only 3.
						if (dt.Select("ixp = '" + dr["ixp"] + "'").Length == 0)
						{
							dtTmp3.ImportRow(dr);
						}
					}
					dt.Merge(dtTmp3);
					filtry = new List<GHledaniDoruceniFilter>();
				}
				else if (item.Operator == GWflSearchOperatorEnum.XOR)
				{
					GWflSearchDataSet.WflDokumentyDataTable dtTmp4 = new GWflSearchDataSet.WflDokumentyDataTable();

					// The result so far, together with the pending AND group, is compared with
					// the XOR item.
					GWflSearchDataSet.WflDokumentyDataTable orig = dt;
					// orig refers to the same table as dt, so this merge adds the pending group's
					// rows to dt itself before the comparison.
					if (filtry.Count > 0)
					{
						orig.Merge(EvalData(filtry, InputDto));
					}

					filtry = new List<GHledaniDoruceniFilter>() { item.Filter };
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

					// dt is replaced by the symmetric difference. For example, a group
					// giving ixp 1 and 2 with an XOR item giving 2 and 3 leaves 1 and 3.
					dt = dtTmp4;
					filtry = new List<GHledaniDoruceniFilter>();
				}
				else
				{
					filtry.Add(item.Filter);
				}
			}

			// Flushes the last pending group. The group is empty when the chain ended with an OR
			// or XOR item.
			if (filtry != null && filtry.Count > 0)
			{
				GWflSearchDataSet.WflDokumentyDataTable dtTmp = EvalData(filtry, InputDto);
				dt.Merge(dtTmp);
			}

			return dt;
		}

		/// <summary>
		/// Each query gets a new list DTO that carries the user's column settings. All filters of
		/// one group go into a single call, together with the request settings stored by Init.
		/// </summary>
		private GWflSearchDataSet.WflDokumentyDataTable Eval(params GHledaniDoruceniFilter[] Filters)
        {
			Lists.WflListDto list = new Lists.WflListDto()
			{
				UserColumnsVlastnosti = WflSearch.UzivSloupceSeznamu()
			};
			return WflSearch.HledaniDleProfiluDoruceni(TypDb, From, To, KombinaceHledani, OblastHledani, list, Filters);
        }

		private void Init(GWflSearchDeliveryBaseDto Dto)
		{
			TypDb = Dto.TypDb;
			From = Dto.From;
			To = Dto.To;
			KombinaceHledani = Dto.KombinaceHledani;
			OblastHledani = Dto.OblastHledani;
		}

		/// <summary>
		/// The interface entry always opens a new transaction: the server context is reset before
		/// the search and the connection is closed after it.
		/// </summary>
		GWflSearchDataSet.WflDokumentyDataTable IGSearchDelivery.List(AG.GServiceListRequest<GWflSearchDeliveryFilter> Rq, GWflSearchDeliveryBaseDto InputDto)
		{
			return List(Rq, InputDto, true);
		}

		/// <summary>
		/// A GException passes through unchanged, and any other exception is wrapped by
		/// GetUnexpectedException. With newTransaction false, the caller's current context and
		/// connection are left as they are.
		/// </summary>
		public Wfl.Interface.GWflSearchDataSet.WflDokumentyDataTable List(AG.GServiceListRequest<Wfl.Interface.GWflSearchDeliveryFilter> Rq, Wfl.Interface.GWflSearchDeliveryBaseDto InputDto, bool newTransaction = false)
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
				// The finally block runs after success and after failure, but disconnects only
				// when this call reset the context itself.
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
	}
}
