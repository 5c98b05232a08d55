/*
 * Turns arrays of typed list filters into SQL WHERE text for the EVZ list queries and hands it to
 * a select builder. Each public builder walks its filters and switches on FilterId. A case either
 * stores a value in a local (flags, status codes, a function key) or adds a ready condition to a
 * GWhereBuilder, mostly through the NaplnOdDo bound parsers, the PridejPodminkuSl subquery wrapper
 * and SqlText quoting. After the loop it turns those locals into conditions and appends fixed
 * scoping from EkoParams, SessionInfo and the PapServer modes. The builder is passed to sb.Where
 * and its text is kept in a WhereSeznam property.
 */
namespace Telvovio.Evz.Server
{
	using System;
	using System.Linq;
	using System.Text;
	using Telvovio.General;
	using Telvovio.Pap.Interface;
	using Pap = Telvovio.Pap.Server;
	using Ssl = Telvovio.Ssl.Interface;
	using Eko = Telvovio.Eko.Server;     
	using Fun = Telvovio.Ele.Interface;
	using Gin = Telvovio.Gin.Interface;
	using App = Telvovio.General.ApplicationServer;
	using App2 = Telvovio.General.ApplicationInterface;         
	using Evz = Telvovio.Evz.Interface;

	/// <summary>
	/// Třída pomocných funkcí pro práci s filtry seznamů EVZ.
	/// </summary>
	public class GEvzMaska : GEvzServer, Evz.IGEvzMaska
	{
        /// <summary>
        /// Vrací odkaz na objekt GPapServer.
        /// </summary>
        private Pap.GPapServer m_PapServer = null;
		/// <summary>
		/// Vrací odkaz na objekt GPapServer.
		/// </summary>
		public Pap.GPapServer PapServer
		{
			// The server object is created on the first read and cached in m_PapServer, so every
			// later read on this instance returns the same GPapServer. The builders below read its
			// RezimProvozu, EkoXxxRezimKni, EkoXxxRezimKniVa, TypOkna, Realizator and Pozn values
			// through this property.
			get { return m_PapServer == null ? (m_PapServer = new Telvovio.Pap.Server.GPapServer()) : m_PapServer; }
		}

		/// <summary>
		/// Backing field for PapCommonObj; it stays null until the property is first read.
		/// </summary>
		private Telvovio.Pap.Server.GPapCommon m_PapCommonObj;
		public Telvovio.Pap.Server.GPapCommon PapCommonObj
		{
			// Uses the same lazy pattern as PapServer: one GPapCommon is created on the first read
			// and reused. The builders call its PodmContLike with a table alias, a column, the
			// filter operator text and the filter value. They use the returned text as a finished
			// condition and skip it when it comes back null or empty.
			get { return m_PapCommonObj == null ? (m_PapCommonObj = new Telvovio.Pap.Server.GPapCommon()) : m_PapCommonObj; }
		}

        /// <summary>
        /// Získá hodnoty od-do pro datetime filtr (0-9).
        /// </summary>
        /// <param name="filter">Filtr.</param>
        /// <param name="datum_od">Datum od.</param>
        /// <param name="datum_do">Datum do.</param>
        private void NaplnOdDo(Telvovio.General.GFilter<Telvovio.Evz.Interface.FilDokladyUchazeciEvz> filter, ref Telvovio.General.GDateTime datum_od, ref Telvovio.General.GDateTime datum_do)
        {
            // Both bounds are reset first, so whatever the caller passed in is discarded. A filter
            // shape not handled below therefore leaves two empty GDateTime values.
            datum_od = new Telvovio.General.GDateTime();
            datum_do = new Telvovio.General.GDateTime();

            // The number of filter values decides the shape. One value is a one-sided bound picked
            // by the operator, and two values are a between range. Any other count, including
            // none, leaves both bounds empty.
            switch (filter.Values.Length)
            {
                case 1:
                    // The operator is cast through int to OperatorEnum so it can be matched
                    // against these cases. The greater-than operators fill the lower bound. The
                    // less-than operators and the days_less_ago and days_gr_ago operators fill the
                    // upper bound. Any other operator, such as equality, leaves both bounds empty.
                    switch ((OperatorEnum)(int)filter.Operator)
                    {
                        case OperatorEnum.GreaterThanOrEquals:
                        case OperatorEnum.GreaterThan:
                            // The text is read with GDate.Parse and then cast to GDateTime, rather
                            // than parsed as a GDateTime.
                            datum_od = (Telvovio.General.GDateTime)Telvovio.General.GDate.Parse(filter.Value);
                            break;
                        case OperatorEnum.EqualsOrLessThan:
                        case OperatorEnum.LessThan:
                        case OperatorEnum.days_less_ago:
                        case OperatorEnum.days_gr_ago:
                            datum_do = (Telvovio.General.GDateTime)Telvovio.General.GDate.Parse(filter.Value);
                            break;
                    }
                    break;
                // Values[0] becomes the lower bound and Values[1] the upper bound; their order is
                // taken as given.
                case 2: // between
                    datum_od = (Telvovio.General.GDateTime)Telvovio.General.GDate.Parse(filter.Values[0]);
                    datum_do = (Telvovio.General.GDateTime)Telvovio.General.GDate.Parse(filter.Values[1]);
                    break;
            }
        }

        /// <summary>
        /// Získá hodnoty od-do pro datetime filtr (0-9).
        /// </summary>
        /// <param name="filter">Filtr.</param>
        /// <param name="datum_od">Datum od.</param>
        /// <param name="datum_do">Datum do.</param>
        private void NaplnOdDo(Telvovio.General.GFilter<Telvovio.Evz.Interface.FilDokladyUchazeciEvz> filter, ref Telvovio.General.GDate datum_od, ref Telvovio.General.GDate datum_do)
        {
            // This is the GDate overload for FilDokladyUchazeciEvz filters and follows the same
            // rules as the GDateTime one above. Both bounds are reset, one value is split by
            // operator, and two values become the from and to dates.
            datum_od = new Telvovio.General.GDate();
            datum_do = new Telvovio.General.GDate();

            // Example: two values a and b give datum_od = a and datum_do = b. A single value with
            // LessThan gives only datum_do, and datum_od stays an empty GDate.
            switch (filter.Values.Length)
            {
                case 1:
                    switch ((OperatorEnum)(int)filter.Operator)
                    {
                        case OperatorEnum.GreaterThanOrEquals:
                        case OperatorEnum.GreaterThan:
                            datum_od = GDate.Parse(filter.Value);
                            break;
                        case OperatorEnum.EqualsOrLessThan:
                        case OperatorEnum.LessThan:
                        case OperatorEnum.days_less_ago:
                        case OperatorEnum.days_gr_ago:
                            datum_do = GDate.Parse(filter.Value);
                            break;
                    }
                    break;
                case 2: // between
                    datum_od = GDate.Parse(filter.Values[0]);
                    datum_do = GDate.Parse(filter.Values[1]);
                    break;
            }
        }
		/// <summary>
		/// Získá hodnoty od-do pro datetime filtr (0-9).
		/// </summary>
		/// <param name="filter">Filtr.</param>
		/// <param name="datum_od">Datum od.</param>
		/// <param name="datum_do">Datum do.</param>
		private void NaplnOdDo(Telvovio.General.GFilter<Telvovio.Evz.Interface.FilDokladyEvz> filter, ref Telvovio.General.GDateTime datum_od, ref Telvovio.General.GDateTime datum_do)
		{
			// Same logic as the FilDokladyUchazeciEvz overload, for FilDokladyEvz filters.
			// VytvorFiltrySeznamuDokladuAllEvz reaches it for p_evzsesu_dat_pre_nab, where it
			// supplies GDateTime bounds.
			datum_od = new Telvovio.General.GDateTime();
			datum_do = new Telvovio.General.GDateTime();

			switch (filter.Values.Length)
			{
				case 1:
					switch ((OperatorEnum)(int)filter.Operator)
					{
						case OperatorEnum.GreaterThanOrEquals:
						case OperatorEnum.GreaterThan:
							datum_od = (Telvovio.General.GDateTime)Telvovio.General.GDate.Parse(filter.Value);
							break;
						case OperatorEnum.EqualsOrLessThan:
						case OperatorEnum.LessThan:
						case OperatorEnum.days_less_ago:
						case OperatorEnum.days_gr_ago:
							datum_do = (Telvovio.General.GDateTime)Telvovio.General.GDate.Parse(filter.Value);
							break;
					}
					break;
				case 2: // between
					datum_od = (Telvovio.General.GDateTime)Telvovio.General.GDate.Parse(filter.Values[0]);
					datum_do = (Telvovio.General.GDateTime)Telvovio.General.GDate.Parse(filter.Values[1]);
					break;
			}
		}

        /// <summary>
        /// Získá hodnoty od-do pro datetime filtr (0-9).
        /// </summary>
        /// <param name="filter">Filtr.</param>
        /// <param name="datum_od">Datum od.</param>
        /// <param name="datum_do">Datum do.</param>
        private void NaplnOdDo(Telvovio.General.GFilter<Telvovio.Evz.Interface.FilDokladyEvz> filter, ref Telvovio.General.GDate datum_od, ref Telvovio.General.GDate datum_do)
        {
            // GDate overload for FilDokladyEvz filters. The date cases of VytvorFiltrySeznamuVZ
            // and VytvorFiltrySeznamuDokladuAllEvz call it, and they add a condition only when at
            // least one returned bound is not null.
            datum_od = new Telvovio.General.GDate();
            datum_do = new Telvovio.General.GDate();

            switch (filter.Values.Length)
            {
                case 1:
                    switch ((OperatorEnum)(int)filter.Operator)
                    {
                        case OperatorEnum.GreaterThanOrEquals:
                        case OperatorEnum.GreaterThan:
                            // Example: one value with GreaterThanOrEquals gives datum_od = the
                            // parsed date while datum_do stays an empty GDate, so the caller
                            // builds a lower-bound-only condition.
                            datum_od = GDate.Parse(filter.Value);
                            break;
                        case OperatorEnum.EqualsOrLessThan:
                        case OperatorEnum.LessThan:
                        case OperatorEnum.days_less_ago:
                        case OperatorEnum.days_gr_ago:
                            datum_do = GDate.Parse(filter.Value);
                            break;
                    }
                    break;
                case 2: // between
                    datum_od = GDate.Parse(filter.Values[0]);
                    datum_do = GDate.Parse(filter.Values[1]);
                    break;
            }
        }

        /// <summary>
        /// Získá hodnoty od-do pro string filtr (10-19).
        /// </summary>
        /// <param name="filter">Filtr.</param>
        /// <param name="str_od">Hodnota od.</param>
        /// <param name="str_do">Hodnota do.</param>
        private void NaplnOdDo(Telvovio.General.GFilter<Telvovio.Evz.Interface.FilDokladyEvz> filter, ref GString str_od, ref GString str_do, bool trim)
        {
            // String bounds start as empty text rather than null, so the callers test them with
            // IsNullOrEmpty instead of a null check.
            str_od = "";
            str_do = "";

            switch (filter.Values.Length)
            {
                case 1:
                    // The operator split matches the date overloads, including the two days
                    // operators that fill the upper bound.
                    switch ((OperatorEnum)(int)filter.Operator)
                    {
                        case OperatorEnum.GreaterThanOrEquals:
                        case OperatorEnum.GreaterThan:
                            str_od = GString.Parse(filter.Value);
                            break;
                        case OperatorEnum.EqualsOrLessThan:
                        case OperatorEnum.LessThan:
                        case OperatorEnum.days_less_ago:
                        case OperatorEnum.days_gr_ago:
                            str_do = GString.Parse(filter.Value);
                            break;
                    }
                    break;
                case 2: // between
                    str_od = GString.Parse(filter.Values[0]);
                    str_do = GString.Parse(filter.Values[1]);
                    break;
            }

            // Trimming runs after parsing and applies to both bounds, including one left empty.
            // Every caller in this class passes true.
            if (trim == true)
            {
                str_od = str_od.Trim();
                str_do = str_do.Trim();
            }
        }

        /// <summary>
        /// Získá hodnoty od-do pro decimal filtr (20-29).
        /// </summary>
        /// <param name="filter">Filtr.</param>
        /// <param name="dec_od">Hodnota od.</param>
        /// <param name="dec_do">Hodnota do.</param>
        private void NaplnOdDo(Telvovio.General.GFilter<Telvovio.Evz.Interface.FilDokladyEvz> filter, ref GDecimal dec_od, ref GDecimal dec_do)
        {
            // Decimal bounds start as null, and the callers test for that with != null before
            // adding a condition. A bound the filter does not set stays null.
            dec_od = null;
            dec_do = null;

            switch (filter.Values.Length)
            {
                case 1:
                    switch ((OperatorEnum)(int)filter.Operator)
                    {
                        case OperatorEnum.GreaterThanOrEquals:
                        case OperatorEnum.GreaterThan:
                            dec_od = GDecimal.Parse(filter.Value);
                            break;
                        case OperatorEnum.EqualsOrLessThan:
                        case OperatorEnum.LessThan:
                        case OperatorEnum.days_less_ago:
                        case OperatorEnum.days_gr_ago:
                            dec_do = GDecimal.Parse(filter.Value);
                            break;
                    }
                    break;
                // Example: Values {"100", "500"} gives dec_od = 100 and dec_do = 500. A single
                // value "100" with GreaterThan gives dec_od = 100 and dec_do = null.
                case 2: // between, not_between
                    dec_od = Telvovio.General.GDecimal.Parse(filter.Values[0]);
                    dec_do = Telvovio.General.GDecimal.Parse(filter.Values[1]);
                    break;
            }
        }

