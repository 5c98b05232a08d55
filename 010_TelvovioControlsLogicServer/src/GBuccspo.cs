/*
 * Returns the cached vas.buccspo rows ordered by s_pol, with an extra polnazev column that joins
 * the s_pol code and its text. Trans_GetData first turns the caller's filters into a GWhereBuilder
 * via WhereUpo. It then hands that builder to ApplyClientFilter over the cached table. The
 * interface GetData wraps this in a fresh server context that is disconnected afterwards.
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
	public class GBuccspo : GAppLogic, IGBuccspo, ELDENIAServerGenerator482
{
		/// <summary>
		/// Get CETA_UPO for the logged user.
		/// </summary>
		/// <returns>List of CETA_UPO for the logged user.</returns>
	public GBuccspoDataSet.BuccspoDataTable Trans_GetData(params GFilter<FilterBuccspo>[] filters)
	{
		return ApplyClientFilter(GetDataCached(), WhereUpo(filters));
	}


		protected virtual GBuccspoDataSet.BuccspoDataTable GetDataCached() 
		{
			// polnazev joins the code, " - " and the text with the base class SqlConcat operator.
			// For example, s_pol 12 with the text X gives "12 - X".
			return FillDataTableCached<GBuccspoDataSet.BuccspoDataTable>(
			"buccspo",
			"SELECT   BUCCSPO.s_pol,   BUCCSPO.s_pol_txt,   BUCCSPO.s_pol_zkr,   BUCCSPO.k_xml,   ( " + PretypujNaString("BUCCSPO.s_pol") + " " + SqlConcat + " ' - ' " + SqlConcat + " BUCCSPO.s_pol_txt) polnazev FROM   vas.buccspo BUCCSPO  ORDER BY s_pol ");
	}

		private String PretypujNaString(string text)
		{
			// Only for SQL Server is the column cast to VARCHAR, so that it joins as text. Other
			// database types get the column unchanged.
			if (LoginInfo.DatabaseType == GCommon.DatabaseType.SqlServer)
			{
				return String.Format(" CAST({0} AS VARCHAR) ", text);
			}

			return text;
		}

		private GWhereBuilder WhereUpo(params GFilter<FilterBuccspo>[] filters)
	{
		GWhereBuilder where = new GWhereBuilder();
		// A null array or null entries are skipped, which gives an empty builder rather than an
		// exception. Each remaining filter becomes a condition on the column named by its filter
		// id.
		if (filters != null)
		{
			foreach (GFilter<FilterBuccspo> filter in filters)
			{
				if (filter != null)
				{
					where.Add(new GWhere(filter.FilterId.ToString(), filter));
				}
			}
		}
		return where;
	}

		#region IGBuccspo

		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GBuccspoDataSet.BuccspoDataTable IGBuccspo.GetData(GFilter<FilterBuccspo>[] filters)
		{
			return GetData(filters, true);
		}

		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GBuccspoDataSet.BuccspoDataTable GetData(GFilter<FilterBuccspo>[] filters, bool newTransaction = false)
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
