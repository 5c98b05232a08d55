using System;
using System.Data;
using System.Runtime.CompilerServices;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using GWGinInterface = Telvovio.Gin.Interface;
using GWGinServer = Telvovio.Gin.Server;

using Telvovio.Gin.Server;
using System.Linq;
using Telvovio.Esu.Interface;

namespace Telvovio.Wfl.Server
{
	public partial class GWflLists
	{
		#region IGWflLists
		/// <summary>
		/// This method produces table of documents which were registered in the specified period of time.
		/// </summary>
		/// <param name="from">
		/// From date.
		/// </param>
		/// <param name="to">
		/// End date.
		/// </param>
		/// <param name="filtrPodaneUzlem">
		///		Filter the documents that have been registered by requestor distribution point. 
		/// </param>
		/// <param name="ixsSu">
		/// The search report for the desired distribution zone. 
		/// </param>
		/// <param name="filters">
		/// Custom filters that will be applied with logical AND. 
		/// </param>
		/// <returns>
		/// The DataTable with results.
		/// </returns>
		public SeznamObsahDenikuDataSet.SeznamObsahDenikuDataTable
				PrehledObsahDeniku(
						GDate from,
						GDate to,
						bool filtrPodaneUzlem,
						GString ixsSu,
						params GFilter<ColObsahDeniku>[] filters)
		{
			#region null checks
			// Unlike the other lists, both dates must also carry a value, because both are bound
			// directly into the subquery.
			if (from == null || from.IsNull ||
				to == null || to.IsNull)
			{
				throw new GArgumentNullException(23400719);
			}
			#endregion

			ReinitServerContext();

			GDateTime doToDateTime = IGWflCommon.ResolveDateTimeDo(to);
			// zaslano = FALSE -> misto_vzniku je JMENO
			string sqlAppendColMistoVznikuOOdesilatel = new GWflSearch().GetSelectMistoVznikuAOdesilatel(false);

			GWhereBuilder filter = PrepareObsahDenikuFilters(filters);

			string sql =
					$"SELECT sslspid.ixp,sslsdcj.cj,wflspid.nazev,wflspid.s_ele,wflspid.s_fyz,wflspid.typ_ag,wflspid.typ_spis,wflspid.priz_spis,wflspid.stav_pis,sslsdcj.stav_spis," +
					sqlAppendColMistoVznikuOOdesilatel +
					$"sslspid.odeslano_kam,sslsdcj.znacka_odes,sslsdcj.por_cislo,sslspid.ixs_su_pod,wflspid.priz_view_ssl,wflspid.spis_pl,wflspid.spis_znak," +
					AddSloupceVecnaSkupina(true) +
					"(SELECT sslsspz.skar_znak FROM vas.sslsspz sslsspz WHERE " +
					"sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak) " +
					"AS skar_znak," +
					"(SELECT sslsspz.skar_lhuta FROM vas.sslsspz sslsspz WHERE " +
					"sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak) " +
					"AS skar_lhuta," +
					"wflspid.skar_znak AS skar_znak2," +
					"wflspid.skar_lhuta AS skar_lhuta2" +
					$",sslsdcj.ixp_spis " +
					$" FROM vas.wflspid wflspid, vas.sslspid sslspid, vas.sslsdcj sslsdcj ";
			sql +=
					$" WHERE ";

			// The range is half-open: dat_cil >= from and < the resolved end. ixsSu is bound even
			// if it has no value, and only handovers with priz_spis = 1 count.
			filter.Add(" sslsdcj.ixp_spis IN ( " +
				"SELECT DISTINCT ixp " +
				"FROM vas.wflhtop wflhtop " +
				" WHERE " +
				" wflhtop.dat_cil >= ? AND wflhtop.dat_cil < ? AND wflhtop.ixs_su_cil = ? AND wflhtop.priz_spis = ?)",
				from, doToDateTime, ixsSu, new GInt16(1));
			// These are the joins between wflspid, sslspid and sslsdcj. priz_akt = 1 limits the
			// result to active sslsdcj rows.
			filter.Add("wflspid.ixp = sslspid.ixp");
			filter.Add("sslspid.ixp = sslsdcj.ixp_spis");
			filter.Add("sslsdcj.priz_akt = 1");

			if (filtrPodaneUzlem)
			{
				// When set, this limits the list to entries submitted by the caller's own session
				// node.
				filter.Add("sslspid.ixs_su_pod", OperatorEnum.Equals, SessionInfo.IxsSu);
			}

			PridejFiltrNaSkupinuFunkci(filter);
			PridejFiltrNaSkupinuUzlu(filter);

			// Klausule order by
			string swhere = " ORDER BY sslsdcj.ixp_spis, sslsdcj.por_cislo";

			SeznamObsahDenikuDataSet.SeznamObsahDenikuDataTable dt = new SeznamObsahDenikuDataSet.SeznamObsahDenikuDataTable();
			AddColumnDoctypeBitmap(dt);
			AddColumnTypEntityIco(dt);
			AddColumnStavZpracovaniIco(dt);
			dt.TableName = "GWflLists.ObsahDeniku";

			try
			{
				FillDataTable(dt, sql, filter, swhere);

				foreach (DataRow row in dt.Rows)
				{
					// Every row gets the same doctype bitmap, 1 | 2 | 8 = 11, so doctype_bitmap
					// does not depend on row data here.
					row["doctype_bitmap"] = (PisemnostBitmap)(1 | 2 | 8);

					// ikony fondu
					AddIkonyWflClassic(row);
				}

				ZalogujGdpr(dt, EsuZmenaHistorie.ZobrazeniSeznamu, sloupecLicZast: "lic_zast", sloupecPorZast: "por_zast");

				return dt;
			}
			catch (GNonFatalException nfex)
			{
				throw nfex;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23400167, 23410001, ex, dt.TableName);
			}
			finally
			{
				CondDbDisconnect();
			}
		}


