/*
 * Runs a fulltext document search for several search texts, each joined to the running result by
 * AND, OR or XOR. Each item is queried separately through GWflSearch. Its table is then combined
 * with the rows collected so far, strictly left to right with no grouping. Rows are matched by
 * their ixp column. List resets the server context when it opens its own transaction, runs
 * Trans_List, and disconnects afterwards.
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
// using static Telvovio.Wfl.Interface.ControlMessages;

namespace Telvovio.Wfl.Server
{
	public class GWflSearchFulltextService : GAppLogicService<GWflSearchFulltextDto, GObecneHledaniFilter>, IGSearchFulltext, ELDENIAServerGenerator482
	{
		private GWflSearch _WflSearch { get; set; }
		/// <summary>
		/// The search object is created on the first access and reused for all items of the
		/// request.
		/// </summary>
		public GWflSearch WflSearch { get { if (_WflSearch == null) { _WflSearch = new GWflSearch(); } return _WflSearch; } }
		
		/// <summary>
		/// Items are combined in order, so A, OR B, AND C means (A OR B) AND C.
		/// </summary>
		public GWflSearchFulltextResultDto Trans_List(GWflSearchFulltextDto InputDto)
		{
			GWflSearchDataSet.WflDokumentyDataTable dt = new GWflSearchDataSet.WflDokumentyDataTable(); // zde jsou uložena vrácená data
			for (int i = 0; i < InputDto.hledanyText.Count; i++)
			{
				GWflSearchFulltextItemDto item = InputDto.hledanyText[i];
				// The operator is read for every item, but for the first item no branch uses it.
				GWflSearchOperatorEnum op = item.Operator.value;
				if (InputDto.hledanyText.Count == 1) // jedna položka
				{
					GWflSearchDataSet.WflDokumentyDataTable dtTmpInner = EvalData(InputDto, item);
					dt.Merge(dtTmpInner);
				}
				else if (i==0) // první položka z více
				{
					GWflSearchDataSet.WflDokumentyDataTable dtTmpInner = EvalData(InputDto, item);
					dt.Merge(dtTmpInner);
				}
				else if (op == GWflSearchOperatorEnum.OR) // jakákoliv položka kromě první s operátorem OR
				{
					GWflSearchDataSet.WflDokumentyDataTable dtTmpInner = EvalData(InputDto, item);
					// When both tables are empty there is nothing to add and the OR step is
					// skipped.
					if (dt.Count != 0 || dtTmpInner.Count != 0)
					{
						GWflSearchDataSet.WflDokumentyDataTable dtTmpInner2 = new GWflSearchDataSet.WflDokumentyDataTable();
						foreach (DataRow dr in dtTmpInner.Rows)
						{
							// Only rows with a new ixp are added. For example, a result with 1 and
							// 2 and an item giving 2 and 3 ends with 1, 2 and 3.
							if (dt.Select("ixp = '" + dr["ixp"] + "'").Length == 0)
							{
								dtTmpInner2.ImportRow(dr);
							}
						}
						dt.Merge(dtTmpInner2);
					}
				}
				else if (op == GWflSearchOperatorEnum.XOR) // jakákoliv položka kromě první s operátorem XOR
				{
					GWflSearchDataSet.WflDokumentyDataTable dtTmpInner3 = new GWflSearchDataSet.WflDokumentyDataTable();

					GWflSearchDataSet.WflDokumentyDataTable dtTmpInner = dt; // zaloha stavajiciho vysledku
					GWflSearchDataSet.WflDokumentyDataTable dtTmpInner2 = EvalData(InputDto, item);

					// If both sides are empty, dt stays as it is, an empty table.
					if (dtTmpInner2.Count != 0 || dtTmpInner.Count != 0)
					{
						// Rows are compared one by one on ixp; a row is kept if it occurs on only
						// one side.
						if (dtTmpInner2.Count == 0 && dtTmpInner.Count == 0)
						{
							dt = new GWflSearchDataSet.WflDokumentyDataTable();
						}
						else
						{
							foreach (DataRow dr in dtTmpInner.Rows)
							{
								if (dtTmpInner2.Select("ixp = '" + dr["ixp"] + "'").Length == 0)
								{
									dtTmpInner3.ImportRow(dr);
								}
							}
							foreach (DataRow dr in dtTmpInner2.Rows)
							{
								if (dtTmpInner.Select("ixp = '" + dr["ixp"] + "'").Length == 0)
								{
									dtTmpInner3.ImportRow(dr);
								}
							}
							dt = dtTmpInner3;
						}
					}
				}
				else // jakákoliv položka kromě první s operátorem AND
				{
					GWflSearchDataSet.WflDokumentyDataTable dtTmpInner = EvalData(InputDto, item);
					// AND keeps the rows of the current result whose ixp also occurs in the new
					// rows. If either side is empty, the result is emptied.
					if (dt.Count > 0 && dtTmpInner.Count > 0)
					{
						GWflSearchDataSet.WflDokumentyDataTable dtTmpInner2 = new GWflSearchDataSet.WflDokumentyDataTable();
						foreach (DataRow dr in dt.Rows)
						{
							if (dtTmpInner.Select("ixp = '" + dr["ixp"] + "'").Length > 0)
							{
								dtTmpInner2.ImportRow(dr);
							}
						}
						dt = dtTmpInner2;
					}
					else
					{
						dt = new GWflSearchDataSet.WflDokumentyDataTable();
					}
				}
			}

			// If the list has no items, the result holds an empty table.
			return new GWflSearchFulltextResultDto() { Result = dt };
		}

		/// <summary>
		/// Each item supplies only its own text and factor. The DTO-wide settings and filters are
		/// sent with every item, and each query gets a new, empty list DTO.
		/// </summary>
		private GWflSearchDataSet.WflDokumentyDataTable EvalData(GWflSearchFulltextDto Dto, GWflSearchFulltextItemDto FulltextItem)
		{
			GString fulltext = FulltextItem.Fulltext;
			GWflSearchOperatorFactorEnum factor = FulltextItem.Factor.value;

			return WflSearch.HledaniFulltext(Dto.typDb, fulltext, Dto.ixsSu, Dto.ixsFun, Dto.vlastnikIHistoricky, Dto.datumPodaniOd, Dto.datumPodaniDo, 
				Dto.rozsahVeVeci, Dto.rozsahVeVeciPodrobne, Dto.rozsahVPoznamce, Dto.rozsahVOdesilateli, Dto.rozsahVeZnacce, Dto.rozsahVUzivPoznamce, Dto.rozsahVVlastnostech, 
				Dto.kombinaceHledani, Dto.oblastHledani, 
				new Lists.WflListDto(), factor, Dto.filters);
		}

		/// <summary>
		/// The interface entry always calls List with its own transaction.
		/// </summary>
		GWflSearchFulltextResultDto IGSearchFulltext.List(GWflSearchFulltextDto InputDto)
		{
			return List(InputDto, true);
		}

		/// <summary>
		/// A GException is rethrown unchanged and any other exception is wrapped. The server
		/// context is reset and the connection closed only when newTransaction is true.
		/// </summary>
		public Wfl.Interface.GWflSearchFulltextResultDto List(Wfl.Interface.GWflSearchFulltextDto InputDto, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_List(InputDto);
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
