/*
 * Processes shipment records in vas.wfldprj, each identified by the three values ixp, lic and
 * por_cislo. Three helpers each write one row: a partial update of shipment fields that also
 * derives and returns the service text and delivery flag, a delivery-state update with an optional
 * history entry, and an insert-or-update of counts in vas.wfldprp guarded by a database parameter
 * and a version check. SendDZkHKP loads the shipment and e-mail-sending details and generates the
 * encrypted XML. It then finds the ESU configured by gin_hkp_ds and saves an outgoing shipment.
 * After sending the XML with SendDZproHKP, it saves that shipment again with the number and time
 * returned by the first save, and finally sets the delivery state through GZasilkaService. When
 * newTransaction is true, failures roll back and the connection is released.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Esu.Server;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server {


	/// <summary>Třída slouží pro práci se záznamy v tabulce <b>WFLDPRJ</b>- <i>Technologická vrstva</i>. </summary>
	public partial class GWfldprj : GWflCommon, ELDENIAServerGenerator482, IGWfldprj {
	
		/// <summary>Update view GWflVwfldprj.</summary>
		/// <param name="_ixp">Kód projektu.</param>
		/// <param name="_lic">Licence.</param>
		/// <param name="_porCislo">Pořadové číslo.</param>
		/// <param name="_druhZas">Druh zásilky.</param>
		/// <param name="_podCislo">Podací číslo.</param>
		/// <param name="_poplatek">Poplatek.</param>
		/// <param name="_vaha">Váha.</param>
		/// <param name="_cena">Cena.</param>
		/// <param name="_kombSluzeb">Kombinace požadovaných služeb.</param>
		/// <param name="_kombSluzebTxt">Textové vyjádření kombinace služeb v poli.</param>
		/// <param name="_prizDoruc">Priznak doručeno.</param>
		[GTransactionException(23900293, 23920002, typeof(GException))]
		void Trans_Commit_UpdateVWfldprj(GString _ixp, GString _lic, GInt32 _porCislo, GInt16 _druhZas, GString _podCislo, GDecimal _poplatek, GDecimal _vaha, GDecimal _cena, GString _kombSluzeb, out GString _kombSluzebTxt, out GInt16 _prizDoruc) {
			// The out parameters get Null first so that they hold a value on every path that
			// returns. A caller gets real values only when both _druhZas and _kombSluzeb are
			// non-null references.
			_kombSluzebTxt = GString.Null;
			_prizDoruc = GInt16.Null;

			// The three key values are required because together they form the WHERE clause. A
			// null reference or an empty/Null value throws before any statement is built.
			if (_ixp == null || _ixp.IsNullOrEmpty) {
				throw new GArgumentNullException(23900294, "ixp");
			}
			if (_lic == null || _lic.IsNullOrEmpty) {
				throw new GArgumentNullException(23900295, "lic");
			}
			if (_porCislo == null || _porCislo.IsNull) {
				throw new GArgumentNullException(23900296, "poradi");
			}

			// Update
			GInsertUpdateBuilder iub = new GInsertUpdateBuilder();

			// Only a null reference is skipped, so that column keeps its stored value. A non-null
			// wrapper whose value is Null still passes this check and is added to the SET list.
			if (_druhZas != null) {
				iub.Add("druh_zas", _druhZas);
			}

			if (_podCislo != null) {
				iub.Add("pod_cislo", _podCislo);
			}

			if (_poplatek != null) {
				iub.Add("poplatek", _poplatek);
			}

			if (_vaha != null) {
				iub.Add("vaha", _vaha);
			}

			if (_cena != null) {
				iub.Add("cena", _cena);
			}

			Log.Debug("UpdateVWfldprj:23900448 _ixp: {0}, _porCislo: {1}, komb_sluzeb: {2}", _ixp, _porCislo, _kombSluzeb);

			if (_kombSluzeb != null) {
				Log.Debug("UpdateVWfldprj:23900449 _ixp: {0}, _porCislo: {1}", _ixp, _porCislo);
				// The service combination is written only together with druh_zas, because the text
				// and the delivery flag are derived from both. Example: _druhZas null and
				// _kombSluzeb "X" adds nothing here, and if no other column was given, the Count
				// check below throws.
				if (_druhZas != null && _kombSluzeb != null) {
					iub.Add("komb_sluzeb", _kombSluzeb);	       
					
					// The derived text and the maximum delivery flag are both stored in the row
					// and returned through the out parameters, so the caller gets them without
					// reading the row again.
					_kombSluzebTxt = GetKombSluzebTxt(_druhZas, _kombSluzeb, false);
					iub.Add("komb_sluzeb_txt", _kombSluzebTxt);

					_prizDoruc = GetPrizDorucMax(_druhZas, _kombSluzeb, false);

					Log.Debug("UpdateVWfldprj:23900450 lPrizDoruc: {0}, _druhZas: {1}, _kombSluzeb: {2}", _prizDoruc, _druhZas, _kombSluzeb);

					iub.Add("priz_doruc", _prizDoruc);
				}
			}

			// With no column to set, the UPDATE would have an empty SET clause, so the call is
			// rejected with code 23100127 instead.
			if (iub.Count == 0) {
				throw new GArgumentNullException(23100127);
			}

			// Where	
			GWhereBuilder wb = new GWhereBuilder();

			wb.Add("ixp", OperatorEnum.Equals, _ixp);

			wb.Add("lic", OperatorEnum.Equals, _lic);

			wb.Add("por_cislo", OperatorEnum.Equals, _porCislo);

			// The statement joins the SET fragment built by iub with the condition built by wb.
			// Execution passes iub.InParams as the parameter list.
			string sqlExec =
"UPDATE vas.wfldprj SET " + iub.UpdateSet +
" WHERE " + wb.Where;

			Database.SQL.Execute(sqlExec, iub.InParams);
		}


		[GTransactionException(23100085, 23920002, typeof(GException))]
		void Trans_Commit_SetStavZasilky(GString aIxp, GString aLic, GInt32 aPorCislo, GInt16 aStavDor, Boolean _zapisDoHistorie) {

			if (aIxp.IsNullOrEmpty) {
				throw new GArgumentNullException(23100086);
			}

			if (aLic.IsNullOrEmpty) {
				throw new GArgumentNullException(23100087);
			}

			// Besides Null, the values 0 and -1 are rejected as sequence numbers. For example,
			// aPorCislo = -1 throws 23100088 before any lookup.
			if (aPorCislo.IsNull || aPorCislo == 0 || aPorCislo == -1) {
				throw new GArgumentNullException(23100088);
			}

			if (aStavDor.IsNull) {
				throw new GArgumentNullException(23100090);
			}


			// The text for the state code comes from the wflcsdo code list, column s_dor. It is
			// read before the update even when no history entry is written, and it is used only in
			// the history message.
			GString strStavDoru = GetTxtCiselniku("wflcsdo", "s_dor", aStavDor);
			string sql = "UPDATE vas.wfldprj SET s_dor = ? WHERE ixp=? AND lic=? AND por_cislo=? ";
			// The positional values follow the order of the ? placeholders: the new state first,
			// then the three key values.
			Database.SQL.Execute(sql, aStavDor, aIxp, aLic, aPorCislo);

			// The history entry is optional. Its message is resource 23100065 formatted with the
			// state text, and the values 0, 70 and false are passed on as they stand.
			if (_zapisDoHistorie) {
				ZapisDoHistorieZasilky(
					aIxp
					, aLic
					, aPorCislo
					, GResources.GetResourceText(23100065, strStavDoru)
					, 0
					, 70
					, false
				);
			}
		}

		[GTransactionException(23100379, 23920002, typeof(GException))]
		void Trans_Commit_UlozitPoctyNaZasilku(GString _ixp, GString _lic, GInt32 _por_cislo, GInt32 odeslano_listu, GString odeslano_nl_priloh) {

			if (_ixp == null || _ixp.IsNullOrEmpty) {
				throw new GArgumentNullException(23100380, "ixp");
			}
			if (_lic == null || _lic.IsNullOrEmpty) {
				throw new GArgumentNullException(23100381, "lic");
			}
			if (_por_cislo == null || _por_cislo.IsNull) {
				throw new GArgumentNullException(23100382, "por_cislo");
			}

			// P19-283 
			if (Configuration.GetDatabaseParameter("ssl_pouulolisd", 0) == 1) {
				if (ServerContext.TestMinDbVersion(388, 3, 49)) {
					// A count followed by an insert or an update, keyed by the same three values.
					// The insert records only the session's IxsZmp as the changer, while the
					// update also stamps dat_zmena with the server time.
					GInt32 pocetVeVWFLDPRP = Database.SQL.SelectCount(@"SELECT  Count(*)  FROM  vas.wfldprp wfldprp  WHERE  wfldprp.ixp = ? AND wfldprp.lic = ? AND wfldprp.por_cislo = ? "
						, _ixp, _lic, _por_cislo);

					if (pocetVeVWFLDPRP == 0) {
						Database.SQL.Execute("INSERT INTO vas.wfldprp (ixp, lic, por_cislo, odeslano_listu, odeslano_nl_priloh, zmenu_prov) VALUES(?,?,?,?,?,?)", _ixp, _lic, _por_cislo, odeslano_listu, odeslano_nl_priloh, SessionInfo.IxsZmp);
					} else {
						// Pokud zaznam existuje, aktualizuji jej
						GDateTime casAkt = new GDateTime(this.GetServerDateTime());
						Database.SQL.Execute("UPDATE vas.wfldprp SET odeslano_listu = ?, odeslano_nl_priloh = ?, dat_zmena = ?, zmenu_prov = ? WHERE ixp = ? AND lic = ? AND por_cislo = ? "
							, odeslano_listu, odeslano_nl_priloh, casAkt, SessionInfo.IxsZmp, _ixp, _lic, _por_cislo);
					}
				}
			}


		}

		/// <summary>
		/// Metoda otestuje zda je potřeba odeslat HKP, pokud je, vygeneruje dataZpravu a odešle poslatele
		/// </summary>
		public bool SendDZkHKP(GString ixp, GString lic, GInt32 porCislo, GString licMail, GInt32 porCisloMail, bool newTransaction = false) {
			// The shipment key and the e-mail record key are checked separately, so a failure
			// reports 23100331 or 23100333 according to which group is missing.
			if (ixp == null || ixp.IsNullOrEmpty || lic == null || lic.IsNullOrEmpty || porCislo == null || porCislo.IsNull) {
				throw new GArgumentNullException(23100331);
			}
			if (licMail == null || licMail.IsNullOrEmpty || porCisloMail == null || porCisloMail.IsNull) {
				throw new GArgumentNullException(23100333);
			}

			GDetWflspid _wflspid = new Server.GDetWflspid();
			GWfllmai _wfllmai = new Server.GWfllmai();
			// This composite key loads the shipment detail here and is passed again to
			// SetSDorSXSObalNad after sending.
			GSxs uniqueZasilka = new GSxs(ixp, lic, porCislo);


			// rowConst supplies id_dorucenky and typ_obs_ob to both saves. rowDOEM is used only by
			// the XML generator.
			Interface.DetailZasilkyDataSet.DetailZasilkyRow rowConst = this.NactiDetailZasilky(uniqueZasilka, false);
			Interface.DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow rowDOEM = _wfllmai.NactiDetailOdeslaniEMailu(licMail, porCisloMail, false);

			GString _xmlenc = new GString(12);  // našifrované
			GString _xmloriginal = new GString(12);  // zprava XML obsahujici HKP pro uzivatele

			// When XML generation returns false, the else branch rolls back (if newTransaction)
			// and throws non-fatal 23100335. That path never enters the try/finally, so
			// CondDbDisconnect is not called there.
			if (this.GenerujHKPXML(ixp, lic, porCislo, licMail, porCisloMail, rowConst, rowDOEM, out _xmlenc, out _xmloriginal, false)) {

				try {

					GString _typEsu = new GString(100);
					GString rezGinesu = new GString(254);
					GString idEsu = new GString("", true);
					bool esuNalezen = false;
					// The ESU type comes from database parameter gin_hkp_ds, with an empty default
					// that throws 23100337. Because this runs inside the try, the outer catch
					// rewraps that exception as GWflServerException 23100336, with the original as
					// the inner exception.
					_typEsu = new GString(Configuration.GetDatabaseParameter("gin_hkp_ds", ""));

					if (_typEsu.IsNullOrEmpty) {
						throw new GNonFatalException(23100337, 23100147);
					}

					GDetGinsesu _ginsesu = new GDetGinsesu();

					// The ESU record is searched by the configured type. An empty id stops
					// processing with 23100338, which is also rewrapped by the outer catch.
					idEsu = _ginsesu.NajdiEsuDleIdDs(_typEsu, new GString("", true), false, false, false, false, out rezGinesu, out esuNalezen, false);
					if (idEsu.IsNullOrEmpty) {
						throw new GNonFatalException(23100338, 23100148);
					}

					// These locals only carry default values and sizes into ReadGinsesuDetail,
					// which receives them by ref. Of the values read back, the method uses only
					// esu_gin_obs_ciobce, esu_gin_obs_cisment, esu_gin_obs_popor,
					// esu_gin_obs_ciobce_uir, esu_gin_obs_stat, esu_gin_obs_stat_uir,
					// esu_gin_cistatu_uir, esu_gin_cistatu_pos and esu_gin_cinsrorg, all in the
					// two shipment saves.
					GString _esuIdDs = new GString("0000SE00000M", 12);
					GInt16 _esuTypDs = new GInt16(0);

					GString _esu_cislo_jednaci = new GString(25, true);
					GString _esu_datum_vzniku = new GString(16, true);
					GString _esu_predmet = new GString(254, true);

					GInt16 esu_id_org_odesl = new GInt16(0);
					GInt16 esu_id_org_odes = new GInt16(42);
					GInt16 esu_id_org_pvzniku = new GInt16(42);

					GString esu_gin_uri = new GString(12, true);
					GString esu_gin_br = new GString(48, true);
					GString esu_gin_cb = new GString(48, true);
					GString esu_gin_ob = new GString(48, true);
					GString esu_gin_obs_ob = new GString(6, true);
					GString esu_gin_obs_cb = new GString(8, true);
					GString esu_gin_obs_ico = new GString(10, true);
					GString esu_gin_ico = new GString(8, true);
					GString esu_gin_adr_kod = new GString(33, true);
					GString esu_gin_mesto = new GString(50, true);
					GString esu_gin_ulice = new GString(33, true);
					GString esu_gin_cislo_domovni = new GString(254, true);

					GInt16 esu_gin_skupina_ds = new GInt16(0);
					GString esu_gin_kraj = new GString(10, true);
					GString esu_gin_doplnek_adresy = new GString(15, true);
					GString esu_gin_cislo_orientacni = new GString(10, true);
					GString esu_gin_obec = new GString(24, true);
					GString esu_gin_okres = new GString(36, true);
					GString esu_gin_stat = new GString(35, true);
					GString esu_gin_psc = new GString(10, true);
					GString esu_gin_obs_ciobce = new GString("", 50);
					GString esu_gin_obs_cisment = new GString("", 50);
					GString esu_gin_obs_popor = new GString("", 50);
					GString esu_gin_obs_ciobce_uir = new GString("", 50);
					GString esu_gin_obs_stat = new GString("", 50);
					GString esu_gin_obs_stat_uir = new GString("", 50);
					
					GString esu_gin_cistatu_uir = new GString("", 50);
					GString esu_gin_cistatu_pos = new GString("", 50);

					GInt16 esu_gin_cpodtyporg = new GInt16(0);
					GString esu_gin_cinsrorg = new GString(254, true);
					GInt16 esu_gin_ctypdso = new GInt16(0);
					GInt16 esu_gin_ctypdso_posta = new GInt16(0);
					GString esu_gin_typdso_ciselniky = new GString("", 254);
					GDate esu_gin_dzalozdso = new GDate();
					GDecimal esu_gin_ic = new GDecimal(0);
					GInt32 esu_gin_incms = new GInt32(0); // UIR
					GInt32 esu_gin_numil = new GInt32(0); // UIR
					GString esu_gin_jmeno_organu_uir = new GString("", 12); // UIR
					GInt16 esu_gin_isds_stav = new GInt16(0);
					GDateTime esu_gin_dat_isds = new GDateTime();
					GString esu_gin_adresa_aifo = new GString("", 12);
					GString esu_gin_titul_pred = new GString("", 254);
					GString gin_cinsrstem = new GString("", 50);
					GString esu_gin_cidds = new GString("", 12);
					GString esu_gin_cidds_org = new GString("", 12);
					GString esu_gin_cidds_fo = new GString("", 12);
					GInt16 esu_gin_vek_datovky = new GInt16(0);
					GDate esu_gin_datum_narozeni = new GDate();
					GString esu_gin_jmeno = new GString("", 30);
					GInt16 esu_gin_ctypobc = new GInt16(0);
					GInt16 esu_gin_ctypobc_posta2ais = new GInt16(0);
					GInt16 esu_gin_ctypobc_posta = new GInt16(0);
					GString esu_gin_prijmeni = new GString("", 36);
					GString esu_gin_cinsrfo = new GString("", 48);
					GString esu_gin_czkodatu_ds2cej = new GString("", 254);
					GString esu_gin_crejstrrcpp_d2cej = new GString("", 12);
					GString esu_gin_cidds_d2cej = new GString("", 12);
					GString esu_gin_predsednik_d2cej = new GString("", 100);
					GString esu_gin_snnazev_d2cej = new GString("", 100);
					GDateTime esu_gin_ddatodeslani_d2cej = GDateTime.Null;
					GInt16 esu_gin_ctypdso_d2cej = new GInt16(0);

					_ginsesu.ReadGinsesuDetail(idEsu
						, ref _esuIdDs, ref _esuTypDs, ref _esu_cislo_jednaci, ref _esu_datum_vzniku, ref _esu_predmet
						, ref esu_id_org_odesl, ref esu_id_org_odes
						, ref esu_gin_uri, ref esu_gin_br, ref esu_gin_cb, ref esu_gin_ob, ref esu_gin_obs_ob, ref esu_gin_obs_cb, ref esu_gin_obs_ico
						, ref esu_gin_ico, ref esu_gin_adr_kod, ref esu_gin_mesto, ref esu_gin_ulice, ref esu_gin_cislo_domovni, ref esu_gin_skupina_ds
						, ref esu_gin_kraj, ref esu_gin_doplnek_adresy, ref esu_gin_cislo_orientacni, ref esu_gin_obec, ref esu_gin_okres, ref esu_gin_stat, ref esu_gin_psc
						, ref esu_gin_obs_ciobce, ref esu_gin_obs_cisment, ref esu_gin_obs_popor, ref esu_gin_obs_ciobce_uir, ref esu_gin_obs_stat, ref esu_gin_obs_stat_uir, ref esu_gin_cistatu_uir
						, ref esu_gin_cistatu_pos, ref esu_gin_cpodtyporg, ref esu_gin_cinsrorg, ref esu_gin_ctypdso, ref esu_gin_ctypdso_posta, ref esu_gin_typdso_ciselniky
						, ref esu_gin_dzalozdso, ref esu_gin_ic, ref esu_gin_incms, ref esu_gin_numil, ref esu_gin_jmeno_organu_uir, ref esu_gin_isds_stav
						, ref esu_gin_dat_isds, ref esu_gin_adresa_aifo, ref gin_cinsrstem, ref esu_gin_titul_pred, ref esu_gin_cidds, ref esu_id_org_pvzniku
						, ref esu_gin_cidds_org, ref esu_gin_cidds_fo, ref esu_gin_vek_datovky, ref esu_gin_datum_narozeni, ref esu_gin_jmeno
						, ref esu_gin_ctypobc, ref esu_gin_ctypobc_posta2ais, ref esu_gin_ctypobc_posta, ref esu_gin_prijmeni, ref esu_gin_cinsrfo
						, ref esu_gin_czkodatu_ds2cej, ref esu_gin_crejstrrcpp_d2cej, ref esu_gin_predsednik_d2cej, ref esu_gin_snnazev_d2cej
						, ref esu_gin_ddatodeslani_d2cej, ref esu_gin_cidds_d2cej, ref esu_gin_ctypdso_d2cej
						, false);

					GDateTime gSendDt = new GDateTime();
					GInt32 porCisloOdeslane = new GInt32();
					GString resultTransformJournal = new GString(4);
					GInt16 transformJournalTypStavu = new GInt16();

					// The document's last-change time is read before each save and passed to it.
					// It is read again before the second save, because the first save happens in
					// between.
					GDateTime dateCasPredOdeslani = _wflspid.DatumPosledniZmenyPisemnosti(ixp, false);
					Log.Debug("GWfldprj.SendDZHKP:UlozitOpravitOdeslatZasilku 001 DatZmenaPis - {0}", dateCasPredOdeslani.ToString());


					// ulozit/opravit odesilanou zasilku
					gSendDt = UlozitOpravitOdeslatZasilku(ixp
						, lic
						, GInt32.Null
						, 0
						, 110
						, 0
						, 0
						, " "
						, rowConst.id_dorucenky
						, idEsu
						, GString.Null
						, GInt16.Null
						, esu_gin_obs_ciobce
						, esu_gin_obs_cisment
						, esu_gin_obs_popor
						, esu_gin_obs_ciobce_uir
						, esu_gin_obs_stat
						, esu_gin_obs_stat_uir
						, esu_gin_cistatu_uir
						, esu_gin_cistatu_pos
						, esu_gin_cinsrorg
						, GString.Null
						, GDateTime.Null
						, GDateTime.Null
						, GDateTime.Null
						, GString.Null
						, rowConst.typ_obs_ob
						, GString.Null
						, GString.Null
						, GString.Null
						, GString.Null
						, GDateTime.Null
						, dateCasPredOdeslani
						, true
						, false
						, true
						, GString.Null
						, true
						, out porCisloOdeslane
						, out resultTransformJournal
						, out transformJournalTypStavu
						, false
					);

					Log.Debug("GWfldprj.SendDZHKP:UlozitOpravitOdeslatZasilku 002 DatZmenaPis - {0}", gSendDt.ToString());
					// Sending uses the journal result and the number from the first save together
					// with the encrypted XML. A false result throws 23100344, which the outer
					// catch rewraps as 23100336.
					if (this.SendDZproHKP(ixp, resultTransformJournal, porCisloOdeslane, _typEsu, (string)_xmlenc, false)) {
						try {

							GDateTime datumPredAktualizaci = _wflspid.DatumPosledniZmenyPisemnosti(ixp, false);
							Log.Debug("GWfldprj.SendDZHKP:UlozitOpravitOdeslatZasilku 003 DatZmenaPis - {0}", datumPredAktualizaci.ToString());


							Log.Debug("GWfldprj.SendDZHKP:UlozitOpravitOdeslatZasilku 004 DatZmenaPis - {0}", gSendDt.ToString());
							// The second save targets the record created by the first one through
							// porCisloOdeslane and passes the gSendDt returned by the first save.
							// porCisloOdeslane is overwritten again by this call before the state
							// update.
							gSendDt = UlozitOpravitOdeslatZasilku(ixp
								, lic
								, porCisloOdeslane
								, 0
								, 110
								, 0
								, 0
								, " "
								, rowConst.id_dorucenky
								, idEsu
								, GString.Null
								, GInt16.Null
								, esu_gin_obs_ciobce
								, esu_gin_obs_cisment
								, esu_gin_obs_popor
								, esu_gin_obs_ciobce_uir
								, esu_gin_obs_stat
								, esu_gin_obs_stat_uir
								, esu_gin_cistatu_uir
								, esu_gin_cistatu_pos
								, esu_gin_cinsrorg
								, GString.Null
								, GDateTime.Null
								, GDateTime.Null
								, GDateTime.Null
								, GString.Null
								, rowConst.typ_obs_ob
								, GString.Null
								, GString.Null
								, GString.Null
								, GString.Null
								, gSendDt
								, datumPredAktualizaci
								, false
								, false
								, true
								, GString.Null
								, false
								, out porCisloOdeslane
								, out resultTransformJournal
								, out transformJournalTypStavu
								, false
							);

							Log.Debug("GWfldprj.SendDZHKP:UlozitOpravitOdeslatZasilku 005 DatZmenaPis - {0}", gSendDt.ToString());


						} catch (Exception ex) {
							// Each step after sending has its own error code, kept as the inner
							// exception once the outer catch wraps it in 23100336.
							throw new GWflServerException(23100345, 23100156, ex);
						}
						try {
							GZasilkaService _gZasilkaService = new GZasilkaService();
							// The delivery state is set with the latest porCisloOdeslane and the
							// original shipment key, and newTransaction is passed on to the
							// service.
							_gZasilkaService.SetSDorSXSObalNad(ixp, lic, porCisloOdeslane, uniqueZasilka, newTransaction);
						} catch (Exception ex) {
							throw new GWflServerException(23100346, 23100151, ex);
						}

					} else {
						throw new GWflServerException(23100344, 23100157);
					}

				} catch (Exception ex) {
					// Any failure inside the try rolls back only when this call owns the
					// transaction. The finally block then releases the connection on both the
					// success path and the failure path.
					if (newTransaction) { base.Rollback(); }

					throw new GWflServerException(23100336, 23100146, ex);
				} finally {
					if (newTransaction) { this.CondDbDisconnect(); }
				}

			} else {
				if (newTransaction) { base.Rollback(); }
				throw new GNonFatalException(23100335, 23100145);
			}
			// Every failure path throws, so true is the only value ever returned.
			return true;
		}
	}
}
