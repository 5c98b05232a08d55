using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GEkosvysDataSet;

namespace Telvovio.ControlsLogic.Server
{
	/// <summary>
	/// Business layer, služba GEkosvys.
	/// </summary>
	public class GEkosvys : GAppLogic, IGEkosvys, ELDENIAServerGenerator482
	{
		#region IGEkosvys Members

		/// <summary>
		/// Transakcni metoda služby
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <returns>data</returns>
		public EkosvysDataTable Trans_GetData(params GFilter<FilterEkosvys>[] filters)
		{
			if (filters == null)
			{
				throw new GArgumentNullException(27912003);
			}

			EkosvysDataTable table = new GEkosvysDataSet().Ekosvys;
			GWhereBuilder where = VytvorWhere<FilterEkosvys>("EKOSVYS", filters);

			string sqlString
				= "SELECT" +
				  "   EKOSVYS.sk_ci," +
				  "   EKOSVYS.id_vystavce," +
				  "   EKOSVYS.ver_dav," +
				  "   EKOSVYS.ver_isdoc" +
				  " FROM" +
				  "   vas.ekosvys EKOSVYS " +
				  " WHERE ";

			FillDataTable(table, sqlString, where, " ORDER BY EKOSVYS.sk_ci");
			return table;
		}

		#region IGStandardLogic Members

		/// <summary>
		/// Provata základní metoda služby, zajištuje správnost transakcí.
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <returns>data</returns>
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		EkosvysDataTable IGEkosvys.GetData(GFilter<FilterEkosvys>[] filters)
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
		public EkosvysDataTable GetData(GFilter<FilterEkosvys>[] filters, bool newTransaction = false)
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
