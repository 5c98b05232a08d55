/*
 * Returns the vas.barctyk rows sorted by typ_komp_txt. The rows are read through the base class
 * cache under the key "barctyk" rather than queried on each call. They are then filtered in memory
 * with the client filters. The interface GetData opens a fresh server context around Trans_GetData
 * and disconnects it afterwards.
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
	public class GBarctyk : GAppLogic, IGBarctyk, ELDENIAServerGenerator482
{
		/// <summary>
		/// Get KOMP_TYP for the logged user.
		/// </summary>
		/// <returns>List of KOMP_TYP for the logged user.</returns>
	public GBarctykDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterBarctyk>[] filters)
	{
		return ApplyClientFilter(GetDataCached(), filters);
	}


		protected virtual GBarctykDataSet.SeznamDataTable GetDataCached()
	{		
		GBarctykDataSet.SeznamDataTable ret = FillDataTableCached<GBarctykDataSet.SeznamDataTable>(
						"barctyk",
						"SELECT typ_komp, typ_komp_txt, k_v FROM vas.barctyk");
		
		// Sorting the DefaultView does not reorder the table's own rows, so the rows are copied
		// below in view order. For example, texts "B" and "A" come out as "A" and then "B".
		ret.DefaultView.Sort = ret.typ_komp_txtColumn.ColumnName;

		GBarctykDataSet.SeznamDataTable ret1 = new GBarctykDataSet.SeznamDataTable();
		foreach (System.Data.DataRowView r in ret.DefaultView)
			ret1.ImportRow(r.Row);
		// AcceptChanges marks the imported rows Unchanged, so the returned copy carries no pending
		// row changes.
		ret1.AcceptChanges();

		return ret1;			
	}	

		#region IGBarctyk

		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GBarctykDataSet.SeznamDataTable IGBarctyk.GetData(GFilter<FilterBarctyk>[] filters)
		{
			return GetData(filters, true);
		}

		[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GBarctykDataSet.SeznamDataTable GetData(GFilter<FilterBarctyk>[] filters, bool newTransaction = false)
		{
			try
			{
				// Only the interface path passes true, and it reinitialises the context before the
				// cached read.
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
