/*
 * Lists documents taken over by a target node or person within a date range. It builds one SELECT
 * over either the wflhtop or the wflhupi table, chosen by cileneNotFyzicky, and adds target,
 * source, date, FilterDok and ICO conditions to a GWhereBuilder. The same query is then repeated
 * against the xx-suffixed tables, and the two halves are joined with UNION. Each returned row gets
 * icon columns, the read is logged for GDPR, and the finally block disconnects on every path.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Esu.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Interface;
using IxsType = Telvovio.Wfl.Interface.IxsType;

namespace Telvovio.Wfl.Server
{
	public partial class GWflLists
	{
		#region GWflLists Members

        /// <summary>
        ///		Vytvori prehled prevzatych pisemnosti/spisu
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="cileneNotFyzicky">
		///		pokud nektery uzel ci funkcionar je rovnen NULL, je
		///		tato volba ignorovana
        /// </param>
        /// <param name="filters"></param>
        /// <returns></returns>
        public SeznamPrevzateDataSet.SeznamPrevzateDataTable
                PrehledPrevzate(GString ixsDo, IxsType doType, bool cileneNotFyzicky, GString ixsSuOd, GString ixsFunOd,
					GDate fromDate, GDate toDate, params GFilter<ColPrehledPrevzate>[] filters)
		{
			#region null checks
			// ixsSuOd and ixsFunOd must be non-null objects, but their values may be null or
			// empty; in that case they only skip the source filters further down. fromDate and
			// toDate are checked for a null reference only.
			if (ixsDo == null || ixsDo.IsNull ||
				ixsSuOd == null || ixsFunOd == null ||
				fromDate == null || toDate == null)
			{
				throw new GArgumentNullException(23400718);
			}
			#endregion

            SeznamPrevzateDataSet.SeznamPrevzateDataTable dt = new SeznamPrevzateDataSet.SeznamPrevzateDataTable();

			try
			{
				ReinitServerContext();
				GWhereBuilder filter = PreparePrehledPrevzateFilters(filters);

                /* zaslano = TRUE -> misto_vzniku je FIREMNI jmeno */
                string sqlAppendColMistoVznikuOOdesilatel = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);
                GDateTime doToDateTime = IGWflCommon.ResolveDateTimeDo(toDate);

				string sql =
					$"SELECT wflspid.ixp,wflspid.nazev,wflspid.akt_znacka,wflspid.priz_spis,wflspid.typ_ag,ginsfun.nazev_su as Predano__uzlu,ginsfun.nazev_rf as Predano__osobe," +
					sqlAppendColMistoVznikuOOdesilatel +
					$"(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + $" FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS vlastnik, " +
					$"wflspid.s_fyz,wflspid.s_ele,wflspid.s_sgn, wflspid.s_prij, wflspid.puvod, wflspid.typ_spis, " +
					$"(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS Nazev__sslstyp,wflspid.stav_pis, ";

				// When true, rows come from wflhtop, exclude stav_top 2, are dated by dat_cil and
				// carry the extra ucel_dist_txt column. Otherwise rows come from wflhupi with
				// typ_upi 0 and priz_spis other than 2, dated by dat_zmena. Both select lists end
				// with dat_zmena.
				if (cileneNotFyzicky)
				{
					sql += "wflhtop.ucel_dist_txt, ";
					sql += "wflhtop.dat_zmena ";
					sql += $" FROM vas.wflhtop wflhtop,vas.wflspid wflspid,vas.ginsfun ginsfun WHERE ";
					filter.Add("wflhtop.ixp = wflspid.ixp");
					filter.Add("wflhtop.ixs_fun_cil =  ginsfun.ixs_fun");
					filter.Add("wflhtop.stav_top", OperatorEnum.Different, (GInt16)2);
					filter.Add("wflhtop.dat_cil", OperatorEnum.GreaterThanOrEquals, fromDate);
					filter.Add("wflhtop.dat_cil", OperatorEnum.EqualsOrLessThan, doToDateTime);

					// If doType is neither IxsSu nor IxsFun, no target condition is added, so
					// ixsDo does not restrict the rows even though it was required non-null.
					if (doType == IxsType.IxsSu)
					{
                        /* target = Dist. Area */
						filter.Add("wflhtop.ixs_su_cil", OperatorEnum.Equals, ixsDo);
					}
                    else if (doType == IxsType.IxsFun)
					{
						/* target = persona */
						filter.Add("wflhtop.ixs_fun_cil", OperatorEnum.Equals, ixsDo);
					}

					// od
					if (!ixsSuOd.IsNullOrEmpty)
					{
						filter.Add("wflhtop.ixs_su_start", OperatorEnum.Equals, ixsSuOd);
					}
					if (!ixsFunOd.IsNullOrEmpty)
					{
						filter.Add("wflhtop.ixs_fun_start", OperatorEnum.Equals, ixsFunOd);
					}
				}
				else
				{
					sql += "wflhupi.dat_zmena ";
					sql += $" FROM vas.wflhupi wflhupi,vas.wflspid wflspid,vas.ginsfun ginsfun WHERE ";
					filter.Add("wflhupi.ixs_fun_do = ginsfun.ixs_fun");
					filter.Add("wflhupi.ixp = wflspid.ixp");
					filter.Add("wflhupi.typ_upi = 0");
					filter.Add("wflhupi.priz_spis", OperatorEnum.Different, (GInt16)2);
					filter.Add("wflhupi.dat_zmena", OperatorEnum.GreaterThanOrEquals, fromDate);
					filter.Add("wflhupi.dat_zmena", OperatorEnum.EqualsOrLessThan, doToDateTime);


                    if (doType == IxsType.IxsSu)
					{
						/* target = Dist. Area */
						filter.Add("wflhupi.ixs_su_do", OperatorEnum.Equals, ixsDo);
					}
                    else if (doType == IxsType.IxsFun)
					{
						/* target = persona */
						filter.Add("wflhupi.ixs_fun_do", OperatorEnum.Equals, ixsDo);
					}

					// od
					if (!ixsSuOd.IsNullOrEmpty)
					{
						filter.Add("wflhupi.ixs_su_od", OperatorEnum.Equals, ixsSuOd);
					}
					if (!ixsFunOd.IsNullOrEmpty)
					{
						filter.Add("wflhupi.ixs_fun_od", OperatorEnum.Equals, ixsFunOd);
					}

				}

				// FilterDok is appended after a "wflspid." prefix, so it must begin with a wflspid
				// column name.
				if (FilterDok != string.Empty)
				{
					filter.Add("wflspid." + FilterDok);
				}

				// IČ organizace nebo adresy
				PridejFiltrNaIco(filter ,false);

				// These columns are created before the fill so that the loop below can set them on
				// each row.
				AddColumnDoctypeBitmap(dt);
				AddColumnElBitmap(dt);
				dt.Columns.Add("stav_pis_bitmap", typeof(StavPisBitmap));

				// Replace works on plain substrings, so every occurrence of wflhupi or wflhtop,
				// including aliases and column prefixes, becomes the xx name. The cloned filter
				// keeps its parameter values, and WhereValuesUnion supplies the values for the
				// placeholders of both halves in order. UNION without ALL also drops rows that
				// appear in both halves.
				string sql_upi = sql;
				sql_upi = sql_upi.Replace("wflhupi", "wflhupixx");
				sql_upi = sql_upi.Replace("wflhtop", "wflhtopxx");
				GWhereBuilder filterUpi = (GWhereBuilder)filter.Clone();
				filterUpi.Replace("wflhupi", "wflhupixx");
				filterUpi.Replace("wflhtop", "wflhtopxx");
				FillDataTable(dt, sql + filter.WhereQM +
						" UNION " + sql_upi + filterUpi.WhereQM, filter.WhereValuesUnion(filterUpi));

				// IsIconFondUsed decides the icon set: the classic WFL icons, or separate
				// document, electronic and state bitmaps, the last parsed from stav_pis.
				foreach (DataRow row in dt.Rows)
				{
					// ikony fondu
                    if (this.IsIconFondUsed)
                    {
                        this.AddIkonyWflClassic(row);
                    }
                    else
                    {
                        AddIkonaPisemnosti(row);
                        AddIkonaElektronicka(row);
                        row["stav_pis_bitmap"] = IkonaStavPisemnosti(GInt16.Parse(row["stav_pis"]));
                    }
				}

		        // The GDPR log is written only after a successful fill, and before the table is
		        // returned.
		        ZalogujGdpr(dt, EsuZmenaHistorie.ZobrazeniSeznamu, sloupecLicZast: "lic_zast", sloupecPorZast: "por_zast");

				return dt;
			}
			catch (GNonFatalException nfex)
			{
				// Non-fatal exceptions pass through as they are; any other exception is wrapped
				// together with the table name.
				throw nfex;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23400150, 23410001,
						ex, dt.TableName);
			}
			finally
			{
				// Runs after both the return and either throw, so the connection handling happens
				// once per call.
				CondDbDisconnect();
			}
		}
		#endregion
	}
}