		/// <summary>
		/// Získá hodnoty od-do pro int16 filtr (20-29).
		/// </summary>
		/// <param name="filter">Filtr.</param>
		/// <param name="int_od">Hodnota od.</param>
		/// <param name="int_do">Hodnota do.</param>
		private void NaplnOdDo(Telvovio.General.GFilter<Telvovio.Evz.Interface.FilDokladyEvz> filter, ref Telvovio.General.GInt16 int_od, ref Telvovio.General.GInt16 int_do)
		{
			// GInt16 bounds also start as null, and the fin_fin case checks them with != null.
			int_od = null;
			int_do = null;

			switch (filter.Values.Length)
			{
				case 1:
					// This switch has no days_less_ago or days_gr_ago case, so with a single value
					// those operators leave both GInt16 bounds null.
					switch ((OperatorEnum)(int)filter.Operator)
					{
						case OperatorEnum.GreaterThanOrEquals:
						case OperatorEnum.GreaterThan:
							int_od = GInt16.Parse(filter.Value);
							break;
						case OperatorEnum.EqualsOrLessThan:
						case OperatorEnum.LessThan:
							int_do = GInt16.Parse(filter.Value);
							break;
					}
					break;
				case 2: // between, not_between
					// Both values are parsed as GInt16; the fin_rok_zal and fin_fin cases use this
					// overload.
					int_od = GInt16.Parse(filter.Values[0]);
					int_do = GInt16.Parse(filter.Values[1]);
					break;
			}
		}

        /// <summary>
        /// Přídá podmínku ve formátu
        /// Sl IN (SELECT DISTINCT Tabulka.SloupecVaz FROM TabulkaBez
        /// WHERE (Podminka))
        /// </summary>
        /// <param name="l_wb"></param>
        /// <param name="Tabulka"></param>
        /// <param name="Sloupec"></param>
        /// <param name="Podminka"></param>
        /// <param name="SloupecVaz"></param>
        /// <param name="TabulkaBez"></param>
        private void PridejPodminkuSl(Telvovio.General.ApplicationServer.GWhereBuilder l_wb, string Tabulka, string Sloupec, string Podminka,
            string SloupecVaz, string TabulkaBez)
        {
            // A null or empty condition adds nothing. Callers can therefore pass a condition that
            // may not have been built, as the p_ginsesu_* cases do when their value is empty.
            if (Podminka != null && Podminka != "")
            {
                Podminka = Podminka.Trim();
                // Example: Sloupec evzspri.ixs_pri, Tabulka vas.evzspid, TabulkaBez evzspid,
                // SloupecVaz ixs_pri and Podminka x = 1 produce ( evzspri.ixs_pri in ( select
                // distinct evzspid.ixs_pri from vas.evzspid evzspid WHERE ( x = 1 ))). TabulkaBez
                // serves both as the alias after the table name and as the qualifier of
                // SloupecVaz. Podminka goes in as raw SQL, so callers quote literals inside it
                // themselves with SqlText.
                l_wb.Add("( " + Sloupec + " in ( select distinct " + TabulkaBez + "." + SloupecVaz + " from " + Tabulka + " " + TabulkaBez
                    + " WHERE ( " + Podminka + " )))");
            }
        }

        /// <summary>
        /// Přídá podmínku pro práci s LIKE, automaticky dává znak '%'
        /// Zatím implementováno jen na jeden sloupec.
        /// </summary>
        /// <param name="l_wb"></param>
        /// <param name="Tabulka"></param>
        /// <param name="Sloupec"></param>
        /// <param name="Od"></param>
        private void PridejCharLike(Telvovio.General.ApplicationServer.GWhereBuilder l_wb, string Tabulka, string Sloupec, string Od)
        {
            Od = Od.Trim();
            if (Od != null && Od != "")
            {
                // The trimmed value is quoted with SqlText and followed by %, which makes a prefix
                // match. For example, Od abc on evzspid.ixp gives ( evzspid.ixp LIKE 'abc%').
                l_wb.Add("( " + Tabulka + "." + Sloupec + " LIKE '" + SqlText(Od) + "%')");
            }
        }

        /// <summary>
        /// Zdvojí apostrofy v hodnotě vkládané do textového literálu SQL.
        /// </summary>
        /// <param name="hodnota">Hodnota.</param>
        /// <returns>Text bezpečný pro vložení mezi apostrofy.</returns>
        private static string SqlText(object hodnota)
        {
            // Null becomes empty text. Otherwise each apostrophe in the ToString text is doubled,
            // so a'b becomes a''b and can sit between the apostrophes that callers place around
            // it. Other characters, including the LIKE wildcards % and _, pass through unchanged.
            return hodnota == null ? "" : hodnota.ToString().Replace("'", "''");
        }

