using System;
using System.Data;
using System.Runtime.CompilerServices;
using Telvovio.Esu.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
	public partial class GWflLists
	{
		#region IGWflLists Members

		/// <summary>
		///		Produces a view of documents which have not been yet 
		///		marked as submitted to the dist. area.
		/// </summary>
		/// <param name="ixsSuCil">
		///		It is a unique identifier of the distribution point
		///		of destination target. 
		///		Specifies the disribution point, whose list
		///		of documents should be produced. 
		/// </param>
		/// <param name="fromDate">
		///		Filters out only the documents that have been set as destined
		///		to specified distribution point after the specified date.
		/// </param>
		/// <param name="toDate">
		///		Filters out only the documents that have been set as destined
		///		to specified distribution point before the specified date.
		/// </param>
		/// <param name="filters">
		///		Custom filters that will be applied with logical AND.
		/// </param>
		public DataTable PrehledDosleOdeslePosty(GString ixsSuCil, GDate fromDate, GDate toDate,
				params GFilter<ColPrehledPrevzate>[] filters)
		{
			#region null checks
			// fromDate and toDate are only checked for a null reference, while ixsSuCil must also
			// carry a value, because it is bound as the equality target of the main filter and of
			// the exclusion subquery.
			if (ixsSuCil == null || ixsSuCil.IsNull ||
					fromDate == null || toDate == null)
			{
				throw new GArgumentNullException(21900348);
			}
			#endregion

			DataTable dt = new DataTable("GWflLists.PrehledDosleOdeslePosty");

			try
			{
				ReinitServerContext();
				GWhereBuilder filter = PreparePrehledPrevzateFilters(filters);

				string sqlAppendColMistoVznikuOOdesilatel = new GWflSearch().GetSelectMistoVznikuAOdesilatel(false);
				GDateTime doToDateTime = IGWflCommon.ResolveDateTimeDo(toDate);

				// Despite its name this is 1 January of the fromDate year, so it can fall before
				// fromDate; the exclusion subquery below is bound to it as its lower date bound.
				GDate toDateRec = (GDate)new GDateTime(new DateTime((int)(fromDate.Year), 1, 1));

				string sql =
					$"SELECT wflspid.ixp,wflspid.nazev,wflspid.akt_znacka,wflspid.priz_spis,wflspid.typ_ag,ginsfun.nazev_su,ginsfun.nazev_rf," +
					sqlAppendColMistoVznikuOOdesilatel +
					$"wflspid.s_ele,wflspid.s_sgn, wflspid.s_fyz, wflspid.s_prij, wflspid.puvod, wflspid.typ_spis, " +
					GetSelectFieldStavPisTxt("wflspid") +
					$"(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt," +
					$"wflspid.stav_pis, (SELECT " + base.SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + base.SqlTrim("ginsfun.nazev") + $" FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS vlastnik, " +
					$" (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = wflspid.zmenu_prov) AS zmenu_prov_txt, " +

					$"(SELECT spid1.odeslano_kam FROM vas.sslspid spid1 WHERE spid1.ixp = wflspid.ixp) AS odeslano_kam, " +
					$"(SELECT pio9.znacka_odes FROM vas.wflspio pio9 WHERE pio9.ixp = wflspid.ixp) as znacka_odes, " +
					$"(SELECT pio10.ixs_esu FROM vas.wflspio pio10 WHERE pio10.ixp = wflspid.ixp) as ixs_esu, " +
					$"wflhtop.dat_zmena " +
					$" FROM vas.wflhtop wflhtop,vas.wflspid wflspid,vas.ginsfun ginsfun WHERE ";

				// These conditions are ANDed onto the custom filters and act as the join between
				// wflhtop, wflspid and ginsfun listed in the FROM clause.
				filter.Add("wflhtop.ixp = wflspid.ixp");
				filter.Add("wflhtop.ixs_fun_cil =  ginsfun.ixs_fun");
				filter.Add("wflhtop.dat_cil", OperatorEnum.GreaterThanOrEquals, fromDate);
				filter.Add("wflhtop.dat_cil", OperatorEnum.EqualsOrLessThan, doToDateTime);
				filter.Add("wflhtop.ixs_su_cil", OperatorEnum.Equals, ixsSuCil);

				// nejde smazat, i kdyz by se neměli posílat, protože nejsou schválěny
				string where = "wflspid.ixp not in ";
				where += " (select ee.ixp from vas.wflhtop ee where ee.dat_cil >= ? ";
				where += " AND ee.dat_cil <= ? and ee.priz_spis <> 2 ";
				where += " and ee.ixs_su_cil = ?) ";

				// The three values fill the three ? placeholders in order: toDateRec, fromDate,
				// ixsSuCil.
				filter.Add(where, toDateRec, fromDate, ixsSuCil);

				if (FilterDok != string.Empty)
				{
					filter.Add("wflspid." + FilterDok);
				}

				AddColumnDoctypeBitmap(dt);
				AddColumnElBitmap(dt);
				dt.Columns.Add("stav_pis_bitmap", typeof(StavPisBitmap));

				// The second half of the UNION is the same query with the table names wflhupi and
				// wflhtop renamed to their xx counterparts. Because the text is replaced as a
				// substring, every occurrence is renamed, including aliases and column prefixes.
				string sql_upi = sql;
				sql_upi = sql_upi.Replace("wflhupi", "wflhupixx");
				sql_upi = sql_upi.Replace("wflhtop", "wflhtopxx");
				// The filter is cloned before renaming so that the first half of the UNION keeps
				// the original table names. WhereValuesUnion supplies the parameter values for
				// both halves.
				GWhereBuilder filterUpi = (GWhereBuilder)filter.Clone();
				filterUpi.Replace("wflhupi", "wflhupixx");
				filterUpi.Replace("wflhtop", "wflhtopxx");
				// UNION rather than UNION ALL drops a row that comes back identical from both
				// table sets.
				FillDataTable(dt, sql + filter.WhereQM +
						" UNION " + sql_upi + filterUpi.WhereQM, filter.WhereValuesUnion(filterUpi));
 

				// The icon columns are added before the fill and only set here; stav_pis is parsed
				// as GInt16 for each row.
				foreach (DataRow row in dt.Rows)
				{
					// ikony fondu
					AddIkonaPisemnosti(row);
					AddIkonaElektronicka(row);
					row["stav_pis_bitmap"] = IkonaStavPisemnosti(GInt16.Parse(row["stav_pis"]));
				}

				// Every list that is returned is logged as a list view for personal-data auditing;
				// a failure here is wrapped like a query failure.
				ZalogujGdpr(dt, EsuZmenaHistorie.ZobrazeniSeznamu, sloupecLicZast: "lic_zast", sloupecPorZast: "por_zast");

				return dt;
			}
			catch (GNonFatalException nfex)
			{
				// Non-fatal exceptions are rethrown unwrapped so that callers can still catch them
				// by type; any other exception is wrapped with the table name.
				throw nfex;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(21900349, 23410001,
						ex, dt.TableName);
			}
			finally
			{
				CondDbDisconnect();
			}
		}

		#endregion
	}
}
