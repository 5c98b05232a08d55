/*
 * Reads rows from vas.spisska and vas.spisdel into a GSpisskaDataSet.Seznam table for a set of
 * GFilter<FilterSpisska> filters. Trans_GetData turns the filters into two WHERE clauses, one per
 * table, through VytvorWhereSpisska and VytvorWhereSpisdel. It loads both query results into one
 * table, builds nazev_add for every row and passes the table to ZalogujGdpr. Trans_SkartacniNavrhy
 * runs a single, simpler spisska query through VytvorWhere. The public GetData and SkartacniNavrhy
 * wrap these methods: the interface implementations pass newTransaction true, so the server
 * context is reinitialised first and CondDbDisconnect runs afterwards, while direct calls default
 * to skipping both steps.
 */
using System;
using System.Data;


using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

using Telvovio.Gin.Interface;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Spi.Interface;
using Telvovio.Esu.Interface;

namespace Telvovio.Spi.Server
{
	public class GSpisska : GSpiServerBase, IGSpisska, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{		
		/// <summary>
		/// Requires a non-null filters array. Both queries fill the same table, and each ORDER BY
		/// sorts only the rows of its own query, so the two sets are not put into one overall date
		/// order.
		/// </summary>
		public GSpisskaDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSpisska>[] filters)
		{
			if (filters == null)
			{
				throw new GArgumentNullException(23400427);
			}

			#region volání metod datové vrstvy aplikační logiky.

			// Constraints are off for this table because it also takes the spisdel rows, which
			// fill ixs_ska from spisdel.ixs_del and leave columns such as rok_skartace and
			// priz_skar unset.
			GSpisskaDataSet.SeznamDataTable l_oResult = new GSpisskaDataSet() { EnforceConstraints = false }.Seznam;
			GWhereBuilder l_oWhere;
			string l_sSelect;

            // Only the first filter with the Mssql2012pHint id is renamed to UIPrizProHranich. The
            // change is made on the caller's filter object, so both WHERE builders see the new id
            // and it stays changed after the call returns.
            foreach (GFilter<FilterSpisska> f in filters)
            {
                if (f.FilterId == FilterSpisska.Mssql2012pHint)
                {
                    f.FilterId = FilterSpisska.UIPrizProHranich;
                    break;
                }
            }

            Log.Debug((GLogString)"GSpisskaDataSett START 23900318: l_oWhere: {0}", filters);


            l_oWhere = VytvorWhereSpisska(filters);
            // The priz_ske column is selected only when ServerContext.TestMinDbVersion accepts the
            // given version numbers; otherwise this query leaves that column unfilled.
            l_sSelect = "SELECT DISTINCT " +
                        "spisska.ixs_ska, " +
                        "spisska.ixs_spi, " +
                        "spisska.nazev, " +
                        "spisska.skar_znak, " +
                        "spisska.rok_skartace, " +
                        "spisska.priz_skar, " +
                        ((ServerContext.TestMinDbVersion(525, 2, 46, 525, 3, 11)) ? "spisska.priz_ske, " : "") + "spisska.priz_mimskr, " +
                        "spisska.aktivita, " +
                        "spisska.dat_zmena, " +
            "(SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp " +
            "WHERE ginszmp.ixs_zmp = spisska.zmenu_prov) AS nazev_rf, " +
                        "spisska.zmenu_prov " +
                        "FROM vas.spisska spisska " +
                        "WHERE " +
                        l_oWhere.Where + " " +
                        "ORDER BY dat_zmena DESC " +
                        "";

            Log.Debug((GLogString)"GSpisskaDataSett 23900319: l_oWhere: {0}", new object[]
            {
                l_oWhere.Where,
            });

            this.FillDataTable(l_oResult, l_sSelect);

            Log.Debug((GLogString)"GSpisskaDataSett 23900320: l_sSelect: {0}", new object[]
            {
                   l_sSelect,
            });

            // The same filters are mapped again, this time against spisdel, where ixs_ska,
            // skar_znak and PrizDelim follow their own rules.
            l_oWhere = VytvorWhereSpisdel(filters);
            // Shapes spisdel rows to fit the Seznam table: ixs_del comes back as ixs_ska, and
            // skar_znak is the constant 'D', which sends these rows into the 'D' branch of the
            // loop below. esu_txt and typ_esu are read from vas.ginsesu.
            l_sSelect = "SELECT DISTINCT " +
                        "spisdel.ixs_del as ixs_ska, " +
                        "spisdel.ixs_spi, " +
                        "spisdel.nazev, " +
                        "'D' as skar_znak, " +
                        "spisdel.ixs_esu, " +
                        "(SELECT ginsesu.nazev from vas.ginsesu ginsesu WHERE ginsesu.ixs_esu = spisdel.ixs_esu) as esu_txt, " +
                        "(SELECT gdpr_ginsesu.typ_esu FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = spisdel.ixs_esu) as typ_esu, " +
                        "spisdel.aktivita, " +
                        "spisdel.dat_zmena, " +
            "(SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp " +
            "WHERE ginszmp.ixs_zmp = spisdel.zmenu_prov) AS nazev_rf, " +
                        "spisdel.zmenu_prov " +
                        "FROM vas.spisdel spisdel " +
                        "WHERE " +
                        l_oWhere.Where + " " +
                        "ORDER BY dat_zmena DESC " +
                        "";

            Log.Debug((GLogString)"GSpisskaDataSett 23900322: l_sSelect: {0}", new object[]
            {
                   l_sSelect,
            });

            this.FillDataTable(l_oResult, l_sSelect);

            Log.Debug((GLogString)"GSpisskaDataSett 23900350: l_sSelect: {0}", new object[]
            {
                   l_sSelect,
            });

            try
            {
                // Gives every row a nazev_add. The inner catch blocks only log, so if the
                // comparison fails, vyprava stays false and the work goes on. Any other exception
                // for a row is logged and rethrown, which ends the loop and the whole call.
                foreach (GSpisskaDataSet.SeznamRow row in l_oResult.Rows)
                {
                    try
                    {
                        bool vyprava = false;
                        try
                        {
                            vyprava = ((object)row.skar_znak).ToString().Trim() == "D";

                            try
                            {
                                if (vyprava)
                                {
                                    // Writes the trimmed value back, so a padded 'D ' is stored as
                                    // 'D'.
                                    row.skar_znak = new GString("D");
                                }
                            }
                            catch (Exception ex)
                            {
                                this.Log.Debug((GLogString)"GSpisskaDataSett 23900367: CHYBA: {0}", ex.Message);
                            }
                        }
                        catch (Exception ex)
                        {
                            this.Log.Debug((GLogString)"GSpisskaDataSett 23900352: CHYBA: {0}", ex.Message);
                            this.Log.Debug((GLogString)"GSpisskaDataSett 23900353: row.skar_znak: {0}", row["skar_znak"]);
                        }
                        if (vyprava)  
                        {
                            // Example: nazev 'Name' and esu_txt 'Unit' give 'Name - Unit'. That
                            // text is cut to 43 characters before ' - ' and the four-digit year of
                            // dat_zmena are added, so the 'D' branch yields at most 50 characters.
                            var nazev = (string)(row.nazev.Trim() + " - " + row["esu_txt"].ToString().Trim());

                            if (nazev.Length > 43)
                                nazev = nazev.Substring(0, 43);

                            row.nazev_add = new GString(nazev + " - " + row.dat_zmena.ToString("yyyy"));
                        }
                        else
                        {
                            string sufixFirst = " ";
                            string sufixTranslated = GResources.GetResourceText(23420076);
                            string sufixSecond = " ";

                            string sufixYear;
                            // A null or zero rok_skartace falls back to the current year taken
                            // from the local clock of this process.
                            if (row.rok_skartace == null || row.rok_skartace == (GInt16)0)
                                sufixYear = DateTime.Now.Year.ToString();
                            else
                                sufixYear = ((object)row.rok_skartace).ToString();

                            var sufix = sufixFirst + sufixTranslated + sufixSecond + sufixYear;
                            var nazev = ((object)row.nazev.Trim()).ToString();

                            // Only the name is shortened, and the suffix is kept whole. For
                            // example, with MaxSize 100 and a 12-character suffix, a 95-character
                            // name goes to NormalizujDelkuTextu with a limit of 88.
                            if (nazev.Length + sufix.Length > row.nazev.MaxSize)
                                nazev = Telvovio.Wfl.Interface.IGWflCommon.NormalizujDelkuTextu(nazev, row.nazev.MaxSize - sufix.Length);

                            row.nazev_add = (GString)(nazev + sufix);
                        }
                    }
                    catch (Exception ex)
                    {
                        this.Log.Debug((GLogString)"GSpisskaDataSett 23900360: CHYBA: {0}", ex.Message);
                        this.Log.Debug((GLogString)"GSpisskaDataSett 23900361: row.skar_znak: {0}", row["skar_znak"]);
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log.Debug((GLogString)"GSpisskaDataSett 23900362: CHYBA: {0}", ex.Message);
                throw;
            }


            this.Log.Debug((GLogString)"GSpisskaDataSett END 23900363: l_oResult.Count: {0}", new object[]
            {
                   l_oResult.Count,
            });
            // Gets the finished table, with ixs_ska as its key column name, after the name pass;
            // an exception raised here means the caller gets no table.
            ZalogujGdpr(
                l_oResult,
                EsuZmenaHistorie.SpisoveZnackyZmenTretihoMisto,
                "",
                "",
                "ixs_ska",
                "lic_zast",
                "por_zast",
                "typ_zo",
                "",
                "AEJNP",
                ""
            );
            return l_oResult;
            #endregion
        }

		/// <summary>
		/// Builds the condition for vas.spisska. Every filter id not handled by the switch becomes
		/// a comparison on the column spisska.&lt;enum name&gt;, so those enum names have to match
		/// spisska column names. The handled cases use continue to skip that default mapping.
		/// </summary>
		private GWhereBuilder VytvorWhereSpisska(GFilter<FilterSpisska>[] filters)
		{
			GWhereBuilder l_oWhere = new GWhereBuilder();
			foreach (GFilter<FilterSpisska> filter in filters)
			{
				GWhere l_oWhereItem = new GWhere(filter);
				switch (filter.FilterId)
				{
					// One date value yields both bounds: from the value itself up to whatever
					// IGWflCommon.ResolveDateTimeDo returns for it.
					case FilterSpisska.dat_zmena:
						l_oWhere.Add("spisska.dat_zmena", OperatorEnum.GreaterThanOrEquals, filter.Value);
						l_oWhere.Add("spisska.dat_zmena", OperatorEnum.EqualsOrLessThan, (IGDbType)IGWflCommon.ResolveDateTimeDo(new GDateTime(((GDateTime)filter.Value).BaseValue)));
						continue;
					// A true value keeps only rows that have a matching vas.spivska and
					// vas.spivzup pair with priz_spis 0 or 1 and typ_duv_del 0. A false value adds
					// no condition at all, not the opposite condition.
					case FilterSpisska.UZivatelPrava:
						if ((bool)(GBoolean)filter.Value)
						{
							string consCommon = "EXISTS (SELECT * FROM vas.spivzup spivzup, vas.spivska spivska WHERE spisska.ixs_ska = spivska.ixs_ska AND spivzup.ixs_zup = spivska.ixs_zup AND spivzup.priz_spis IN (0, 1) AND spivzup.typ_duv_del = 0)";

							l_oWhere.Add(consCommon);
						}
						continue;
				}
				l_oWhereItem.Column = "spisska." + filter.FilterId.ToString();
				l_oWhere.Add(l_oWhereItem);
			}
			return l_oWhere;
		}




		/// <summary>
		/// Builds the condition for vas.spisdel from the same filters. Filter ids not handled by
		/// the switch map to spisdel.&lt;enum name&gt;, as in VytvorWhereSpisska.
		/// </summary>
		private GWhereBuilder VytvorWhereSpisdel(GFilter<FilterSpisska>[] filters)
		{
			string tablenname = "spisdel";

			GWhereBuilder l_oWhere = new GWhereBuilder();
			foreach (GFilter<FilterSpisska> filter in filters)
			{
				GWhere l_oWhereItem = new GWhere(filter);
				switch (filter.FilterId)
				{
				case FilterSpisska.dat_zmena:
					l_oWhere.Add(tablenname + ".dat_zmena", OperatorEnum.GreaterThanOrEquals, filter.Value);
					l_oWhere.Add(tablenname + ".dat_zmena", OperatorEnum.EqualsOrLessThan, (IGDbType)IGWflCommon.ResolveDateTimeDo(new GDateTime(((GDateTime)filter.Value).BaseValue)));
					continue;
				case FilterSpisska.PrizDelim:
					// If the filter's values include 0, the condition is just priz_delim = 0 and
					// the other values are dropped; otherwise the filter value is compared as
					// given.
					if (filter.ContainsValue((GInt16)0))
					{
						l_oWhere.Add(tablenname + ".priz_delim", OperatorEnum.Equals, ((GInt16)0));
					}
					else
					{
						l_oWhere.Add(tablenname + ".priz_delim", OperatorEnum.Equals, filter.Value);
					}
					continue;
				// This id is matched against ixs_del, which the spisdel query returns as ixs_ska.
				case FilterSpisska.ixs_ska:

					l_oWhere.Add(tablenname + ".ixs_del", OperatorEnum.Equals, filter.Value);
					continue;

                // A skar_znak other than 'D', compared through ToUpper, adds ixs_del =
                // 'NEEXISTUJICI', so the spisdel part then matches only a row with that key. A 'D'
                // filter adds nothing, because every spisdel row comes back with skar_znak 'D'.
                case FilterSpisska.skar_znak:
                    if ((filter.Value).ToString().ToUpper() != "D")
					{
						l_oWhere.Add(tablenname + ".ixs_del", OperatorEnum.Equals, (GString)"NEEXISTUJICI");
					}
					continue;
				case FilterSpisska.UZivatelPrava:
					if ((bool)(GBoolean)filter.Value)
					{
						// Same rule as for spisska, but linked through vas.spivdel on ixs_del and
						// compared on spivzup.ixp instead of ixs_zup.
						string consCommon = "EXISTS (SELECT * FROM vas.spivzup spivzup, vas.spivdel spivdel WHERE " + tablenname + ".ixs_del = spivdel.ixs_del AND spivzup.ixp = spivdel.ixp AND spivzup.priz_spis IN (0, 1) AND spivzup.typ_duv_del = 0)";
						l_oWhere.Add(consCommon);
					}
					continue;
				}
				l_oWhereItem.Column = tablenname + "." + filter.FilterId.ToString();
				l_oWhere.Add(l_oWhereItem);
			}
			return l_oWhere;
		}



		/// <summary>
		/// Unlike Trans_GetData, this reads only vas.spisska, with constraints on, no DISTINCT, no
		/// priz_ske and no nazev_add pass, in ascending dat_zmena order. The WHERE clause comes
		/// from VytvorWhere, not VytvorWhereSpisska.
		/// </summary>
		public GSpisskaDataSet.SeznamDataTable Trans_SkartacniNavrhy(params GFilter<FilterSpisska>[] filters)
		{

			#region Připrava vstupních parametrů

			if (filters == null)
			{
				throw new GArgumentNullException(23400451);
			}

			#endregion

			#region volání metod datové vrstvy aplikační logiky.

			GSpisskaDataSet.SeznamDataTable l_oResult = new GSpisskaDataSet() { EnforceConstraints = true }.Seznam;

			GWhereBuilder l_oWhere = VytvorWhere("spisska", filters);
			string l_sSelect = @"SELECT spisska.ixs_ska, 
spisska.ixs_spi, 
spisska.nazev, 
spisska.skar_znak, 
spisska.rok_skartace, 
spisska.priz_skar, 
spisska.aktivita, 
spisska.dat_zmena, 
spisska.zmenu_prov     FROM vas.spisska spisska WHERE " + l_oWhere.Where + " ORDER BY dat_zmena ASC ";



			this.FillDataTable(l_oResult, l_sSelect);

			return l_oResult;

			#endregion
		}

		/// <summary>
		/// Calls made through the interface always run with newTransaction true.
		/// </summary>
		GSpisskaDataSet.SeznamDataTable IGSpisska.GetData(GFilter<FilterSpisska>[] filters)
		{
			return GetData(filters, true);
		}

		/// <summary>
		/// With newTransaction set, the server context is reinitialised before the work, and
		/// CondDbDisconnect runs in finally even when the call fails. GException passes through
		/// unchanged; any other exception is replaced by the result of GetUnexpectedException.
		/// </summary>
		public GSpisskaDataSet.SeznamDataTable GetData(GFilter<FilterSpisska>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		GSpisskaDataSet.SeznamDataTable IGSpisska.SkartacniNavrhy(GFilter<FilterSpisska>[] filters)
		{
			return SkartacniNavrhy(filters, true);
		}

		/// <summary>
		/// Uses the same wrapper pattern as GetData, around Trans_SkartacniNavrhy.
		/// </summary>
		public GSpisskaDataSet.SeznamDataTable SkartacniNavrhy(GFilter<FilterSpisska>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_SkartacniNavrhy(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

	}
}
