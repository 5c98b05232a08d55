/*
 * Stores, changes and lists migration prescriptions in vas.ginvfms, where each row is keyed by a
 * pair of source and target pronom ids. The insert and update methods reject nulls in the required
 * values before touching the database, build the statement with GInsertUpdateBuilder, and take
 * dat_zmena from DBConst.Sysdate and zmenu_prov from SessionInfo.IxsZmp. The listing methods turn
 * typed filters into a WHERE clause with VytvorWhere and fill a GinvfmsDataTable. The
 * extension-based listing first maps file extensions to pronom ids through GGinsfsp.SeznamFormatu
 * and then calls the filter-based listing.
 */
namespace Telvovio.Gin.Server
{
	using Telvovio.Gin.Interface;
	using static Telvovio.Gin.Interface.GGinvfmsDataSet;
	using static Telvovio.Gin.Interface.GGinsfspDataSet;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.ApplicationInterface;
	using System;
	using System.Data;
	using System.Collections.Generic;
	//using Database; // no part declares a namespace Database
	
	//using G = Telvovio.General.G; // nothing in the file uses the alias, and no part has Telvovio.General.G
	
	public partial class GGinvfms:
		GAppLogic,
		IGGinvfms
	{
		public void VlozitMigracniPredpis(GInt16 pronom_id_puv, GInt16 pronom_id_konc, GString url_migr_sluzby_1, GString url_migr_sluzby_2, GString url_migr_sluzby_3, GString url_migr_sl_alt_1, GString url_migr_sl_alt_2, GString url_migr_sl_alt_3, GDecimal proc_ztrat, GDecimal proc_ztrat_alt, GInt16 priz_vidim, GInt16 priz_vidim_alt, GDateTime dat_do, GInt16 priorita, GInt16 aktivita)
		{
			// Passing true makes this call own its transaction: it reinitializes the server
			// context, commits on success and disconnects in the finally block.
			VlozitMigracniPredpis(pronom_id_puv, pronom_id_konc, url_migr_sluzby_1, url_migr_sluzby_2, url_migr_sluzby_3, url_migr_sl_alt_1, url_migr_sl_alt_2, url_migr_sl_alt_3, proc_ztrat, proc_ztrat_alt, priz_vidim, priz_vidim_alt, dat_do, priorita, aktivita, true);
		}
		
		public void VlozitMigracniPredpis(GInt16 pronom_id_puv, GInt16 pronom_id_konc, GString url_migr_sluzby_1, GString url_migr_sluzby_2, GString url_migr_sluzby_3, GString url_migr_sl_alt_1, GString url_migr_sl_alt_2, GString url_migr_sl_alt_3, GDecimal proc_ztrat, GDecimal proc_ztrat_alt, GInt16 priz_vidim, GInt16 priz_vidim_alt, GDateTime dat_do, GInt16 priorita, GInt16 aktivita, bool newTransaction)
		{
			// These checks run before the try, so a missing required value throws
			// GArgumentNullException directly, with no rollback and no wrapping. The URL columns,
			// dat_do and priorita are not checked, so they may be null.
			if (pronom_id_puv.IsNull) { throw new GArgumentNullException(29500046); }
			if (pronom_id_konc.IsNull) { throw new GArgumentNullException(29500047); }
			if (aktivita.IsNull) { throw new GArgumentNullException(29500041); }
			if (proc_ztrat.IsNull) { throw new GArgumentNullException(29500063); }
			if (proc_ztrat_alt.IsNull) { throw new GArgumentNullException(29500064); }
			if (priz_vidim.IsNull) { throw new GArgumentNullException(29500065); }
			if (priz_vidim_alt.IsNull) { throw new GArgumentNullException(29500066); }
			
			try
			{
				if (newTransaction) ReinitServerContext();
			// The INSERT reads builder.Insert, builder.Values and builder.InParams from this one
			// instance, so the column list and its parameters come from the same set of Add calls.
			var builder = new GInsertUpdateBuilder();
				builder.Add("pronom_id_puv",pronom_id_puv);
				
				builder.Add("pronom_id_konc",pronom_id_konc);
				
				builder.Add("url_migr_sluzby_1",url_migr_sluzby_1);
				
				builder.Add("url_migr_sluzby_2",url_migr_sluzby_2);
				
				builder.Add("url_migr_sluzby_3",url_migr_sluzby_3);
				
				builder.Add("url_migr_sl_alt_1",url_migr_sl_alt_1);
				
				builder.Add("url_migr_sl_alt_2",url_migr_sl_alt_2);
				
				builder.Add("url_migr_sl_alt_3",url_migr_sl_alt_3);
				
				builder.Add("proc_ztrat",proc_ztrat);
				
				builder.Add("proc_ztrat_alt",proc_ztrat_alt);
				
				builder.Add("priz_vidim",priz_vidim);
				
				builder.Add("priz_vidim_alt",priz_vidim_alt);
				
				builder.Add("dat_do",dat_do);
				
				builder.Add("priorita",priorita);
				
				builder.Add("aktivita",aktivita);
				
				// The change time and the user who made the change come from DBConst.Sysdate and
				// SessionInfo.IxsZmp, not from the caller's arguments.
				builder.AddDirect("dat_zmena",DBConst.Sysdate);
				
				builder.Add("zmenu_prov",SessionInfo.IxsZmp);
				
				Database.SQL.Execute("INSERT INTO vas.ginvfms " + builder.Insert + " VALUES " + builder.Values, builder.InParams);
				
				// When newTransaction is false, the caller's transaction stays open and the caller
				// must commit it.
				if (newTransaction) Database.Commit();
			}
			catch (Exception ex)
			{
				// Database.Rollback runs whatever newTransaction is. Every exception raised inside
				// the try, including a GException, is rethrown wrapped in a new GException that
				// carries both pronom ids.
				Database.Rollback();
				throw new GException(29500042, 29550040, ex, pronom_id_puv, pronom_id_konc);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}
		
		public void ZmenitMigracniPredpis(GInt16 pronom_id_puv, GInt16 pronom_id_konc, GString url_migr_sluzby_1, GString url_migr_sluzby_2, GString url_migr_sluzby_3, GString url_migr_sl_alt_1, GString url_migr_sl_alt_2, GString url_migr_sl_alt_3, GDecimal proc_ztrat, GDecimal proc_ztrat_alt, GInt16 priz_vidim, GInt16 priz_vidim_alt, GDateTime dat_do, GInt16 priorita, GInt16 aktivita)
		{
			// Passing true makes this call own its transaction, as in the insert wrapper.
			ZmenitMigracniPredpis(pronom_id_puv, pronom_id_konc, url_migr_sluzby_1, url_migr_sluzby_2, url_migr_sluzby_3, url_migr_sl_alt_1, url_migr_sl_alt_2, url_migr_sl_alt_3, proc_ztrat, proc_ztrat_alt, priz_vidim, priz_vidim_alt, dat_do, priorita, aktivita, true);
		}
		
		public void ZmenitMigracniPredpis(GInt16 pronom_id_puv, GInt16 pronom_id_konc, GString url_migr_sluzby_1, GString url_migr_sluzby_2, GString url_migr_sluzby_3, GString url_migr_sl_alt_1, GString url_migr_sl_alt_2, GString url_migr_sl_alt_3, GDecimal proc_ztrat, GDecimal proc_ztrat_alt, GInt16 priz_vidim, GInt16 priz_vidim_alt, GDateTime dat_do, GInt16 priorita, GInt16 aktivita, bool newTransaction)
		{
			// The update requires the same set of non-null values as the insert, checked in a
			// different order and with different message codes.
			if (pronom_id_puv.IsNull) { throw new GArgumentNullException(29500039); }
			if (pronom_id_konc.IsNull) { throw new GArgumentNullException(29500040); }
			if (proc_ztrat.IsNull) { throw new GArgumentNullException(29500058); }
			if (proc_ztrat_alt.IsNull) { throw new GArgumentNullException(29500059); }
			if (priz_vidim.IsNull) { throw new GArgumentNullException(29500060); }
			if (priz_vidim_alt.IsNull) { throw new GArgumentNullException(29500061); }
			if (aktivita.IsNull) { throw new GArgumentNullException(29500062); }
			
			try
			{
				if (newTransaction) ReinitServerContext();
				var builder = new GInsertUpdateBuilder();
				builder.Add("pronom_id_puv",pronom_id_puv);
				builder.Add("pronom_id_konc",pronom_id_konc);
				builder.Add("url_migr_sluzby_1",url_migr_sluzby_1);
				builder.Add("url_migr_sluzby_2",url_migr_sluzby_2);
				builder.Add("url_migr_sluzby_3",url_migr_sluzby_3);
				builder.Add("url_migr_sl_alt_1",url_migr_sl_alt_1);
				builder.Add("url_migr_sl_alt_2",url_migr_sl_alt_2);
				builder.Add("url_migr_sl_alt_3",url_migr_sl_alt_3);
				builder.Add("proc_ztrat",proc_ztrat);
				builder.Add("proc_ztrat_alt",proc_ztrat_alt);
				builder.Add("priz_vidim",priz_vidim);
				builder.Add("priz_vidim_alt",priz_vidim_alt);
				builder.Add("dat_do",dat_do);
				builder.Add("priorita",priorita);
				builder.Add("aktivita",aktivita);
				builder.AddDirect("dat_zmena",DBConst.Sysdate);
				builder.Add("zmenu_prov",SessionInfo.IxsZmp);
				// The WHERE clause matches the row on the pronom_id_puv and pronom_id_konc pair.
				// Because the builder also sets both key columns to these same values, the key of
				// the row does not change.
				var whereBuilder = new GWhereBuilder();
				whereBuilder.Add("pronom_id_puv", OperatorEnum.Equals, pronom_id_puv);
				whereBuilder.Add("pronom_id_konc", OperatorEnum.Equals, pronom_id_konc);
				Database.SQL.Execute("UPDATE vas.ginvfms SET " + builder.UpdateSet + " WHERE " + whereBuilder.Where, builder.InParams);
				
				if (newTransaction) Commit();
			}
			catch (Exception ex)
			{
				// Unlike the insert, this wrapped GException does not carry the pronom ids.
				Database.Rollback();
				throw new GException(29500044, 29550042, ex);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}
		
		public GinvfmsDataTable SeznamPredpisuMigraci(params GFilter<GColGinvfms>[] filters)
		{
			// Passing true means the listing reinitializes the context, commits and disconnects by
			// itself.
			return SeznamPredpisuMigraci(true, filters);
		}
		
		/// <summary>
		/// Seznam předpisů migrací
		/// </summary>
		/// <returns>Tabulka předpisů migrací</returns>
		public GinvfmsDataTable SeznamPredpisuMigraci(string extFrom, string extTo)
		{
			// A GException raised here is rethrown unchanged, and any other exception is wrapped.
			// For example, a null extFrom fails at TrimStart and comes back as GException
			// 29500073.
			try
			{
				List<GOperatorValue> fromValues = new List<GOperatorValue>();
				List<GOperatorValue> toValues = new List<GOperatorValue>();
				
				List<GFilter<ColGinsfsp>> filtersFrom = new List<GFilter<ColGinsfsp>>();
				// Leading dots are trimmed, so ".pdf" and "pdf" give the same koncovky filter.
				filtersFrom.Add(new GFilter<ColGinsfsp>(ColGinsfsp.koncovky, OperatorEnum.In, new GString(extFrom.TrimStart('.'))));
				List<GFilter<ColGinsfsp>> fromFilters = filtersFrom;
				
				List<GFilter<GColGinvfms>> migrationFilters = new List<GFilter<GColGinvfms>>();
				// A null or empty extTo adds no limit on the target format.
				if (!extTo.IsNullOrEmpty()) {
					List<GFilter<ColGinsfsp>> filtersTo = new List<GFilter<ColGinsfsp>>();
					filtersTo.Add(new GFilter<ColGinsfsp>(ColGinsfsp.koncovky, OperatorEnum.In, new GString(extTo.TrimStart('.'))));
					List<GFilter<ColGinsfsp>> toFilters = filtersTo;
					
					foreach (GinsfspRow toFormat in new GGinsfsp().SeznamFormatu(toFilters.ToArray())) {
						toValues.Add(new GOperatorValue(OperatorEnum.Equals, toFormat.pronom_id));
					}
					// If no format matches extTo, no filter on PRONOM_ID_KONC is added and the
					// target side places no limit on the result.
					if (toValues.Count > 0) {
						migrationFilters.Add(new GFilter<GColGinvfms>(GColGinvfms.PRONOM_ID_KONC, toValues.ToArray()));
					}
				}
				// Each format matching extFrom adds one Equals value on its pronom_id, and all of
				// these values go into a single PRONOM_ID_PUV filter.
				foreach (GinsfspRow fromFormat in new GGinsfsp().SeznamFormatu(fromFilters.ToArray())) {
					fromValues.Add(new GOperatorValue(OperatorEnum.Equals, fromFormat.pronom_id));
				}
				migrationFilters.Add(new GFilter<GColGinvfms>(GColGinvfms.PRONOM_ID_PUV, fromValues.ToArray()));
				// Only prescriptions whose priorita is 100 are returned.
				migrationFilters.Add(new GFilter<GColGinvfms>(GColGinvfms.PRIORITA, new GInt16(100)));
				
				// A filter array selects the params overload, which passes newTransaction as true,
				// so this call runs in its own transaction.
				return SeznamPredpisuMigraci(migrationFilters.ToArray());
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception inner)
			{
				throw new GException(29500073, 29550041, inner);
			}
		}
		
		public GinvfmsDataTable SeznamPredpisuMigraci(bool newTransaction, params GFilter<GColGinvfms>[] filters)
		{
			var table = new GinvfmsDataTable();
			try
			{
				if (newTransaction) ReinitServerContext();
			// The alias "ginvfms" matches the table alias in the FROM clause. The query text ends
			// in "WHERE ", so the condition must come from this where value.
			var where = VytvorWhere("ginvfms", filters);
				// Each scalar subquery looks up vas.ginsfsp by pronom id and yields NULL when no
				// format row matches. The puid columns and the target extensions are therefore
				// filled in without a join.
				var query = " SELECT "+
" pronom_id_puv, "+
" pronom_id_konc,"+
" (SELECT puid FROM vas.ginsfsp WHERE pronom_id = pronom_id_puv) AS puid_puv,"+
" (SELECT puid FROM vas.ginsfsp WHERE pronom_id = pronom_id_konc) AS puid_konc,"+
" (SELECT koncovky FROM vas.ginsfsp WHERE pronom_id = pronom_id_konc) AS koncovky_konc,"+
" url_migr_sluzby_1, "+
" url_migr_sluzby_2, "+
" url_migr_sluzby_3, "+
" url_migr_sl_alt_1, "+
" url_migr_sl_alt_2, "+
" url_migr_sl_alt_3, "+
" proc_ztrat, "+
" proc_ztrat_alt, "+
" priz_vidim, "+
" priz_vidim_alt, "+
" priorita, "+
" dat_do, "+
" aktivita, "+
" dat_zmena, "+
" zmenu_prov "+
" FROM vas.ginvfms ginvfms WHERE ";
				FillDataTable(table, query , where);
			if (newTransaction) Commit();
			}
			catch (Exception ex)
			{
				// The rollback runs even when the transaction belongs to the caller. Every
				// exception, including a GException, is wrapped in GException 29500043.
				Database.Rollback();
				throw new GException(29500043, 29550041, ex);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
			// The return is reached only when no exception was thrown, after the finally block has
			// disconnected an owned transaction.
			return table;
		}
	}
}
