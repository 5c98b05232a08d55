using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GEkocpebDataSet;

namespace Telvovio.ControlsLogic.Server
{
	/// <summary>
	/// Business layer, služba GEkocpeb.
	/// </summary>
	public class GEkocpeb : GAppLogic, IGEkocpeb, ELDENIAServerGenerator482
	{

		#region IGEkocpeb Members

		/// <summary>
		/// Transakcni metoda služby
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <returns>data</returns>
		public EkocpebDataTable Trans_GetData(params GFilter<FilterEkocpeb>[] filters)
		{
			// Bezpodminečné čtení je plánováno pro číselníky jako je cmen, car: 

			return ApplyClientFilter<FilterEkocpeb, EkocpebDataTable>(GetDataCached(), filters);
		}

		/// <summary>
		/// Data cachovana
		/// </summary>
		/// <returns>data</returns>
		protected virtual EkocpebDataTable GetDataCached()
		{
			string sqlString
			= "SELECT " +
				 "  s_deb" +
				 ",   s_deb_txt" +
				 ",   k_v" +
				 ",   k_s" +
				 " FROM" +
				 "   vas.ekocpeb ";

			return FillDataTableCached<EkocpebDataTable>("ekocpeb", sqlString);
		}

		#region IGStandardLogic Members

		/// <summary>
		/// Provata základní metoda služby, zajištuje správnost transakcí.
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <returns>data</returns>
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		EkocpebDataTable IGEkocpeb.GetData(GFilter<FilterEkocpeb>[] filters)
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
		public EkocpebDataTable GetData(GFilter<FilterEkocpeb>[] filters, bool newTransaction = false)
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