		#region VytvorFiltrySeznamuVZ
		/// <summary>
		/// Builds the WHERE for the seznamvz list or, for any other typ, for the evzspri-based
		/// list. Filter cases add conditions to wb, and the evzsesu-related ones also add the same
		/// condition to wb06. After the loop, priz_cast, rho_akt and the s_vz status list become
		/// conditions, followed by scoping by typ and modes and then the nabedo block. The text
		/// goes into WhereSeznam, wb is applied to sb, and sb is returned.
		/// </summary>
		public Telvovio.General.ApplicationServer.GSelectBuilder VytvorFiltrySeznamuVZ(
			Evz.Typ_Seznam_Evzspid typ, App.GSelectBuilder sb, bool nabedo,
			params Telvovio.General.GFilter<Telvovio.Evz.Interface.FilDokladyEvz>[] filters)
		{
			App.GWhereBuilder wb = new App.GWhereBuilder();
            // Second builder that receives copies of the conditions on vas.evzsesu. It is never
            // passed to sb; its text is only saved as WhereSeznam06 at the end.
            App.GWhereBuilder wb06 = new App.GWhereBuilder();
			GDate vz_datum_od = new GDate();
			GDate vz_datum_do = new GDate();
            // Scratch values shared by many cases. NaplnOdDo or a Parse call overwrites them
            // before each use, so no value carries from one filter into the next.
            GString vz_ini_od = new GString("", 30);
            GString vz_ini_do = new GString("", 30);
            GDecimal c_od = new GDecimal();
			GDecimal c_do = new GDecimal();
			GInt16 fin_od = new GInt16();
			GInt16 fin_do = new GInt16();
            // Filled by the s_evzaaat_eva filter and read only in the nabedo block at the end.
            GString ixs_esu = new GString("", 12);
			// Holds a condition built in one step so the next step can wrap it in a subquery.
			string ret = "";
            bool is_front_end_filter = false;
            // -1 means no priz_cast filter was given; any other value becomes an equality
            // condition after the loop.
            GInt16 priz_cast = -1;     // Vlastnost: 7 <=> Příznak vlastnosti dokladu:      Dosud nezpracovaný (H), Pouze data (D), Kompletní data (X);
            // Collects the status codes chosen by the p_evzspri_priz_* flags as a comma list. It
            // starts with the opening bracket, so a length of 1 means nothing was chosen.
            string s_vz = "(";        // Vlastnost: 20 <=> Typ vz
            GString rho_akt = new GString("");      // Vlastnost: 35 <=> Aktuální funkce - Příznak vlastnosti dokladu: Pracovník současné funkce převzal doklad (P), Aktuální funkce doklad dosud nepřevzala (N)

			// Null entries are skipped. A GWhere is built from every other filter and added to wb
			// after the switch. Cases that build their own condition set where.Enabled to false.
			// The plain column cases leave it enabled and only set where.Column.
			foreach (Telvovio.General.GFilter<Telvovio.Evz.Interface.FilDokladyEvz> filter in filters)
            {
                if (filter != null)
                {
                    App.GWhere where = new App.GWhere(filter);

                    switch (filter.FilterId)
					{
						#region from seznamvzfrm
						case Evz.FilDokladyEvz.s_evzaaat_eva:
							// The value is only stored for the nabedo block; no condition is added
							// here.
							ixs_esu = (GString)filter.Value.ToString();
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_priz_cast:
							priz_cast = GInt16.Parse(filter.Value);
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.s_front_end_filter:
							// Decides after the loop whether the rho_akt function key is matched
							// through vas.wflhtop or directly against wflspid.ixs_fun_akt.
							is_front_end_filter = GBoolean.Parse(filter.Value);
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.s_wflspid_rho_akt:
							rho_akt = GString.Parse(filter.Value);
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_vas_wflspid_ixp:
							vz_ini_od = GString.Parse(filter.Value);
							// Contains-match on evzspid.ixp. It is wrapped so that only evzspri
							// rows whose ixs_pri has a matching evzspid row are kept.
							PridejPodminkuSl(wb, "vas.evzspid", "evzspri.ixs_pri", "evzspid.ixp LIKE '%" + SqlText(vz_ini_od.Trim()) + "%'",
                                "ixs_pri", "evzspid");
                            where.Enabled = false;
							break;

						case Evz.FilDokladyEvz.ac_poznamka:
							// PodmContLike builds the whole condition on evzspri.poznamka from the
							// operator and value. Because evzspri is already in the main query,
							// the condition goes straight into wb, and only when it is not empty.
							vz_ini_od = (GString) PapCommonObj.PodmContLike(@"evzspri", "poznamka", filter.Operator.ToString(), filter.Value.ToString());
                            if(!vz_ini_od.IsNullOrEmpty)
                            {
                                wb.Add(vz_ini_od);
                            }
                            where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.ac_wfldpoz_poznamka:
                			vz_ini_od = (GString) PapCommonObj.PodmContLike(@"wfldpoz", "poznamka", filter.Operator.ToString(), filter.Value.ToString());
                            if(!vz_ini_od.IsNullOrEmpty)
                            {
                                // The wfldpoz condition is wrapped as evzspri.ixs_pri in (select
                                // distinct wfldpoz.ixp from vas.wfldpoz wfldpoz where ...), so
                                // ixs_pri is compared with wfldpoz.ixp.
                                PridejPodminkuSl(wb, @"vas.wfldpoz", "evzspri.ixs_pri", vz_ini_od, "ixp", "wfldpoz");
                            }
                            where.Enabled = false;
                            break;
                        case Evz.FilDokladyEvz.ac_evzspid_popis:
                			vz_ini_od = (GString) PapCommonObj.PodmContLike(@"evzspid", "popis", filter.Operator.ToString(), filter.Value.ToString());
                            if(!vz_ini_od.IsNullOrEmpty)
                            {
                                PridejPodminkuSl(wb, @"vas.evzspid", "evzspri.ixs_pri", vz_ini_od, "ixs_pri", "evzspid");
                            }
                            where.Enabled = false;
                            break;
                        case Evz.FilDokladyEvz.ac_wfldpoz_poz_pozn:
                			// Unlike ac_wfldpoz_poznamka, this matches the notes through evzspid.
                			// A nested subquery finds evzspid rows whose ixp has a matching
                			// wfldpoz note, and the outer subquery maps them back to
                			// evzspri.ixs_pri.
                			vz_ini_od = (GString) PapCommonObj.PodmContLike(@"wfldpoz", "poznamka", filter.Operator.ToString(), filter.Value.ToString());
                            if(!vz_ini_od.IsNullOrEmpty)
                            {
                                PridejPodminkuSl(wb, @"vas.evzspid", "evzspri.ixs_pri", " evzspid.ixp IN(SELECT DISTINCT wfldpoz.ixp FROM vas.wfldpoz wfldpoz WHERE " + vz_ini_od + ")" 
                                    , "ixs_pri", "evzspid");
                            }
                            where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.fin_rok_zal:
							// fin_rok_zal becomes a range on evzspri.rok_zal, which PripojPodminku
							// adds to wb.
							NaplnOdDo(filter, ref fin_od, ref fin_do);
							if (!fin_od.IsNull || !fin_do.IsNull)
							{
                                PripojPodminku(wb, "evzspri.rok_zal", fin_od, fin_do);
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.fin_fin:
							// fin_fin maps its two bounds onto two columns. evzspri.fin_od is
							// compared with OperatorEnum.GreaterThan against the lower bound, and
							// evzspri.fin_do with OperatorEnum.LessThan against the upper bound,
							// whatever the filter's own operator was.
							NaplnOdDo(filter, ref fin_od, ref fin_do);
							if (fin_od != null)
							{
								wb.Add("evzspri.fin_od", OperatorEnum.GreaterThan, fin_od);
							}
							if (fin_do != null)
							{
								wb.Add("evzspri.fin_do", OperatorEnum.LessThan, fin_do);
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_ac_ver_zak:
							// String range on evzspri.ac_ver_zak. The bounds are trimmed, and if
							// both end up empty nothing is added.
							NaplnOdDo(filter, ref vz_ini_od, ref vz_ini_do, true);
							if (!vz_ini_od.IsNullOrEmpty || !vz_ini_do.IsNullOrEmpty)
							{
                                PripojPodminku(wb, "evzspri.ac_ver_zak", vz_ini_od, vz_ini_do);
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_ac_ag:
							NaplnOdDo(filter, ref vz_ini_od, ref vz_ini_do, true);
							if (!vz_ini_od.IsNullOrEmpty || !vz_ini_do.IsNullOrEmpty)
							{
                                PripojPodminku(wb, "evzspri.ac_ag", vz_ini_od, vz_ini_do);
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_cj_vz:
							NaplnOdDo(filter, ref vz_ini_od, ref vz_ini_do, true);
							if (!vz_ini_od.IsNullOrEmpty || !vz_ini_do.IsNullOrEmpty)
							{
                                PripojPodminku(wb, "evzspri.cj_vz", vz_ini_od, vz_ini_do);
							}
							where.Enabled = false;
							break;
                        case Evz.FilDokladyEvz.p_evzspid_cj_vz:
                            // The range is on evzspid.cj_vz, so PripojPodminku gets a null builder
                            // and its returned text is wrapped by PridejPodminkuSl. Only evzspri
                            // rows with a matching evzspid row are kept.
                            NaplnOdDo(filter, ref vz_ini_od, ref vz_ini_do, true);
                            if (!vz_ini_od.IsNullOrEmpty || !vz_ini_do.IsNullOrEmpty)
                            {
                                ret = PripojPodminku(null, "evzspid.cj_vz", vz_ini_od, vz_ini_do);
                                PridejPodminkuSl(wb, "vas.evzspid", "evzspri.ixs_pri", ret, "ixs_pri", "evzspid");
                            }
                            where.Enabled = false;
                            break;
                        case Evz.FilDokladyEvz.p_ginsesu_ico:
                            vz_ini_od = GString.Parse(filter.Value);
                            if (!vz_ini_od.IsNullOrEmpty)
                            {
                                // The ico match is nested twice. The inner text picks evzsesu rows
                                // whose ixs_esu belongs to a matching ginsesu row, and
                                // PridejPodminkuSl then keeps evzspri rows that have such an
                                // evzsesu row. An empty value sets ret to empty, so both
                                // PridejPodminkuSl calls add nothing.
                                ret = " ixs_esu IN (SELECT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE ico LIKE '%" + SqlText(vz_ini_od.Trim()) + "%' ) ";
                            }
                            else
                            {
                                ret = "";
                            }
                            // The same condition goes into wb for the query and into wb06 for
                            // WhereSeznam06.
                            PridejPodminkuSl(wb, "vas.evzsesu", "evzspri.ixs_pri", ret, "ixs_pri", "evzsesu");
                            PridejPodminkuSl(wb06, "vas.evzsesu", "evzspri.ixs_pri", ret, "ixs_pri", "evzsesu");

                            where.Enabled = false;
                            break;
                        case Evz.FilDokladyEvz.p_ginsesu_dic:
                            vz_ini_od = GString.Parse(filter.Value);
                            if (!vz_ini_od.IsNullOrEmpty)
                            {
                                // Same two-level shape as the ico case, matching ginsesu.dic
                                // instead.
                                ret = " ixs_esu IN (SELECT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE dic LIKE '%" + SqlText(vz_ini_od.Trim()) + "%' ) ";
                            }
                            else
                            {
                                ret = "";
                            }
                            PridejPodminkuSl(wb, "vas.evzsesu", "evzspri.ixs_pri", ret, "ixs_pri", "evzsesu");
                            PridejPodminkuSl(wb06, "vas.evzsesu", "evzspri.ixs_pri", ret, "ixs_pri", "evzsesu");
                            where.Enabled = false;
                            break;
                        case Evz.FilDokladyEvz.p_ginsesu_rc:
                            vz_ini_od = GString.Parse(filter.Value);
                            if (!vz_ini_od.IsNullOrEmpty)
                            {
                                // Same two-level shape as the ico case, matching ginsesu.rc.
                                ret = " ixs_esu IN (SELECT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE rc LIKE '%" + SqlText(vz_ini_od.Trim()) + "%' ) ";
                            }
                            else
                            {
                                ret = "";
                            }
                            PridejPodminkuSl(wb, "vas.evzsesu", "evzspri.ixs_pri", ret, "ixs_pri", "evzsesu");
                            PridejPodminkuSl(wb06, "vas.evzsesu", "evzspri.ixs_pri", ret, "ixs_pri", "evzsesu");
                            where.Enabled = false;
                            break;
                        case Evz.FilDokladyEvz.p_evzsesu_pr_forma:
                            vz_ini_od = GString.Parse(filter.Value);
                            if (!vz_ini_od.IsNullOrEmpty)
                            {
                                // pr_forma is a column of evzsesu itself, so one subquery level is
                                // enough.
                                PridejPodminkuSl(wb, "vas.evzsesu", "evzspri.ixs_pri", "evzsesu.pr_forma LIKE '%" + SqlText(vz_ini_od.Trim()) + "%'", "ixs_pri", "evzsesu");
                                PridejPodminkuSl(wb06, "vas.evzsesu", "evzspri.ixs_pri", "evzsesu.pr_forma LIKE '%" + SqlText(vz_ini_od.Trim()) + "%'", "ixs_pri", "evzsesu");
                            }
                            where.Enabled = false;
                            break;
                        case Evz.FilDokladyEvz.ac_ginsesu_esu_txt:
                            // PodmContLike builds the esu_txt condition against the alias ginsesu.
                            // That condition is then nested inside the ginsesu and evzsesu
                            // subqueries, as in the ico case.
                            vz_ini_od = (GString) PapCommonObj.PodmContLike(@"ginsesu", "esu_txt", filter.Operator.ToString(), filter.Value.ToString());
                            if(!vz_ini_od.IsNullOrEmpty)
                            {
                                PridejPodminkuSl(wb, "vas.evzsesu", "evzspri.ixs_pri", " ixs_esu IN(SELECT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE " + vz_ini_od.Trim() + ") ",
                                    "ixs_pri", "evzsesu");
                                PridejPodminkuSl(wb06, "vas.evzsesu", "evzspri.ixs_pri", " ixs_esu IN(SELECT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE " + vz_ini_od.Trim() + ") ",
                                    "ixs_pri", "evzsesu");
                            }
							where.Enabled = false;
							break;

						case Evz.FilDokladyEvz.p_evzspri_nazev:
							// The name condition is on evzspri and is added directly when it is
							// not empty.
							vz_ini_od = (GString) PapCommonObj.PodmContLike(@"evzspri", "nazev", filter.Operator.ToString(), filter.Value.ToString());
                            if(!vz_ini_od.IsNullOrEmpty)
                            {
                                wb.Add(vz_ini_od);
                            }
                            where.Enabled = false;
							break;
						
						case Evz.FilDokladyEvz.p_evzspri_priz_zad:
							// Each status flag that parses as true appends its code and a comma to
							// s_vz; a false flag adds nothing. In the order of these cases the
							// codes are 0, 10, 20, 30, 35, 40, 50, 60, 80 and 90.
							if (GBoolean.Parse(filter.Value) == true)
							{
								s_vz += "0,";
							}
							where.Enabled = false;                            
                            break;
						case Evz.FilDokladyEvz.p_evzspri_priz_sml:
							if (GBoolean.Parse(filter.Value) == true)
							{
                                s_vz += "10,";
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_priz_kos:
							if (GBoolean.Parse(filter.Value) == true)
							{
								s_vz += "20,";
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_priz_real:
							if (GBoolean.Parse(filter.Value) == true)
							{
								s_vz += "30,";
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_priz_s35:
							if (GBoolean.Parse(filter.Value) == true)
							{
								s_vz += "35,";
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_priz_s40:
							if (GBoolean.Parse(filter.Value) == true)
							{
								s_vz += "40,";
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_priz_dokonceno:
							if (GBoolean.Parse(filter.Value) == true)
							{
                                s_vz += "50,";
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_priz_s60:
							if (GBoolean.Parse(filter.Value) == true)
							{
								s_vz += "60,";
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_priz_uzavren:
							if (GBoolean.Parse(filter.Value) == true)
							{
								s_vz += "80,";
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_priz_odlozen:
							if (GBoolean.Parse(filter.Value) == true)
							{
								s_vz += "90,";
							}
							where.Enabled = false;
							break;
                        case Evz.FilDokladyEvz.evz_typ:
						case Evz.FilDokladyEvz.evz_evz:
						case Evz.FilDokladyEvz.evz_cast:
						case Evz.FilDokladyEvz.evz_stav:
						case Evz.FilDokladyEvz.evz_odr:
						case Evz.FilDokladyEvz.evz_rezim:
						case Evz.FilDokladyEvz.evz_storno:
                        case Evz.FilDokladyEvz.evz_urg:
                        case Evz.FilDokladyEvz.evz_typ_dp:
                        case Evz.FilDokladyEvz.av_odesl_mezi:
                        case Evz.FilDokladyEvz.avz_zpozd_esu:
                        case Evz.FilDokladyEvz.pos_s_dgr:
                        case Evz.FilDokladyEvz.pos_priz_vlastni:
                        case Evz.FilDokladyEvz.pos_c_ps:
                            where.Column = "evzspri." + filter.FilterId;
							break;
						case Evz.FilDokladyEvz.p_evzspri_c:
							// Decimal range on evzspri.c. Bounds come back null when not set,
							// which is what the != null test checks.
							NaplnOdDo(filter, ref c_od, ref c_do);
							if (c_od != null || c_do != null)
							{
                                PripojPodminku(wb, "evzspri.c", c_od, c_do);
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_c_plan:
							NaplnOdDo(filter, ref c_od, ref c_do);
							if (c_od != null || c_do != null)
							{
                                PripojPodminku(wb, "evzspri.c_plan", c_od, c_do);
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_c_sch:
							NaplnOdDo(filter, ref c_od, ref c_do);
							if (c_od != null || c_do != null)
							{
                                PripojPodminku(wb, "evzspri.c_sch", c_od, c_do);
							}
							where.Enabled = false;
							break;
                        case Evz.FilDokladyEvz.p_c_ps:
                            NaplnOdDo(filter, ref c_od, ref c_do);
                            if (c_od != null || c_do != null)
                            {
                                PripojPodminku(wb, "evzspri.c_ps", c_od, c_do);
                            }
                            where.Enabled = false;
                            break;

                        case Evz.FilDokladyEvz.p_evzspri_dat_pri:
							// All evzspri date ranges follow one pattern. The bounds are parsed,
							// and if at least one is set, PripojPodminku adds the range on the
							// named column to wb.
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
							if (!vz_datum_od.IsNull    || !vz_datum_do.IsNull)
							{
                                PripojPodminku(wb, "evzspri.dat_pri", vz_datum_od, vz_datum_do);
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_dat_zvz:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
							if (!vz_datum_od.IsNull || !vz_datum_do.IsNull)
							{
                                PripojPodminku(wb, "evzspri.dat_zvz", vz_datum_od, vz_datum_do);
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_dat_zad_p:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
							if (!vz_datum_od.IsNull || !vz_datum_do.IsNull)
							{
                                PripojPodminku(wb, "evzspri.dat_zad_p", vz_datum_od, vz_datum_do);
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_dat_zad_s:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
							if (!vz_datum_od.IsNull || !vz_datum_do.IsNull)
							{
                                PripojPodminku(wb, "evzspri.dat_zad_s", vz_datum_od, vz_datum_do);
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_dat_sml_p:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
							if (!vz_datum_od.IsNull    || !vz_datum_do.IsNull)
							{
                                PripojPodminku(wb, "evzspri.dat_sml_p", vz_datum_od, vz_datum_do);
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_dat_sml_s:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
                            if (!vz_datum_od.IsNull || !vz_datum_do.IsNull)
                            {
                                PripojPodminku(wb, "evzspri.dat_sml_s", vz_datum_od, vz_datum_do);
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_dat_kos_p:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
							if (!vz_datum_od.IsNull || !vz_datum_do.IsNull)
							{
                                PripojPodminku(wb, "evzspri.dat_kos_p", vz_datum_od, vz_datum_do);
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_dat_kos_s:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
							if (!vz_datum_od.IsNull || !vz_datum_do.IsNull)
							{
                                PripojPodminku(wb, "evzspri.dat_kos_s", vz_datum_od, vz_datum_do);
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_dat_real_p:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
							if (!vz_datum_od.IsNull || !vz_datum_do.IsNull)
							{
                                PripojPodminku(wb, "evzspri.dat_real_p", vz_datum_od, vz_datum_do);
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_dat_real_s:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
							if (!vz_datum_od.IsNull || !vz_datum_do.IsNull)
							{
                                PripojPodminku(wb, "evzspri.dat_real_s", vz_datum_od, vz_datum_do);
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_dat_uza_p:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
							if (!vz_datum_od.IsNull || !vz_datum_do.IsNull)
							{
                                PripojPodminku(wb, "evzspri.dat_uza_p", vz_datum_od, vz_datum_do);
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_dat_uza_s:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
							if (!vz_datum_od.IsNull || !vz_datum_do.IsNull)
							{
                                PripojPodminku(wb, "evzspri.dat_uza_s", vz_datum_od, vz_datum_do);
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzsesu_dat_pre_nab:
							// The evzsesu dates are not on the main rows. PripojPodminku is
							// therefore called with a null builder to get the text, which is
							// wrapped into an evzsesu subquery and added to both wb and wb06.
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
							if (!vz_datum_od.IsNull || !vz_datum_do.IsNull)
							{
                                ret = PripojPodminku(null, "evzsesu.dat_pre_nab", vz_datum_od, vz_datum_do);
                                PridejPodminkuSl(wb, "vas.evzsesu", "evzspri.ixs_pri", ret, "ixs_pri", "evzsesu");
                                PridejPodminkuSl(wb06, "vas.evzsesu", "evzspri.ixs_pri", ret, "ixs_pri", "evzsesu");
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzsesu_dat_jis:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
							if (!vz_datum_od.IsNull || !vz_datum_do.IsNull)
							{
                                ret = PripojPodminku(null, "evzsesu.dat_jis", vz_datum_od, vz_datum_do);
                                PridejPodminkuSl(wb, "vas.evzsesu", "evzspri.ixs_pri", ret, "ixs_pri", "evzsesu");
                                PridejPodminkuSl(wb06, "vas.evzsesu", "evzspri.ixs_pri", ret, "ixs_pri", "evzsesu");
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzsesu_dat_vyz:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
							if (!vz_datum_od.IsNull || !vz_datum_do.IsNull)
							{
                                ret = PripojPodminku(null, "evzsesu.dat_vyz", vz_datum_od, vz_datum_do);
                                PridejPodminkuSl(wb, "vas.evzsesu", "evzspri.ixs_pri", ret, "ixs_pri", "evzsesu");
                                PridejPodminkuSl(wb06, "vas.evzsesu", "evzspri.ixs_pri", ret, "ixs_pri", "evzsesu");
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzsesu_c_nav_od:
							// p_evzsesu_c_nav_od and p_evzsesu_c_nav_do both build a range on
							// evzsesu.c_nav from their own values, and each filter given adds its
							// own subquery.
							NaplnOdDo(filter, ref c_od, ref c_do);
							if (c_od!= null || c_do != null)
							{
                                ret = PripojPodminku(null, "evzsesu.c_nav", c_od, c_do);
                                PridejPodminkuSl(wb, "vas.evzsesu", "evzspri.ixs_pri", ret, "ixs_pri", "evzsesu");
                                PridejPodminkuSl(wb06, "vas.evzsesu", "evzspri.ixs_pri", ret, "ixs_pri", "evzsesu");
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzsesu_c_nav_do:
							NaplnOdDo(filter, ref c_od, ref c_do);
							if (c_od != null || c_do != null)
							{
                                ret = PripojPodminku(null, "evzsesu.c_nav", c_od, c_do);
                                PridejPodminkuSl(wb, "vas.evzsesu", "evzspri.ixs_pri", ret, "ixs_pri", "evzsesu");
                                PridejPodminkuSl(wb06, "vas.evzsesu", "evzspri.ixs_pri", ret, "ixs_pri", "evzsesu");
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzsesu_misto_pod:
							// The trimmed value is matched as a substring of evzsesu.misto_pod, in
							// both wb and wb06.
							vz_ini_od = GString.Parse(filter.Value);
                            PridejPodminkuSl(wb, "vas.evzsesu", "evzspri.ixs_pri", "evzsesu.misto_pod LIKE '%" + SqlText(vz_ini_od.Trim()) + "%'",
                                "ixs_pri", "evzsesu");
                            PridejPodminkuSl(wb06, "vas.evzsesu", "evzspri.ixs_pri", "evzsesu.misto_pod LIKE '%" + SqlText(vz_ini_od.Trim()) + "%'",
                                "ixs_pri", "evzsesu");
                            where.Enabled = false;
                            break;
						case Evz.FilDokladyEvz.p_evzsesu_vs_dzd:
							vz_ini_od = GString.Parse(filter.Value);
                            PridejPodminkuSl(wb, "vas.evzsesu", "evzspri.ixs_pri", "evzsesu.vs_dzd LIKE '%" + SqlText(vz_ini_od.Trim()) + "%'",
                                "ixs_pri", "evzsesu");
                            PridejPodminkuSl(wb06, "vas.evzsesu", "evzspri.ixs_pri", "evzsesu.vs_dzd LIKE '%" + SqlText(vz_ini_od.Trim()) + "%'",
                                "ixs_pri", "evzsesu");
							where.Enabled = false;
                            break;
						case Evz.FilDokladyEvz.p_evzsesu_ss_dzd:
							vz_ini_od = GString.Parse(filter.Value);
                            PridejPodminkuSl(wb, "vas.evzsesu", "evzspri.ixs_pri", "evzsesu.ss_dzd LIKE '%" + SqlText(vz_ini_od.Trim()) + "%'",
                                "ixs_pri", "evzsesu");
                            PridejPodminkuSl(wb06, "vas.evzsesu", "evzspri.ixs_pri", "evzsesu.ss_dzd LIKE '%" + SqlText(vz_ini_od.Trim()) + "%'",
                                "ixs_pri", "evzsesu");
							where.Enabled = false;
                            break;
						case Evz.FilDokladyEvz.p_cfu:
                            // The filter is cast to GDtoArrayFilter and its Dtos to GPapCfuDto[].
                            // DoplnCfuFiltr receives them with false here, while
                            // VytvorFiltrySeznamuDokladuAllEvz passes true.
                            DoplnCfuFiltr(wb, (filter as GDtoArrayFilter<Evz.FilDokladyEvz>).Dtos as GPapCfuDto[], false);
                            where.Enabled = false;
							break;
                        case Evz.FilDokladyEvz.avz_vlast:
							// This case adds nothing to wb itself. AddVlastnostiFiltr works on sb
							// with evzspri.ixs_pri as the key column, and where is left enabled
							// and still added to wb after the switch.
							Gin.GGinVlastnostiFilterDto[] dtovlast = (filter as GDtoArrayFilter<Evz.FilDokladyEvz>).Dtos as Gin.GGinVlastnostiFilterDto[];
							Telvovio.Gin.Server.GGinVlastnostiExtensions.AddVlastnostiFiltr(sb, "evzspri.ixs_pri", dtovlast);
                            break;
                        #endregion
						#region from seznamvzfrm
						case Evz.FilDokladyEvz.s_evzspri_s_pokyn_zmen:
							where.Enabled = false;
							// When the flag is true, two conditions are added. One keeps evzspri
							// rows that have no evzspol row, and the other keeps rows whose
							// ixp_den belongs to year EkoParams.Rok in vas.evzsden. A false flag
							// adds nothing.
							if (GBoolean.Parse(filter.Value) == true)
							{
								wb.Add(" evzspri.ixs_pri not in ( select distinct ixs_pri from vas.evzspol)"); //Pokyn zpracován
								wb.Add(" evzspri.ixp_den in (Select ixp_den from vas.evzsden where rok = " + EkoParams.Rok + ")");
							}
							break;
                        case Evz.FilDokladyEvz.av_zadost_sml:
							where.Enabled = false;
							if (GBoolean.Parse(filter.Value) == true)
							{
								// Keeps evzspri rows that have an evzaaat row in year
								// EkoParams.Rok with c_sml = 0. The av_zadost_kos case below does
								// the same on c_fak.
								wb.Add(" evzspri.ixs_pri in ( select distinct ixs_pri from vas.evzaaat" +
									" where c_sml = 0 and rok = " + EkoParams.Rok + ")"); //Zajem o SML

							}
							break;
						case Evz.FilDokladyEvz.av_zadost_kos:
							where.Enabled = false;
							if (GBoolean.Parse(filter.Value) == true)
							{
								wb.Add(" evzspri.ixs_pri in ( select distinct ixs_pri from vas.evzaaat" +
									" where c_fak = 0 and rok = " + EkoParams.Rok + ")"); //Zajem o KOS
							}
							break;
                        #endregion
                        // Filter ids not listed here are ignored, because their GWhere is
                        // disabled.
                        default:
							where.Enabled = false;
							break;
					}
					// Every non-null filter's GWhere is added here, whether enabled or not.
					wb.Add(where);
				}
			}


			// priz_cast is written into the text as a number. The -1 default means no filter set
			// it.
			if (priz_cast != -1)
			{
				wb.Add("evzspri.priz_cast = " + priz_cast);
			}

            // A function key from s_wflspid_rho_akt is matched in one of two ways. With the
            // front-end flag it goes through wflhtop.ixs_fun_cil mapped onto evzspri.ixs_pri.
            // Otherwise it is compared directly with wflspid.ixs_fun_akt, a table the scoping
            // below joins in both typ branches.
            if (!rho_akt.IsNullOrEmpty)
            {
                if (is_front_end_filter)
                    PridejPodminkuSl(wb, "vas.wflhtop", "evzspri.ixs_pri", " wflhtop.ixs_fun_cil = '" + SqlText(rho_akt.Trim()) + "'", "ixp", "wflhtop");
                else
                    wb.Add("wflspid.ixs_fun_akt = '" + SqlText(rho_akt) + "'");
            }

            // Example: priz_zad and priz_kos true give s_vz = "(0,20,". Dropping the last
            // character and adding ")" gives evzspri.s_vz in (0,20). With no flag set, s_vz is
            // still "(" and nothing is added.
            if (s_vz.Length > 1)
            {
                s_vz = s_vz.Substring(0, s_vz.Length - 1) + ")";
                wb.Add("evzspri.s_vz in " + s_vz);
            }

            System.Text.StringBuilder Where = new System.Text.StringBuilder();
			System.Text.StringBuilder Where06 = new System.Text.StringBuilder();

            // For the seznamvz list, the scoping is written against evzspid joined to wflspid,
            // together with the EkoParams Ico and Ucs values.
            if (typ == Evz.Typ_Seznam_Evzspid.seznamvz)
            {
                Where.Append("evzspid.ixp = wflspid.ixp");
                Where.Append(" AND evzspid.ico = '" + EkoParams.Ico + "' AND evzspid.ucs = '" + EkoParams.Ucs + "'");

                // RezimProvozu 10 limits rows to PapServer.Realizator. RezimProvozu 20 adds the
                // same limit plus the session's IxsFun as ixs_fun_komp. Any other value adds
                // neither.
                if (PapServer.RezimProvozu == GInt16.Parse((short)10))
                {
                    Where.Append(" AND evzspid.cis_real = '" + PapServer.Realizator + "'");
                }
                if (PapServer.RezimProvozu == GInt16.Parse((short)20))
                {
                    Where.Append(" AND evzspid.cis_real = '" + PapServer.Realizator + "' AND evzspid.ixs_fun_komp = '" + SessionInfo.IxsFun + "'");
                }

                // EkoXxxRezimKni 0 fixes ixp_den to EkoParams.IxpDen. EkoXxxRezimKni 10 instead
                // joins through evzspac and rfu and requires the session's IxsFun with subrada 1
                // and aktivita 100. When EkoXxxRezimKniVa is also 20, rfu.ixp_den is limited to
                // the evzsden rows of EkoParams.Rok.
                if (PapServer.EkoXxxRezimKni == GInt16.Parse((short)0))
                {
                    Where.Append(" AND evzspid.ixp_den = '" + EkoParams.IxpDen + "'");
                }
                else if (PapServer.EkoXxxRezimKni == GInt16.Parse((short)10))
                {
                    Where.Append(" AND evzspid.ixs_pri = evzspac.ixp");
                    Where.Append(" AND evzspid.ixp_den = evzspac.ixp_den");
                    Where.Append(" AND rfu.ixp_den = evzspac.ixp_den");
                    Where.Append(" AND rfu.ixs_fun = '" + SessionInfo.IxsFun + "' and rfu.subrada = 1 and rfu.aktivita = 100");

                    if (PapServer.EkoXxxRezimKniVa == GInt16.Parse((short)20))
                    {
                        Where.Append(" AND rfu.ixp_den IN (select sden.ixp_den FROM XYZ.evzsden sden WHERE sden.rok = " + EkoParams.Rok + ")");
                    }
                }
                // The whole scoping text is added as one condition.
                wb.Add(Where.ToString());
            }
            else
            {
                // Other list types scope through evzspri joined to evzspac and wflspid. The extra
                // ixp_den or s_dgr rules depend on PapServer.TypOkna being 12121 or 12159; any
                // other TypOkna adds none of them.
                Where.Append(" evzspri.ixs_pri = evzspac.ixp " +
                             " AND evzspri.ixs_pri = wflspid.ixp");
                if (PapServer.TypOkna == GInt16.Parse((short)12121))
                {
                    if (PapServer.EkoXxxRezimKni == GInt16.Parse((short)0))
                    {

                        Where.Append(" AND evzspac.ixp_den = '" + EkoParams.IxpDen + "' " +
                                     " AND evzspri.ixp_den = evzspac.ixp_den ");

                        Where06.Append("AND evzspri.ixp_den = '" + EkoParams.IxpDen + "' ");
                    }
                    else if (PapServer.EkoXxxRezimKni == GInt16.Parse((short)10))
                    {
                        Where.Append(" AND rfu.ixp_den = evzspac.ixp_den");
                        Where.Append(" AND rfu.ixs_fun = '" + SessionInfo.IxsFun + "' and rfu.subrada = 1 and rfu.aktivita = 100");

                        if (PapServer.EkoXxxRezimKniVa == GInt16.Parse((short)20))
                        {
                            Where.Append(" AND rfu.ixp_den IN (select sden.ixp_den FROM XYZ.evzsden sden WHERE sden.rok = " + EkoParams.Rok + ")");
                        }
                    }
                }
                else if (PapServer.TypOkna == GInt16.Parse((short)12159))
                {
                    // For TypOkna 12159, rows with s_dgr 50, 80 or 90 are left out, and ixp_den is
                    // only matched to evzspac, with no IxpDen or year limit.
                    Where.Append(" AND evzspri.s_dgr NOT IN ( 50, 80, 90 ) AND evzspri.ixp_den = evzspac.ixp_den ");
                    Where06.Append(" AND evzspri.s_dgr NOT IN ( 50, 80, 90 )");
                }

                Where.Append(" AND evzspri.ico = '" + EkoParams.Ico + "' AND evzspri.ucs = '" + EkoParams.Ucs + "'");
                Where06.Append(" AND evzspri.ico = '" + EkoParams.Ico + "' AND evzspri.ucs = '" + EkoParams.Ucs + "'");

                if (PapServer.RezimProvozu == GInt16.Parse((short)10))
                {
                    Where.Append(" AND evzspri.cis_real = '" + PapServer.Realizator + "'");
                    Where06.Append(" AND evzspri.cis_real = '" + PapServer.Realizator + "'");
                }
                if (PapServer.RezimProvozu == GInt16.Parse((short)20))
                {
                    Where.Append(" AND evzspri.cis_real = '" + PapServer.Realizator + "' AND evzspri.ixs_fun_komp = '" + SessionInfo.IxsFun + "'");
                    Where06.Append(" AND evzspri.cis_real = '" + PapServer.Realizator + "' AND evzspri.ixs_fun_komp = '" + SessionInfo.IxsFun + "'");
                }
                // Every vas. prefix is removed from this scoping text, and then XYZ. is turned
                // into vas. The order matters: with the two calls swapped, the prefix just created
                // would be stripped again.
                Where.Replace("vas.", "");
                Where.Replace("XYZ.", "vas.");
                // PapServer.Pozn, trimmed, goes in front of the scoping text. It is joined with
                // AND only when it is not empty.
                ret = PapServer.Pozn.Trim().IsNullOrEmpty ? "" : " AND ";

                string SeznamVzVcetneFiltru = PapServer.Pozn.Trim() + ret + Where.ToString();
                WhereSeznam = (GString)SeznamVzVcetneFiltru;

                wb.Add(SeznamVzVcetneFiltru);
            }

            // With nabedo, the query also joins evzsesu, ginsesu and ginszmp. It keeps rows with
            // priz_nabedo = 1 and limits evzsesu to the ixs_esu stored from the s_evzaaat_eva
            // filter, quoted with SqlText.
            if (nabedo)
            {
                wb.Add("evzspri.priz_nabedo = 1");
                wb.Add("evzspri.ixs_pri = evzsesu.ixs_pri");
                wb.Add("evzsesu.ixs_esu = '" + SqlText(ixs_esu.ToString().Trim()) + "'");
                wb.Add("evzsesu.ixs_esu = ginsesu.ixs_esu AND evzsesu.zmenu_prov = ginszmp.ixs_zmp");
            }

            // WhereSeznam holds the full wb text and WhereSeznam06 the evzsesu-only text. Only wb
            // is applied to sb.
            this.WhereSeznam = GString.Parse(wb.ToString());
            this.WhereSeznam06 = GString.Parse(wb06.ToString());
            sb.Where(wb);
			return sb;
		}
		#endregion


		#region VytvorFiltrySeznamuDokladuAllEvz

        /// <summary>
        /// Builds the WHERE for the list of all EVZ documents, keyed on evzspid rows joined to
        /// their evzspri through ixs_pri. Most evzspri, evzsesu and ginsesu filters are collected
        /// as AND-terminated pieces in Where_Posi, Where_Sesu and Where_Ginsesu, and each buffer
        /// becomes a single IN subquery after the loop. doplnit is written only when an
        /// s_smlsiab_siat filter is present. Scoping follows, and the text is stored in
        /// WhereSeznamAllDok.
        /// </summary>
        public Telvovio.General.ApplicationServer.GSelectBuilder VytvorFiltrySeznamuDokladuAllEvz(ref bool doplnit, App.GSelectBuilder sb,
            params GFilter<Evz.FilDokladyEvz>[] filters)
         {
			App.GWhereBuilder wb = new App.GWhereBuilder();
			GDate vz_datum_od = new GDate();
			GDate vz_datum_do = new GDate();
			GDateTime pos_datum_od = new GDateTime();
			GDateTime pos_datum_do = new GDateTime();
            GString vz_ini_od = new GString("", 30);
            GString vz_ini_do = new GString("", 30);
            GDecimal c_od = new GDecimal();
			GDecimal c_do = new GDecimal();
			GInt16 fin_od = new GInt16();
			GInt16 fin_do = new GInt16();
            bool is_front_end_filter = false;
            GString rho_akt = new GString("");      // Vlastnost: 35 <=> Aktuální funkce - Příznak vlastnosti dokladu: Pracovník současné funkce převzal doklad (P), Aktuální funkce doklad dosud nepřevzala (N)
            // Each buffer receives conditions ending in AND and a space. After the loop, the last
            // four characters are cut and the rest goes into one subquery on evzspri, evzsesu or
            // ginsesu.
            System.Text.StringBuilder Where_Posi = new System.Text.StringBuilder();
            System.Text.StringBuilder Where_Sesu = new System.Text.StringBuilder();
            System.Text.StringBuilder Where_Ginsesu = new System.Text.StringBuilder();
            string s_vz = "(";
            string ret = "";

			foreach (Telvovio.General.GFilter<Evz.FilDokladyEvz> filter in filters)
			{
				if (filter != null)
				{
					App.GWhere where = new App.GWhere(filter);

					switch (filter.FilterId)
					{
						#region from seznamvzfrm
						case Evz.FilDokladyEvz.p_evzspri_priz_zad:
							if (GBoolean.Parse(filter.Value) == true)
							{
								s_vz += "0,";
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_priz_sml:
							if (GBoolean.Parse(filter.Value) == true)
							{
								s_vz += "10,";
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_priz_kos:
							if (GBoolean.Parse(filter.Value) == true)
							{
								s_vz += "20,";
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_priz_real:
							if (GBoolean.Parse(filter.Value) == true)
							{
								s_vz += "30,";
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_priz_dokonceno:
							if (GBoolean.Parse(filter.Value) == true)
							{
								s_vz += "50,";
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_priz_uzavren:
							if (GBoolean.Parse(filter.Value) == true)
							{
								s_vz += "80,";
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_priz_odlozen:
							if (GBoolean.Parse(filter.Value) == true)
							{
								s_vz += "90,";
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.s_smlsiab_siat:
							// The only case that writes to the ref parameter doplnit; it adds no
							// condition.
							doplnit = GBoolean.Parse(filter.Value);
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.s_front_end_filter:
							is_front_end_filter = GBoolean.Parse(filter.Value);
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.s_wflspid_rho_akt:
							rho_akt = GString.Parse(filter.Value);
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.s_evzspri_s_pokyn_zmen:
						// These three filters are accepted but add nothing to the document list.
						case Evz.FilDokladyEvz.av_zadost_sml:
						case Evz.FilDokladyEvz.av_zadost_kos:
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_vas_wflspid_ixp:
							vz_ini_od = GString.Parse(filter.Value);
							// Prefix match on evzspid.ixp through PridejCharLike, while the list
							// builder uses a contains match for the same filter.
							PridejCharLike(wb, "evzspid", "ixp", vz_ini_od);
							where.Enabled = false;
							break;
                        case Evz.FilDokladyEvz.ac_poznamka:
                            // Here the note condition is built on evzspid, because this list's
                            // main rows are evzspid.
                            vz_ini_od = (GString) PapCommonObj.PodmContLike(@"evzspid", "poznamka", filter.Operator.ToString(), filter.Value.ToString());
                            if(!vz_ini_od.IsNullOrEmpty)
                            {
                                wb.Add(vz_ini_od);
                            }
                            where.Enabled = false;
							break;
                        case Evz.FilDokladyEvz.ac_wfldpoz_poz_pozn:
                			vz_ini_od = (GString) PapCommonObj.PodmContLike(@"wfldpoz", "poznamka", filter.Operator.ToString(), filter.Value.ToString());
                            if(!vz_ini_od.IsNullOrEmpty)
                            {
                                // The wfldpoz condition is linked to evzspid.ixp instead of
                                // evzspri.ixs_pri.
                                PridejPodminkuSl(wb, @"vas.wfldpoz", "evzspid.ixp", vz_ini_od, "ixp", "wfldpoz");
                            }
                            where.Enabled = false;
                            break;
						case Evz.FilDokladyEvz.fin_rok_zal:
							NaplnOdDo(filter, ref fin_od, ref fin_do);
                            if (!fin_od.IsNull || !fin_do.IsNull)
							{
                                // The ranges in this part are on evzspid columns even where the
                                // filter id names evzspri, because this list is built on evzspid
                                // rows.
                                PripojPodminku(wb, "evzspid.rok_zal", fin_od, fin_do);
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.fin_fin:
							NaplnOdDo(filter, ref fin_od, ref fin_do);
							if (fin_od != null)
							{
								wb.Add("evzspid.fin_od", OperatorEnum.GreaterThan, fin_od);
							}
							if (fin_do != null)
							{
								wb.Add("evzspid.fin_do", OperatorEnum.LessThan, fin_do);
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_ac_ver_zak:
							NaplnOdDo(filter, ref vz_ini_od, ref vz_ini_do, true);
                            if (!vz_ini_od.IsNullOrEmpty || !vz_ini_do.IsNullOrEmpty)
							{
                                PripojPodminku(wb, "evzspid.ac_ver_zak", vz_ini_od, vz_ini_do);
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_ac_ag:
							NaplnOdDo(filter, ref vz_ini_od, ref vz_ini_do, true);
							if (!vz_ini_od.IsNullOrEmpty || !vz_ini_do.IsNullOrEmpty)
							{
                                PripojPodminku(wb, "evzspid.ac_ag", vz_ini_od, vz_ini_do);
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspid_cj_vz:
							NaplnOdDo(filter, ref vz_ini_od, ref vz_ini_do, true);
							if (!vz_ini_od.IsNullOrEmpty || !vz_ini_do.IsNullOrEmpty)
							{
                                PripojPodminku(wb, "evzspid.cj_vz", vz_ini_od, vz_ini_do);
							}
							where.Enabled = false;
							break;

                        // p_evzspri_cj_vz builds the same evzspid.cj_vz range as p_evzspid_cj_vz
                        // above.
                        case Evz.FilDokladyEvz.p_evzspri_cj_vz:
                            NaplnOdDo(filter, ref vz_ini_od, ref vz_ini_do, true);
                            if (!vz_ini_od.IsNullOrEmpty || !vz_ini_do.IsNullOrEmpty)
                            {
                                PripojPodminku(wb, "evzspid.cj_vz", vz_ini_od, vz_ini_do);
                            }
                            where.Enabled = false;
                            break;

						case Evz.FilDokladyEvz.p_evzspri_nazev:
                            vz_ini_od = (GString) PapCommonObj.PodmContLike(@"evzspid", "nazev", filter.Operator.ToString(), filter.Value.ToString());
                            wb.Add(vz_ini_od);
							where.Enabled = false;
							break;

                        case Evz.FilDokladyEvz.evz_typ:
                        case Evz.FilDokladyEvz.evz_evz:
						case Evz.FilDokladyEvz.evz_stav:
						case Evz.FilDokladyEvz.evz_odr:
						case Evz.FilDokladyEvz.evz_rezim:
						case Evz.FilDokladyEvz.evz_storno:
                        case Evz.FilDokladyEvz.evz_urg:
                        case Evz.FilDokladyEvz.evz_typ_dp:
                        case Evz.FilDokladyEvz.av_odesl_mezi:
                        case Evz.FilDokladyEvz.avz_zpozd_esu:
                        case Evz.FilDokladyEvz.pos_s_dgr:
                        case Evz.FilDokladyEvz.pos_priz_vlastni:
                        case Evz.FilDokladyEvz.pos_c_ps:
                            where.Column = "evzspid." + filter.FilterId;
							break;
						case Evz.FilDokladyEvz.p_evzspri_c:
							NaplnOdDo(filter, ref c_od, ref c_do);
							if (c_od != null || c_do != null)
							{
                                PripojPodminku(wb, "evzspid.c", c_od, c_do);
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_c_plan:
							NaplnOdDo(filter, ref c_od, ref c_do);
							if (c_od != null || c_do != null)
							{
                                PripojPodminku(wb, "evzspid.c_plan", c_od, c_do);
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_c_sch:
							NaplnOdDo(filter, ref c_od, ref c_do);
							if (c_od != null || c_do != null)
							{
                                PripojPodminku(wb, "evzspid.c_sch", c_od, c_do);
							}
							where.Enabled = false;
							break;
						
						case Evz.FilDokladyEvz.p_c_ps:
                            NaplnOdDo(filter, ref c_od, ref c_do);
                            if (c_od != null || c_do != null)
                            {
                                PripojPodminku(wb, "evzspid.c_ps", c_od, c_do);
                            }
                            where.Enabled = false;
							break;

                        case Evz.FilDokladyEvz.p_evzsesu_dat_pre_nab:
                            NaplnOdDo(filter, ref pos_datum_od, ref pos_datum_do);
                            if (!pos_datum_od.IsNull || !pos_datum_do.IsNull)
                            {
                                // The p_evzsesu_dat_pre_nab filter is applied here to
                                // evzspid.dat_pis with GDateTime bounds, not to an evzsesu column.
                                PripojPodminku(wb, @"evzspid.dat_pis", pos_datum_od, pos_datum_do);
                            }
                            where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_ginsesu_ico:
                            vz_ini_od = GString.Parse(filter.Value);
                            if (!vz_ini_od.IsNullOrEmpty)
                            {
                                // Each ginsesu value becomes a LIKE piece ending in AND, and all
                                // pieces later go into one ginsesu subquery. Several of these
                                // filters must therefore match the same ginsesu row.
                                Where_Ginsesu.Append(" ico LIKE '%" + SqlText(vz_ini_od.Trim()) + "%' AND ");
                            }
                            where.Enabled = false;
                            break;
						case Evz.FilDokladyEvz.p_ginsesu_dic:
							vz_ini_od = GString.Parse(filter.Value);
							if (!vz_ini_od.IsNullOrEmpty)
							{
								Where_Ginsesu.Append(" dic LIKE '%" + SqlText(vz_ini_od.Trim()) + "%' AND ");
							}
                            where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_ginsesu_rc:
							vz_ini_od = GString.Parse(filter.Value);
							if (!vz_ini_od.IsNullOrEmpty)
							{
								Where_Ginsesu.Append(" rc LIKE '%" + SqlText(vz_ini_od.Trim()) + "%' AND ");
							}
                            where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.ac_ginsesu_esu_txt:
							vz_ini_od = (GString) PapCommonObj.PodmContLike(@"ginsesu", "esu_txt", filter.Operator.ToString(), filter.Value.ToString());
                            if(!vz_ini_od.IsNullOrEmpty)
                            {
                                Where_Ginsesu.Append(" " + vz_ini_od + " AND ");
                            }
                            where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzsesu_pr_forma:
							vz_ini_od = GString.Parse(filter.Value);
							if (!vz_ini_od.IsNullOrEmpty)
							{
                                Where_Sesu.Append("evzsesu.pr_forma LIKE '%" + SqlText(vz_ini_od.Trim()) + "%' AND ");
							}
                            where.Enabled = false;
							break;
                        case Evz.FilDokladyEvz.mo_priznak:
							// mo_priznak is parsed to GInt16 and becomes evzspri.priz_prip equal
							// to it, collected for the evzspri subquery.
							fin_od = GInt16.Parse(filter.Value);
							if (!fin_od.IsNull)
							{
                                Where_Posi.Append("evzspri.priz_prip = " + fin_od + " AND ");
							}
                            where.Enabled = false;
							break;

                        case Evz.FilDokladyEvz.ac_wfldpoz_poznamka:
                			vz_ini_od = (GString) PapCommonObj.PodmContLike(@"wfldpoz", "poznamka", filter.Operator.ToString(), filter.Value.ToString());
                            if(!vz_ini_od.IsNullOrEmpty)
                            {
                                // Note match through wfldpoz linked to evzspri.ixs_pri, collected
                                // with the other evzspri pieces.
                                Where_Posi.Append(" evzspri.ixs_pri in (select wfldpoz.ixp from vas.wfldpoz wfldpoz where " + vz_ini_od.Trim() + ") AND ");
                            }
                            where.Enabled = false;
                            break;
                        case Evz.FilDokladyEvz.ac_evzspid_popis:
                			vz_ini_od = (GString) PapCommonObj.PodmContLike(@"evzspid", "popis", filter.Operator.ToString(), filter.Value.ToString());
                            wb.Add(vz_ini_od);
                            where.Enabled = false;
                            break;
                        case Evz.FilDokladyEvz.evz_cast:
                            fin_od = GInt16.Parse(filter.Value);
                            // evz_cast becomes an equality on evzspri.evz_cast, named from
                            // FilterId, and is collected in Where_Posi instead of using the
                            // generic GWhere.
                            Where_Posi.Append(@"evzspri." + filter.FilterId + " = " + fin_od + " AND ");
                            where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_dat_pri:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
							if (!vz_datum_od.IsNull    || !vz_datum_do.IsNull)
							{
                                // PripojPodminku is called without a builder, and its returned
                                // text is appended to Where_Posi with AND. All evzspri date ranges
                                // therefore end up in one subquery.
                                ret = PripojPodminku(null, "evzspri.dat_pri", vz_datum_od, vz_datum_do);
                                Where_Posi.Append(ret + " AND ");
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_dat_zvz:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
							if (!vz_datum_od.IsNull || !vz_datum_do.IsNull)
							{
                                ret = PripojPodminku(null, "evzspri.dat_zvz", vz_datum_od, vz_datum_do);
                                Where_Posi.Append(ret + " AND ");
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_dat_zad_p:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
							if (!vz_datum_od.IsNull || !vz_datum_do.IsNull)
							{
                                ret = PripojPodminku(null, "evzspri.dat_zad_p", vz_datum_od, vz_datum_do);
                                Where_Posi.Append(ret + " AND ");
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_dat_zad_s:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
							if (!vz_datum_od.IsNull || !vz_datum_do.IsNull)
							{
                                ret = PripojPodminku(null, "evzspri.dat_zad_s", vz_datum_od, vz_datum_do);
                                Where_Posi.Append(ret + " AND ");
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_dat_sml_p:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
							if (!vz_datum_od.IsNull    || !vz_datum_do.IsNull)
							{
                                ret = PripojPodminku(null, "evzspri.dat_sml_p", vz_datum_od, vz_datum_do);
                                Where_Posi.Append(ret + " AND ");
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_dat_sml_s:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
                            if (!vz_datum_od.IsNull || !vz_datum_do.IsNull)
                            {
                                ret = PripojPodminku(null, "evzspri.dat_sml_s", vz_datum_od, vz_datum_do);
                                Where_Posi.Append(ret + " AND ");
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_dat_kos_p:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
							if (!vz_datum_od.IsNull || !vz_datum_do.IsNull)
							{
                                ret = PripojPodminku(null, "evzspri.dat_kos_p", vz_datum_od, vz_datum_do);
                                Where_Posi.Append(ret + " AND ");
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_dat_kos_s:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
							if (!vz_datum_od.IsNull || !vz_datum_do.IsNull)
							{
                                ret = PripojPodminku(null, "evzspri.dat_kos_s", vz_datum_od, vz_datum_do);
                                Where_Posi.Append(ret + " AND ");
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_dat_real_p:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
							if (!vz_datum_od.IsNull || !vz_datum_do.IsNull)
							{
                                ret = PripojPodminku(null, "evzspri.dat_real_p", vz_datum_od, vz_datum_do);
                                Where_Posi.Append(ret + " AND ");
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_dat_real_s:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
                            if (!vz_datum_od.IsNull || !vz_datum_do.IsNull)
                            {
                                ret = PripojPodminku(null, "evzspri.dat_real_s", vz_datum_od, vz_datum_do);
                                Where_Posi.Append(ret + " AND ");
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_dat_uza_p:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
							if (!vz_datum_od.IsNull || !vz_datum_do.IsNull)
							{
                                ret = PripojPodminku(null, "evzspri.dat_uza_p", vz_datum_od, vz_datum_do);
                                Where_Posi.Append(ret + " AND ");
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_evzspri_dat_uza_s:
							NaplnOdDo(filter, ref vz_datum_od, ref vz_datum_do);
							if (!vz_datum_od.IsNull || !vz_datum_do.IsNull)
							{
                                ret = PripojPodminku(null, "evzspri.dat_uza_s", vz_datum_od, vz_datum_do);
                                Where_Posi.Append(ret + " AND ");
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyEvz.p_cfu:
                            // The CFU filter works as in the list builder but passes true to
                            // DoplnCfuFiltr.
                            DoplnCfuFiltr(wb, (filter as GDtoArrayFilter<Evz.FilDokladyEvz>).Dtos as GPapCfuDto[], true);
                            where.Enabled = false;
							break;
                        case Evz.FilDokladyEvz.avz_vlast:
                            Gin.GGinVlastnostiFilterDto[] dtovlast = (filter as GDtoArrayFilter<Evz.FilDokladyEvz>).Dtos as Gin.GGinVlastnostiFilterDto[];
                            // The vlastnosti filter is applied to sb with evzspid.ixp as the key
                            // column.
                            Telvovio.Gin.Server.GGinVlastnostiExtensions.AddVlastnostiFiltr(sb, "evzspid.ixp", dtovlast);
                            break;
						#endregion
						default:
							where.Enabled = false;
							break;
					}
					wb.Add(where);
				}
			}

            if (Where_Posi.Length > 0)
            {
                // Example: Where_Posi holding "evzspri.priz_prip = 1 AND " loses its last four
                // characters, AND and the space, and becomes the WHERE of select evzspri.ixs_pri
                // FROM vas.evzspri evzspri. evzspid.ixs_pri must then be one of the results.
                wb.Add("evzspid.ixs_pri in (select evzspri.ixs_pri FROM vas.evzspri evzspri WHERE " + Where_Posi.ToString().Substring(0, Where_Posi.Length - 4) + ")");
            }
            if (Where_Sesu.Length > 0)
            {
                // Where_Sesu and Where_Ginsesu are cut the same way, and their subqueries are
                // matched against evzspid.ixs_esu.
                wb.Add("evzspid.ixs_esu in (select evzsesu.ixs_esu FROM vas.evzsesu evzsesu WHERE " + Where_Sesu.ToString().Substring(0, Where_Sesu.Length - 4) + ")");
            }
            if (Where_Ginsesu.Length > 0)
            {
                wb.Add("evzspid.ixs_esu in (select ixs_esu FROM vas.ginsesu WHERE " + Where_Ginsesu.ToString().Substring(0, Where_Ginsesu.Length - 4) + ")");
            }

            if (!rho_akt.IsNullOrEmpty)
            {
                // With the front-end flag, the function key goes through wflhtop.ixs_fun_cil
                // linked to evzspid.ixs_pri. Otherwise it is matched through a wflspid subquery on
                // evzspid.ixp.
                if (is_front_end_filter)
                    PridejPodminkuSl(wb, "vas.wflhtop", "evzspid.ixs_pri", " wflhtop.ixs_fun_cil = '" + SqlText(rho_akt.Trim()) + "'", "ixp", "wflhtop");
                else
                    PridejPodminkuSl(wb, "vas.wflspid", "evzspid.ixp", "wflspid.ixs_fun_akt = '" + SqlText(rho_akt.Trim()) + "'", "ixp", "wflspid");
            }

            // s_vz works as in the list builder, on evzspri.s_vz; the join added next makes
            // evzspri available.
            if (s_vz.Length > 1)
            {
                s_vz = s_vz.Substring(0, s_vz.Length - 1) + ")";
                wb.Add("evzspri.s_vz in " + s_vz);
            }

            // Joins each evzspid row to its evzspri row, which the evzspri conditions above rely
            // on.
            wb.Add("evzspid.ixs_pri = evzspri.ixs_pri ");



            System.Text.StringBuilder Where = new System.Text.StringBuilder();
            // Scoping here is always on evzspid joined to wflspid. The modes apply as in the list
            // builder, but in EkoXxxRezimKni 10 the evzspac and rfu joins go through evzspri, and
            // the evzsden subquery already names vas. directly.
            Where.Append("evzspid.ixp = wflspid.ixp ");
            Where.Append(" AND evzspid.ico = '" + EkoParams.Ico + "' AND evzspid.ucs = '" + EkoParams.Ucs + "'");

            if (PapServer.RezimProvozu == GInt16.Parse((short)10))
            {
                Where.Append(" AND evzspid.cis_real = '" + PapServer.Realizator + "'");
            }
            if (PapServer.RezimProvozu == GInt16.Parse((short)20))
            {
                Where.Append(" AND evzspid.cis_real = '" + PapServer.Realizator + "' AND evzspid.ixs_fun_komp = '" + SessionInfo.IxsFun + "'");
            }

            if (PapServer.EkoXxxRezimKni == GInt16.Parse((short)0))
            {
                Where.Append(" AND evzspid.ixp_den = '" + EkoParams.IxpDen + "'");
            }
            else if (PapServer.EkoXxxRezimKni == GInt16.Parse((short)10))
            {
                Where.Append(" AND evzspri.ixs_pri = evzspac.ixp");
                Where.Append(" AND evzspri.ixp_den = evzspac.ixp_den");
                Where.Append(" AND rfu.ixp_den = evzspac.ixp_den");
                Where.Append(" AND rfu.ixs_fun = '" + SessionInfo.IxsFun + "' and rfu.subrada = 1 and rfu.aktivita = 100");

                if (PapServer.EkoXxxRezimKniVa == GInt16.Parse((short)20))
                {
                    Where.Append(" AND rfu.ixp_den IN (select sden.ixp_den FROM vas.evzsden sden WHERE sden.rok = " + EkoParams.Rok + ")");
                }
            }
            wb.Add(Where.ToString());


            App.GWhereBuilder wb2 = new App.GWhereBuilder();
            wb.Add(wb2.Where);
            sb.Where(wb);
			// WhereSeznamAllDok receives the text after sb has been given wb.
			this.WhereSeznamAllDok = GString.Parse(wb.ToString());
			return sb;
		}
		#endregion
        /// <summary>
        /// Přídá podmínku podle přiznaku existence dalšího dokladu v patřičné sesuvce
        /// </summary>
        /// <param name="cb1"></param>
        /// <param name="cb2"></param>
        /// <param name="cb3"></param>
        /// <param name="ixs_pri"></param>
        /// <returns></returns>
        private string NastavExtWhere(bool cb1, bool cb2, bool cb3, GString ixs_pri)
        {
            // Each true flag adds one piece ending in AND. cb1 keeps evzspid rows whose ixp
            // appears as ixp_nab in evzsesu for the same ixs_pri and por_cis_nab. cb2 keeps rows
            // whose non-zero por_cis_nab has an evzspol row of the EkoParams year with up_stav 30
            // or 50 and positive c, and no smlsiab row. cb3 drops rows with such an evzspol
            // ixp_nab and limits ktg_typ with the text from NastavNadTypSp.
            string SeznamVz = "";
            string Dok01 = "";
            string Spol = "";
            string Otevrit = "";
            const string _NAB = "SELECT DISTINCT evzsesu.ixp_nab FROM vas.evzsesu evzsesu WHERE evzsesu.ixs_pri = evzspid.ixs_pri AND evzsesu.por_cis_nab = evzspid.por_cis_nab ";
            const string _VYPLACENO_SML = "SELECT DISTINCT siab.por_cis_nab FROM vas.smlsiab siab WHERE siab.ixs_pri = evzspid.ixs_pri AND siab.por_cis_nab = evzspid.por_cis_nab ";
            
            if (cb1)
            {
                SeznamVz += _NAB;
                Dok01 = " evzspid.ixp IN (" + SeznamVz + ") AND ";
            }
            if (cb2)
            {
                SeznamVz = "SELECT DISTINCT spol.por_cislo_nab FROM vas.evzspol spol " +
                           "WHERE spol.ico = '" + this.EkoParams.Ico + "' AND spol.ucs = '" + this.EkoParams.Ucs + "' AND spol.rok = " + this.EkoParams.Rok + "" +
                           "      AND spol.up_stav IN ( 30, 50 ) AND spol.ixs_pri = evzspid.ixs_pri AND spol.por_cislo_nab = evzspid.por_cis_nab AND spol.por_cislo_nab > 0 AND spol.c > 0 ";
                // cb2 overwrites SeznamVz instead of appending to it, so its piece does not depend
                // on cb1.
                Spol = " evzspid.por_cis_nab IN (" + SeznamVz + ") AND evzspid.por_cis_nab is not null AND evzspid.por_cis_nab <> 0 AND evzspid.por_cis_nab NOT IN (" + _VYPLACENO_SML + ") AND ";
            }
            if (cb3)
            {
                // The given ixs_pri is passed to NastavNadTypSp with the fixed values 2085 and 9.
                // The returned text is placed right after evzspid.ktg_typ, so it has to carry its
                // own comparison operator.
                string typ_sp = base.Pap.NastavNadTypSp(new GInt16(2085), "", new GInt16(9), ixs_pri, false).ToString();
                SeznamVz = @"SELECT DISTINCT evzspol.ixp_nab FROM vas.evzspol evzspol 
                            WHERE evzspol.ico = '" + this.EkoParams.Ico + "' AND evzspol.ucs = '" + this.EkoParams.Ucs + "' AND evzspol.rok = " + this.EkoParams.Rok + @" 
                                   AND evzspol.up_stav IN ( 30, 50 ) AND evzspol.ixs_pri = evzspid.ixs_pri AND evzspol.por_cislo_nab = evzspid.por_cis_nab AND c > 0 ";
                Otevrit = " evzspid.ixp NOT IN (" + SeznamVz + ") AND evzspid.ktg_typ " + typ_sp + " AND ";
            }
            
            string ret = Dok01 + Spol + Otevrit;
            // Cutting four characters removes the final AND and its space. With no flag set, the
            // method returns 1 = 1, so the caller can add the result unconditionally. Example:
            // only cb1 set gives evzspid.ixp IN (...) followed by a single space.
            ret = ret.Length > 0 ? ret.Substring(0, ret.Length - 4) : "1 = 1";
            return ret;
        }

		#region NaplnOdDoDok filters

        /// <summary>
        /// Získá hodnoty od-do pro datetime filtr (Pro dokumenty EVZ (0-9)).
        /// </summary>
        /// <param name="filter">Filtr.</param>
        /// <param name="datum_od">Datum od.</param>
        /// <param name="datum_do">Datum do.</param>
        private void NaplnOdDoDok(Telvovio.General.GFilter<Evz.FilDokladyDokEvz> filter, ref GDate datum_od, ref GDate datum_do)
        {
            // Same bound rules as NaplnOdDo, for FilDokladyDokEvz filters.
            datum_od = new GDate();
            datum_do = new GDate();

            switch (filter.Values.Length)
            {
                case 1:
                    switch ((OperatorEnum)(int)filter.Operator)
                    {
                        case OperatorEnum.GreaterThanOrEquals:
                        case OperatorEnum.GreaterThan:
                            datum_od = GDate.Parse(filter.Value);
                            break;
                        case OperatorEnum.EqualsOrLessThan:
                        case OperatorEnum.LessThan:
                        case OperatorEnum.days_less_ago:
                        case OperatorEnum.days_gr_ago:
                            datum_do = GDate.Parse(filter.Value);
                            break;
                    }
                    break;
                case 2: // between
                    datum_od = GDate.Parse(filter.Values[0]);
                    datum_do = GDate.Parse(filter.Values[1]);
                    break;
            }
        }

		/// <summary>
		/// Získá hodnoty od-do pro datetime filtr (Pro dokumenty EVZ (0-9)).
		/// </summary>
		/// <param name="filter">Filtr.</param>
		/// <param name="datum_od">Datum od.</param>
		/// <param name="datum_do">Datum do.</param>
		private void NaplnOdDoDok(Telvovio.General.GFilter<Evz.FilDokladyDokEvz> filter, ref GDateTime datum_od, ref GDateTime datum_do)
		{
			// GDateTime variant for the document list, used by d_dat_prij_pod. The text is parsed
			// as GDate and cast.
			datum_od = new GDateTime();
			datum_do = new GDateTime();

			switch (filter.Values.Length)
			{
				case 1:
					switch ((OperatorEnum)(int)filter.Operator)
					{
						case OperatorEnum.GreaterThanOrEquals:
						case OperatorEnum.GreaterThan:
							datum_od = (Telvovio.General.GDateTime)Telvovio.General.GDate.Parse(filter.Value);
							break;
						case OperatorEnum.EqualsOrLessThan:
						case OperatorEnum.LessThan:
						case OperatorEnum.days_less_ago:
						case OperatorEnum.days_gr_ago:
							datum_do = (Telvovio.General.GDateTime)Telvovio.General.GDate.Parse(filter.Value);
							break;
					}
					break;
				case 2: // between
					datum_od = (Telvovio.General.GDateTime)Telvovio.General.GDate.Parse(filter.Values[0]);
					datum_do = (Telvovio.General.GDateTime)Telvovio.General.GDate.Parse(filter.Values[1]);
					break;
			}
		}

		/// <summary>
		/// Získá hodnoty od-do pro decimal filtr (Pro dokumenty EVZ (0-9)).
		/// </summary>
		/// <param name="filter">Filtr.</param>
		/// <param name="dec_od">Hodnota od.</param>
		/// <param name="dec_do">Hodnota do.</param>
		private void NaplnOdDoDok(Telvovio.General.GFilter<Evz.FilDokladyDokEvz> filter, ref GDecimal dec_od, ref GDecimal dec_do)
		{
			// Decimal variant for FilDokladyDokEvz; any bound left unset stays null.
			dec_od = null;
			dec_do = null;

			switch (filter.Values.Length)
			{
				case 1:
					switch ((OperatorEnum)(int)filter.Operator)
					{
						case OperatorEnum.GreaterThanOrEquals:
						case OperatorEnum.GreaterThan:
							dec_od = GDecimal.Parse(filter.Value);
							break;
						case OperatorEnum.EqualsOrLessThan:
						case OperatorEnum.LessThan:
						case OperatorEnum.days_less_ago:
						case OperatorEnum.days_gr_ago:
							dec_do = GDecimal.Parse(filter.Value);
							break;
					}
					break;
				case 2: // between, not_between
					dec_od = Telvovio.General.GDecimal.Parse(filter.Values[0]);
					dec_do = Telvovio.General.GDecimal.Parse(filter.Values[1]);
					break;
			}
		}

		#endregion

		#region VytvorFiltrySeznamuDokumentuVZ
		/// <summary>
		/// Builds the WHERE for the document lists of one evzspri entry: dokvz, prehdokvz or
		/// pstrom. Filters either add conditions directly, store ixs_pri, rho_akt or the three cb
		/// flags, or use the generic GWhere. After the loop, typ decides the join and scoping text,
		/// rho_akt is matched, and NastavExtWhere turns the flags into extra conditions. The text
		/// is saved in WhereSeznamDok.
		/// </summary>
		public Telvovio.General.ApplicationServer.GSelectBuilder VytvorFiltrySeznamuDokumentuVZEvz(
			Evz.Typ_Seznam_Evzspid typ, App.GSelectBuilder sb, params GFilter<Evz.FilDokladyDokEvz>[] filters)
		{
			App.GWhereBuilder wb = new App.GWhereBuilder();
			GDateTime pos_dat_od = new GDateTime();
			GDateTime pos_dat_do = new GDateTime();
            GString ini_od = new GString("", 30);
            GInt16 hodnota = new GInt16();
            string ret = "";
            bool cb01 = false;
            bool cb05 = false;
            bool cb06 = false;
            GString ixs_pri = new GString("", 12);
            GString rho_akt = new GString("", 12);     // Vlastnost: 35 <=> Aktuální funkce - Příznak vlastnosti dokladu: Pracovník současné funkce převzal doklad (P), Aktuální funkce doklad dosud nepřevzala (N)
            bool is_front_end_filter = false;
			foreach (Telvovio.General.GFilter<Evz.FilDokladyDokEvz> filter in filters)
			{
				if (filter != null)
				{
					App.GWhere where = new App.GWhere(filter);
					
					switch (filter.FilterId)
					{
						#region from seznamvzfrm
						case Evz.FilDokladyDokEvz.s_evzspid_ixs_esu:
							// The ixs_esu value is trimmed, its apostrophes doubled, and compared
							// by equality on evzspid.
							wb.Add("evzspid.ixs_esu = '" + SqlText(GString.Parse(filter.Value).Trim()) + "'");
							where.Enabled = false;
							break;
						case Evz.FilDokladyDokEvz.s_wflspid_rho_akt:
							rho_akt = GString.Parse(filter.Value);
							where.Enabled = false;
							break;
						case Evz.FilDokladyDokEvz.s_evzspid_ixs_pri:
							// ixs_pri steers the scoping after the loop: in dokvz a non-empty
							// value replaces the mode-based scoping. It is also passed to
							// NastavExtWhere.
							ixs_pri = GString.Parse(filter.Value);
							where.Enabled = false;
							break;
						case Evz.FilDokladyDokEvz.s_smlsiab_siat:
                            where.Enabled = false;
							break;
						case Evz.FilDokladyDokEvz.cb01_evz:
							// cb01, cb05 and cb06 go to NastavExtWhere as cb1, cb2 and cb3.
							cb01 = GBoolean.Parse(filter.Value);
							where.Enabled = false;
                            break;
                        case Evz.FilDokladyDokEvz.cb05_evz:
                            cb05 = GBoolean.Parse(filter.Value);
							where.Enabled = false;
							break;
						case Evz.FilDokladyDokEvz.cb06_evz:
								cb06 = GBoolean.Parse(filter.Value);
								where.Enabled = false;
								break;

						case Evz.FilDokladyDokEvz.posz_evz_stav:
							hodnota = GInt16.Parse(filter.Value);
							// Equality on evzspid.evz_stav, built from the GInt16 value.
							wb.Add("evzspid.evz_stav = " + hodnota);
							where.Enabled = false;
							break;
						case Evz.FilDokladyDokEvz.posz_typ_dp:
							where.Column = "evzspid." + filter.FilterId;
							break;
                        case Evz.FilDokladyDokEvz.ac_wfldpoz_poznamka:
                            ini_od = (GString) PapCommonObj.PodmContLike(@"wfldpoz", "poznamka", filter.Operator.ToString(), filter.Value.ToString());
                            if (!ini_od.IsNullOrEmpty)
                            {
                                PridejPodminkuSl(wb, "vas.wfldpoz", "evzspid.ixp", ini_od.Trim(), "ixp", "wfldpoz");
                            }
                            where.Enabled = false;
                            break;
						case Evz.FilDokladyDokEvz.ginsesu_ico:
                            ini_od = GString.Parse(filter.Value);
                            if (!ini_od.IsNullOrEmpty)
                            {
                                // The ginsesu subquery text is wrapped again by PridejPodminkuSl
                                // with ginsesu as table and evzspid.ixs_esu as column. The ico
                                // match therefore sits inside two ginsesu subqueries.
                                ret = @" ixs_esu IN (SELECT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE ico LIKE '%" + SqlText(ini_od.Trim()) + "%' ) ";
                                PridejPodminkuSl(wb, "vas.ginsesu", "evzspid.ixs_esu", ret, "ixs_esu", "ginsesu");
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyDokEvz.ginsesu_dic:
                            ini_od = GString.Parse(filter.Value);
                            if (!ini_od.IsNullOrEmpty)
                            {
                                ret = @" ixs_esu IN (SELECT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE dic LIKE '%" + SqlText(ini_od.Trim()) + "%' ) ";
                                PridejPodminkuSl(wb, "vas.ginsesu", "evzspid.ixs_esu", ret, "ixs_esu", "ginsesu");
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyDokEvz.ginsesu_rc:
                            ini_od = GString.Parse(filter.Value);
                            if (!ini_od.IsNullOrEmpty)
                            {
                                ret = @" ixs_esu IN (SELECT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE rc LIKE '%" + SqlText(ini_od.Trim()) + "%' ) ";
                                PridejPodminkuSl(wb, "vas.ginsesu", "evzspid.ixs_esu", ret, "ixs_esu", "ginsesu");
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyDokEvz.ginsesu_typ_esu:
							hodnota = GInt16.Parse(filter.Value);
							if (!hodnota.IsNull)
							{
                                // typ_esu and typ_org are compared as numbers, so no quoting is
                                // applied; a null GInt16 adds nothing.
                                ret = @" ixs_esu IN (SELECT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE typ_esu = " + hodnota.ToString() + ") ";
                                PridejPodminkuSl(wb, "vas.ginsesu", "evzspid.ixs_esu", ret, "ixs_esu", "ginsesu");
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyDokEvz.ginsesu_typ_org:
							hodnota = GInt16.Parse(filter.Value);
							if (!hodnota.IsNull)
							{
                                ret = @" ixs_esu IN (SELECT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE typ_org = " + hodnota.ToString() + ") ";
                                PridejPodminkuSl(wb, "vas.ginsesu", "evzspid.ixs_esu", ret, "ixs_esu", "ginsesu");
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyDokEvz.evzsesu_pr_forma:
							ini_od = GString.Parse(filter.Value);
							if (!ini_od.IsNullOrEmpty)
							{
                                PridejPodminkuSl(wb, "vas.evzsesu", "evzspid.ixs_esu", "evzsesu.pr_forma LIKE '%" + SqlText(ini_od.Trim()) + "%'", "ixs_esu", "evzsesu");
							}
							where.Enabled = false;
							break;
						case Evz.FilDokladyDokEvz.ginsesu_esu_txt:
                            ini_od = (GString) PapCommonObj.PodmContLike(@"ginsesu", "esu_txt", filter.Operator.ToString(), filter.Value.ToString());
                            if(!ini_od.IsNullOrEmpty)
                            {
                                PridejPodminkuSl(wb, "vas.evzsesu", "evzspid.ixs_esu", " ixs_esu IN(SELECT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE " + ini_od.Trim() + ") ", "ixs_esu", "evzsesu");
                            }
							where.Enabled = false;
							break;
						case Evz.FilDokladyDokEvz.d_dat_prij_pod:
							NaplnOdDoDok(filter, ref pos_dat_od, ref pos_dat_do);
							if (!pos_dat_od.IsNull || !pos_dat_do.IsNull)
							{
                                // The range on evzspid.dat_prij_pod is added to wb by
                                // PripojPodminku.
                                ret = PripojPodminku(wb, "evzspid.dat_prij_pod", pos_dat_od, pos_dat_do);
							}
							where.Enabled = false;
							break;
                        case Evz.FilDokladyDokEvz.avz_vlast:
                            Gin.GGinVlastnostiFilterDto[] dtovlast = (filter as GDtoArrayFilter<Evz.FilDokladyDokEvz>).Dtos as Gin.GGinVlastnostiFilterDto[];
                            // The vlastnosti filter is applied to sb with evzspid.ixp; where stays
                            // enabled.
                            Telvovio.Gin.Server.GGinVlastnostiExtensions.AddVlastnostiFiltr(sb, "evzspid.ixp", dtovlast);
                            break;
						#endregion
						default:
							where.Enabled = false;
							break;
					}
					wb.Add(where);
				}
			}

			System.Text.StringBuilder Where = new System.Text.StringBuilder();

			// In dokvz, a given ixs_pri selects only that entry's documents and skips the mode
			// scoping. Without it, the RezimProvozu and EkoXxxRezimKni rules apply, although
			// EkoXxxRezimKni 10 adds only the year limit, and only when EkoXxxRezimKniVa is 20.
			if (typ == Evz.Typ_Seznam_Evzspid.dokvz)
			{
				Where.Append("evzspid.ixp = wflspid.ixp");
				if (ixs_pri != null && !ixs_pri.IsNullOrEmpty)
				{
					Where.Append(" and evzspid.ixs_pri = '" + SqlText(ixs_pri) + "'");
				}	
				else
				{
                    if (PapServer.RezimProvozu == GInt16.Parse((short)10))
					{
						Where.Append(" AND evzspid.cis_real = '" + PapServer.Realizator + "'");
					}
					if (PapServer.RezimProvozu == GInt16.Parse((short)20))
					{
						Where.Append(" AND evzspid.cis_real = '" + PapServer.Realizator + "' AND evzspid.ixs_fun_komp = '" + SessionInfo.IxsFun + "'");
					}

                    if (PapServer.EkoXxxRezimKni == GInt16.Parse((short)0))
					{
						Where.Append(" AND evzspid.ixp_den = '" + EkoParams.IxpDen + "'");
					}
					else if (PapServer.EkoXxxRezimKni == GInt16.Parse((short)10))
                    {
                        if (PapServer.EkoXxxRezimKniVa == GInt16.Parse((short)20))
						{
							Where.Append(" AND ( evzspid.ixp_den IN (select sden.ixp_den FROM vas.evzsden sden WHERE sden.rok = " + EkoParams.Rok + "))");
						}
					}
				}
			}
			else if (typ == Evz.Typ_Seznam_Evzspid.prehdokvz)
			{
                // prehdokvz joins evzspac, wflsepx and wflsixb and fixes both EkoParams.IxpDen and
                // the quoted ixs_pri.
                Where.Append("evzspid.ixs_pri = evzspac.ixp AND evzspid.ixp = wflsepx.ixp  AND wflsepx.ixb = wflsixb.ixb  AND evzspid.ixp_den = evzspac.ixp_den" +
                               @" AND evzspac.ixp_den = '" + EkoParams.IxpDen + "' AND evzspid.ixs_pri = '" + SqlText(ixs_pri) + "'");
				
			}
			else if (typ == Evz.Typ_Seznam_Evzspid.pstrom)
			{
				
				// pstrom adds the ixs_pri equality only when one is given, ending it with "and" so
				// the join text can follow.
				if (!ixs_pri.IsNullOrEmpty)
				{
					Where.Append("evzspid.ixs_pri = '" + SqlText(ixs_pri) + "' and ");
				}
				Where.Append("evzspid.ixs_pri = evzspac.ixp AND evzspid.ixp_den = evzspac.ixp_den AND evzspid.ixp = wflsepx.ixp AND wflsepx.ixb = wflsixb.ixb ");


                if (PapServer.EkoXxxRezimKni == GInt16.Parse((short)0))
				{
                    Where.Append(" AND evzspac.ixp_den = '" + EkoParams.IxpDen + "' " +
                                 @" AND evzspid.ixp_den = evzspac.ixp_den ");
				}
                else if (PapServer.EkoXxxRezimKni == GInt16.Parse((short)10))
                {
					Where.Append(" AND evzspid.ixs_pri = evzspac.ixp");
					Where.Append(" AND evzspid.ixp_den = evzspac.ixp_den");
					Where.Append(" AND rfu.ixp_den = evzspac.ixp_den");
					Where.Append(" AND rfu.ixs_fun = '" + SessionInfo.IxsFun + "' and rfu.subrada = 1 and rfu.aktivita = 100"); 

                    if (PapServer.EkoXxxRezimKniVa == GInt16.Parse((short)20))
					{
						Where.Append(" AND rfu.ixp_den IN (select sden.ixp_den FROM vas.evzsden sden WHERE sden.rok = " + EkoParams.Rok + ")");
					}
				}				
			}

			if (!rho_akt.IsNullOrEmpty)
			{
				if (is_front_end_filter)
					PridejPodminkuSl(wb, "vas.wflhtop", "evzspid.ixs_pri", " wflhtop.ixs_fun_cil = '" + SqlText(rho_akt.Trim()) + "'", "ixp", "wflhtop");
				else
					PridejPodminkuSl(wb, "vas.wflspid", "evzspid.ixp", "wflspid.ixs_fun_akt = '" + SqlText(rho_akt.Trim()) + "'", "ixp", "wflspid");
			}

			wb.Add(Where.ToString());
			// NastavExtWhere returns 1 = 1 when no cb flag is set, so this line always adds a
			// complete condition.
			wb.Add(NastavExtWhere(cb01, cb05, cb06, ixs_pri));

			sb.Where(wb);
			this.WhereSeznamDok = GString.Parse(wb.ToString());
			return sb;
		}
		#endregion
    
		#region VytvorFiltrySeznamuUchazecu
        /// <summary>
        /// Builds the WHERE for the evzsesu-based list, joined to ginsesu and evzspri, into the
        /// caller's l_oWhereBuilder. The builder is passed by ref, so the caller keeps it with
        /// every condition added. Filters are handled as in the other builders, evzsesu rows with
        /// ixs_esu 0000SE00000M are left out, and scoping is appended. The text is stored in
        /// WhereSeznamUchazeci.
        /// </summary>
        public Telvovio.General.ApplicationServer.GSelectBuilder VytvorFiltrySeznamuUchazecu(
            App.GSelectBuilder sb, ref Telvovio.General.ApplicationServer.GWhereBuilder l_oWhereBuilder, params GFilter<Evz.FilDokladyUchazeciEvz>[] filters)
        {
            GDate datum_od = new GDate();
            GDate datum_do = new GDate();
            GDateTime pos_dat_od = new GDateTime();
            GDateTime pos_dat_do = new GDateTime();
            GString vz_ini = new GString("", 30);
            GInt16 typ_org = new GInt16();
            GInt16 typ_esu = new GInt16();
            GString rho_akt = new GString("");     // Vlastnost: 35 <=> Aktuální funkce - Příznak vlastnosti dokladu: Pracovník současné funkce převzal doklad (P), Aktuální funkce doklad dosud nepřevzala (N)
            bool is_front_end_filter = false;
            string s_vz = "(";

            foreach (Telvovio.General.GFilter<Evz.FilDokladyUchazeciEvz> filter in filters)
            {
                // The switch has no default case, so a filter id not listed keeps its GWhere as
                // built, and that GWhere is added to l_oWhereBuilder.
                App.GWhere where = new App.GWhere(filter);
                
                switch (filter.FilterId)
                {

                    #region from seznamvzfrm

                    case Evz.FilDokladyUchazeciEvz.cb06_evz:
                        where.Enabled = false;
                        break;
                    case Evz.FilDokladyUchazeciEvz.s_wflspid_rho_akt:
                        rho_akt = GString.Parse(filter.Value);
                        where.Enabled = false;
                        break;
                    case Evz.FilDokladyUchazeciEvz.p_evzspri_priz_zad:
                        if (GBoolean.Parse(filter.Value) == true)
                        {
                            s_vz += "0,";
                        }
                        where.Enabled = false;
                        break;
                    case Evz.FilDokladyUchazeciEvz.p_evzspri_priz_sml:
                        if (GBoolean.Parse(filter.Value) == true)
                        {
                            s_vz += "10,";
                        }
                        where.Enabled = false;
                        break;
                    case Evz.FilDokladyUchazeciEvz.p_evzspri_priz_kos:
                        if (GBoolean.Parse(filter.Value) == true)
                        {
                            s_vz += "20,";
                        }
                        where.Enabled = false;
                        break;
                    case Evz.FilDokladyUchazeciEvz.p_evzspri_priz_dokonceno:
                        if (GBoolean.Parse(filter.Value) == true)
                        {
                            s_vz += "50,";
                        }
                        where.Enabled = false;
                        break;
                    case Evz.FilDokladyUchazeciEvz.p_evzspri_priz_uzavren:
                        if (GBoolean.Parse(filter.Value) == true)
                        {
                            s_vz += "80,";
                        }
                        where.Enabled = false;
                        break;
                    case Evz.FilDokladyUchazeciEvz.p_evzspri_priz_odlozen:
                        if (GBoolean.Parse(filter.Value) == true)
                        {
                            s_vz += "90,";
                        }
                        where.Enabled = false;
                        break;
                    //  Podminky pro ginsesu
                    case Evz.FilDokladyUchazeciEvz.p_ginsesu_ico:
                        vz_ini = GString.Parse(filter.Value);
                        if (!vz_ini.IsNullOrEmpty)
                        {
                            // ginsesu conditions are linked on evzsesu.ixs_esu with one subquery
                            // level, because evzsesu is in the main query.
                            PridejPodminkuSl(l_oWhereBuilder, @"vas.ginsesu", "evzsesu.ixs_esu", @"ico LIKE '%" + SqlText(vz_ini.Trim()) + "%'", "ixs_esu", "ginsesu");
                        }
                        where.Enabled = false;
                        break;
                    case Evz.FilDokladyUchazeciEvz.p_ginsesu_dic:
                        vz_ini = GString.Parse(filter.Value);
                        if (!vz_ini.IsNullOrEmpty)
                        {
                            PridejPodminkuSl(l_oWhereBuilder, @"vas.ginsesu", "evzsesu.ixs_esu", @"dic LIKE '%" + SqlText(vz_ini.Trim()) + "%'", "ixs_esu", "ginsesu");
                        }
                        where.Enabled = false;
                        break;
                    case Evz.FilDokladyUchazeciEvz.p_ginsesu_rc:
                        vz_ini = GString.Parse(filter.Value);
                        if (!vz_ini.IsNullOrEmpty)
                        {
                            PridejPodminkuSl(l_oWhereBuilder, @"vas.ginsesu", "evzsesu.ixs_esu", @"rc LIKE '%" + SqlText(vz_ini.Trim()) + "%'", "ixs_esu", "ginsesu");
                        }
                        where.Enabled = false;
                        break;
                    case Evz.FilDokladyUchazeciEvz.p_ginsesu_typ_esu:
                        typ_esu = GInt16.Parse(filter.Value);
                        if (!typ_esu.IsNull)
                        {
                            PridejPodminkuSl(l_oWhereBuilder, @"vas.ginsesu", "evzsesu.ixs_esu", "typ_esu = " + typ_esu, "ixs_esu", "ginsesu");
                        }
                        where.Enabled = false;
                        break;
                    case Evz.FilDokladyUchazeciEvz.p_ginsesu_typ_org:
                        typ_org = GInt16.Parse(filter.Value);
                        if (!typ_org.IsNull)
                        {
                            PridejPodminkuSl(l_oWhereBuilder, @"vas.ginsesu", "evzsesu.ixs_esu", "typ_org = " + typ_org, "ixs_esu", "ginsesu");
                        }
                        where.Enabled = false;
                        break;
                    case Evz.FilDokladyUchazeciEvz.p_rej_forma:
                        // pr_forma is compared for equality with the quoted value, not with LIKE.
                        l_oWhereBuilder.Add(@"evzsesu.pr_forma = '" + SqlText(filter.Value) + "'");
                        where.Enabled = false;
                        break;
                    case Evz.FilDokladyUchazeciEvz.p_ginsesu_esu_txt:
                        vz_ini = GString.Parse(
							(GString)PapCommonObj.PodmContLike(@"ginsesu", "esu_txt", filter.Operator.ToString(), filter.Value.ToString()));
                        if (!vz_ini.IsNullOrEmpty)
                        {
                            PridejPodminkuSl(l_oWhereBuilder, @"vas.ginsesu", "evzsesu.ixs_esu", vz_ini.Trim().ToString(), "ixs_esu", "ginsesu");
                        }
                        where.Enabled = false;
                        break;
                    //Podminky pro evzsesu
                    case Evz.FilDokladyUchazeciEvz.p_evzsesu_dat_pre_nab:
                        NaplnOdDo(filter, ref datum_od, ref datum_do);
                        if (!datum_od.IsNull || !datum_do.IsNull)
                        {
                            // dat_pre_nab uses GDate bounds and dat_zmena GDateTime bounds, both
                            // from the FilDokladyUchazeciEvz overloads.
                            PripojPodminku(l_oWhereBuilder, "evzsesu.dat_pre_nab", datum_od, datum_do);
                        }
                        where.Enabled = false;
                        break;
                    case Evz.FilDokladyUchazeciEvz.p_evzsesu_zmenu_provad:
                        NaplnOdDo(filter, ref pos_dat_od, ref pos_dat_do);
                        if (!pos_dat_od.IsNull || !pos_dat_do.IsNull)
                        {
                            PripojPodminku(l_oWhereBuilder, "evzsesu.dat_zmena", pos_dat_od, pos_dat_do);
                        }
                        where.Enabled = false;
                        break;
                    //Podminky pro evzspri
                    case Evz.FilDokladyUchazeciEvz.p_evzspri_nazev:
                        vz_ini = GString.Parse(
                            (GString)PapCommonObj.PodmContLike(@"evzspri", "nazev", filter.Operator.ToString(), filter.Value.ToString()));
                            l_oWhereBuilder.Add(vz_ini);
                            where.Enabled = false;
                            break;
                        #endregion
                }
                l_oWhereBuilder.Add(where);
            }
            // Added on every call: rows whose evzsesu.ixs_esu is 0000SE00000M are left out.
            l_oWhereBuilder.Add("evzsesu.ixs_esu <> '0000SE00000M'");
            System.Text.StringBuilder Where = new System.Text.StringBuilder();

            // The function key is matched through wflspid on evzsesu.ixp_nab, or through wflhtop
            // on evzspid.ixs_pri when is_front_end_filter is set.
            if (!rho_akt.IsNullOrEmpty)
            {
                if (is_front_end_filter)
                    PridejPodminkuSl(l_oWhereBuilder, "vas.wflhtop", "evzspid.ixs_pri", " wflhtop.ixs_fun_cil = '" + SqlText(rho_akt.Trim()) + "'", "ixp", "wflhtop");
                else
                    PridejPodminkuSl(l_oWhereBuilder, "vas.wflspid", "evzsesu.ixp_nab", "wflspid.ixs_fun_akt = '" + SqlText(rho_akt.Trim()) + "'", "ixp", "wflspid");
            }

            if (s_vz.Length > 1)
            {
                s_vz = s_vz.Substring(0, s_vz.Length - 1) + ")";
                l_oWhereBuilder.Add("evzspri.s_vz in " + s_vz);
            }

            // Joins evzspri and ginsesu to evzsesu. The mode rules below follow the evzspri form
            // of VytvorFiltrySeznamuVZ, with EkoXxxRezimKni 0 fixing evzspac.ixp_den to
            // EkoParams.IxpDen.
            Where.Append("evzspri.ixs_pri = evzsesu.ixs_pri and ginsesu.ixs_esu = evzsesu.ixs_esu");

            if (PapServer.EkoXxxRezimKni == GInt16.Parse((short)0))
            {
                Where.Append(" AND evzspac.ixp_den = '" + EkoParams.IxpDen + "' " +
                             @" AND evzspri.ixp_den = evzspac.ixp_den ");
            }
            else if (PapServer.EkoXxxRezimKni == GInt16.Parse((short)10))
            {
                Where.Append(" AND evzspri.ixs_pri = evzspac.ixp");
                Where.Append(" AND evzspri.ixp_den = evzspac.ixp_den");
                Where.Append(" AND rfu.ixp_den = evzspac.ixp_den");
                Where.Append(" AND rfu.ixs_fun = '" + SessionInfo.IxsFun + "' and rfu.subrada = 1 and rfu.aktivita = 100");

                if (PapServer.EkoXxxRezimKniVa == GInt16.Parse((short)20))
                {
                    Where.Append(" AND rfu.ixp_den IN (select sden.ixp_den FROM vas.evzsden sden WHERE sden.rok = " + EkoParams.Rok + ")");
                }
            }

            Where.Append(" AND evzspri.ico = '" + EkoParams.Ico + "' AND evzspri.ucs = '" + EkoParams.Ucs + "'");

            if (PapServer.RezimProvozu == GInt16.Parse((short)10))
            {
                Where.Append(" AND evzspri.cis_real = '" + PapServer.Realizator + "'");
            }
            if (PapServer.RezimProvozu == GInt16.Parse((short)20))
            {
                Where.Append(" AND evzspri.cis_real = '" + PapServer.Realizator + "' AND evzspri.ixs_fun_komp = '" + SessionInfo.IxsFun + "'");
            }

            l_oWhereBuilder.Add(Where.ToString());
            sb.Where(l_oWhereBuilder);
            // The text is read after sb has been given the builder, so it includes every condition
            // added above.
            WhereSeznamUchazeci = l_oWhereBuilder.ToString();
            return sb;
        }
        #endregion
	}

}