		/// <summary>
		///   Nacte informace o nasporadane podacim denikuv mezich vymezenych od-do urcenych cislem jednacim
		///   pro zadany denik a zadany uzel ve zvolenem roce.
		/// </summary>
		/// <param name="typ">Rozsah ve formatu "uzel" - "uzel zodpovědnosti" pro ketery se reportuje</param>
		/// <param name="ixsSu">Ixs uzlu</param>
		/// <param name="denik"></param>
		/// <param name="odCJ">Cislo jednaci od</param>
		/// <param name="doCJ">Cislo jednaci do</param>
		/// <param name="rok">Rok</param>
		/// <param name="filters"></param>
		/// <returns>
		///   DataTable s NOTO informacemi pro zadany denik, od-do cislo jednaci,
		///   rok, znaky pisemnosti.
		/// </returns>
		/// <remarks>
		/// priz_spis = 1 / priz_spisx = 0
		///   nosna verze pisemnosti
		///   pro KOPULU spis - plati vzdy
		/// priz_spis = 0 / priz_spisx = 1
		///   prilohova verze pisemnosti
		///   pro WinOL vyskytuje se jen u Dokumentu
		/// </remarks>
		public SeznamObsahDenikuDataSet.SeznamObsahDenikuDataTable
				PrehledObsahDenikuDleCJ(
					GString denik, GInt32 odCJ, GInt32 doCJ, GInt16 rok, TypObsahuDenikuDleCJEnum typ,
					GString ixsSu,
					params GFilter<ColObsahDeniku>[] filters)
		{
			#region null checks
			// ixsSu and typ are not checked. With a null ixsSu the subquery or equality filter
			// receives a null parameter.
			if (denik == null || denik.IsNull ||
				odCJ == null || odCJ.IsNull ||
				doCJ == null || doCJ.IsNull ||
				rok == null || rok.IsNull)
			{
				throw new GArgumentNullException(23400720);
			}
			#endregion

			ReinitServerContext();

			GWhereBuilder filter = PrepareObsahDenikuFilters(filters);

			// zaslano = FALSE -> misto_vzniku je JMENO
			string sqlAppendColMistoVznikuOOdesilatel = new GWflSearch().GetSelectMistoVznikuAOdesilatel(false);

			string sql =
					$"SELECT sslspid.ixp,sslsdcj.cj,wflspid.nazev,wflspid.s_ele,wflspid.s_fyz,wflspid.typ_ag,wflspid.typ_spis,wflspid.priz_spis,wflspid.stav_pis,sslsdcj.stav_spis," +
					sqlAppendColMistoVznikuOOdesilatel +
					$"sslspid.odeslano_kam,sslsdcj.znacka_odes,sslsdcj.por_cislo,sslspid.ixs_su_pod,wflspid.priz_view_ssl,wflspid.spis_pl,wflspid.spis_znak," +
					AddSloupceVecnaSkupina(true) +
					"(SELECT sslsspz.skar_znak FROM vas.sslsspz sslsspz WHERE " +
					"sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak) " +
					"AS skar_znak," +
					"(SELECT sslsspz.skar_lhuta FROM vas.sslsspz sslsspz WHERE " +
					"sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak) " +
					"AS skar_lhuta," +
					"wflspid.skar_znak AS skar_znak2," +
					"wflspid.skar_lhuta AS skar_lhuta2" +
					$",sslsdcj.ixp_spis " +
					$" FROM vas.wflspid wflspid, vas.sslspid sslspid, vas.sslsdcj sslsdcj " +
					$" WHERE ";

			// With any other enum value no node condition is added, so the whole register range is
			// listed for all nodes.
			if (typ == TypObsahuDenikuDleCJEnum.PrehledObsahDenikuOdeslane)
			{
				// In the Odeslane case the list has no date limit: any handover to the node with
				// dat_cil set and priz_spis = 1 qualifies.
				filter.Add(" sslsdcj.ixp_spis IN ( " +
					"SELECT DISTINCT ixp " +
					" FROM vas.wflhtop" +
					" WHERE " +
					" ixs_su_cil = ? AND NOT dat_cil is null " +
					" AND priz_spis = 1 " +
					" ) ", ixsSu);
			}
			else if (typ == TypObsahuDenikuDleCJEnum.PrehledObsahDenikuNeodeslane)
			{
				filter.Add("sslspid.ixs_su_pod", OperatorEnum.Equals, ixsSu);
			}

			filter.Add("sslspid.ixp = wflspid.ixp");
			filter.Add("sslspid.ixp = sslsdcj.ixp_spis");
			filter.Add("sslsdcj.priz_akt = 1");
			filter.Add("sslsdcj.sslden", OperatorEnum.Equals, denik);
			filter.Add("sslsdcj.rok", OperatorEnum.Equals, rok);
			// The inclusive por_cislo range within one register and year, for example odCJ 10 and
			// doCJ 20, gives entries 10 through 20. If odCJ > doCJ the result is empty.
			filter.Add("sslsdcj.por_cislo", OperatorEnum.GreaterThanOrEquals, odCJ);
			filter.Add("sslsdcj.por_cislo", OperatorEnum.EqualsOrLessThan, doCJ);

			string swhere = " ORDER BY sslsdcj.ixp_spis, sslsdcj.por_cislo ";

			SeznamObsahDenikuDataSet.SeznamObsahDenikuDataTable dt = new SeznamObsahDenikuDataSet.SeznamObsahDenikuDataTable();
			AddColumnDoctypeBitmap(dt);
			AddColumnTypEntityIco(dt);
			AddColumnStavZpracovaniIco(dt);
			dt.TableName = "GWflLists.ObsahDenikuDleCJ";

			// The group filters are added after the table is built but before the fill, so they
			// still reach the WHERE clause.
			PridejFiltrNaSkupinuFunkci(filter);
			PridejFiltrNaSkupinuUzlu(filter);


			try
			{
				FillDataTable(dt, sql, filter, swhere);

				foreach (DataRow row in dt.Rows)
				{
					row["doctype_bitmap"] = (PisemnostBitmap)(1 | 2 | 8);

					// ikony fondu
					AddIkonyWflClassic(row);
				}

				ZalogujGdpr(dt, EsuZmenaHistorie.ZobrazeniSeznamu, sloupecLicZast: "lic_zast", sloupecPorZast: "por_zast");

				return dt;
			}
			catch (GNonFatalException nfex)
			{
				throw nfex;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23401943, 23421286, ex, dt.TableName);
			}
			finally
			{
				CondDbDisconnect();
			}
		}

		/// <summary>
		///   Nacte informace o nasporadane podacim denikuv mezich vymezenych od-do urcenych cislem jednacim
		///   pro zadany denik a zadany uzel ve zvolenem roce.
		/// </summary>
		/// <param name="typ">Rozsah ve formatu "uzel" - "uzel zodpovědnosti" pro ketery se reportuje</param>
		/// <param name="ixsSu">Ixs uzlu</param>
		/// <param name="denik"></param>
		/// <param name="odCJ">Cislo jednaci od</param>
		/// <param name="doCJ">Cislo jednaci do</param>
		/// <param name="rok">Rok</param>
		/// <param name="filters"></param>
		/// <returns>
		///   DataTable s NOTO informacemi pro zadany denik, od-do cislo jednaci,
		///   rok, znaky pisemnosti.
		/// </returns>
		/// <remarks>
		/// priz_spis = 1 / priz_spisx = 0
		///   nosna verze pisemnosti
		///   pro KOPULU spis - plati vzdy
		/// priz_spis = 0 / priz_spisx = 1
		///   prilohova verze pisemnosti
		///   pro WinOL vyskytuje se jen u Dokumentu
		/// </remarks>
		public SeznamObsahDenikuDataSet.SeznamObsahDenikuDataTable
				PrehledObsahDenikuDokDleCJ(
					GString denik, GInt32 odCJ, GInt32 doCJ, GInt16 rok, TypObsahuDenikuDleCJEnum typ,
					GString ixsSu,
					params GFilter<ColObsahDeniku>[] filters)
		{
			#region null checks
			if (denik == null || denik.IsNull ||
				odCJ == null || odCJ.IsNull ||
				doCJ == null || doCJ.IsNull ||
				rok == null || rok.IsNull)
			{
				throw new GArgumentNullException(23401944);
			}
			#endregion

			ReinitServerContext();

			GWhereBuilder filter = PrepareObsahDenikuFilters(filters);

			// zaslano = FALSE -> misto_vzniku je JMENO
			string sqlAppendColMistoVznikuOOdesilatel = new GWflSearch().GetSelectMistoVznikuAOdesilatel(false);

			// This variant reads from wflsdcj instead of sslsdcj and joins on ixs_cj, so it uses
			// priz_akt_init rather than priz_akt.
			string sql =
					$"SELECT sslspid.ixp,wflsdcj.cj,wflspid.nazev,wflspid.s_ele,wflspid.s_fyz,wflspid.s_sgn,wflspid.typ_ag,wflspid.typ_spis,wflspid.priz_spis,wflspid.stav_pis,wflsdcj.stav_cj,wflspid.s_prij,wflspid.puvod," +
					sqlAppendColMistoVznikuOOdesilatel +
					$"sslspid.odeslano_kam,wflsdcj.por_cislo,sslspid.ixs_su_pod,wflspid.priz_view_ssl,wflspid.spis_pl,wflspid.spis_znak," +
					AddSloupceVecnaSkupina(true) +
					"(SELECT sslsspz.skar_znak FROM vas.sslsspz sslsspz WHERE " +
					"sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak) " +
					"AS skar_znak," +
					"(SELECT sslsspz.skar_lhuta FROM vas.sslsspz sslsspz WHERE " +
					"sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak) " +
					"AS skar_lhuta," +
					"wflspid.skar_znak AS skar_znak2," +
					"wflspid.skar_lhuta AS skar_lhuta2" +
					$",wflsdcj.ixp_spis, wflspid.priz_spis as priz_spis " +
					$" FROM vas.wflspid wflspid, vas.sslspid sslspid, vas.wflsdcj wflsdcj " +
					$" WHERE ";
			if (typ == TypObsahuDenikuDleCJEnum.PrehledObsahDenikuOdeslane)
			{
				filter.Add(" wflsdcj.ixp_spis IN ( " +
					"SELECT DISTINCT ixp " +
					" FROM vas.wflhtop" +
					" WHERE " +
					" ixs_su_cil = ? AND NOT dat_cil is null " +
					" AND priz_spis = 1 " +
					" ) ", ixsSu);
			}
			else if (typ == TypObsahuDenikuDleCJEnum.PrehledObsahDenikuNeodeslane)
			{
				filter.Add("sslspid.ixs_su_pod", OperatorEnum.Equals, ixsSu);
			}
			filter.Add("sslspid.ixp = wflspid.ixp");
			filter.Add("wflspid.ixs_cj = wflsdcj.ixs_cj");
			filter.Add("wflsdcj.priz_akt_init = 1");
			filter.Add("wflsdcj.sslden", OperatorEnum.Equals, denik);
			filter.Add("wflsdcj.rok", OperatorEnum.Equals, rok);
			filter.Add("wflsdcj.por_cislo", OperatorEnum.GreaterThanOrEquals, odCJ);
			filter.Add("wflsdcj.por_cislo", OperatorEnum.EqualsOrLessThan, doCJ);

			// Ordering is by ixs_cj here, whereas the sibling methods order by ixp_spis.
			string swhere = " ORDER BY wflsdcj.ixs_cj, wflsdcj.por_cislo ";

			SeznamObsahDenikuDataSet.SeznamObsahDenikuDataTable dt = new SeznamObsahDenikuDataSet.SeznamObsahDenikuDataTable();
			AddColumnDoctypeBitmap(dt);
			AddColumnTypEntityIco(dt);
			AddColumnVlastnictviDoruceniIco(dt);
			AddColumnTechnickeVlastnostiIco(dt);
			AddColumnStavZpracovaniIco(dt);
			dt.TableName = "GWflLists.ObsahDenikuDleCJ";

			PridejFiltrNaSkupinuFunkci(filter);
			PridejFiltrNaSkupinuUzlu(filter);

			try
			{
				FillDataTable(dt, sql, filter, swhere);

				// GDPR logging happens inside the try block and the connection is released before
				// the icon loop, so the loop below runs without a database connection and its
				// exceptions are not wrapped.
				ZalogujGdpr(dt, EsuZmenaHistorie.ZobrazeniSeznamu, sloupecLicZast: "lic_zast", sloupecPorZast: "por_zast");
			}
			catch (GNonFatalException nfex)
			{
				throw nfex;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23400154, 23410001, ex, dt.TableName);
			}
			finally
			{
				CondDbDisconnect();
			}
			foreach (DataRow row in dt.Rows)
			{
				// priz_spis is compared as text. "0" gives bitmap 2; anything else, including
				// DBNull (whose ToString is empty), gives 10, which is 2 | 8.
				if (row["priz_spis"].ToString() == "0")
				{
					row["doctype_bitmap"] = (PisemnostBitmap)(2);
				}
				else
				{
					row["doctype_bitmap"] = (PisemnostBitmap)(10);
				}
				// ikony fondu
				AddIkonyWflClassic(row);

			}
			return dt;
		}
		#endregion
	}
}
