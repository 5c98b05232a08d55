/*
 * Creates, updates and lists graph rows in vas.ginsgrf, and runs gsp_adm_make_grf to fill a
 * graph's data. VytvoritGraf and UpravitGraf call the UpravaGrafu wrapper with newTransaction set,
 * which reinitialises the server context and disconnects afterwards. Trans_UpravaGrafu then writes
 * the row. Commit and rollback of the procedure call belong to the NaplnitDataProGraf wrapper.
 */
using System;
using System.Linq;
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using Telvovio.Support.Database;
//using Telvovio.Support.AdtIns;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
	public partial class GGinsgrf
		: GAppLogic
		, IGGinsgrf
	{
		public GString VytvoritGraf(GGrafyDS.GinsgrfRow zaznam)
		{
			try
			{
				// The key is generated first and stored in the row, so the inserted row and the
				// returned value carry the same ixs_grf.
				GString ixxGrf = GenerateIxx("ginrgrf");

				zaznam.ixs_grf = ixxGrf;
				UpravaGrafu(zaznam, true, true);
				return ixxGrf;
			}
			catch (Exception ex)
			{
				// Every failure, including a GException from the wrapper, reaches the caller as a
				// GNonFatalException that keeps only the original message.
				throw new GNonFatalException(29500070, 29550053, ex.Message);
			}
		}

		public void UpravitGraf(GGrafyDS.GinsgrfRow zaznam)
		{
			try
			{
				UpravaGrafu(zaznam, false, true);
			}
			catch (Exception ex)
			{
				throw new GNonFatalException(29500072, 29550055, ex.Message);
			}
		}

		
		[GTransactionException(29500071, 29550054, typeof(GException))]
		private GGrafyDS.GinsgrfDataTable Trans_SeznamGrafu(params GFilter<GGrafyDS.ColGinsgrf>[] filtry)
		{
			var data = new GGrafyDS.GinsgrfDataTable();
			var where = VytvorWhere("ginsgrf", filtry);
			// The query ends in WHERE because FillDataTable appends the conditions built from
			// filtry.
			const string QUERY =
				@"SELECT  ixs_grf,  aktivita,  dat_do,  dat_od,  ixs_grt,  jednotky_count,  jednotky_sum,  meritko_count,  meritko_sum,  nazev,  popis_count,  popis_grf1,  popis_grf2,  popis_prim,  popis_sec,  popis_sum,  poznamka,  sql_sel_count,  sql_sel_sum,  sql_sp_count,  sql_sp_sum,  sxs_prim,  sxs_sec,  typ_grf,  typ_obj_prim,  typ_obj_sec,  dat_zmena,  zmenu_prov  FROM vas.ginsgrf ginsgrf WHERE ";
			FillDataTable(data, QUERY, where);
			return data;
		}


		private void Trans_UpravaGrafu(GGrafyDS.GinsgrfRow zaznam, bool insert)
		{
			var builder = new GInsertUpdateBuilder();

			builder.Add("ixs_grf", zaznam.ixs_grf);
			builder.Add("aktivita", zaznam.aktivita);
			builder.Add("dat_do", zaznam.dat_do);
			builder.Add("dat_od", zaznam.dat_od);
			// ixs_grf_nad is written only when ServerContext.TestMinDbVersion passes for this
			// version triple.
			if (ServerContext.TestMinDbVersion(372, 3, 14))
				builder.Add("ixs_grf_nad", zaznam.ixs_grf_nad);
			builder.Add("ixs_grt", zaznam.ixs_grt);
			builder.Add("jednotky_count", zaznam.jednotky_count);
			builder.Add("jednotky_sum", zaznam.jednotky_sum);
			builder.Add("meritko_count", zaznam.meritko_count);
			builder.Add("meritko_sum", zaznam.meritko_sum);
			builder.Add("nazev", zaznam.nazev);
			builder.Add("popis_count", zaznam.popis_count);
			builder.Add("popis_grf1", zaznam.popis_grf1);
			builder.Add("popis_grf2", zaznam.popis_grf2);
			builder.Add("popis_prim", zaznam.popis_prim);
			builder.Add("popis_sec", zaznam.popis_sec);
			builder.Add("popis_sum", zaznam.popis_sum);
			builder.Add("poznamka", zaznam.poznamka);
			builder.Add("sql_sel_count", zaznam.sql_sel_count);
			builder.Add("sql_sel_sum", zaznam.sql_sel_sum);
			builder.Add("sql_sp_count", zaznam.sql_sp_count);
			builder.Add("sql_sp_sum", zaznam.sql_sp_sum);
			builder.Add("sxs_prim", zaznam.sxs_prim);
			builder.Add("sxs_sec", zaznam.sxs_sec);
			builder.Add("typ_grf", zaznam.typ_grf);
			builder.Add("typ_obj_prim", zaznam.typ_obj_prim);
			builder.Add("typ_obj_sec", zaznam.typ_obj_sec);
			// The change time comes from the database's sysdate rather than a bound parameter, so
			// it uses the server clock. The change author is taken from the session, not from the
			// row.
			builder.AddDirect("dat_zmena", Database.DBConst.Sysdate);
			builder.Add("zmenu_prov", SessionInfo.IxsZmp);

			// On update, ixs_grf is both in the SET list and the key of the WHERE, so it is
			// rewritten with the value it already has.
			if (insert)
			{
				Database.SQL.Execute("INSERT INTO vas.ginsgrf " + builder.Insert + " VALUES " + builder.Values, builder.InParams);
			}
			else
			{
				var updWhere = new GWhereBuilder();
				updWhere.Add("ixs_grf", OperatorEnum.Equals, zaznam.ixs_grf);

				Database.SQL.Execute("UPDATE vas.ginsgrf SET " + builder.UpdateSet + " WHERE " + updWhere.Where, builder.InParams);
			}
		}


		/// <summary>
		/// The caller decides the transaction: NaplnitDataProGraf commits, or rolls back on
		/// failure, only when it opened its own transaction.
		/// </summary>
		private void Trans_Commit_NaplnitDataProGraf(GString ixsGrf)
		{
			var sp = new gsp_adm_make_grf(Database);
			sp.SetInParams(ixsGrf);
			sp.Execute();
		}
	}
}
