/*
 * Reads room records from the vas.ginsmis table. One overload pair returns a single room name for
 * a room, building and segment code. Another pair returns a filtered list of rooms as a dataset.
 * When a call asks for a new transaction, it reinitializes the server context first and calls
 * CondDbDisconnect in finally. Errors raised inside the query blocks are rethrown wrapped in a
 * GException with a numeric code.
 */
using System;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.General;
using System.Reflection;


namespace Telvovio.Gin.Server
{
	public class GGinsmis : GAppLogic, IGGinsmis
	{
		/// <summary>
		/// Passed along with the error codes when NazevMistnosti throws a GException.
		/// </summary>
		private static System.Reflection.Assembly ThisAssembly
		{
			get
			{
				return typeof(GGinsmis).Assembly;
			}
		}

		/// <summary> Vrací název místnosti z IS GINsmis dle zadaných kódů </summary>
		/// <param name="mistnostKod"> Kód místnosti </param>
		/// <param name="budovaKod"> Kód budovy </param>
		/// <param name="segmentKod"> Kód segmentu </param>
		/// <returns> Název místnosti. </returns>
		///
		public GString NazevMistnosti(GString mistnostKod, GString budovaKod, GString segmentKod)
		{
			// Defaults to a new transaction, so this call manages its own context and connection.
			return NazevMistnosti(mistnostKod, budovaKod, segmentKod, true);
		}

		public GString NazevMistnosti(GString mistnostKod, GString budovaKod, GString segmentKod, bool newTransaction)
		{
			// All three codes must be neither null nor GString-null; this check runs before the
			// try, so its exception is not wrapped.
			if (mistnostKod == null || mistnostKod.IsNull || budovaKod == null || budovaKod.IsNull || segmentKod == null || segmentKod.IsNull)
			{
				throw new GArgumentNullException(23200215);
			}

			if (newTransaction)
			{
				ReinitServerContext();
			}

			GString nazevMistnosti = new GString(50, true);
			try
			{
				// A false result means no row matched; that GException is caught below and
				// rewrapped with code 23200044.
				if (!base.Database.SQL.SelectImmediate("  SELECT mistnost_naz FROM vas.ginsmis ginsmis WHERE mistnost_kod = ? AND budova_kod = ? AND segment_kod = ?", new IGDbType[] { mistnostKod, budovaKod, segmentKod }, new IGDbType[] { nazevMistnosti }))
				{
					throw new GException(23200043, ThisAssembly);
				}
			}
			catch (Exception exception)
			{
				throw new GException(23200044, ThisAssembly, exception);
			}
			finally
			{
				// Disconnects only when this call opened the context; with newTransaction false
				// the caller keeps ownership.
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			return nazevMistnosti;
		}

		public SeznamMistnostiDataSet SeznamMistnosti(params GFilter<FilGinsmis>[] filters)
		{
			return SeznamMistnosti(true, filters);
		}

		public SeznamMistnostiDataSet SeznamMistnosti(bool newTrans, params GFilter<FilGinsmis>[] filters)
		{
			// A null array is rejected, while an empty array produces a builder with no
			// conditions.
			if (filters == null)
				throw new GArgumentNullException(24580016, "filters");

			try
			{
				if (newTrans)
				{
					ReinitServerContext();
				}

				// The text ends in WHERE, so the conditions built from the filters must go with it
				// to FillDataTable.
				string sSql =
					"SELECT ginsmis.ico, ginsmis.budova_kod, ginsmis.segment_kod, ginsmis.mistnost_kod, ginsmis.mistnost_naz, ginsmis.patro, ginsmis.dat_od, ginsmis.dat_do, ginsmis.poznamka, ginsmis.ixs_esu_uziv, ginsmis.ixs_esu_spr, ginsmis.plocha, ginsmis.mistnost_druh, ginsmis.kod_vyu, ginsmis.aktivita, ginsmis.dat_zmena, ginsmis.zmenu_prov, ginsmis.id_kod, ginsmis.ixs_ref, ginsmis.ixs_lpc FROM vas.ginsmis ginsmis WHERE ";

				GWhereBuilder whereBuilder = VytvorFiltryTabulky(filters);

				SeznamMistnostiDataSet result = new SeznamMistnostiDataSet();
				FillDataTable(result.Seznam, sSql, whereBuilder);

				return result;
			}
			catch (Exception ex)
			{
				throw new GException(24580017, 24580007, ex);
			}
			finally
			{

				if (newTrans)
				{
					CondDbDisconnect();
				}
			}
		}

		private GWhereBuilder VytvorFiltryTabulky(params GFilter<FilGinsmis>[] filtry)
		{
			var whereBuilder = new GWhereBuilder();
			foreach (GFilter<FilGinsmis> filter in filtry)
			{
				var w = new GWhere((IGFilter)filter);
				// Every filter falls to default, so its FilterId becomes the column name, e.g.
				// patro becomes ginsmis.patro.
				switch (filter.FilterId) // Vypisujte pouze sloupce z tabulky: ginsmis. ixs_ext_rs. ixs_lpc. ixs_esu_spr. ixs_esu_uziv 
				{
					default:
						w.Column = "ginsmis." + filter.FilterId;
						break;
				}
				whereBuilder.Add(w);
			}
			return whereBuilder;
		}
	}
}
