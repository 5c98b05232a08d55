/*
 * Lists evzspri rows whose ixs_pri_nad equals the ixs_pri given in the request filters. Each row's
 * c_par is filled from PapCommon values for EkoParams.Rok. The interface List call wraps
 * Trans_List with a reinitialized server context and disconnects afterwards. Select supplies the
 * fixed column list and the ordering.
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
	///Interface pro obsluhu seznamů nadřazených zakázek.
	///</summary>
	public class GEvzspriNadService : GAppLogicService<EvzspriDto, FilSouvisejiciZakazky>, IGEvzVerejnaZakazkaSouvisejiciZakazky
	{

		public GServiceListResponse<EvzspriDto> Trans_List(GServiceListRequest<FilSouvisejiciZakazky> rq)
		{
			GWhereBuilder vyraz = new GWhereBuilder();
			GString ixs_pri = "";

			foreach (GFilter<FilSouvisejiciZakazky> filter in rq.Filters)
			{
				GWhere gwhere = new GWhere(filter);
				switch (filter.FilterId)
				{
					case FilSouvisejiciZakazky.Ixs_pri:
					{
						// Only the Ixs_pri filter is read here. Its GWhere is disabled, and the
						// value is applied below as the ixs_pri_nad condition; other filter ids
						// are ignored.
						ixs_pri = GString.Parse(filter.Value);
						gwhere.Enabled = false;
						break;
					}
				}
			}

			// Single quotes in the trimmed value are doubled before it is placed between quotes in
			// the condition.
			vyraz.Add("evzspri.ixs_pri_nad = '" + ((string)ixs_pri.Trim())?.Replace("'", "''") + "'");

			GServiceListResponse<EvzspriDto> response = Select(rq).Where(vyraz).ExecuteRequest<EvzspriDto>(this, rq);

			GPapCommon papCommon = new GPapCommon();

			foreach (EvzspriDto seznam in response.Data)
			{
				// c_par is the sum of two VratArok results for the same ixs_pri and EkoParams.Rok,
				// one with an empty and one with "xx" third argument; e.g. 100 and 25 give 125.
				GDecimal hodnota = papCommon.VratArok(seznam.ixs_pri, EkoParams.Rok, "", false);
				hodnota += papCommon.VratArok(seznam.ixs_pri, EkoParams.Rok, "xx", false);
				seznam.c_par = hodnota;
			}

			return response;
		}

		private GSelectBuilder Select(IGAppLogicDataRequest rq)
		{
			GSelectBuilder select = new GSelectBuilder<EvzspriDto>();
			// The columns come from vas.evzspri, and rows are sorted by ixs_pri.
			select.Add("evzspri.ixs_pri").Add("evzspri.ac_ag").Add("evzspri.ac_ver_zak").Add("evzspri.soutez").Add("evzspri.nazev").Add("evzspri.c_sch").Add("evzspri.c_plan");

			select.From("vas.evzspri evzspri").OrderBy("evzspri.ixs_pri");

			return select;
		}

		GServiceListResponse<EvzspriDto> IGEvzVerejnaZakazkaSouvisejiciZakazky.List(GServiceListRequest<FilSouvisejiciZakazky> rq)
		{
			return List(rq, true);
		}

		/// <summary>
		/// Seznam souvisejících zakázek
		/// </summary>
		public GServiceListResponse<EvzspriDto> List(GServiceListRequest<FilSouvisejiciZakazky> rq, bool newTransaction = false)
		{
			// Read-only: there is no commit or rollback. GException is rethrown unchanged, and
			// other exceptions go through GetUnexpectedException.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_List(rq);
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
