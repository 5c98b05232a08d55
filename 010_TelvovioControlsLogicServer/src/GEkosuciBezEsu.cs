using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GEkosuciDataSet;

namespace Telvovio.ControlsLogic.Server
{
	/// <summary>
	/// Business layer, služba GEkosuciBezEsu.
	/// </summary>
	public class GEkosuciBezEsu : GAppLogic, IGEkosuciBezEsu, ELDENIAServerGenerator482
	{


		#region IGEkosuciBezEsu Members

		/// <summary>
		/// Transakcni metoda služby
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <returns>data</returns>
		public SeznamDataTable Trans_GetData(params GFilter<FilterEkosuciBezEsu>[] filters)
		{
			if (filters == null)
			{
				throw new GArgumentNullException(33150001);
			}

			SeznamDataTable table = new SeznamDataTable();

			GWhereBuilder where = VytvorWhere(filters);
			where.Add("ekosuci.ixs_esu=ginsesu.ixs_esu");
			where.Add("ekosuci.sk_ci=ekoscsk.sk");

			string sqlString
				= "SELECT " +

				  //Reference
				  "ekosuci.ixs_esu,ekosuci.ixs_esu" +

				  ",ekosuci.bu_ci" +
				  ",ekosuci.sk_ci" +
				  ",ekosuci.aktivita" +
				  ",ekosuci.ixs_esu_ban" + //pro fce_ciban v dopl. tisku
				  ",ekosuci.mena" +
				  ",ekosuci.iban" +

				  ",ginsesu.esu_txt esu_txt" +
				  ",ekosuci.nazev nazev" +
				  ",ekoscsk.nazev nazev_ban" +

				  //382XXX001x40 6. 1. 2019 pokud je DB v 4.0 nelze pouzit sloupce priznak_uc_fu, ode_sp
				  (ServerContext.TestMinDbVersion("382XXX001x40", "382XXX002T04") ? ",ekosuci.priz_uc_fu priz_uc_fu,ekosuci.ode_sp ode_sp" : "") +

				  ",(SELECT e.esu_txt" +
				  "   FROM vas.ginsesu e" +
				  "   WHERE e.ixs_esu=" +
				  "    (SELECT p.ixs_prev FROM vas.ginsesu p WHERE ixs_esu=ekosuci.ixs_esu_ban))" +
				  " esu_txt_ban" +

				  ",(SELECT e.bic" +
				  "    FROM vas.ekovbic e" +
				  "    WHERE e.ixs_esu=" +
				  "     (SELECT p.ixs_prev FROM vas.ginsesu p WHERE ixs_esu=ekosuci.ixs_esu_ban))" +
				  " bic" +

				  ",(SELECT m.mena_zkr" +
				  "  FROM vas.ekocmen m" +
				  "  WHERE m.mena=ekosuci.mena)" +
				  " mena_zkr" +

				  " FROM" +
				  " vas.ekosuci ekosuci, vas.ginsesu ginsesu, vas.ekoscsk ekoscsk" +
				  " WHERE ";
			FillDataTable(table, sqlString, where, "ORDER BY sk_ci, bu_ci, esu_txt");

			return table;
		}

		private GWhereBuilder VytvorWhere(GFilter<FilterEkosuciBezEsu>[] filters)
		{
			GWhereBuilder where = new GWhereBuilder();

			foreach (var filter in filters)
			{
				switch (filter.FilterId)
				{
					case FilterEkosuciBezEsu.aktivita_esu:
						where.Add(new GWhere("ginsesu.aktivita", filter));
						break;
					case FilterEkosuciBezEsu.esu_txt:
						where.Add(new GWhere("ginsesu.esu_txt", filter));
						break;
					default:
						where.Add(new GWhere("ekosuci." + filter.FilterId, filter));
						break;
				}
			}

			return where;
		}
		#region IGStandardLogic Members

		/// <summary>
		/// Provata základní metoda služby, zajištuje správnost transakcí.
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <returns>data</returns>
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
		SeznamDataTable IGEkosuciBezEsu.GetData(GFilter<FilterEkosuciBezEsu>[] filters)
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
		[GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
		public SeznamDataTable GetData(GFilter<FilterEkosuciBezEsu>[] filters, bool newTransaction = false)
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
