using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.Support.Database;
//using Telvovio.Src.Gin.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Třída X je aplikační logikou aplikace R_SPisZ.
	/// </summary>
	public partial class GWfldprj: GWflCommon, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGWfldprj
	{
		/// <summary>
		/// Nacte podrobne informace o zasilce.
		/// </summary>
		/// <param name="ixp">Identifikator pisemnosti.</param>
		/// <param name="lic">Licenèní èíslo zásilky.</param>
		/// <param name="porCislo">Poøadové èíslo zásilky.</param>
		/// <param name="idDorucenky">Identifikátor doruèenky.</param>
		/// <param name="nazev">Název pisemnosti.</param>
		/// <param name="esuTxt">Zkratka elektronického úloženiště.</param>
		/// <param name="cj">Èíslo jednací.</param>
		/// <param name="spisZn">Spisová znaèka.</param>
		/// <param name="zastTxt">Název zástupce.</param>
		/// <param name="zpusobDor">Zpùsob dorucení.</param>
		/// <param name="druhZasZach">Druh zásilky-zachovací tìlo zásilky.</param>
		/// <param name="druhZas">Druh zásilky.</param>
		/// <param name="kombSluzeb">Kombinace sluzeb.</param>
		/// <param name="ixbDorucenka">Identifikator doruèenky.</param>
		/// <param name="prizDoruc">Pøíznak doruèení.</param>
		/// <param name="typObsOb">Typ obsahu oznamovaného jevu.</param>
		/// <param name="sDor">Stav doruèení.</param>
		/// <param name="poznamka">Pøíznak, že zásilka má poznámku.</param>
		/// <param name="st0">Ostatní pøíjemci.</param>
		/// <param name="st1">Pøíjemce, øádek 1.</param>
		/// <param name="st2">Pøíjemce, øádek 2.</param>
		/// <param name="st3">Pøíjemce, øádek 3.</param>
		/// <param name="st4">Pøíjemce, øádek 4.</param>
		/// <param name="st5">Pøíjemce, øádek 5.</param>
		/// <param name="st6">Pøíjemce, øádek 6.</param>
		/// <param name="st7">Adresa pøíjemce.</param>
		/// <param name="podCislo">Podací èíslo.</param>
		/// <param name="poplatek">Poplatek zøízen PRASEM.</param>
		/// <param name="vaha">Váha zásilky.</param>
		/// <param name="datPod">Datum podání.</param>
		/// <param name="datPrevz">Datum pøevzetí zásilky.</param>
		/// <param name="prizObal">Pøíznak zda má první pøíjemce rozpustný obal.</param>
		/// <param name="sOrig">Pøíznak origin. zásilky.</param>
		/// <param name="datOdes">Datum odeslání z GBC.</param>
		/// <param name="datPotvrz">Datum potvrzení úsp. doruèení.</param>
		/// <param name="datUloz">Datum uložení do univerzálního místa.</param>
		/// <param name="ixsSuAkt">Aktuální správní útvar pøíjemce.</param>
		/// <param name="ixsFunAkt">Aktuální funkce pøíjemce.</param>
		/// <param name="ixsSuStart">Správní útvar, s kterým doruèujeme.</param>
		/// <param name="ixsFunStart">Funkce pøíjemce, s kterým doruèujeme.</param>
		/// <param name="psc">1.PSÈ.</param>
		/// <param name="stat">Stav zásilky v BE.</param>
		/// <param name="datZmena">Datum zmìny stavu zásilky v BE.</param>
		/// <param name="zmenuProv">Identifikace pracovníka, který zmìnil stav.</param>
		/// <param name="ixsEsu">Elektronické úloištì.</param>
		/// <param name="licZast">Licenèní èíslo zástupce, který pøevzal zásilku.</param>
		/// <param name="porZast">Poøadové èíslo zástupce, který pøevzal zásilku.</param>
		/// <param name="dorSluzba">Služba dorucovatele.</param>
		/// <param name="cena">Cena dopisu.</param>
		/// <param name="zint">Doplòkové služby programu PRASE a externí služby.</param>
		/// <param name="prizEle">Pøíznak elektronické doruèenky.</param>
		/// <param name="prizFyz">Pøíznak fyzické doruèenky.</param>
		public void ReadWfldprjDetail(GString ixp, GString lic, GInt32 porCislo, ref GString idDorucenky, ref GString nazev, ref GString esuTxt, ref GString cj, ref GString spisZn, ref GString zastTxt, ref GInt16 zpusobDor, ref GInt16 druhZasZach, ref GInt16 druhZas, ref GString kombSluzeb, ref GString ixbDorucenka, ref GInt16 prizDoruc, ref GInt16 typObsOb, ref GInt16 sDor, ref GString poznamka, ref GString st0, ref GString st1, ref GString st2, ref GString st3, ref GString st4, ref GString st5, ref GString st6, ref GString st7, ref GString podCislo, ref GDecimal poplatek, ref GDecimal vaha, ref GDateTime datPod, ref GDateTime datPrevz, ref GInt16 prizObal, ref GInt16 sOrig, ref GDateTime datOdes, ref GDateTime datPotvrz, ref GDateTime datUloz, ref GString ixsSuAkt, ref GString ixsFunAkt, ref GString ixsSuStart, ref GString ixsFunStart, ref GString psc, ref GInt16 stat, ref GDateTime datZmena, ref GString zmenuProv, ref GString ixsEsu, ref GString licZast, ref GInt16 porZast, ref GString dorSluzba, ref GDecimal cena, ref GInt16 zint, ref GInt16 prizEle, ref GInt16 prizFyz)
		{
			// All three key parts are required because the where clause matches on ixp, lic and
			// por_cislo together. A GInt32 wrapper that holds null is rejected as well as a null
			// reference.
			if (ixp == null || ixp.IsNullOrEmpty || lic == null || lic.IsNullOrEmpty || porCislo == null || porCislo.IsNull)
			{
				throw new GArgumentNullException(23401953);
			}

			//#Issue23900632

            //Bez tohohle to neukazovalo v diagnostickem logu ani radky kde to pada,
            // snad se to nakonec vubec neobjevi v logu, tak nevadi
            Log.Debug("ReadWfldprjDetail:ReadWfldprjDetail 23900632/1");

            // Kontrola jestli pisemnost existuje (az pozdeji zkontrolujeme konkretni zasilku).
            GInt16 statusPis = new GWflsixp().GetStatusPisemnosti(ixp);
            //log
            Log.Debug("ReadWfldprjDetail:ReadWfldprjDetail 23900632/2, l_nStatusPis: {0}", statusPis);

            GInt16 typPis = new GInt16();
            // A null status means the document itself was not found. This check only covers the
            // document; a missing consignment is reported later by the empty select.
            if (statusPis.IsNull)
            {
				throw new GWflServerException(23401952, 23400007, ixp.BaseValueTrimmed);
            }

            // Reset the server context before the database work, so that CondDbDisconnect in the
            // finally block has a matching context to close.
            ReinitServerContext();
			// This column list and the variable list passed to SelectImmediate must change
			// together: adding, removing or moving a column here shifts every value after it into
			// the wrong variable.
			string sqlSelectText = "SELECT wfldprj.id_dorucenky, wfldprj.nazev, wfldprj.cj, wfldprj.spis_zn, (SELECT gdpr_ginsesu.typ_esu FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = wfldprj.ixs_esu) as typ_esu, (SELECT gdpr_ginsesu.esu_txt FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = wfldprj.ixs_esu) as esu_txt, (SELECT gdpr_gindesu.zast_txt FROM vas.gindesu gdpr_gindesu WHERE gdpr_gindesu.ixs_esu = wfldprj.ixs_esu AND gdpr_gindesu.lic = wfldprj.lic_zast AND gdpr_gindesu.por_zast = wfldprj.por_zast ) as zast_txt, wfldprj.zpusob_dor, wfldprj.druh_zas_zach, wfldprj.druh_zas, wfldprj.typ_obs_ob, wfldprj.s_dor, wfldprj.poznamka,wfldprj.st0,wfldprj.st1,wfldprj.st2,wfldprj.st3,wfldprj.st4,wfldprj.st5,wfldprj.st6,wfldprj.st7,wfldprj.pod_cislo,wfldprj.poplatek,wfldprj.vaha,wfldprj.dat_pod,wfldprj.dat_prevz,wfldprj.priz_obal,wfldprj.s_orig,wfldprj.dat_odes,wfldprj.dat_potvrz,wfldprj.dat_ulozeni,wfldprj.akt_ixs_su,wfldprj.akt_ixs_fun,wfldprj.start_ixs_su,wfldprj.start_ixs_fun,wfldprj.psc,wfldprj.stat,wfldprj.dat_zmena,wfldprj.zmenu_prov, wfldprj.ixs_esu, wfldprj.lic_zast, wfldprj.por_zast, wfldprj.dor_sluzba, wfldprj.cena, wfldprj.z_int, wfldprj.komb_sluzeb, wfldprj.ixb_dorucenka, wfldprj.priz_doruc ";

            //375/5042 Spisova sluzba - Pripust vyberu strucneho formatu definice zasilek pro EE/2013, priznak fyzicke pisemnosti
            if (ServerContext.TestMinDbVersion(384, 6, 54, 386, 1, 44))
            {
                // The two flag columns exist only from the tested database version onward, so they
                // are appended after all fixed columns and in the same order as the last two
                // output variables.
                sqlSelectText += ", wfldprj.priz_fyz";
                sqlSelectText += ", wfldprj.priz_ele";
            }

            sqlSelectText += " FROM ";

            // Status 0 reads the live table, and any other non-null status reads the wfldprjxx
            // variant. Both are aliased as wfldprj so the shared where clause and column names
            // work for either.
            if (statusPis == 0)
            {
                sqlSelectText += "vas.wfldprj wfldprj ";
            }
            else
            {
                sqlSelectText += "vas.wfldprjxx wfldprj ";
            }

            sqlSelectText += " WHERE ";

			GWhereBuilder where = new GWhereBuilder();
			where.Add("wfldprj.ixp", OperatorEnum.Equals, ixp);
			where.Add("wfldprj.lic", OperatorEnum.Equals, lic);
			where.Add("wfldprj.por_cislo", OperatorEnum.Equals, porCislo);

            //log, Mnohokrat proveden dotaz aniz by to vratilo chybu nebo aspon zobrazilo ze to skonci tou a pod
            Log.Debug("ReadWfldprjDetail:ReadWfldprjDetail 23900632/3");

            bool hasRecs;
			try
			{
				// Output variables bind to the select columns by position, so their order must
				// follow the column list exactly. The typ_esu column is read into the local
				// typPis, and prizFyz then prizEle take the two version-dependent columns at the
				// end.
				hasRecs = Database.SQL.SelectImmediate(sqlSelectText + where.WhereQM, @where.WhereValues, idDorucenky, nazev, cj, spisZn, typPis, esuTxt, zastTxt, zpusobDor, druhZasZach, druhZas, typObsOb, sDor, poznamka, st0, st1, st2, st3, st4, st5, st6, st7, podCislo, poplatek, vaha, datPod, datPrevz, prizObal, sOrig, datOdes, datPotvrz, datUloz, ixsSuAkt, ixsFunAkt, ixsSuStart, ixsFunStart, psc, stat, datZmena, zmenuProv, ixsEsu, licZast, porZast, dorSluzba, cena, zint, kombSluzeb, ixbDorucenka, prizDoruc, prizFyz, prizEle);

                //log, Mnohokrat proveden dotaz aniz by to vratilo chybu nebo aspon zobrazilo ze to skonci tou a pod
                Log.Debug("ReadWfldprjDetail:ReadWfldprjDetail 23900632/4");
            }
            catch (Exception ex)
			{
				// Any database failure is wrapped with the consignment message code. The finally
				// block still runs before the exception leaves.
				throw new GWflServerException(23401950, 23920093, ex);
			}
			finally
			{
				CondDbDisconnect();
            }

            // No row means the document exists but this consignment does not. This is raised as
            // non-fatal, unlike the wrapped database error above.
            if (!hasRecs)
			{
				throw new GNonFatalException(23401951, 23410003);
			}

            //Log
            Log.Debug("ReadWfldprjDetail:ReadWfldprjDetail 23900632/5");

            // Values are trimmed only after the select succeeded, so none of these runs when an
            // exception was thrown. kombSluzeb uses its own helper instead of plain trimming.
            idDorucenky = idDorucenky.Trimmed;
			nazev = nazev.Trimmed;
			esuTxt = esuTxt.Trimmed;
			cj = cj.Trimmed;
			zastTxt = zastTxt.Trimmed;
			poznamka = poznamka.Trimmed;
			ixsEsu = ixsEsu.Trimmed;
			licZast = licZast.Trimmed;
			ixsSuAkt = ixsSuAkt.Trimmed;
			ixsFunAkt = ixsFunAkt.Trimmed;
			ixsSuStart = ixsSuStart.Trimmed;
			ixsFunStart = ixsFunStart.Trimmed;
			st0 = st0.Trimmed;
			st1 = st1.Trimmed;
			st2 = st2.Trimmed;
			st3 = st3.Trimmed;
			st4 = st4.Trimmed;
			st5 = st5.Trimmed;
			st6 = st6.Trimmed;
			st7 = st7.Trimmed;
			psc = psc.Trimmed;
			zmenuProv = zmenuProv.Trimmed;
			dorSluzba = dorSluzba.Trimmed;
			kombSluzeb = TrimKombSluzeb(kombSluzeb);

            //log
            Log.Debug("ReadWfldprjDetail:ReadWfldprjDetail 23900632/6");
        }

		/// <summary>
		/// Nacte detail zásilky dle zásilky.
		/// </summary>
		/// <param name="sxs">Zasilka ke cteni.</param>
		/// <returns>Nalezena zasilka.</returns>
		public DetailZasilkyDataSet.DetailZasilkyRow NactiDetailZasilky(GSxs sxs)
		{
			// The convenience overload always opens and closes its own server context.
			return NactiDetailZasilky(sxs, true);
		}

        /// <summary>
		/// Nacte detail zásilky dle zásilky.
		/// </summary>
		/// <param name="sxs">Zasilka ke cteni.</param>
        /// <param name="newTransaction">Pøíznak novou transakci.</param>
        /// <returns>Nalezena zasilka.</returns>
        public DetailZasilkyDataSet.DetailZasilkyRow NactiDetailZasilky(GSxs sxs, bool newTransaction)
		{
			if (sxs == null || sxs.Ixp.IsNullOrEmpty || sxs.Lic.IsNullOrEmpty || sxs.PorCislo.IsNull)
			{
				throw new GArgumentNullException(23401088, "sxs");
			}

			// Kontrola jestli pisemnost existuje (až pozdìji zkontrolujeme konkrétní zásilku).
			GInt16 statusPis = new GWflsixp().GetStatusPisemnosti(sxs.Ixp);
			if (statusPis.IsNull)
			{
				throw new GWflServerException(23401089, 23400007, sxs.Ixp.BaseValueTrimmed);
			}

            // When newTransaction is false the caller's context stays open. The matching
            // CondDbDisconnect below is skipped on the same condition, so the caller owns the
            // connection.
            if (newTransaction)
            {
                ReinitServerContext();
            }

			// Constraints are switched off so the rows can be filled even when the select does not
			// return every column the typed table defines.
			var dsDetailZasilky = new DetailZasilkyDataSet
			                      {
			                      	EnforceConstraints = false
			                      };

			try
			{
				string select, jmenoTabulky = "wfldprj";

				// The table name follows the document status in the same way as in
				// ReadWfldprjDetail. The alias stays wfldprj because GetSelectZasilky builds its
				// columns with that prefix.
				if (statusPis != 0)
				{
					jmenoTabulky += "xx";
				}

                select = GetSelectZasilky();
                select += $" FROM vas.{jmenoTabulky} wfldprj WHERE ";

				var where = new GWhereBuilder();
				where.Add("wfldprj.ixp", OperatorEnum.Equals, sxs.Ixp);
				where.Add("wfldprj.lic", OperatorEnum.Equals, sxs.Lic);
				where.Add("wfldprj.por_cislo", OperatorEnum.Equals, sxs.PorCislo);

				FillDataTable(dsDetailZasilky.DetailZasilky, @select, where);
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23401090, 23400004, ex);
			}
			finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
			}

			// The three key columns should identify a single consignment. More than one row is
			// treated as an error rather than returning the first one.
			if (dsDetailZasilky.DetailZasilky.Rows.Count > 1)
			{
				throw new GWflServerException(23401091, 23410003);
			}

			// Unlike ReadWfldprjDetail, a missing consignment gives null here instead of an
			// exception, so callers must check for null.
			if (dsDetailZasilky.DetailZasilky.Rows.Count == 0)
			{
				return null;
			}

		    return dsDetailZasilky.DetailZasilky[0];
		}

        /// <summary>
        /// Vrací textovou èást Select výrazu pro naètení zásilky.
        /// </summary>
        /// <returns>Textová èást Select výrazu.</returns>
        private string GetSelectZasilky()
        {
            // The prefix is fixed to the alias, not the physical table, because callers add the
            // FROM clause with the alias wfldprj for both table variants.
            string jmenoTabulky = "wfldprj";

            string sqlSelectText = $"SELECT {jmenoTabulky}.ixp,{jmenoTabulky}.lic,{jmenoTabulky}.por_cislo,{jmenoTabulky}.vyp_cislo,{jmenoTabulky}.dat_odes,{jmenoTabulky}.pod_cislo,{jmenoTabulky}.poplatek,{jmenoTabulky}.vaha,{jmenoTabulky}.zpusob_dor,{jmenoTabulky}.druh_zas,{jmenoTabulky}.druh_zas_zach,{jmenoTabulky}.obalka,{jmenoTabulky}.trid_vyp,{jmenoTabulky}.id_dorucenky ," +
                $"{jmenoTabulky}.ixs_esu,{jmenoTabulky}.lic_zast,{jmenoTabulky}.por_zast,(SELECT gdpr_ginsesu.esu_txt FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = {jmenoTabulky}.ixs_esu) as esu_txt, " +
                $"(SELECT gdpr_gindesu.zast_txt FROM vas.gindesu gdpr_gindesu WHERE gdpr_gindesu.ixs_esu = {jmenoTabulky}.ixs_esu AND gdpr_gindesu.lic = {jmenoTabulky}.lic_zast AND gdpr_gindesu.por_zast = {jmenoTabulky}.por_zast ) as zast_txt, {jmenoTabulky}.stat,{jmenoTabulky}.psc," +
                $"{jmenoTabulky}.dat_prevz,{jmenoTabulky}.start_ixs_fun,{jmenoTabulky}.start_ixs_su,{jmenoTabulky}.akt_ixs_fun,{jmenoTabulky}.akt_ixs_su,{jmenoTabulky}.s_dor,{jmenoTabulky}.dat_potvrz,{jmenoTabulky}.sxs_obal,{jmenoTabulky}.priz_obal,{jmenoTabulky}.s_orig,{jmenoTabulky}.st1,{jmenoTabulky}.st2," +
                $"{jmenoTabulky}.st3,{jmenoTabulky}.st4,{jmenoTabulky}.st5,{jmenoTabulky}.st6,{jmenoTabulky}.st7,{jmenoTabulky}.k_v,{jmenoTabulky}.dor_sluzba,{jmenoTabulky}.dat_zmena,{jmenoTabulky}.zmenu_prov," +
                $"{jmenoTabulky}.typ_obs_ob,{jmenoTabulky}.poznamka,{jmenoTabulky}.dat_pod,{jmenoTabulky}.cj,{jmenoTabulky}.spis_zn,{jmenoTabulky}.priz_red,{jmenoTabulky}.nazev,{jmenoTabulky}.st0,{jmenoTabulky}.priz_hro_sdr,{jmenoTabulky}.poznamka_dor,{jmenoTabulky}.priz_konec,{jmenoTabulky}.stranka,{jmenoTabulky}.cena,{jmenoTabulky}.ixb_dorucenka, " +
                $"{jmenoTabulky}.start_ixs_zmp, {jmenoTabulky}.dat_ulozeni, {jmenoTabulky}.lic_mail, {jmenoTabulky}.por_cislo_mail, (SELECT wflspid.akt_znacka FROM vas.wflspid wflspid WHERE wflspid.ixp = {jmenoTabulky}.ixp) as akt_znacka, {jmenoTabulky}.komb_sluzeb ";

            //375/5042 Spisova sluzba - Pripust vyberu strucneho formatu definice zasilek pro EE/2013, priznak fyzicke pisemnosti
            if (ServerContext.TestMinDbVersion(384, 6, 54, 386, 1, 44))
            {
                // These are appended only on newer database versions. On older databases the flag
                // columns of the filled table stay unset.
                sqlSelectText += $", {jmenoTabulky}.priz_fyz";
                sqlSelectText += $", {jmenoTabulky}.priz_ele";
            }

            // From this database version, ktg_zp_dor comes from the wflczpd lookup. Before it,
            // zpusob_dor itself is returned under that name, so callers always see the column.
            if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
            {
                sqlSelectText += ", (SELECT c.ktg_zp_dor FROM vas.wflczpd c WHERE c.zpusob_dor = " + jmenoTabulky + ".zpusob_dor) AS ktg_zp_dor";					
            }
            else
            {
                sqlSelectText += ", " + jmenoTabulky + ".zpusob_dor AS ktg_zp_dor";					
            }

            return sqlSelectText;
        }

        /// <summary>
        /// Zjistí údaje do dokumentu spisu.
        /// </summary>
        /// <param name="_sxs">Klíè zásilky.</param>
        /// <returns>Naèties data z datasetu.</returns>
        [GTransactionException(23900534, 23920002, typeof(GException))]
		private GZasilkaDokSpisDto Trans_GetDataDokSpisZasilky(GSxs _sxs)
		{
			// Only ixp is required here, because the filing data is looked up by document alone;
			// lic and por_cislo of the key are not used.
			if (_sxs == null || _sxs.Ixp.IsNullOrEmpty)
			{
				throw new GArgumentException(23900535, "_sxs");
			}

			// Kontrola jestli existuje pisemnost.
			GInt16 statusPis = new GWflsixp().GetStatusPisemnosti(_sxs.Ixp, false);

			if (statusPis.IsNull)
			{
				throw new GNonFatalException(GResources.GetResourceText(23920066, _sxs.Ixp));
			}

			string jmenoTabulky = "wflspid";
			if (statusPis != 0)
			{
				jmenoTabulky += "xx";
			}

            var selectBuilder = new GSelectBuilder<GZasilkaDokSpisDto>()
				.Add($"{jmenoTabulky}.ixp")
				.Add($"{jmenoTabulky}.ixs_typ")
				.Add($"{jmenoTabulky}.akt_znacka")
				.Add($"{jmenoTabulky}.stav_pis")
				.Add($"{jmenoTabulky}.ixs_fun_akt")
				.Add($"{jmenoTabulky}.ixs_su_akt")
				.AddSubselect("nazev", "vas.ginspod ginspod", "ginspod.ixs_su = " + jmenoTabulky + ".ixs_su_akt", "nazev_su_akt")
				.From($"vas.{jmenoTabulky} {jmenoTabulky}")
				.Where("ixp", OperatorEnum.Equals, _sxs.Ixp);

			// Provedeme select a vratime vysledek z databaze.
			var resultList = selectBuilder.Execute<GZasilkaDokSpisDto>(this);

            // Both zero rows and several rows for one ixp raise the same non-fatal "not found"
            // text as a missing document.
            if (resultList.Count != 1)
			{
				throw new GNonFatalException(GResources.GetResourceText(23920066, _sxs.Ixp));
			}

            var maindata = resultList[0];

            // An empty file type is replaced by the common "undetermined" type, so callers never
            // get a blank ixs_typ.
            if(maindata.ixs_typ.IsNullOrEmpty)
            {
                maindata.ixs_typ = IGWflCommon.TypPisNeurceno;
            }

			// The status comes from the earlier lookup, not from the select, so it reflects which
			// table variant was read.
			maindata.status_pis = statusPis;

			return maindata;
		}

		/// <summary>
		/// Uloz a opravi data v ramci jedne transakce
		/// </summary>
		/// <param name="_data">Data, ktera se zapisou do tabulky ruznych esu "wfldprj".</param>
		public void UpdateDataZasilky(GZasilkaDto _data)
		{
			if (_data == null || _data.ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900472);
			}

			// Members left as null references are turned into typed nulls before the call, so
			// OpravZasilku receives wrapper objects it can test with IsNull rather than null
			// references.
			if (_data.por_zast == null)
			{
				_data.por_zast = GInt16.Null;
			}
			if (_data.lic_zast == null)
			{
				_data.lic_zast = GString.Null;
			}
			if (_data.esu_txt == null)
			{
				_data.esu_txt = GString.Null;
			}
			if (_data.zast_txt == null)
			{
				_data.zast_txt = GString.Null;
			}
			if (_data.id_dorucenky == null)
			{
				_data.id_dorucenky = GString.Null;
			}
			if (_data.st0 == null)
			{
				_data.st0 = GString.Null;
			}
			if (_data.st1 == null)
			{
				_data.st1 = GString.Null;
			}
			if (_data.st2 == null)
			{
				_data.st2 = GString.Null;
			}
			if (_data.st3 == null)
			{
				_data.st3 = GString.Null;
			}
			if (_data.st4 == null)
			{
				_data.st4 = GString.Null;
			}
			if (_data.st5 == null)
			{
				_data.st5 = GString.Null;
			}
			if (_data.st6 == null)
			{
				_data.st6 = GString.Null;
			}
			if (_data.st7 == null)
			{
				_data.st7 = GString.Null;
			}
			if (_data.poznamka == null)
			{
				_data.poznamka = GString.Null;
			}

			//Oprav zasilku
			OpravZasilku(_data.ixp, _data.lic, _data.por_cislo, _data.zpusob_dor, _data.druh_zas, _data.komb_sluzeb, _data.id_dorucenky, _data.ixs_esu, _data.lic_zast, _data.por_zast, _data.esu_txt, _data.zast_txt,
				_data.st0, _data.st1, _data.st2, _data.st3, _data.st4, _data.st5, _data.st6, _data.st7,
				(GInt16)_data.typ_obs_ob, _data.poznamka);
		}

        /// <summary>
		/// Nacte podrobne informace o doruceni zasilky.
		/// </summary>
		/// <param name="ixp">Identifikator pisemnosti.</param>
		/// <param name="lic">Licenèní èíslo zásilky.</param>
		/// <param name="porCislo">Poøadové èíslo zásilky.</param>
		/// <param name="idDorucenky">Identifikátor doruèenky.</param>
		/// <param name="sDor">Stav doruèení.</param>
		/// <param name="esuTxt">Zkratka elektronického úloženiště.</param>
		/// <param name="poznamka">Pøíznak, že zásilka má poznámku.</param>
		/// <param name="podCislo">Podací èíslo.</param>
		/// <param name="datPotvrz">Datum potvrzení úsp. doruèení.</param>
		/// <param name="ixsSuStart">Správní útvar, s kterým doruèujeme.</param>
		/// <param name="ixsFunStart">Funkce pøíjemce, s kterým doruèujeme.</param>
		/// <param name="datZmena">Datum zmìny stavu.</param>
		/// <param name="aktZnacka">Znacka.</param>
		/// <param name="ixsSuAkt">Aktuáln nadøízený správní útvar.</param>
		/// <param name="ixsFunAkt">Aktuáln nadøízená funkce.</param>
		/// <param name="ixsTyp">Index typu spisu.</param>
		/// <param name="nazevSuAkt">Název správního útvaru.</param>
		/// <param name="nazevSuStart">Název správního útvaru.</param>
		/// <param name="prizObal">Pøíznak, že zásilka má být ve va¹em obalu.</param>
		public void ReadWfldprjDetailDoruceni(GString ixp, GString lic, GInt32 porCislo, ref GString idDorucenky, ref GInt16 sDor, ref GString esuTxt, ref GString poznamka, ref GString podCislo, ref GDateTime datPotvrz, ref GString ixsSuStart, ref GString ixsFunStart, ref GDateTime datZmena, ref GString aktZnacka, ref GString ixsSuAkt, ref GString ixsFunAkt, ref GString ixsTyp, ref GString nazevSuAkt, ref GString nazevSuStart, ref GInt16 prizObal)
		{
			if (ixp == null || ixp.IsNullOrEmpty || lic == null || lic.IsNullOrEmpty || porCislo == null || porCislo.IsNull)
			{
				throw new GArgumentNullException(23400311);
			}

            // Kontrola jestli existuje pisemnost.
            GWflsixp wflsixp = new GWflsixp();
            GInt16 statusPis = wflsixp.GetStatusPisemnosti(ixp);
            if (statusPis.IsNull)
            {
                throw new GWflServerException(23400371, 23400007);
            }

            ReinitServerContext();

			try
			{
				#region Select do WFLDPRJ
				string sel = "SELECT id_dorucenky, (SELECT gdpr_ginsesu.esu_txt FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = wfldprj.ixs_esu) as esu_txt, s_dor, pod_cislo,dat_potvrz,start_ixs_su,start_ixs_fun,dat_zmena,poznamka_dor,priz_obal FROM ";

				if (statusPis == 0)
				{
					sel += "vas.wfldprj wfldprj ";
				}
				else
				{
					sel += "vas.wfldprjxx wfldprj ";
				}

				sel += " WHERE ";

				GWhereBuilder where = new GWhereBuilder();
				where.Add("wfldprj.ixp", OperatorEnum.Equals, ixp);
				where.Add("wfldprj.lic", OperatorEnum.Equals, lic);
				where.Add("wfldprj.por_cislo", OperatorEnum.Equals, porCislo);

				// The poznamka_dor column is read into the poznamka output, so this method returns
				// the delivery note, not the consignment note read by ReadWfldprjDetail.
				if (!Database.SQL.SelectImmediate(sel + where.Where, idDorucenky, esuTxt, sDor, podCislo, datPotvrz, ixsSuStart, ixsFunStart, datZmena, poznamka, prizObal))
				{
					throw new GWflServerException(23400361, 23410003);
				}
				#endregion Select do WFLDPRJ

				#region Select do WFLSPID
				// File data is always read from wflspid, even when the consignment came from the
				// wfldprjxx variant.
				sel = "SELECT akt_znacka , ixs_typ , ixs_su_akt , ixs_fun_akt  FROM vas.wflspid wflspid  WHERE ";
				where = new GWhereBuilder();
				where.Add("wflspid.ixp", OperatorEnum.Equals, ixp);

				if (!Database.SQL.SelectImmediate(sel + where.Where, aktZnacka, ixsTyp, ixsSuAkt, ixsFunAkt))
				{
					throw new GWflServerException(23400360, 23410003);
				}
				#endregion Select do WFLSPID

				#region Select do WFLSU
				sel = "SELECT nazev FROM vas.ginspod ginspod WHERE ";
				where = new GWhereBuilder();
				where.Add("ginspod.ixs_su", OperatorEnum.Equals, ixsSuAkt);
				// The result of the name lookups is not checked, so an unknown unit does not abort
				// the read and leaves the name as it came in.
				Database.SQL.SelectImmediate(sel + where.Where, nazevSuAkt);

				sel = "SELECT nazev FROM vas.ginspod ginspod WHERE ";
				where = new GWhereBuilder();
				where.Add("ginspod.ixs_su", OperatorEnum.Equals, ixsSuStart);
				Database.SQL.SelectImmediate(sel + where.Where, nazevSuStart);
				#endregion Select do WFLSU

			}
			catch (Exception ex)
			{
				throw new GWflServerException(23400205, 23400004, ex);
			}
			finally
			{
				CondDbDisconnect();
			}

			idDorucenky = idDorucenky.Trimmed;
			nazevSuAkt = nazevSuAkt.Trimmed;
			esuTxt = esuTxt.Trimmed;
			aktZnacka = aktZnacka.Trimmed;
			nazevSuStart = nazevSuStart.Trimmed;
			poznamka = poznamka.Trimmed;
			ixsSuAkt = ixsSuAkt.Trimmed;
			ixsSuStart = ixsSuStart.Trimmed;
			ixsFunStart = ixsFunStart.Trimmed;
			ixsFunAkt = ixsFunAkt.Trimmed;
			ixsTyp = ixsTyp.Trimmed;

			// When a unit equals the session's own unit, its looked-up name is replaced with the
			// fixed text "Vlastní". The comparison uses the trimmed identifier.
			if (ixsSuAkt == SessionInfo.IxsSu)
			{
				nazevSuAkt.Value = "Vlastní";
			}

			if (ixsSuStart == SessionInfo.IxsSu)
			{
				nazevSuStart.Value = "Vlastní";
			}
		}
	}
}
