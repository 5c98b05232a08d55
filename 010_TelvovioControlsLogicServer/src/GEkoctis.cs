using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GEkoctisDataSet;

namespace Telvovio.ControlsLogic.Server
{
	/// <summary>
	/// Business layer, služba GEkoctis.
	/// </summary>
	public class GEkoctis : GAppLogic, ELDENIAServerGenerator482, IGEkoctis
	{
		#region IGEkoctis Members

		/// <summary>
		/// Provata základní metoda služby, zajištuje správnost transakcí.
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <returns>data</returns>
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		EkoctisDataTable IGEkoctis.GetData(GFilter<FilterEkoctis>[] filters)
		{
			return GetData(filters, true);
		}

		#region GAppLogic Members

		/// <summary>
		/// Služba služby. Podle parametru newTransaction buď ke startu služby používá existující kontext (false) nebo inicializuje nový (true).
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <param name="newTransaction">true = ke startu služby nový kontext, false = ke startu služby existující kontext</param>
		/// <returns>data</returns>
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public EkoctisDataTable GetData(GFilter<FilterEkoctis>[] filters, bool newTransaction = false)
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
			catch (Exception exception)
			{
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		#endregion

		/// <summary>
		/// Transakcni metoda služby
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <returns>data</returns>
		public EkoctisDataTable Trans_GetData(params GFilter<FilterEkoctis>[] filters)
		{
			// Bezpodminečné čtení je plánováno pro číselníky jako je cmn, car: 

			//Kdyz lze cachovat, najdu v cachi a do filtrace dopracuju a vratim vystup
			return ApplyClientFilter<FilterEkoctis, EkoctisDataTable>(GetDataCached(), filters);
		}

		/// <summary>
		/// Data cachovana
		/// </summary>
		/// <returns>data</returns>
		protected virtual EkoctisDataTable GetDataCached()
		{
			string sqlString
			= "SELECT " +
				 "EKOCTIS.s_tis" +
				 ", EKOCTIS.s_tis_txt" +
				 ", EKOCTIS.s_tis_zkr" +
				 " FROM" +
				 " vas.ekoctis EKOCTIS";

			return FillDataTableCached<EkoctisDataTable>("ekoctis", sqlString);
		}

		#endregion


	}
}
