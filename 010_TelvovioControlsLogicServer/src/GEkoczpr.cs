using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GEkoczprDataSet;

namespace Telvovio.ControlsLogic.Server
{
	/// <summary>
	/// Business layer, služba GEkoczpr.
	/// </summary>
	public class GEkoczpr : GAppLogic, IGEkoczpr, ELDENIAServerGenerator482
	{

		#region IGEkoczpr Members

		/// <summary>
		/// Transakcni metoda služby
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <returns>data</returns>
		public EkoczprDataTable Trans_GetData(params GFilter<FilterEkoczpr>[] filters)
		{
			// Bezpodminečné čtení je plánováno pro číselníky jako je cmen, car: 

			return ApplyClientFilter<FilterEkoczpr, EkoczprDataTable>(GetDataCached(), filters);
		}

		/// <summary>
		/// Data cachovana
		/// </summary>
		/// <returns>data</returns>
		protected virtual EkoczprDataTable GetDataCached()
		{
			string sqlString
			= "SELECT " +
				 "  s_zprac_eb" +
				 ",   s_zprac_eb_txt" +
				 ",   k_v" +
				 ",   k_s" +
				 " FROM" +
				 "   vas.ekoczpr ";

			return FillDataTableCached<EkoczprDataTable>("ekoczpr", sqlString);
		}

		#region IGStandardLogic Members

		/// <summary>
		/// Provata základní metoda služby, zajištuje správnost transakcí.
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <returns>data</returns>
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		EkoczprDataTable IGEkoczpr.GetData(GFilter<FilterEkoczpr>[] filters)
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
		public EkoczprDataTable GetData(GFilter<FilterEkoczpr>[] filters, bool newTransaction = false)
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

		#endregion

		#endregion
	}
}
