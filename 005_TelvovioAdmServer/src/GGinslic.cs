/*
 * Lists rows of vas.ginslic, each joined with its ginszmp row and with phase data from gincfpv and
 * gincfaz, as a typed GinslicDataTable. The interface List call opens a fresh server context, and
 * the public List then hands off to Trans_List. Trans_List builds GWhere objects from the filters,
 * runs a fixed SQL statement and fills the table. Unexpected errors are wrapped in GException, and
 * the connection is released when the call opened its own context.
 */
using System;
using System.Collections.Generic;
using Telvovio;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Services.ExceptionManager; // namespace declared by no part
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;
//using Telvovio.General.Json; // namespace declared by no part
namespace Telvovio.Adm.Server
{
	public class GGinslic : GAppLogic, IGGinslic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		[GTransactionException(21300787,23900002,typeof(GException))]
		private GGinslicDataSet.GinslicDataTable Trans_List(params GFilter<FilterGGinslic>[] filters)
		{
			GGinslicDataSet.GinslicDataTable dt = new GGinslicDataSet.GinslicDataTable();
			GDbTypeDictionary values = new GDbTypeDictionary();
			GWhereBuilder where = new GWhereBuilder();
			// Every filter gets its column prefixed with "ginslic.", so a filter id of pol becomes
			// the column ginslic.pol.
			foreach(var f in filters) {
				string colName = f.FilterId.ToString();
				GWhere w = new GWhere(f);
				switch(colName) {
				case ("pol"):
				case ("ppol"): {
					w.Column = "ginslic."+ f.FilterId;
					// Only pol and ppol filters using Contains with a GString value are rewritten,
					// turning "*" into the SQL wildcard "%", so "AB*" becomes "AB%".
					if(w.Operator == OperatorEnum.Contains) {
						if(w.Value is GString textValue) {
							w.Value = new GString(GStrFce.ReplaceText(textValue.Value,"*","%"));
						}
					}
					// Only pol and ppol values are collected, keyed by the filter id text; other
					// filters get a column but add no value.
					values.Add(f.FilterId.ToString(),w.Value);
					break;
				}
				default: {
					w.Column = "ginslic."+ f.FilterId;
					break;
				}
				}//endswitch
				where.Add(w);
			}//endfor
			#region STM statement
			
			// The first branch takes licences whose pol and ppol match a gincfpv row for a version
			// listed in ginscfd. The second takes licences with no such match and gives them a
			// blank faze and 1 for each display and count field. UNION drops duplicate rows, and
			// the result is sorted by pol and ppol.
			string stm1 = 
			@"
	 SELECT ginslic.lic					lic,
			ginslic.dat_od				dat_od,
			ginslic.pol					pol,
			ginslic.ppol				ppol,
			ginslic.rezim_lic			rezim_lic,
			ginslic.popis				popis,
			ginslic.dat_do				dat_do,
			ginslic.pocet				pocet,
			ginslic.dat_zmena			dat_zmena,
			ginslic.zmenu_prov		zmenu_prov,
			ginszmp.nazev_rf			nazev_rf,
			gincfpv.faze				faze,
			( SELECT popis FROM vas.gincpro WHERE ginslic.pol = gincpro.pol AND ginslic.ppol = gincpro.ppol ) 	gincpro_popis,
			gincfaz.priz_zobr_lic	    priz_zobr_lic,
			gincfaz.pocet_lic			pocet_lic,
			gincfaz.pocet_adm			pocet_adm, 
			( SELECT gincrel.rezim_lic_txt FROM vas.gincrel gincrel WHERE gincrel.rezim_lic = ginslic.rezim_lic ) rezim_lic_txt
    FROM vas.ginslic 			ginslic,
		 vas.ginszmp			ginszmp,
		 vas.gincfpv			gincfpv,
		 vas.gincfaz			gincfaz
	WHERE ginslic.zmenu_prov	= ginszmp.ixs_zmp 
	  AND gincfpv.pol				= ginslic.pol
	  AND gincfpv.ppol			= ginslic.ppol
	  AND gincfpv.verze_db IN ( SELECT ginscfd.verze_db FROM vas.ginscfd ginscfd )
	  AND gincfpv.faze			= gincfaz.faze
UNION
	 SELECT ginslic.lic					lic,
			ginslic.dat_od				dat_od,
			ginslic.pol					pol,
			ginslic.ppol				ppol,
			ginslic.rezim_lic			rezim_lic,
			ginslic.popis				popis,
			ginslic.dat_do				dat_do,
			ginslic.pocet				pocet,
			ginslic.dat_zmena			dat_zmena,
			ginslic.zmenu_prov			zmenu_prov,
			ginszmp.nazev_rf			nazev_rf,
			'        '					faze,
			( SELECT popis FROM vas.gincpro WHERE ginslic.pol = gincpro.pol AND ginslic.ppol = gincpro.ppol ) 	gincpro_popis,
			1							priz_zobr_lic,
			1							pocet_lic,
			1							pocet_adm,
			( SELECT gincrel.rezim_lic_txt FROM vas.gincrel gincrel WHERE gincrel.rezim_lic = ginslic.rezim_lic ) rezim_lic_txt
     FROM vas.ginslic 		ginslic,
		  vas.ginszmp			ginszmp
	WHERE ginslic.zmenu_prov	= ginszmp.ixs_zmp 
	  AND NOT EXISTS ( 
	  			SELECT gincfpv.faze 
	  			  FROM vas.gincfpv			gincfpv,
					    vas.gincfaz			gincfaz
	  			 WHERE gincfpv.pol			= ginslic.pol
					AND gincfpv.ppol			= ginslic.ppol
					AND gincfpv.verze_db IN ( SELECT ginscfd.verze_db FROM vas.ginscfd ginscfd )
					AND gincfpv.faze			= gincfaz.faze	  
	  )
 ORDER BY pol, ppol
";
			
			#endregion
			
			// The statement runs with GDbType.NoParams.
			this.FillDataTable(
				dataTable: dt,
				stm: stm1,
				values: GDbType.NoParams
			);
			return dt;
		}

		[GTransactionException(21300787,23900002,typeof(GException))]
		GGinslicDataSet.GinslicDataTable IGGinslic.List(GFilter<FilterGGinslic>[] filters)
		{
			// Callers using the interface always get their own server context and a disconnect
			// afterwards.
			return List(filters, true);
		}

		[GTransactionException(21300787,23900002,typeof(GException))]
		public GGinslicDataSet.GinslicDataTable List(GFilter<FilterGGinslic>[] filters, bool newTransaction = false)
		{
			try {
				if(newTransaction) {
					this.ReinitServerContext();
				}
				return Trans_List(filters);
			}
			catch(GException) {
				throw;
			}
			catch(Exception ex) {
				// Any error that is not a GException is wrapped with the same codes as the
				// attribute, 21300787 and 23900002.
				throw new GException(21300787, 23900002, ex);
			}
			finally {
				if(newTransaction) {
					// This runs on success and on failure, and only when this call opened the
					// context; no Commit or Rollback is called here.
					CondDbDisconnect();
				}
			}
		}
	}
}
