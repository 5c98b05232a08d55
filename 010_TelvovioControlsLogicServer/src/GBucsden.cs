/*
 * Reads vas.bucsden rows into a new typed table on every call, turns each filter into a WHERE
 * condition on the column of the same name, and sorts by nazev. Unlike the lookups beside it,
 * nothing goes through a cached fill. GetData only decides whether the read gets its own server
 * context.
 */
namespace Telvovio.ControlsLogic.Server
{
	using System;
	using System.Data;
	using Telvovio.ControlsLogic.Interface;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.GeneratedBy;

	public class GBucsden : GAppLogic, IGBucsden, ELDENIAServerGenerator482
	{
		public GBucsdenDataSet.BucsdenDataTable Trans_GetData(params GFilter<FilterBucsden>[] filters)
		{	            
			// A null array is rejected with the coded exception, while an empty array still
			// reaches GetWhere and FillDataTable.
			if (filters == null)
				throw new GArgumentNullException(27912001);

			var dt = new GBucsdenDataSet().Bucsden;

			var where = this.GetWhere(filters);

			// The WHERE keyword, the built conditions and the ORDER BY clause are separate
			// arguments. The trailing spaces inside the literals keep words apart where pieces are
			// concatenated, as in "BUCSDEN.subrada_duz " followed by "FROM ".
			this.FillDataTable(
				dt,
				@"SELECT " +
				@"  BUCSDEN.ixp_den," +
				@"  BUCSDEN.lic," +
				@"  BUCSDEN.aktivita," +
				@"  BUCSDEN.arw," +
				@"  BUCSDEN.poznamka," +
				@"  BUCSDEN.dat_od," +
				@"  BUCSDEN.dat_do," +
				@"  BUCSDEN.ico," +
				@"  BUCSDEN.ucs," +
				@"  BUCSDEN.nazev," +
				@"  BUCSDEN.rok," +
				@"  BUCSDEN.typ_den," +
				@"  BUCSDEN.ktg_den," +
				@"  BUCSDEN.dat_zmena," +
				@"  BUCSDEN.zmenu_prov," +
				@"  BUCSDEN.por_cislo_max," +
				@"  BUCSDEN.subrada_max," +
				@"  BUCSDEN.len_ac," +
				@"  BUCSDEN.krok_uza," +
				@"  BUCSDEN.ixp_den_old," +
				@"  BUCSDEN.prefix," +
				@"  BUCSDEN.suffix," +
				@"  BUCSDEN.uus," +
				@"  BUCSDEN.subrada_duz " +
				@"FROM " +
				@"vas.bucsden BUCSDEN " +
				@"WHERE ",
				where,
				@" ORDER BY" +
				@" BUCSDEN.nazev "
				);

            return dt;
		}
	
		/// <summary>
		/// Only the default branch exists, so each non-null filter becomes a condition on
		/// "BUCSDEN." plus FilterId's string form. A filter with FilterId rok targets BUCSDEN.rok.
		/// Null entries are skipped.
		/// </summary>
		private GWhereBuilder GetWhere(params GFilter<FilterBucsden>[] filters)
		{		
			var allFilter = new GWhereBuilder();
				
			if (filters != null)
				foreach (var filter in filters)
					if (filter != null)
						switch (filter.FilterId)
						{
							default:
								allFilter.Add(new GWhere("BUCSDEN." + filter.FilterId, filter));
								break;
						}

			return allFilter;
		}

        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        GBucsdenDataSet.BucsdenDataTable IGBucsden.GetData(GFilter<FilterBucsden>[] filters)
        {
          return this.GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        public GBucsdenDataSet.BucsdenDataTable GetData(GFilter<FilterBucsden>[] filters, bool newTransaction = false)
        {
          try
          {
            if (newTransaction)
              this.ReinitServerContext();
            return this.Trans_GetData(filters);
          }
          catch (GException)
          {
            throw;
          }
          catch (Exception ex)
          {
            throw this.GetUnexpectedException(ex);
          }
          finally
          {
            if (newTransaction)
              this.CondDbDisconnect();
          }
        }
    }
}
