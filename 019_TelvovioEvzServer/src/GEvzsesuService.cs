/*
 * Serves list, read and save requests for evzsesu rows through IGEvzSouteze. List and Read hand
 * the work to GDetEvzsesu. ListNabedo and InsUpdNabedo run their Trans_ methods inside a wrapper.
 * When called through the interface, that wrapper reinitializes the server context and disconnects
 * at the end, and for the save it also commits or rolls back. The save path uses the lazily
 * created PapCommon and VerejneZakazky helpers, which all calls on one service instance share.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Pap.Interface; 
using Telvovio.Pap.Server; 
using Telvovio.Eko.Server; 
using Telvovio.Wfl.Server; 
using Telvovio.Wfl.Interface; 
using Telvovio.Gin.Interface; 
using Telvovio.Gin.Server; 
using Telvovio.Ele.Interface; 
using Telvovio.Evz.Interface; 
//using Telvovio.Ssl.Interface; // namespace declared by no part
//using Telvovio.Ssl.Server; // namespace declared by no part

namespace Telvovio.Evz.Server
{

	///<summary>
	///Interface pro obsluhu seznamu provedených událostí.
	///</summary>
	public class GEvzsesuService : GAppLogicService<GEvzsesuDto, FilEvzsesu>, IGEvzSouteze
	{ 
		#region Instance obsluhy modulů

		/// <summary>
		/// These fields back the three properties below and stay null until their property is first
		/// read.
		/// </summary>
		private GPapServer m_PapServer;
		private GVerejneZakazky m_VerejneZakazky;
		private GPapCommon m_PapCommon;

		/// <summary>
		/// Instance obsluhy modulu PAP
		/// </summary>
		public GPapServer PapServer
		{
			// Creates the helper on first access and returns that same instance on every later
			// access.
			get
			{
				if (m_PapServer == null) { m_PapServer = new GPapServer(); }
				return m_PapServer;
			}
		}

		/// <summary>
		/// Instance obsluhy modulu Veřejné zakázky
		/// </summary>
		public GVerejneZakazky VerejneZakazky
		{
			get
			{ 
				if (m_VerejneZakazky == null) { m_VerejneZakazky = new GVerejneZakazky(); }
				return m_VerejneZakazky; 
			}
		}

		public GPapCommon PapCommon
		{
			get
			{
				if (m_PapCommon == null) { m_PapCommon = new GPapCommon(); }
				return m_PapCommon;
			}
		}
		#endregion

		/// <summary>
		/// Implementace servisu pro seznam 
		/// </summary>
		public GServiceListResponse<GEvzsesuDto> List(GServiceListRequest<FilEvzsesu> rq)
		{
			return new GDetEvzsesu().List(rq);
		}

		/// <summary>
		/// Implementace servisu pro načtení nabedo, nebo soutěžní položky
		/// </summary>
		public GServiceReadResponse<GEvzsesuDto> Read(GServiceReadRequest<GEvzsesuDto> rq)
		{
			return new GDetEvzsesu().Read(rq);
		}

		/// <summary>
		/// Interface pro seznam nabedo položek. Je to speciální z důvodu ozančení se, že se u nabedo nemusí všechny sloupce dodávat v rq
		/// </summary>
		public GServiceListResponse<GEvzsesuDto> Trans_ListNabedo(GServiceListRequest<FilEvzsesu> rq)
		{
			// Values of the Ixs_pri and Ixs_esu filters are collected here; other filter ids fall
			// to the default case and are left as they are for the select built from rq.
			GString filterIxsPri = "";
			GString filterSkCi = "";
			foreach (GFilter<FilEvzsesu> filter in rq.Filters)
			{
				GWhere gwhere = new GWhere(filter);

				switch (filter.FilterId)
				{
					case FilEvzsesu.Ixs_pri:
					{ 
						filterIxsPri = GString.Parse(filter.Value).ToString(); 
						// The GWhere built from this filter is disabled, and the value reaches the
						// query through the FilDokladyEvz filters built below.
						gwhere.Enabled = false;
						break;
					}
					case FilEvzsesu.Ixs_esu:
					{ 
						// The Ixs_esu value is kept in filterSkCi and later becomes the
						// s_evzaaat_eva filter.
						filterSkCi = GString.Parse(filter.Value).ToString();
						gwhere.Enabled = false;
						break;
					}
					default:
					{
						break;
                    }
				}
			}

			GServiceListRequest<FilDokladyEvz> rqFiltryEvz = new GServiceListRequest<FilDokladyEvz>();
			List<GFilter<FilDokladyEvz>> filtry = new List<GFilter<FilDokladyEvz>>();

			// Only non-empty values become filters, so if neither filter was given, the array
			// passed on is empty.
			if (!filterSkCi.IsNullOrEmpty)
			{
				filtry.Add(new GFilter<FilDokladyEvz>(FilDokladyEvz.s_evzaaat_eva, filterSkCi));
			}

			if (!filterIxsPri.IsNullOrEmpty)
			{
				filtry.Add(new GFilter<FilDokladyEvz>(FilDokladyEvz.Ixs_pri, filterIxsPri));
			}

			rqFiltryEvz.Filters = filtry.ToArray();

			GSelectBuilder select = new GDetEvzsesu().Select(rq, true);
			// The base select from GDetEvzsesu is narrowed by VytvorFiltrySeznamuVZ for the
			// VSAktualiSe list type, using those filters, before it runs.
			select = new GEvzMaska().VytvorFiltrySeznamuVZ(Typ_Seznam_Evzspid.VSAktualiSe, select, true, rqFiltryEvz.Filters);
			GServiceListResponse<GEvzsesuDto> response = select.ExecuteRequest<GEvzsesuDto>(this, rq);

			foreach (GEvzsesuDto item in response.Data)
			{
				item.bu_ci = item.bu_ci.Trim();
				item.sk_ci = item.sk_ci.Trim();
				// Both codes are trimmed. When both are non-empty a display text is built, e.g.
				// bu_ci " 12 " and sk_ci "3 " give "12 / 3"; otherwise bu_ci_txt keeps its loaded
				// value.
				if (item.bu_ci != null && !item.bu_ci.IsNullOrEmpty && item.sk_ci != null && !item.sk_ci.IsNullOrEmpty)
				{
					item.bu_ci_txt = item.bu_ci.Trim() + " / " + item.sk_ci.Trim();
				}
			}

			return response;
		}


		/// <summary>
		/// Interface pro save nabedo položek
		/// </summary>
		private GServiceSaveResponse<GCommonReturnDto> Trans_Commit_InsUpdNabedo(GServiceSaveRequest<GEvzsesuDto> rq)
		{
			GCommonReturnDto ret = new GCommonReturnDto();
			GEvzsesuDto data = rq.Data;

			// When VratIxsPriPocCisPor returns 0, an evzssou row for this ixs_pri and soutez is
			// saved first with cis_por 1, and then UpdIxsPriCisPor is called for the same ixs_pri.
			if (PapCommon.VratIxsPriPocCisPor(data.ixs_pri, false) == 0)
			{
				GEvzssouDto souteze = new GEvzssouDto();
				souteze.ixs_pri = data.ixs_pri;
				souteze.soutez = data.soutez;
				souteze.s_sou = (short)10; // Stav zahájení řízení
				souteze.cis_por = 1;

				VerejneZakazky.SaveEvzssou(souteze, false);
				PapCommon.UpdIxsPriCisPor(data.ixs_pri, false);
			}

			// A missing cis_por marks a new row. If cis_por is already set, the duplicate check
			// and the numbering are skipped and the row is saved with its own values.
			if (data.cis_por == null || data.cis_por.IsNull)
			{
				// A new row is refused with a message when a row with the same ixs_pri and ixs_esu
				// exists and the parameter xxx_vie_vicesu is "0". Single quotes are doubled before
				// each value is placed between quotes in the SQL text.
				if (SelectImmediateInt32("Select count(*) from evzsesu where ixs_pri ='" + ((string)data.ixs_pri.Trim())?.Replace("'", "''") + "' and ixs_esu = '" + ((string)data.ixs_esu.Trim())?.Replace("'", "''") + "'") > 0
					&& PapCommon.NactiParam("xxx_vie_vicesu") == "0")
				{
					ret.hlas = GResources.GetResourceText(26600252);
				}
				else
				{
					data.cis_por = 1;
					// por_cis_nab is one above the current maximum for ixs_pri with cis_por 1,
					// e.g. a maximum of 4 gives 5.
					data.por_cis_nab = (short)(PapCommon.VratMaxPorCisNabEsu(data.ixs_pri, 1, false) + 1);
					data.ixp_nab = data.ixs_pri;
				}
			}

			// Nothing is saved when the duplicate check set a message; ret.ok is then not set
			// here, and the caller gets only hlas.
			if (ret.hlas == "")
			{
				ret.por_cis_nab = data.por_cis_nab;
				ret.cis_por = data.cis_por;

				VerejneZakazky.SaveEvzsesu(data, false);
				ret.ok = true;
			}
			return ret;
		}

		/// <summary>
		/// Interface callers always get newTransaction true, so the context is reinitialized before
		/// the call and disconnected after it.
		/// </summary>
		GServiceListResponse<GEvzsesuDto> IGEvzSouteze.ListNabedo(GServiceListRequest<FilEvzsesu> rq)
		{
			return ListNabedo(rq, true);
		}

		/// <summary>
		/// Seznam nabedo položek
		/// </summary>
		public GServiceListResponse<GEvzsesuDto> ListNabedo(GServiceListRequest<FilEvzsesu> rq, bool newTransaction = false)
		{
			// The list work has no commit or rollback. GException passes through unchanged, and
			// any other exception is wrapped by GetUnexpectedException.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_ListNabedo(rq);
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

		GServiceSaveResponse<GCommonReturnDto> IGEvzSouteze.InsUpdNabedo(GServiceSaveRequest<GEvzsesuDto> rq)
		{
			return InsUpdNabedo(rq, true);
		}

		/// <summary>
		/// Uložení nabedo položky
		/// </summary>
		public GServiceSaveResponse<GCommonReturnDto> InsUpdNabedo(GServiceSaveRequest<GEvzsesuDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				// Commit runs whenever Trans_Commit_InsUpdNabedo returns, even with a refusal
				// message, so an evzssou row saved earlier in the call is committed too. Any
				// exception rolls back first.
				GServiceSaveResponse<GCommonReturnDto> response = Trans_Commit_InsUpdNabedo(rq);
				if (newTransaction)
				{
					Commit();
				}
				return response;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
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
