/*
 * Builds SQL condition fragments and SELECT column lists for searching workflow records, all tied
 * to the main table through wflspid.ixp. Filter arrays are turned into GWhereBuilder entries.
 * Property filters can also extend a FROM string, and they do it through AddFromJoin so that each
 * table is joined once. The select builders assemble long column lists from scalar subqueries,
 * putting database parameters and session values into the text. Helper methods add owner,
 * search-area and date conditions to a builder or GWhere passed by reference.
 */
using System;
using System.Collections;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.Services; // namespace declared by no part
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.Wfl.Server
{
	public partial class GWflSearch : GWflCommon, Telvovio.Wfl.Interface.IGWflSearch
	{


        #region [METODA NA VYTVOŘENÍ WHERE CLAUSE PODLE FILTRŮ]
		/// <summary>
		/// Vytvoří where clausule na základě filtrů
		/// </summary>
		[Obsolete("Tato metoda byla přesunuta do Telvovio.Gin.Server.GGinVlastnosti.GetVlastnostiFilter. Použijte prosím tu.", false)]
		private GWhereBuilder VytvorHledaniDleVlastnostiFilters(ref string from, params GFilter<HledaniVlastnostiEnum>[] filters)
		{
			// Starts empty; every profile, structure and property condition found below is added
			// here and ANDed by the builder.
			GWhereBuilder whereBuilder = new GWhereBuilder(new GWhere[] {});

			// Profile and structure values are gathered separately so each list becomes one
			// multi-value condition on its own ginvvla column.
			ArrayList list_pro = new ArrayList();
			ArrayList list_stv = new ArrayList();
			// Only used when both lists have values; it then holds the combined text "(<profile
			// where> OR <structure where>)".
			string all_vl = "";	//Proměnná pro složení vyhledávání jak pros tak stv
			

			// First pass only collects Profil and Struktura values; Vlastnost filters are turned
			// into conditions in the second loop below.
			foreach (GFilter<HledaniVlastnostiEnum> filter in filters)
			{
				switch (filter.FilterId)
				{
					case HledaniVlastnostiEnum.Profil:
						//Naplnění hodnot do pole pro:
						list_pro.Add(filter.Value);
						break;
					case HledaniVlastnostiEnum.Struktura:
						//Naplnění hodnot do pole stv:
						list_stv.Add(filter.Value);
						break;
				}
			}

			//Pokud je uživatel kladně vyhledávaně v v pro tak provedeme dataset pro GWhereBuilder:
			if (list_pro.Count > 0)
			{
				// The list is converted to an IGDbType array, so every collected value must be an
				// IGDbType or the conversion throws.
				GWhere wherePro = new GWhere(new GFilter<HledaniVlastnostiEnum>(HledaniVlastnostiEnum.Profil, (IGDbType[])list_pro.ToArray(typeof(IGDbType))));
				wherePro.Column = "ginvvla.ixs_pro";
				// Joins ginvvla on ixx = wflspid.ixp; when both lists are filled, the second call
				// below finds the table already in from and adds nothing.
				this.AddFromJoin("ginvvla", "ixx", ref from, whereBuilder);

				//Pokud list stv nemá záznamy tak nastavíme pouze vlastnost prov
				if (list_stv.Count == 0)
				{
					// With profile values only, the condition goes straight into the builder and
					// is ANDed with the rest.
					whereBuilder.Add(wherePro);
				}
				//Do stringu all_vl nastavíme kompletní WHERE clausuli s kladně
				else
				{
					// Opens the parenthesis that the structure branch closes, so a record matching
					// either list qualifies.
					all_vl = "(" + wherePro.Where + " OR ";
				}	
			}
			//Prověříme zda jsou nějaké záznamy v list_stv
			if (list_stv.Count > 0)
			{
				// Same construction as the profile branch, but against the ixs_stv column.
				GWhere whereStv = new GWhere(new GFilter<HledaniVlastnostiEnum>(HledaniVlastnostiEnum.Struktura, (IGDbType[])list_stv.ToArray(typeof(IGDbType))));
				whereStv.Column = "ginvvla.ixs_stv";
				this.AddFromJoin("ginvvla", "ixx", ref from, whereBuilder);
				//Pokud list pro nemá záznamy tak nastavíme pouze vlastnost stv
				if (list_pro.Count == 0)
				{
					whereBuilder.Add(whereStv);
				}
				//Pokud má list prov i stv tak je přidáme pomocí OR
				else
				{
					//Do stringu all_vl nastavíme kompletní WHERE clausuli se zápornou
					all_vl = all_vl + whereStv.Where +")";
				}
			}
			//Pokud list prov i stv je naplněn tak musíme je propojit pomocí klauzule OR
			if ((list_pro.Count > 0) && (list_stv.Count > 0))
			{
				// The combined OR text is added as one raw condition, so its parentheses keep it
				// separate from the ANDed conditions.
				whereBuilder.Add(all_vl);
			}

            // Compared after ToUpper, so any casing of the configured type matches; it only
            // affects alias 20 below.
            bool IsWebapplication = ServerContext.GetConfiguration().ApplicationType.ToUpper() == "WEBAPPLICATION";

			//Pro kazde zadani hledani do proměnné GWhereBuilder:
			foreach (GFilter<HledaniVlastnostiEnum> filter in filters)
			{
                // Debug logging only: logStr is overwritten on each pass, so just the last entry
                // whose exact type is GOperatorValue is logged, and subclasses are skipped.
                if (filter.OperatorValueList != null)
                {
                    string logStr = "";
                    foreach (object v in filter.OperatorValueList)
                    {
                        if (v.GetType() == typeof(GOperatorValue))
                        {
                            GOperatorValue a = (GOperatorValue)v;

                            logStr = string.Format("{0} - {1}", ((GOperatorValueBase)a).Operator, a.Value);
                        }
                    }
                    base.Log.Debug(logStr);
                }

                // Profile and structure were already turned into conditions above, so they are
                // skipped here.
                switch (filter.FilterId)
				{
					case HledaniVlastnostiEnum.Profil:
						break;
					case HledaniVlastnostiEnum.Struktura:
						break;
                    // A Vlastnost filter needs at least three operator values: [0] the property
                    // identifier, [1] the searched value with its operator, and [2] text of the
                    // form "type|alias".
                    case HledaniVlastnostiEnum.Vlastnost:
                        GWhere whereVal = new GWhere(filter);
                        string valstr = filter.OperatorValueList[0].Value.ToString();
                        string hvstr = filter.OperatorValueList[1].Value.ToString();
                        OperatorEnum valop = filter.OperatorValueList[1].Operator;

                        //Rozsekat textíček
                        string[] chsVla = filter.OperatorValueList[2].Value.ToString().Split("|".ToCharArray());

                        GInt16 typ_vla = GInt16.Parse(chsVla[0].ToString());
                        GInt16 alias_vla = GInt16.Parse(chsVla[1].ToString());

                        string where = "";
                        string hvOpVal = "";
                        // The type picks the column: cs_hovla_txt compared through MakeCs for
                        // text-like values, hovla with the raw value otherwise.
                        switch (typ_vla.Value)
                        {
                            case 1://CHAR
                                hvOpVal = this.StringOperatorValue(valop, hvstr, true);
                                where = "cs_hovla_txt" + hvOpVal;
                                break;
                            case 2://NUMERIC
                                hvOpVal = this.StringOperatorValue(valop, hvstr, false);
                                where = "hovla" + hvOpVal;
                                break;
                            case 3:
                            case 4://DATUM A DATUM CAS
                                string strDatum = "";
                                try
                                {
                                    // Month and day are padded to two digits, so the value reads
                                    // year, month, day with no separators; for example month 3
                                    // becomes "03".
                                    DateTime dt = DateTime.Parse(hvstr);
                                    string strMonth = dt.Month.ToString();
                                    string strDay = dt.Day.ToString();
                                    if (strMonth.Length == 1) strMonth = "0" + strMonth;
                                    if (strDay.Length == 1) strDay = "0" + strDay;
                                    strDatum = dt.Year.ToString() + strMonth + strDay;
                                }
                                catch
                                {
                                    // When the text cannot be parsed as a date, it is passed on to
                                    // the comparison exactly as typed.
                                    GGinVlastnosti vla = new GGinVlastnosti();
                                    var hod = vla.PretypujHovlaNaDateTime(hvstr);
                                    strDatum = hvstr;
                                }

                                hvOpVal = this.StringOperatorValue(valop, strDatum, false);
                                where = "hovla" + hvOpVal;
                                break;
                            // Trailing zeros are stripped before the text comparison. Example:
                            // "12300" loses the '0' at index 4, then the '0' at index 3, and stops
                            // at '3', giving "123". Index 0 is never examined.
                            case 5://PICKLIST- BERE JAKO CHAR, ale zde je potřeba odstranit 0 na konci:
                                bool first = true;
                                for (int i = hvstr.Length - 1; i > 0; i--)
                                {
                                    if ((hvstr[i].ToString().Equals("0") & first))
                                    {
                                        hvstr = hvstr.Substring(0, i);
                                    }
                                    else
                                        first = false;
                                }
                                hvOpVal = this.StringOperatorValue(valop, hvstr, true);
                                where = "cs_hovla_txt" + hvOpVal;
                                break;

                            // Type 0 has no data type of its own, so the alias decides between
                            // text and raw comparison.
                            case 0:
                                switch (alias_vla.Value)
                                {
                                    case 10: //číslo jednací (znak/lhůta)
                                        hvOpVal = this.StringOperatorValue(valop, hvstr, true);
                                        where = "cs_hovla_txt" + hvOpVal;
                                        break;
                                    case 20: //číslo jednací (generovat nové pro schůzky)
                                        // Web applications compare this alias as text; other
                                        // application types compare the raw hovla column.
                                        if (IsWebapplication) {
                                            hvOpVal = this.StringOperatorValue(valop, hvstr, true);
                                            where = "cs_hovla_txt" + hvOpVal;
                                        } else {
                                            hvOpVal = this.StringOperatorValue(valop, hvstr, false);
                                            where = "hovla" + hvOpVal;
                                        }

                                        break;
                                    case 30: //spisová služba: existuje v nějakém dokumentu
                                        hvOpVal = this.StringOperatorValue(valop, hvstr, false);
                                        where = "hovla" + hvOpVal;
                                        break;
                                    case 40: //příloha spisu ve skartačním návrhu
                                    // When the value validates as an identifier, the condition
                                    // matches rows whose first 12 characters of hovla belong to
                                    // any record sharing ixs_prev with the given one; otherwise it
                                    // falls back to a text comparison.
                                    if (GValidation.ValidateIxs(hvstr))
                                    {
                                        where = Database.DBConst.Substring("hovla", 0, 12) + " IN (SELECT e.ixs_esu FROM vas.ginsesu e, vas.ginsesu f WHERE e.ixs_prev = f.ixs_prev AND f.ixs_esu = '"+hvstr+"' ) ";
                                    }
                                    else
                                    {
                                        hvOpVal = this.StringOperatorValue(valop, hvstr, true);
                                        where = "cs_hovla_txt" + hvOpVal;
                                    }
                                        break;
                                    case 50://e-spisovna/ spisový adresář, znak/lhůta
                                        hvOpVal = this.StringOperatorValue(valop, hvstr, true);
                                        where = "cs_hovla_txt" + hvOpVal;
                                        break;
                                    default:     //other
                                        hvOpVal = this.StringOperatorValue(valop, hvstr, false);
                                        where = "hovla" + hvOpVal;
                                        break;
                                }
                                break;
                        }
                        // The property identifier has its apostrophes doubled, and the condition
                        // becomes an IN subquery, so a record matches when any of its ginvvla rows
                        // has both that property and a matching value.
                        whereVal = new GWhere("wflspid.ixp IN(SELECT ginvvla.ixx FROM vas.ginvvla ginvvla WHERE (ginvvla.ixs_vla = '" + valstr.Replace("'", "''") + "') AND (" + where + "))");
                        whereBuilder.Add(whereVal);
                        break;
					default:
						// Any filter identifier other than the three handled cases stops the whole
						// build with an exception.
						throw new GArgumentOutOfRangeException((int)Ids2Messages.Config_UnknownSearchCriteria);
				}
			}
			return whereBuilder;
        }

	    /// <summary>
	    /// Returns the operator plus a quoted literal, with MakeCs applied first for text columns
	    /// and apostrophes doubled. Example: Contains with O'Neil (no MakeCs) gives " LIKE
	    /// 'O''Neil%'". Contains is a prefix match; ContainsEx matches anywhere. Different,
	    /// EqualsOrLessThan, GreaterThanOrEquals and unlisted operators return "".
	    /// </summary>
	    [Obsolete("Tato metoda byla přesunuta do Telvovio.Gin.Server.GGinVlastnosti.StringOperatorValue. Použijte prosím tu.", false)]
		private string StringOperatorValue(Telvovio.General.OperatorEnum Operator, string HoVla, bool UseMakeCs)
		{
			string ret = "";
			if (UseMakeCs)
				HoVla = (string)MakeCs(HoVla);
			if (HoVla != null)
				HoVla = HoVla.Replace("'", "''");
			switch (Operator)
			{
				case OperatorEnum.Equals:
					ret = " = '" + HoVla + "'";
					break;
				case OperatorEnum.Different:
					break;
				case OperatorEnum.Contains:
					ret = " LIKE '" + HoVla + "%'";
					break;
				case OperatorEnum.ContainsEx:
					ret = " LIKE '%" + HoVla + "%'";
					break;
				case OperatorEnum.LessThan:
					ret = " < '" + HoVla + "'";
					break;
				case OperatorEnum.EqualsOrLessThan:
					break;
				case OperatorEnum.GreaterThan:
					ret = " > '" + HoVla + "'";
					break;
				case OperatorEnum.GreaterThanOrEquals:
					break;
			}

			return ret;
		}
        #endregion

        /// <summary>
        /// A null array yields an empty builder; otherwise each filter adds exactly one condition.
        /// </summary>
        private GWhereBuilder VytvorHledaniFilters(params GFilter<ColHledani>[] filters)
		{
			GWhereBuilder whereBuilder = new GWhereBuilder(new GWhere[] {});
            
			if (filters != null)
			{
				foreach (GFilter<ColHledani> filter in filters)
				{
					GWhere where = new GWhere(filter);

					ColHledani filterId = filter.FilterId;
					switch (filterId)
					{
						case ColHledani.priprnost:
							#region priprnost
                            // Requires exactly one GString value, otherwise it throws; the value
                            // is quoted through base.Quote and tested with EXISTS against wflapsf
                            // for the same record.
                            if (filter.OperatorValueList.Length != 1 || !(filter.OperatorValueList[0].Value is GString)) throw new GWflServerException(21900391, 23400038);
							GString fun = base.Quote((GString)filter.OperatorValueList[0].Value);
							where.SetTextWhere(
                                "(EXISTS"
                                + " (SELECT * FROM vas.wflapsf wflapsf WHERE wflapsf.ixp = wflspid.ixp AND wflapsf.ixs_fun = " + fun + " "
                                + " ))"
                                );
							#endregion
							break;
                        // Same rule as priprnost, but it checks wflapsu by ixs_su.
                        case ColHledani.susdpr:
                            #region susdpr
                            if (filter.OperatorValueList.Length != 1 || !(filter.OperatorValueList[0].Value is GString)) throw new GWflServerException(21900390, 23421219);
                            GString su = base.Quote((GString)filter.OperatorValueList[0].Value);
                            where.SetTextWhere(
                                "(EXISTS"
                                + " (SELECT * FROM vas.wflapsu wflapsu WHERE wflapsu.ixp = wflspid.ixp AND wflapsu.ixs_su = " + su + " "
                                + " ))"
                                );
                            #endregion
                            break;
						default:
							where.Column = "wflspid."+filter.FilterId.ToString();
							break;
					}
					whereBuilder.Add(where);
				}
			}
			return whereBuilder;
		}


		/// <summary>
		/// Every filter adds one condition, except identifikator, which adds two.
		/// </summary>
		private GWhereBuilder VytvorHledaniDleExtIdFilters(params GFilter<ColHledaniDleExternihoIdentifikatoru>[] filters)
		{
			GWhereBuilder whereBuilder = new GWhereBuilder(new GWhere[] {});

			foreach (GFilter<ColHledaniDleExternihoIdentifikatoru> filter in filters)
			{
				GWhere where = new GWhere(filter);

				switch (filter.FilterId)
				{
					// The same GWhere instance is added twice, with its Column changed from
					// spivdok to spivsps between the two Add calls.
					case ColHledaniDleExternihoIdentifikatoru.identifikator:
						where.Column = "spivdok."+filter.FilterId.ToString();
						whereBuilder.Add(where);
						where.Column = "spivsps."+filter.FilterId.ToString();
						whereBuilder.Add(where);
						break;

					// doc_ext_id and any other identifier are matched against the spisinb column
					// of the same name.
					case ColHledaniDleExternihoIdentifikatoru.doc_ext_id:
					default:
						where.Column = "spisinb."+filter.FilterId.ToString();
						whereBuilder.Add(where);
						break;
				}
			}
			return whereBuilder;
		}

        #region [HELPER METODY]
        /// <summary>
        /// Where.Value must be a GDateTime or the cast throws; its time part is dropped, so the
        /// comparison runs on the date alone, using the given column and operator and replacing any
        /// earlier operator values.
        /// </summary>
        private void PrepareFiltersForDateTime(ref GWhere Where, ref GWhereBuilder WhereBuilder, string columnStr, OperatorEnum OpEnum)
        {
            DateTime dt = ((GDateTime)Where.Value).Value;
            TimeSpan ts = new TimeSpan(0, 0, 0);

            dt = dt.Date + ts;
            
            Where.Column = columnStr;
            Where.OperatorValueList = new GWhereOperatorValue[]{ new GWhereOperatorValue(OpEnum, new GDate(dt)) };
        }

        /// <summary>
        /// ixp stays the first column; each fragment ends with a comma so that column pieces from
        /// other methods can be spliced in between. The caller adds FROM and WHERE.
        /// </summary>
        private string GetHledaciPsiSelect(bool distinct = true)
        {
            String sloupecMistoVzniku = GetSelectMistoVznikuAOdesilatel(true);
            return "SELECT " + (distinct ? "DISTINCT " : "") + "wflspid.ixp," //0
                    + "wflspid.akt_znacka,"
                    + "wflspid.ixs_ext,"
                    + "wflspid.nazev,"
                    + "wflspid.priz_spis,"
                    + "wflspid.stav_pis,"
                    + "wflspid.stav_dist,"
                    + "wflspid.typ_ag,"
                    + "wflspid.s_ssl,"
                    +"(SELECT "+ base.SqlTrim("ginsfun.nazev_ref ") +base.SqlConcat + " ', ' " +base.SqlConcat+ base.SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS nazev_fun_akt,"
                    + " wflspid.ixs_fun_akt,"
                    + sloupecMistoVzniku
                    +"(SELECT ginspod.nazev FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wflspid.ixs_su_akt) AS nazev_su_akt,"
                    +"(SELECT "+ base.SqlTrim("ginspod.ofic_nazev") + " FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wflspid.ixs_su_akt) AS nazev_su_akt_tooltip,"
                    + "wflspid.ixs_su_akt,"
                    + "wflspid.uzo,"
                    + "wflspid.ixp_spis_prir,"
                    + "wflspid.s_ele,"
                    + "wflspid.s_sgn,"
                    + "wflspid.s_fyz,"
                    + "wflspid.s_prij, "
                    + "wflspid.puvod, "
                    + "wflspid.typ_spis, "
                    + "wflspid.spis_pl,"
                    + "wflspid.spis_znak,"
                    +"(SELECT sslsspz.skar_znak FROM vas.sslsspz sslsspz WHERE sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak) AS skar_znak,"
                    +"(SELECT sslsspz.skar_lhuta FROM vas.sslsspz sslsspz WHERE sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak) AS skar_lhuta,"
                    + "wflspid.skar_znak AS skar_znak2,"
                    + "wflspid.skar_lhuta AS skar_lhuta2,"
                    + AddSloupceVecnaSkupina(false)
                    +"(SELECT pio9.znacka_odes FROM vas.wflspio pio9 WHERE pio9.ixp = wflspid.ixp) as znacka_odes, "
                    +"(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS nazev_typ,"
                    + "wflspid.dat_pod, "
                    +"(SELECT sslspid.cj_spis FROM vas.sslspid sslspid WHERE sslspid.ixp = wflspid.ixp) AS cj_spis, "
                    +"(select rpd2.dat_vyriz_do from vas.wflsdcj rpd2 where wflspid.ixs_cj = rpd2.ixs_cj ) as dat_vyriz_do," //Datum vyrizeni poradniho cisla dokumentu
                    +"(select rsd2.dat_vyriz_do from vas.sslsdcj rsd2 where wflspid.ixp = rsd2.ixp_spis AND rsd2.priz_akt = 1) as dat_vyriz_do_spis," //Datum vyrizeni platneho cisla spisu
                    + "wflspid.dat_vyriz, "
                    + "wflspid.st_utaj_id,"
                    + UzivatelskeSloupceZParametruProHledacky
                    ;
        }

        /// <summary>
        /// Builds the place-of-origin and sender columns. Database parameters and the session's
        /// unit and function are written as literals into the fn_esu_get_mistov call.
        /// ssl_hled_zodes defaults to 0 and gin_nsez_gdpr to "1".
        /// </summary>
        public string GetSelectMistoVznikuAOdesilatel(bool iSpisy)
        {
            int hledNastaveni = Configuration.GetDatabaseParameter("ssl_hled_zodes", 0);
            string xsu = new Esu.Server.GEsuCommon().gin_rad_esusap;

            string ginesmAktivni = Configuration.GetDatabaseParameter("gin_nsez_gdpr", "1");

            string sloupecMistoVzniku2 = "vas.fn_esu_get_mistov((SELECT gdpr_wflspio.ixs_esu FROM vas.wflspio gdpr_wflspio WHERE gdpr_wflspio.ixp = wflspid.ixp), wflspid.ixp,'" + ServerContext.GetSessionInfo().IxsSu + "','" + ServerContext.GetSessionInfo().IxsFun + "','" + xsu + "'," +
                                "'" + ginesmAktivni + "','" + hledNastaveni.ToString() + "') as misto_vzniku," +
                                "(SELECT gdpr_wflspio.ixs_esu FROM vas.wflspio gdpr_wflspio WHERE gdpr_wflspio.ixp = wflspid.ixp ) as ixs_esu, " +
                                "(SELECT gdpr_ginsesu.typ_esu FROM vas.wflspio gdpr_wflspio1,vas.ginsesu gdpr_ginsesu WHERE gdpr_wflspio1.ixp = wflspid.ixp AND gdpr_ginsesu.ixs_esu = gdpr_wflspio1.ixs_esu) as typ_esu, ";
            // For files, two more columns take the sender record from the active file number row
            // (priz_akt = 1) through ixp_init.
            if (iSpisy)
            {
                sloupecMistoVzniku2 += "(SELECT gdpr_wflspio2.ixs_esu FROM vas.wflspio gdpr_wflspio2, vas.sslsdcj sslsdcj2 WHERE gdpr_wflspio2.ixp = sslsdcj2.ixp_init AND sslsdcj2.priz_akt=1 AND sslsdcj2.ixp_spis = wflspid.ixp ) as ixs_esu_spis, " +
                    "(SELECT gdpr_ginsesu2.typ_esu FROM vas.wflspio gdpr_wflspio2,vas.ginsesu gdpr_ginsesu2, vas.sslsdcj sslsdcj2 WHERE gdpr_wflspio2.ixp = sslsdcj2.ixp_init AND sslsdcj2.priz_akt=1 AND sslsdcj2.ixp_spis = wflspid.ixp AND gdpr_ginsesu2.ixs_esu = gdpr_wflspio2.ixs_esu) as typ_esu_spis, ";
            }

            return sloupecMistoVzniku2;
        }

        /// <summary>
        /// Same column layout as GetHledaciPsiSelect, always DISTINCT, with extra columns and the
        /// caller's own columns passed through AddUzivatelskeSloupce.
        /// </summary>
        public String HledaciPsiSelect(String columnsUS)
        {
			bool ssl_hled_zvecp = Configuration.GetDatabaseParameter("ssl_hled_zvecp", 0) != 0;
			String sloupecMistoVzniku = GetSelectMistoVznikuAOdesilatel(true);
			// Either branch yields a column named obsah_text, so the result shape stays the same
			// whether or not ssl_hled_zvecp is set.
			String obsah_text = "'' AS obsah_text,";
			if (ssl_hled_zvecp)
			{
				obsah_text = "(SELECT sslspid.obsah_text FROM vas.sslspid sslspid WHERE sslspid.ixp = wflspid.ixp) AS obsah_text, ";
			}

			return "SELECT DISTINCT wflspid.ixp," //0
					+ "wflspid.akt_znacka,"
					+ "(SELECT sp.akt_znacka FROM vas.wflspid sp WHERE sp.ixp = wflspid.ixp_spis AND wflspid.priz_spis > 0) AS sp_znacka,"
					+ "wflspid.ixs_ext,"
					+ "wflspid.nazev,"
					+ "wflspid.priz_spis,"
					+ "wflspid.stav_pis,"
					+ "wflspid.s_odes,"
					+ "wflspid.s_schval,"
					+ "wflspid.stav_dist,"
					+ "wflspid.typ_ag,"
					+ "wflspid.s_ssl,"
					+"(SELECT "+ base.SqlTrim("ginsfun.nazev_ref ") +base.SqlConcat + " ', ' " +base.SqlConcat+ base.SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS nazev_fun_akt,"
					+ " wflspid.ixs_fun_akt,"
					+ sloupecMistoVzniku
					+"(SELECT ginspod.nazev FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wflspid.ixs_su_akt) AS nazev_su_akt,"
					+"(SELECT "+ base.SqlTrim("ginspod.ofic_nazev") + " FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wflspid.ixs_su_akt) AS nazev_su_akt_tooltip,"
					+ "wflspid.ixs_su_akt,"
					+ "wflspid.uzo,"
					+ "wflspid.ixp_spis_prir,"
					+ "wflspid.s_ele,"
					+ "wflspid.s_sgn,"
					+ "wflspid.s_fyz,"
					+ "wflspid.s_prij, "
					+ "wflspid.puvod, "
					+ "wflspid.typ_spis, "
					+ AddNazevTypSpis()
					+ AddSloupceVecnaSkupina(true)
					+ "wflspid.spis_pl,"
					+ "wflspid.spis_znak,"
					+"(SELECT sslsspz.skar_znak FROM vas.sslsspz sslsspz WHERE sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak) AS skar_znak,"
					+"(SELECT sslsspz.skar_lhuta FROM vas.sslsspz sslsspz WHERE sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak) AS skar_lhuta,"
					+ "wflspid.skar_znak AS skar_znak2,"
					+ "wflspid.skar_lhuta AS skar_lhuta2,"
					+"(SELECT pio9.znacka_odes FROM vas.wflspio pio9 WHERE pio9.ixp = wflspid.ixp) as znacka_odes, "
					+"(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS nazev_typ,"
					+ "wflspid.ixs_typ,"
					+ "wflspid.dat_pod, "
					+ "wflspid.dat_zmena, "
					+"(SELECT sslspid.cj_spis FROM vas.sslspid sslspid WHERE sslspid.ixp = wflspid.ixp) AS cj_spis, "
					+ obsah_text
					+"(select rpd2.dat_vyriz_do from vas.wflsdcj rpd2 where wflspid.ixs_cj = rpd2.ixs_cj ) as dat_vyriz_do," //Datum vyrizeni poradniho cisla dokumentu
					+"(select rsd2.dat_vyriz_do from vas.sslsdcj rsd2 where wflspid.ixp = rsd2.ixp_spis AND rsd2.priz_akt = 1) as dat_vyriz_do_spis," //Datum vyrizeni platneho cisla spisu
					+"(SELECT Count(*) FROM vas.wflvkop wflvkop WHERE wflvkop.ixp_kop = wflspid.ixp) priz_kop, "
					+"' ' priz_kopie, "
					+ AddUzivatelskeSloupce(columnsUS)
					+ "wflspid.dat_vyriz, "
					+ "wflspid.st_utaj_id,"
					+ "wflspid.priz_view_ssl,"
					+ UzivatelskeSloupceZParametruProHledacky
					;
        }
        #endregion

        #region [KONTROLA PRÁV PRO SCHŮZKY]

        /// <summary>
        /// Builds a comma-separated list of parameter placeholders; for example, count 3 gives
        /// "?,?,?" and a negative count gives an empty string.
        /// </summary>
        private string GenerateQM(int count)
        {
            string output = string.Empty;
            if (count>=0)
                output += "?";

            for (int i = 0; i < count-1; i++)
            {
                output += ",?";
            }
            return output;
        }
        #endregion

        /// <summary>
        /// Adds owner conditions; an empty unit or function is skipped. The function and node group
        /// filters are always appended at the end.
        /// </summary>
        private void AddWhereVlastnik(ref GWhereBuilder l_oWhere, GString ixsSu, GString ixsFun, bool vlastnikIHistoricky)
		{
			if (vlastnikIHistoricky)
			{
				if (!ixsFun.IsNullOrEmpty)
				{
					// Matches the current function or any handover history row where the function
					// was the sender or receiver; the same value is bound to all three
					// placeholders.
					l_oWhere.Add("((wflspid.ixs_fun_akt = ? ) OR (EXISTS " +
										 "(SELECT wflhupi.ixs_fun_od " +
										 " FROM vas.wflhupi wflhupi " +
										 "WHERE wflhupi.ixp = wflspid.ixp " +
										 "AND (wflhupi.ixs_fun_od = ? OR wflhupi.ixs_fun_do = ? "+
										 ")))" +
										 ")"
										 , ixsFun, ixsFun, ixsFun);
				}
				if (!ixsSu.IsNullOrEmpty)
				{
					l_oWhere.Add("(( wflspid.ixs_su_akt = ? ) " +
										 " OR " +
										 " (EXISTS " +
										 "(SELECT wflhupi.ixs_fun_od " +
										 " FROM vas.wflhupi wflhupi WHERE wflhupi.ixp = wflspid.ixp AND ( wflhupi.ixs_su_od = ? OR wflhupi.ixs_su_do = ? ))" +
										 ")" +
										 ") "
										 , ixsSu, ixsSu, ixsSu);
				}
			}
			else
			{
				// Without history, only the current unit and function are compared for equality.
				if (!ixsSu.IsNullOrEmpty)
					l_oWhere.Add("wflspid.ixs_su_akt", OperatorEnum.Equals, ixsSu);
				if (!ixsFun.IsNullOrEmpty)
					l_oWhere.Add("wflspid.ixs_fun_akt", OperatorEnum.Equals, ixsFun);

			}

			PridejFiltrNaSkupinuFunkci(l_oWhere);
			PridejFiltrNaSkupinuUzlu(l_oWhere);
		}


		/// <summary>
		/// The check is a plain substring search, so any table name already contained in the FROM
		/// text, even inside a longer name, counts as joined. Otherwise it adds a comma join and
		/// its link to wflspid.ixp.
		/// </summary>
		private void AddFromJoin(string table, string joinCol, ref string from, GWhereBuilder @where)
		{
			if (from.IndexOf(table)>=0)
				return;

			from += ",vas."+ table + " " + table;
			@where.Add(table + "." + joinCol + "=wflspid.ixp");
		}

		/// <summary>
		/// Only the VeSpisovne area adds anything; it requires a current archive and throws when
		/// none is set.
		/// </summary>
		private void AddFiltrOblastHledani(Telvovio.Wfl.Interface.TypOblastHledani _oblastHledani, ref string _from, ref GWhereBuilder _where)
		{
			if (_oblastHledani == Telvovio.Wfl.Interface.TypOblastHledani.VeSpisovne)
			{
				GString ssl_hled_azp = new Server.GWflServerBase().AktualniSpisovna;

				if (ssl_hled_azp.IsNullOrEmpty)
					throw new GArgumentNullException((int)Ids2Messages.Wfl_SpisovnaNesetra);
				else
				{
					string joinTypZup = string.Empty;
					// spiszup is outer-joined in each engine's own syntax (Informix OUTER, MSSQL
					// LEFT OUTER JOIN, Oracle (+)), so records without an spiszup row still match.
					switch (Database.Setup.ActiveDatabase)
					{
						case Support.Database.GDBCommon.DatabaseType.Informix:
							joinTypZup = ",vas.spivzup spivzup, OUTER vas.spiszup spiszup ";
							_where.Add("wflspid.ixp = spivzup.ixp AND spivzup.ixs_zup = spiszup.ixs_zup");
							break;
						case Support.Database.GDBCommon.DatabaseType.MSSQL:
							joinTypZup = ",vas.spivzup spivzup LEFT OUTER JOIN vas.spiszup spiszup ON (spivzup.ixs_zup = spiszup.ixs_zup)";
							_where.Add("wflspid.ixp = spivzup.ixp");
							break;
						case Support.Database.GDBCommon.DatabaseType.Oracle:
							joinTypZup = ",vas.spivzup spivzup, vas.spiszup spiszup ";
							_where.Add("wflspid.ixp = spivzup.ixp AND spivzup.ixs_zup = spiszup.ixs_zup(+)");
							break;
					}

					_from += joinTypZup;
					// Restricts results to records filed in the current archive.
					_where.Add("spivzup.ixs_spi", OperatorEnum.Equals, ssl_hled_azp);
				}
			}

		}



	}
}
