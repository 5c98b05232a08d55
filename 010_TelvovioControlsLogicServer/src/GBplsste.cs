/*
 * Lists rows from one of four vas.*sste tables as GBplssteDto objects ordered by nazev. The value
 * of the c_vazba filter picks the table on each call. Trans_List only wraps the list from
 * Trans_GetData in a GServiceListResponse. Trans_GetData chooses the table, then GetWhere builds
 * the where clause from EkoParams.Ico plus every other filter. Through the interface, List and
 * GetData each reinitialise the server context first and disconnect after.
 */
using System;
using System.Collections.Generic;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;


namespace Telvovio.ControlsLogic.Server 
{
	public class GBplsste : GAppLogic, IGBplsste, ELDENIAServerGenerator482
{
		/// <summary>
	/// Service contract for listing data for another databinding control.
	/// </summary>
		public GServiceListResponse<GBplssteDto> Trans_List(GServiceListRequest<FilterBplsste> rq)
	{
		// The response carries only the data list and passes rq.Filters on unchanged.
		return new GServiceListResponse<GBplssteDto>() { Data = Trans_GetData(rq.Filters) };
	}

		/// <summary>
			/// Get BPL_SSTE for the logged user.
			/// </summary>
			/// <returns>List of BPL_SSTE for the logged user.</returns>
	public List<GBplssteDto> Trans_GetData(params GFilter<FilterBplsste>[] filters)
	{
		if (filters == null)
			throw new GArgumentNullException(24100001);
		GFilter<FilterBplsste> filter = filters.Find(FilterBplsste.c_vazba);
		// The c_vazba filter is required and must hold a non-blank value. It only picks the table
		// and is never used as a column condition.
		if (filter == null || ((GBaseFilter<IGDbType>)filter).Value.IsNullOrEmptyOrWhiteSpaceValue())
			throw new GArgumentNullException(24100002);
		string table = "";
		// short.Parse throws on non-numeric or out-of-range text. That exception is not a
		// GException, so GetData wraps it via GetUnexpectedException.
		switch (short.Parse(((GBaseFilter<IGDbType>)filter).Value.ToString()))
		{
			case 70:
				table = "kdf";
				break;
			case 80:
				table = "kof";
				break;
			case 180:
				table = "pou";
				break;
			case 230:
				table = "pre";
				break;
		}
		// Any code outside the four cases leaves table empty and is rejected. For example, value
		// 80 gives table "kof", and the query then reads vas.kofsste.
		if (table == "")
			throw new GArgumentOutOfRangeException(24100003);
		GWhereBuilder where = GetWhere(filters);
		return FillDto<GBplssteDto>(
			"SELECT  ixs_ste, id_ext, aktivita, zkratka, nazev, poznamka, dat_od, dat_do, typ_ste, s_opak, dat_zmena, zmenu_prov, ixs_fun, ico FROM vas." + table + "sste WHERE ", where, " ORDER BY nazev");
	}

		private GWhereBuilder GetWhere(params GFilter<FilterBplsste>[] filters)
	{
		// Every query is first limited to ico equal to EkoParams.Ico, using the enum's default
		// operator, before the caller's filters are added.
		GWhereBuilder where = new GWhereBuilder { { "ico", default(OperatorEnum), EkoParams.Ico } };
		foreach (GFilter<FilterBplsste> filter in filters)
		{
			GWhere whereEl = new GWhere(filter);
			if (filter.FilterId != FilterBplsste.c_vazba)
			{
				// The column name is the enum name of the filter id, so each FilterBplsste member
				// other than c_vazba must match a column of the chosen table.
				whereEl.Column = filter.FilterId.ToString();
				where.Add(whereEl);
			}
		}
		return where;
	}


		#region IGBplsste

		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceListResponse<GBplssteDto> IGBplsste.List(GServiceListRequest<FilterBplsste> rq)
		{
			// The interface List always opens its own context by passing true.
			return List(rq, true);
		}

		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceListResponse<GBplssteDto> List(GServiceListRequest<FilterBplsste> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_List(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		List<GBplssteDto> IGBplsste.GetData(GFilter<FilterBplsste>[] filters)
		{
			return GetData(filters, true);
		}

		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public List<GBplssteDto> GetData(GFilter<FilterBplsste>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		#endregion

	}
}
