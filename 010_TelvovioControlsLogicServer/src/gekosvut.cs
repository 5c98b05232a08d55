#pragma warning disable CS1591

namespace Telvovio.ControlsLogic.Server
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.ControlsLogic.Interface;

	/// <summary>
	/// Default Server implementation of GEkosvut
	/// </summary>
	public class GEkosvut : GAppLogic, IGEkosvut, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{

		/// <summary>
		/// CRUD operace Get v transakcnim kontextu
		/// </summary>
		public GEkosvutDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterEkosvut>[] filters)
		{
			if (filters == null)
				throw new GArgumentNullException(21000004);

			GEkosvutDataSet.SeznamDataTable ekosvutDt = new GEkosvutDataSet.SeznamDataTable();
			GWhereBuilder wb = VytvorWhere(filters);
			string sqlQuery = "SELECT vu, ico, nks, nazev, aktivita, poznamka, dat_od, dat_do, dat_zmena, zmenu_prov, rok_od, rok_do, akt_prohl FROM vas.ekosvut ekosvut";

			FillDataTable(ekosvutDt, sqlQuery, wb, " ORDER BY ekosvut.vu");

			return ekosvutDt;
		}

		/// <summary>
		/// CRUD operace Get
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GEkosvutDataSet.SeznamDataTable IGEkosvut.GetData(GFilter<FilterEkosvut>[] filters)
		{
			return GetData(filters, true);
		}

		/// <summary>
		/// CRUD operace Get
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GEkosvutDataSet.SeznamDataTable GetData(GFilter<FilterEkosvut>[] filters, bool newTransaction = false)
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
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
	}
}
