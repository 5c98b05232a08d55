/*
 * Manages notepad blocks, which are rows in wflsblp, together with their ordered entries in
 * wfldblp that point at ixp records and their links to functions in wflvblp, all through SQL on
 * the server database. Most operations come in three layers. A private Trans_ method holds the
 * validation and SQL. A public overload with a newTransaction flag can reinitialise the server
 * context, commit or roll back, and disconnect. An explicit IGPoznamkovyBlok implementation calls
 * that overload with newTransaction true. Internal callers such as block creation, combined
 * creation and the bulk methods pass false, so their steps share the transaction of the outermost
 * call. Adding, reordering and removing entries first reads the block's aktivita and only proceeds
 * when it equals 100.
 */
namespace Telvovio.Wfl.Server
{
	using Telvovio.Esu.Interface;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.Wfl.Interface;
	using Telvovio.Wfl.Interface.Lists;
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Runtime.CompilerServices;

	/// <summary>Serverová strana spravující polžky webové služby týkající se poznámkových bloků.</summary>
	public class GPoznamkovyBlok : GWflCommon, IGPoznamkovyBlok, GeneratedBy.ELDENIAServerGenerator482
	{
		/// <summary>
		/// Reads one block's details into the ref parameters through a single-row select. A block
		/// that does not exist raises GNonFatalException carrying the trimmed id. Afterwards nazev
		/// and poznamka are replaced by trimmed copies, so callers get the values without padding.
		/// Transaction handling comes from the NactiDetailBloku wrapper.
		/// </summary>
		[GTransactionException(23900138, 23920005, typeof(GException))]
		private void Trans_NactiDetailBloku(GString ixsBlp, ref GString nazev, ref GString poznamka, ref GInt16 aktivita, ref GDateTime datZmena, ref GString zmenuProv)
		{
			// A null or empty id is rejected before any SQL is built or run.
			if( null == ixsBlp || ixsBlp.IsNullOrEmpty )
			{
                throw new GArgumentNullException(23900091);
			}
			
			// zkompletuji select
			string select = "SELECT " + 
				" nazev, poznamka, aktivita, dat_zmena, zmenu_prov ";
			select += " FROM vas.wflsblp wflsblp";
			select += " WHERE ixs_blp = ?";

			// SelectImmediate fills the five output objects in the order of the select list
			// (nazev, poznamka, aktivita, dat_zmena, zmenu_prov), so the IGDbType array must stay
			// aligned with it. The code treats a false return as a missing block.
			if (!Database.SQL.SelectImmediate(
					select,
					new[] { ixsBlp },
					new IGDbType[] { nazev, poznamka, aktivita, datZmena, zmenuProv }))
            {
                throw new GNonFatalException(23900139, 23400066, ixsBlp.BaseValueTrimmed);
			}

			ixsBlp = ixsBlp.Trimmed;
			nazev = nazev.Trimmed;
			poznamka = poznamka.Trimmed;
		}


		/// <summary>Vrací seznam poznámkových bloků.</summary>
		/// <returns>Seznam poznámkových bloků fondu pisemnost.</returns>
		[GTransactionException(23900094, 23421174, typeof(GException))]
		private SeznamPoznamkovychBlokuPisemnostiDataSet Trans_SeznamPoznamkovychBloku(WflcblpEnum _typBloku, params GFilter<ColWflsblp>[] filters)
		{
			// vybírané tabulky 
			string from = "";
			
			//vyberu wflsblp
			GWhereBuilder where = PripravFiltrySeznamuPoznamkovychBloku(out from, filters);
			where.Add("wflsblp.typ_blp", OperatorEnum.Equals, new GInt16((int)_typBloku));


			// The select ends with WHERE so that FillDataTable can append the builder's
			// conditions. The from string stays empty unless an ixs filter added the wflvblp join.
			// The typ_blp condition is added in every case, so a call with no client filters still
			// returns only blocks of the requested type.
			string select =
				"SELECT " +
					" wflsblp.ixs_blp, wflsblp.nazev, wflsblp.poznamka, wflsblp.aktivita, wflsblp.dat_zmena, wflsblp.zmenu_prov " +
				"FROM vas.wflsblp wflsblp " + from + " WHERE ";

			SeznamPoznamkovychBlokuPisemnostiDataSet dataSet = new SeznamPoznamkovychBlokuPisemnostiDataSet();
			
			// The builder supplies both the condition text and its parameter values. The dataset
			// is returned even when nothing matched, and its list table is then empty.
			this.FillDataTable(dataSet.SeznamPoznamkovychBlokuPisemnosti, select, where);
			
			return dataSet;
		}


		/// <summary>Vrací aktivitu z bloku.</summary>
		/// <param name="ixsBlp">
		/// Identifikátor z pojmenovaného blouku (povinný).
		/// K dispozici z klienta WFL.
		/// </param>
		/// <returns>Aktivita z wflsblp bloku specifikovaného parametrem ixsBlp.</returns>
		public GInt16 AktivitaBloku(GString ixsBlp)
		{
			// This overload opens and closes its own context. Code that already runs inside an
			// open transaction, such as the Trans_ methods here, calls the two-argument form with
			// false, so the shared context is neither reinitialised nor disconnected.
			return this.AktivitaBloku(ixsBlp, true);
		}
		
		/// <summary>
		/// Vrací aktivitu z bloku.
		/// </summary>
		/// <param name="ixsBlp">
		/// Identifikátor z pojmenovaného blouku (povinný).
		/// K dispozici z klienta WFL.
		/// </param>
		/// <param name="newTransaction">
		/// Pokud je true tak otevře a zavře transakci, jinak použije stávající otevřenou.
		/// </param>
		/// <returns>Aktivita z wflsblp bloku specifikovaného parametrem ixsBlp.</returns>
		public GInt16 AktivitaBloku(GString ixsBlp, bool newTransaction)
		{
			// Validation throws before the server context is touched, so on this path nothing
			// needs disconnecting.
			if( null == ixsBlp || ixsBlp.IsNullOrEmpty )
			{
				throw new GArgumentNullException(23900124);
			}

		    if (newTransaction)
		    {
		        this.ReinitServerContext();
		    }

		    // A fresh GInt16 stays null when no row matches, and callers use IsNull to tell a
		    // missing block from a stored value. The boolean returned by SelectImmediate is not
		    // consulted here.
		    GInt16	aktivita = new GInt16();

			try
			{
				Database.SQL.SelectImmediate(
					"SELECT aktivita FROM vas.wflsblp WHERE ixs_blp = ?",
					new[] { ixsBlp },
					new IGDbType[] { aktivita });
			}
			catch (Exception e)
			{
				// Any database error is wrapped with the table name wflsblp as a message argument.
				// The finally block still disconnects when this call owns the context.
				throw new GWflServerException(23900093, 23410001, e, new[] { "wflsblp" });
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}

			return aktivita;
		}


		/// <summary>Vytvoří nový poznámkový blok pro fond pisemnost.</summary>
		/// <param name="ixsBlp">
		/// Identifikátor pojmenovaného bloku v tabulce wflsblp.
		/// Pokud je tato hodnota prázdná pak se identifikátor doplní a použije primárně.
		/// </param>
		/// <param name="_typ">Typ bloku.</param>
		/// <param name="nazev">Název.</param>
		/// <param name="poznamka">Poznámka.</param>
		/// <returns>
		/// Vrací ixs_blp bloku v tabulce wflsblp.Primárně pokud klient předal neprázdný ixs_blp pak vrací tuto hodnotu.
		/// </returns>
		[GTransactionException(23900143, 23400067, typeof(GException))]
		private GString Trans_Commit_ZalozNovyBlok(GString ixsBlp, WflcblpEnum _typ, GString nazev, GString poznamka)
		{
			// nazev and poznamka may be empty but not null. When both are null, nazev is the one
			// named in the exception because it is checked first.
			if (nazev == null)
			{
                throw new GArgumentNullException(23900125, "nazev");
			}
			
			if( null == poznamka )
			{
                throw new GArgumentNullException(23900126, "poznamka");
			}

			// aktivita stays null when the id is generated, which sends a brand-new id straight to
			// the INSERT branch.
			GInt16 aktivita = new GInt16(); 

			// There are three outcomes. With no id given, a new one is generated and inserted.
			// With an id given but no wflsblp row, a row is inserted under that id. With an id
			// whose row exists, the row is reactivated, unless its aktivita is already 100.
			if( null == ixsBlp || ixsBlp.IsNullOrEmpty )
			{
				// Passing false keeps id generation inside the current transaction instead of
				// reinitialising and disconnecting the shared context.
				ixsBlp = this.GenerujIxsBlp(false);
			}
			else
			{
				aktivita = this.AktivitaBloku(ixsBlp, false);
			}

			if (aktivita.IsNull)
			{
				// GInsertUpdateBuilder collects column names, placeholders and values in matching
				// order, so Insert, Values and InParams line up in the statement below. typ_blp
				// comes from the enum's integer value.
				GInsertUpdateBuilder insertUpdateBuilder = new GInsertUpdateBuilder();
				insertUpdateBuilder.Add("ixs_blp", ixsBlp);
				insertUpdateBuilder.Add("typ_blp", new GInt16 ((int) _typ));
				insertUpdateBuilder.Add("nazev", nazev);
				insertUpdateBuilder.Add("poznamka", poznamka);
                // The change date here comes from GetServerDateTime, while the OpravBlok path
                // writes the database's Sysdate constant, so the two paths take the time from
                // different sources.
                insertUpdateBuilder.Add("dat_zmena", new GDateTime(GetServerDateTime()));
                insertUpdateBuilder.Add("zmenu_prov", SessionInfo.IxsZmp);
				this.Database.SQL.Execute(
					"INSERT INTO vas.wflsblp " + insertUpdateBuilder.Insert + " VALUES " + insertUpdateBuilder.Values,
					insertUpdateBuilder.InParams);
			}
			else
			{
				// An existing row with aktivita 100 counts as a conflict and stops creation with a
				// non-fatal error naming the id.
				if ( 100 == aktivita.Value )
				{
					throw new GNonFatalException(23900095, 23400072, ixsBlp.BaseValueTrimmed);
				}

				// Any other stored aktivita is overwritten. The existing row gets the new name and
				// note and aktivita 100 through OpravBlok with false, inside the same transaction.
				this.OpravBlok(ixsBlp, nazev, poznamka, new GInt16(100), false);
			}

			// Returns the caller's id unchanged when one was given, and otherwise the generated
			// one, so callers can link the block straight away.
			return ixsBlp;
		}


		/// <summary>
		/// Provede v servrové části webové služby opravu poznámkového bloku pro fond pisemnosti.
		/// Tato služba je volána na konci operace opravy bloku na klientovské straně WFL.
		/// </summary>
		/// <param name="ixsBlp">
		/// Idetnfikátor poznámkového bloku (povinný).
		/// K dispozici z klienta WFL
		/// </param>
		/// <param name="nazev">
		/// Název poznámkového bloku 
		/// K dispozici z klienta WFL.
		/// </param>
		/// <param name="poznamka">
		/// Poznámka k poznámkovému bloku.
		/// K dispozici z klienta WFL
		/// </param>
		/// <param name="aktivita">
		/// Aktivita je ukazatel toho, jestli je poznámkový blok je  storno nebo aktivní
		/// K dispozici z klienta WFL.
		/// </param>
		[GTransactionException(23900144, 23400073, typeof(GException))]
		private void Trans_Commit_OpravBlok(GString ixsBlp, GString nazev, GString poznamka, GInt16 aktivita)
		{
			// aktivita is mandatory because the UPDATE below writes whatever value is passed into
			// the column.
			if( null == ixsBlp || ixsBlp.IsNullOrEmpty || null == aktivita || aktivita.IsNull )
			{
                throw new GArgumentNullException(23900097);
			}

			// Existence is checked through AktivitaBloku with false, so the lookup shares the
			// transaction. A missing row raises GNonFatalException instead of letting the UPDATE
			// match nothing.
			if ( this.AktivitaBloku(ixsBlp, false).IsNull )
			{
                throw new GNonFatalException(23900135, 23400074, ixsBlp.BaseValueTrimmed);
			}

			// The parameter array follows the placeholders: nazev, poznamka, aktivita, zmenu_prov,
			// then the key ixs_blp. dat_zmena is set from the database's Sysdate constant and
			// takes no parameter.
			this.Database.SQL.Execute(
				"UPDATE vas.wflsblp " + 
					" SET nazev = ?," + 
					"poznamka = ?," + 
					"aktivita = ?," + 
					"dat_zmena = " + this.Database.DBConst.Sysdate + "," + 
					"zmenu_prov = ? " + 
					"WHERE ixs_blp = ?" ,
				new IGDbType[] { nazev, poznamka, aktivita, this.SessionInfo.IxsZmp, ixsBlp}
			);
		}



		/// <summary>Vygeneruje nový ixs pro nový poznamkový blok pro fond pisemnost.</summary>
		/// <returns>
		/// Vrací právě vygenerovaný ixs pro nový poznámkový blok pro fond pisemnost.
		/// </returns>
		public GString GenerujIxsBlp()
		{
		    return GenerujIxsBlp(true);
		}



		/// <summary>
        /// Vygeneruje a vrátí nové ixs hodnoty pro nový položku v tabulce wflrblp.
        /// </summary>
        public GString GenerujIxsBlp(bool newTransaction)
        {
			if (newTransaction)
			{
                this.ReinitServerContext();
			}
			
			try
			{
				// The id is produced by GenerateIxx for vas.wflrblp and wrapped into a GString.
				// Any failure, including a failing string cast, becomes GWflServerException, and
				// the context is still disconnected when owned.
				return new GString((string) this.GenerateIxx("vas.wflrblp"), 12);
			}
			catch (Exception e)
			{
				throw new GWflServerException(23900100, 23400071, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}


		/// <summary>
		/// Removes all entries of the block, then sets aktivita 900 on its function links and on
		/// the block row, so the block and its links stay in their tables while its entries are
		/// gone. Neither the argument nor the block's existence is checked, and an unknown id just
		/// matches no rows. All three statements run in one transaction, so SmazBlok commits or
		/// rolls them back together.
		/// </summary>
		[GTransactionException(23900145, 23920005, typeof(GException))]
		private void Trans_Commit_SmazBlok(GString ixsBlp)
		{
			this.Database.SQL.Execute(
				"DELETE FROM vas.wfldblp WHERE ixs_blp = ?", 
				new IGDbType[] {ixsBlp});
			this.Database.SQL.Execute(
				"UPDATE vas.wflvblp SET aktivita=900 WHERE ixs_blp = ?", 
				new IGDbType[] {ixsBlp});
            this.Database.SQL.Execute(
                "UPDATE vas.wflsblp SET aktivita=900 WHERE ixs_blp = ?",
                new IGDbType[] { ixsBlp });
		}
		
		/// <summary>
		/// Loads the user's column settings through UzivSloupceSeznamu into a WflListDto. It then
		/// delegates to the public three-argument SeznamDokumentuVBloku with newTransaction left
		/// false, which ends in the overload below.
		/// </summary>
		[GTransactionException(23900122, 23920005, typeof(GException))]
		private SeznamPoznamkovyBlokDataSet.SeznamPoznamkovyBlokDataTable Trans_SeznamDokumentuVBloku(GString ixsBlp, params GFilter<ColObsahBlokuPisemnosti>[] filters)
		{
			var listDto = new WflListDto { UserColumnsVlastnosti = this.UzivSloupceSeznamu() };
            var result = SeznamDokumentuVBloku(ixsBlp, listDto, filters);

			return result;
		}


		[GTransactionException(26230105, 23920005, typeof(GException))]
		private SeznamPoznamkovyBlokDataSet.SeznamPoznamkovyBlokDataTable Trans_SeznamDokumentuVBloku(GString ixsBlp, WflListDto listDto, params GFilter<ColObsahBlokuPisemnosti>[] filters)
		{
			if (ixsBlp == null || ixsBlp.IsNullOrEmpty)
			{
                throw new GArgumentNullException(26230106, "ixsBlp");
			}

			SeznamPoznamkovyBlokDataSet.SeznamPoznamkovyBlokDataTable result = new SeznamPoznamkovyBlokDataSet.SeznamPoznamkovyBlokDataTable();
			
			// dopTxt is either empty or a complete select item ending in a comma, so it can be
			// spliced into the column list without extra punctuation. It is used only when the
			// database parameter ssl_term_pouz is non-zero, with 0 as the fallback.
			string dopTxt = "";
            if (Configuration.GetDatabaseParameter("ssl_term_pouz", 0) != 0)
			{
				dopTxt = "(SELECT wflster.dat_termin FROM vas.wflster wflster WHERE wflster.ixp = wflspid.ixp) AS dat_dtermin,";
			}
			
            // The shared fragment for place of origin and sender is reused with its alias renamed
            // to odesilatel. Replace matches only the exact lowercase text "as misto_vzniku".
            string misto_vzniku = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);
            misto_vzniku = misto_vzniku.Replace("as misto_vzniku", "AS odesilatel");

			// The select list ends with WHERE so the builder's conditions can be appended, and the
			// whole string is used twice in the union below. wfldblp.poradi is the third column,
			// which ORDER BY 3 relies on. priz_kopie starts as a single space and dat_vyriz_do
			// from wflsdcj is produced only where priz_spis is not 1.
			string select =
			    "SELECT DISTINCT " +
			    "wfldblp.ixs_blp," +
			    "wfldblp.ixp," +
			    "wfldblp.poradi," +
			    "wflspid.akt_znacka AS cj," +
			    "wflspid.nazev AS vec," +
			    "wflspid.priz_spis," +
			    "wflspid.typ_ag," +
			    misto_vzniku +
			    "wflspid.dat_zmena," +
			    "wflspid.dat_pod," +
			    "wflspid.dat_vyriz," +
			    "(SELECT sslsdcj.dat_vyriz_do FROM vas.sslsdcj sslsdcj WHERE wflspid.ixp = sslsdcj.ixp_spis AND sslsdcj.priz_akt = 1) AS dat_vyriz_do_spis," +
			    "(SELECT wflsdcj.dat_vyriz_do FROM vas.wflsdcj wflsdcj WHERE wflspid.ixs_cj = wflsdcj.ixs_cj AND wflspid.priz_spis <> 1) AS dat_vyriz_do," +
			    "wflspid.s_ele," +
			    "wflspid.s_fyz," +
			    "wflspid.s_sgn," +
			    "wflspid.s_prij," +
			    "wflspid.s_schval," +
			    "wflspid.uzo," +
			    "wflspid.puvod," +
			    "wflspid.priz_cj," +
			    "wflspid.typ_spis," +
			    "(SELECT Count(*) FROM vas.spivzup zup WHERE zup.ixp = wflspid.ixp AND zup.priz_zup = 1) priz_v_baliku," +
			    GetSelectFieldStavDistTxt("wflspid") + GetSelectFieldStUtajIdTxt("wflspid") + "wflspid.ixs_su_akt," +
			    "(SELECT wflsixp.typ_duv_del FROM vas.wflsixp wflsixp WHERE wflsixp.ixp = wflspid.ixp) AS typ_duv_del, " +
			    "(SELECT ginsfun.nazev_rf FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt ) AS vlastnik, " +
			    "(SELECT ginspod.nazev FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wflspid.ixs_su_akt ) AS nazev_su_akt, " +
			    "(SELECT " + this.SqlTrim("ginspod.ofic_nazev") + " FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wflspid.ixs_su_akt ) AS vlastnik_tooltip, " +
			    this.AddSloupceVecnaSkupina(true) +
			    "wflspid.spis_znak," +
			    "wflspid.spis_pl," +
			    "(SELECT sslsspz.skar_znak FROM vas.sslsspz sslsspz WHERE sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak) AS skar_znak," +
			    "(SELECT sslsspz.skar_lhuta FROM vas.sslsspz sslsspz WHERE sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak) AS skar_lhuta," +
			    "wflspid.skar_znak skar_znak2," +
			    "wflspid.skar_lhuta skar_lhuta2," +
			    "wflspid.rok_spo_uda," +
			    "wflspid.rok_skartace," +
			    "wflspid.priz_view_ssl," +
			    "(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS nazev_typ," +
			    "wflspid.stav_pis," +
			    "wflspid.s_odes," +
			    "(SELECT s.cj_spis FROM vas.sslspid s where s.ixp = wflspid.ixp) as cj_spis," +
			    "(SELECT Count(*) FROM vas.wflvkop wflvkop WHERE wflvkop.ixp_kop = wflspid.ixp) priz_kop, " +
			   " ' ' priz_kopie, " +
			   dopTxt + AddUzivatelskeSloupce((string)listDto.UserColumnsVlastnosti) + GetSelectFieldStavPisTxt("wflspid") + UzivatelskeSloupceZParametruProVyrizeneNevyrizene +
			   " FROM vas.wfldblp wfldblp, vas.wflspid wflspid " +
			   " WHERE ";

			// k dispozici je filtr
			GWhereBuilder where = PripravFiltrySeznamuDokumentuVBloku(filters);
			where.Add("wfldblp.ixs_blp", OperatorEnum.Equals, ixsBlp);
			where.Add("wflspid.ixp = wfldblp.ixp");

			// The access restriction is added after the client filters and the block condition, so
			// it is part of both halves of the union.
			PridejFiltrNaPristup(where, "wflspid");

			// The same select and where run against wflspid and, through a plain text Replace,
			// against wflspidxx; every occurrence of "wflspid" changes, including aliases and
			// helper fragments. Because the where text appears twice, its values are joined twice,
			// so [blp, x] becomes [blp, x, blp, x]. UNION drops duplicate rows across both halves,
			// and ORDER BY 3 sorts by poradi.
			this.FillDataTable(result,
				select +
				where.WhereQM + " UNION " + 
				select.Replace("wflspid", "wflspidxx") +
				where.WhereQM.Replace("wflspid", "wflspidxx") +
				" ORDER BY 3",
				GDbType.JoinArrays(where.WhereValues, where.WhereValues));

			// vyrizeni_bitmap is added after the fill because it holds VyrizeniBitmap objects that
			// the query cannot produce. The loop below fills it from stav_pis.
			result.Columns.Add("vyrizeni_bitmap", typeof (VyrizeniBitmap));
			
			this.AddColumnTypEntityIco(result);
			this.AddColumnVlastnictviDoruceniIco(result);
			this.AddColumnTechnickeVlastnostiIco(result);
			this.AddColumnStavZpracovaniIco(result);
			
			// doplnim jeste vlastnictvi (lze odvodit z $ixs_su_akt a $ixs_su_now)
			foreach (SeznamPoznamkovyBlokDataSet.SeznamPoznamkovyBlokRow row in result.Rows)
			{
				// Ownership text compares the trimmed ixs_su_akt of the row with the session's
				// IxsSu value. An equal value gives "Vlastního uzlu" and any other gives "Cizího
				// uzlu".
				row["vlastnictvi"] = (GString.Parse(row["ixs_su_akt"]).BaseValueTrimmed == this.SessionInfo.IxsSu.Value ? "Vlastního uzlu" : "Cizího uzlu");
				row["vyrizeni_bitmap"] = this.IkonaVyrizeni(GInt16.Parse(row["stav_pis"]));

				// Rows with typ_spis 1 show the deadline from dat_vyriz_do_spis, which comes from
				// sslsdcj. Other rows keep the wflsdcj deadline from the select.
				if (row.typ_spis == (GInt16)(short)1)
				{
					row.dat_vyriz_do = row.dat_vyriz_do_spis;
				}

				this.AddIkonyWflClassic(row);
			}
			
			// After the row loop, the image columns and the copy marker are completed. The
			// processing is then logged for GDPR with the listed column names before the table is
			// returned.
			this.AddImageColumnsDokSpis(result);
			this.NaplnSloupecPrizKopie(result);
			
			// log do GDPR
			this.ZalogujGdpr(result, EsuZmenaHistorie.ZpracovaniUdaju, "",
			                 "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "");

			return result;
		}

		/// <summary>
		/// Sets priz_kopie to "K" on each row whose priz_kop count is above zero, so 2 gives "K"
		/// and 0 keeps the single space from the select. It does nothing when the table is null or
		/// either column is absent.
		/// </summary>
		private void NaplnSloupecPrizKopie(DataTable l_oResult)
		{
			if (l_oResult != null && l_oResult.Columns != null && l_oResult.Columns.IndexOf("priz_kop") != -1 && l_oResult.Columns.IndexOf("priz_kopie") != -1)
            {
                foreach (DataRow l_oRow in l_oResult.Rows)
                {
                    GInt32 pocetKopiiAPuvodu = GInt32.Parse(l_oRow["priz_kop"]);

                    if(pocetKopiiAPuvodu > 0)
                    {
                        l_oRow["priz_kopie"] = "K";
                    }
                }

			}
		}


		/// <summary>
		/// Lists package records from spiszup whose ixs_zup is stored as ixp in the block's
		/// entries, so wfldblp rows serve here as references to packages. Filters go through the
		/// document-list filter mapper, and the block id is required.
		/// </summary>
		[GTransactionException(23900149, 23920005, typeof(GException))]
		private GSeznamBalikuDataSet.SeznamDataTable Trans_SeznamBalikuVBloku(GString ixsBlp, params GFilter<ColObsahBlokuPisemnosti>[] filters)
		{
			if (ixsBlp == null || ixsBlp.IsNullOrEmpty)
			{
                throw new GArgumentNullException(23900150, "ixsBlp");
			}
			
			string select =
				"SELECT " +
					"wfldblp.ixs_blp,wfldblp.ixp,wfldblp.poradi,spiszup.ixs_zup, spiszup.ixs_ulm, spiszup.ixs_zup_nad, spiszup.priz_nad, spiszup.stav_sul, spiszup.priz_vyp, spiszup.priz_skn, " +
					"spiszup.spis_pl, spiszup.spis_znak, (SELECT sslsspz.nazev from vas.sslsspz sslsspz WHERE sslsspz.spis_pl = spiszup.spis_pl AND sslsspz.spis_znak = spiszup.spis_znak) as spis_znak_nazev," +
					"spiszup.skar_znak, spiszup.skar_lhuta, spiszup.nazev, spiszup.popis, spiszup.kod_tyz, " +
					this.GetSelectFieldKodTyzTxt("spiszup") +
					"spiszup.rok_skartace, spiszup.rok_od, spiszup.rok_do, spiszup.bm, spiszup.bm_pos, spiszup.pocet_pis, spiszup.pocet_j, spiszup.poc_krabic, " +
					"(SELECT spisulm.popis FROM vas.spisulm spisulm WHERE spisulm.ixs_ulm = spiszup.ixs_ulm) as umisteni, " +
					"(SELECT spivbal.znacka_zup FROM vas.spivbal spivbal WHERE spivbal.ixs_zup = spiszup.ixs_zup AND spivbal.ixs_spi = spiszup.ixs_spi_akt) as znacka_zup, " +
					"spiszup.ixs_zmp_od, spiszup.ixs_spi_do, spiszup.ixs_fun_do, spiszup.ixs_spi_akt, spiszup.ixs_fun_akt, spiszup.dat_skartace, spiszup.dat_vzniku, spiszup.dat_uloz_spi, spiszup.dat_zmena, " +
					"spiszup.s_fyz, spiszup.s_ele, spiszup.poznamka, spiszup.ixb_aip as ixb_sip, " +
					"(SELECT " + this.SqlTrim("ginszmp.nazev_su") + this.SqlConcat + " ', ' " + this.SqlConcat + this.SqlTrim("ginszmp.nazev_ref ") + this.SqlConcat + " ', ' " + this.SqlConcat + this.SqlTrim("ginszmp.nazev_fun ") + " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp =spiszup.ixs_zmp_od) AS prevzato_od_txt, " +
					"(SELECT " + this.SqlTrim("ginsfun.nazev_ref ") + this.SqlConcat + " ', ' " + this.SqlConcat + this.SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = spiszup.ixs_fun_akt) AS prevzal_txt " +
				" FROM vas.wfldblp wfldblp, vas.spiszup spiszup "+  
				" WHERE ";

			GWhereBuilder where = this.PripravFiltrySeznamuDokumentuVBloku(filters);
			where.Add("wfldblp.ixs_blp", OperatorEnum.Equals, ixsBlp);
			where.Add("spiszup.ixs_zup = wfldblp.ixp");

			GSeznamBalikuDataSet.SeznamDataTable result = new GSeznamBalikuDataSet.SeznamDataTable();

			// ORDER BY 3 sorts by wfldblp.poradi, the third selected column.
			this.FillDataTable(result, select + where.Where +" ORDER BY 3", new IGDbType[] {});

			foreach ( GSeznamBalikuDataSet.SeznamRow row in result.Rows )
			{				
				// A year of 0 and a null year are both turned into null, so a missing year never
				// shows up as "0" in the range text.
				if (row.rok_od.IsNull || row.rok_od == 0)
				{
					row.rok_od = GInt16.Null;
				}
				
				if (row.rok_do.IsNull || row.rok_do == 0)
				{
					row.rok_do = GInt16.Null;
				}
				
				// The range text is built only when both years are present: rok_od 1998 and rok_do
				// 2003 give "1998 - 2003". With rok_do 0, rok_do becomes null and rok_od_do_add is
				// left as filled.
				if (!row.rok_od.IsNull && !row.rok_do.IsNull)
				{
					row.rok_od_do_add = row.rok_od.ToString().Trim() + " - " + row.rok_do.ToString().Trim();
				}
			}
			
			return result;
		}


		// Co syste vrati pri volani webove sluzby klientem
		[GTransactionException(23900146, 23920005, typeof(GException))]
		private GString [] Trans_ObsahBloku(GString ixsBlp, params GFilter<ColObsahBlokuPisemnosti>[] filters)
		{
			// Returns the trimmed ixp values of the block's entries that match the filters. There
			// is no ORDER BY, so the order is whatever the database returns, and an empty block
			// yields an empty array.
			if (ixsBlp == null || ixsBlp.IsNullOrEmpty)
			{
                throw new GArgumentNullException(23900123, "ixsBlp");
			}
			
			string select =	"SELECT  wfldblp.ixp  FROM vas.wfldblp wfldblp  WHERE ";

			// k dispozici je filtr
			GWhereBuilder where = this.PripravFiltrySeznamuDokumentuVBloku(filters);
			where.Add("wfldblp.ixs_blp", OperatorEnum.Equals, ixsBlp);

			DataTable resultDt = new DataTable();
			this.FillDataTable(resultDt, select, where);

			List<GString> result = new List<GString>();
			foreach (DataRow row in resultDt.Rows)
			{
				result.Add(GString.Parse(row["ixp"]).Trimmed);
			}

			return result.ToArray();
		}


		// Zalozeni noveho zaznamu na rozhrani klienta a pak provede volani service
		[GTransactionException(23900140, 23920005, typeof(GException))]
		private void Trans_Commit_NovyZaznamDoBloku(GString ixsBlp, GString ixp, GInt32 poradi)
		{
			// poradi must be a non-null object even when automatic ordering is wanted; its value 0
			// asks for the next free position.
			if (null == ixsBlp || ixsBlp.IsNullOrEmpty || null == ixp || ixp.IsNullOrEmpty || null == poradi)
			{
                throw new GArgumentNullException(23900103);
			}

			// The block must exist and have aktivita 100. A missing block and any other value both
			// raise the same GWflServerException naming the id.
			GInt16 aktivita = this.AktivitaBloku(ixsBlp, false);

			if (aktivita.IsNull || 100 != aktivita.Value)
			{
                throw new GWflServerException(23900104, 23400068, ixsBlp.BaseValueTrimmed);
			}

            // The same ixp cannot be added to a block twice. A duplicate raises
            // GNonFatalException, which the bulk method records per item.
            if(this.ExistujeZaznamVBloku(ixsBlp, ixp, false))
            {
                throw new GNonFatalException(23900121, 23400078, ixp.BaseValueTrimmed, ixsBlp.BaseValueTrimmed);
            }

			// For automatic ordering, MAX(poradi) of the block is read into poradi. An empty
			// block, with no row or a NULL maximum, gives 0; otherwise the result is the maximum
			// plus one. For example, existing positions 0, 1 and 4 give 5.
			if ( (int) 0 == poradi )
			{
				if ( !this.Database.SQL.SelectImmediate("SELECT MAX(poradi) FROM vas.wfldblp WHERE ixs_blp = ?", 
					new IGDbType[] { ixsBlp }, 
					new IGDbType[] { poradi })
					|| poradi.IsNull)
				{
					poradi = 0;
				}
				else
				{
					poradi = poradi+1;
				}
		}

			// The column list fixes the parameter order as block id, ixp, then position.
			this.Database.SQL.Execute(
				"INSERT INTO vas.wfldblp (ixs_blp,ixp,poradi) " +
				" VALUES (?,?,?)",
				new IGDbType[] { ixsBlp, ixp, poradi }
			);
		}

		/// <summary>
		/// Uses the overload below with newConnection true, so the method opens and closes its own
		/// context.
		/// </summary>
		public IGGroupResult HromadneNovyZaznamDoBloku(GString ixsBlp, GString[] ixpArr)
		{
			return this.HromadneNovyZaznamDoBloku(ixsBlp, ixpArr, true);
		}
		
		/// <summary>
		/// Adds each ixp with poradi 0, so each one is appended after the current maximum. Items
		/// are committed one by one. A GWflServerException or GNonFatalException rolls back just
		/// that item and records its LongMessage, while a success records an empty message. The
		/// result keeps input order, and an empty array yields an empty result.
		/// </summary>
		public IGGroupResult HromadneNovyZaznamDoBloku(GString ixsBlp, GString[] ixpArr, bool newConnection)
		{
			if (null == ixsBlp || ixsBlp.IsNullOrEmpty || null == ixpArr)
			{
                throw new GArgumentNullException(23900127);
			}
			
			GGroupResult gr = new GGroupResult();

		    if (newConnection)
		    {
		        this.ReinitServerContext();
		    }

			foreach (GString val in ixpArr)
			{
				try
				{
					this.NovyZaznamDoBloku(ixsBlp, val, 0, false);
					// Commit and Rollback run per item even when newConnection is false, so a
					// caller's open transaction is committed or rolled back together with each
					// item.
					this.Database.Commit();
					gr.Add(new GGroupResultItem(val, ""));
				}
				catch (GWflServerException e)
				{
					this.Database.Rollback();
					gr.Add(new GGroupResultItem(val, e.LongMessage ));
				}
				catch (GNonFatalException e)
                {
					this.Database.Rollback();
					gr.Add(new GGroupResultItem(val, e.LongMessage ));
				}
				catch (Exception)
				{
					this.Database.Rollback();
					// Any other exception ends the loop early and is rethrown, and items committed
					// before it remain. The context is closed here because the disconnect after
					// the loop is skipped.
					if (newConnection)
					{
						this.CondDbDisconnect();
					}
					throw;
				}
			}

		    if (newConnection)
		    {
		        this.CondDbDisconnect();
		    }

			
			return gr;
		}

		/// <summary>
		/// Changes only the position of an existing entry, and the block must have aktivita 100.
		/// poradi is written as given, including 0, with no automatic numbering. If the pair of
		/// block and ixp is absent, the UPDATE matches no row and no error is raised.
		/// </summary>
		[GTransactionException(23900142, 23400070, typeof(GException))]
		public void Trans_Commit_OpravZaznamVBloku(GString ixsBlp, GString ixp, GInt32 poradi)
		{
			if (null == ixsBlp || ixsBlp.IsNullOrEmpty || 
			    null == ixp || ixp.IsNullOrEmpty || 
			    null == poradi)
			{
                throw new GArgumentNullException(23900106);
			}

			GInt16 aktivita = this.AktivitaBloku(ixsBlp, false);

			if (aktivita.IsNull || 100 != aktivita.Value)
			{
                // On a block that is missing or has another aktivita, this raises
                // GNonFatalException without the id.
                throw new GNonFatalException(23900107, 23400068);
			}

			this.Database.SQL.Execute(
				"UPDATE vas.wfldblp " +
				" SET poradi = ?" +
				" WHERE ixs_blp = ? AND ixp = ?",
				new IGDbType[] { poradi, ixsBlp, ixp }
				);
		}

		/// <summary>
		/// Deletes one entry after the aktivita 100 check. An ixp that is not in the block matches
		/// no row and raises nothing. The inactive-block error is GWflServerException, which the
		/// bulk delete records per item.
		/// </summary>
		[GTransactionException(23900112, 23400070, typeof(GException))]
		private void Trans_Commit_SmazZaznamZBloku(GString ixsBlp, GString ixp)
		{
			if (null == ixsBlp || ixsBlp.IsNullOrEmpty || 
			    null == ixp || ixp.IsNullOrEmpty)
			{
                throw new GArgumentNullException(23900110);
			}

			GInt16 aktivita = this.AktivitaBloku(ixsBlp, false);

			if (aktivita.IsNull || 100 != aktivita.Value)
			{
                throw new GWflServerException(23900111, 23400068);
			}

			this.Database.SQL.Execute(
				"DELETE FROM vas.wfldblp " +
				" WHERE ixs_blp = ? AND ixp = ?",
				new IGDbType[] { ixsBlp, ixp }
				);
		}

        /// <summary>
        /// Writes nazev and poznamka from a typed list row back to wflsblp, keyed by ixs_blp. No
        /// aktivita is read first and none is added to the builder. A null row and a row with an
        /// empty ixs_blp raise different argument errors.
        /// </summary>
        [GTransactionException(23900415, 23920002, typeof(GException))]
        private void Trans_Commit_UpdateBloku(SeznamPoznamkovychBlokuPisemnostiDataSet.SeznamPoznamkovychBlokuPisemnostiRow _blokRow)
        {
            if (_blokRow == null)
            {
                throw new GArgumentNullException(23900410);
            }
            else if (_blokRow.ixs_blp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900411, "ixs_blp");
            }

            GInsertUpdateBuilder upd = new GInsertUpdateBuilder();

            upd.AddKey("ixs_blp", _blokRow.ixs_blp);
            upd.Add("nazev", _blokRow.nazev);
            upd.Add("poznamka", _blokRow.poznamka);
            upd.AddDZ();

            upd.RunUpdate(this.Database, "vas.wflsblp", true, false);
        }


		public IGGroupResult HromadneSmazZaznamyZBloku(GString ixsBlp, GString[] ixpArr)
		{
			return this.HromadneSmazZaznamyZBloku(ixsBlp, ixpArr, true);
		}
		
		/// <summary>
		/// Follows the same per-item commit pattern as the bulk insert, including committing the
		/// caller's transaction when newConnection is false. Only GWflServerException is recorded
		/// per item. Any other exception rolls back the current item, disconnects when the
		/// connection is owned, and is rethrown.
		/// </summary>
		public IGGroupResult HromadneSmazZaznamyZBloku(GString ixsBlp, GString[] ixpArr, bool newConnection)
		{
				if (null == ixsBlp || ixsBlp.IsNullOrEmpty || null == ixpArr)
				{
                        throw new GArgumentNullException(23900128);
				}
		
				GGroupResult gr = new GGroupResult();

			if (newConnection)
			{
				this.ReinitServerContext();
			}

				foreach (GString val in ixpArr)
				{
					try
					{
						this.SmazZaznamZBloku(ixsBlp, val, false);
						this.Database.Commit();
						gr.Add(new GGroupResultItem(val, ""));
					}
					catch (GWflServerException e)
					{
						this.Database.Rollback();
						gr.Add(new GGroupResultItem(val, e.LongMessage ));
					}
					catch (Exception)
					{
						this.Database.Rollback();
						if (newConnection)
						{
							this.CondDbDisconnect();
						}
						throw;
					}
				}

			if (newConnection)
			{
				this.CondDbDisconnect();
			}

			
				return gr;
		}


		/// <summary>
		/// Empties the block of all its entries with one DELETE after the aktivita 100 check. The
		/// block row and its function links are left as they are.
		/// </summary>
		[GTransactionException(23900109, 23400070, typeof(GException))]
		private void Trans_Commit_SmazZaznamyZBloku(GString ixsBlp)
		{
			if (null == ixsBlp || ixsBlp.IsNullOrEmpty)
			{
                throw new GArgumentNullException(23900089);
			}

			GInt16 aktivita = this.AktivitaBloku(ixsBlp, false);

			if (aktivita.IsNull || 100 != aktivita.Value)
			{
                throw new GWflServerException(23900117, 23400068);
			}

			this.Database.SQL.Execute(
				"DELETE FROM vas.wfldblp " +
				" WHERE ixs_blp = ?",
				new IGDbType[] { ixsBlp }
				);
		}


		/// <summary>
		/// Counts the rows for the pair and reports true for any count above zero.
		/// Trans_Commit_NovyZaznamDoBloku uses this to reject duplicates.
		/// </summary>
		[GTransactionException(23900119, 23920005, typeof(GException))]
		private bool Trans_ExistujeZaznamVBloku(GString ixsBlp, GString ixp)
		{
			if (null == ixsBlp || ixsBlp.IsNullOrEmpty || 
				null == ixp || ixp.IsNullOrEmpty)
			{
                throw new GArgumentNullException(23900132);
			}

			GInt32 result = new GInt32();

			result = (GInt32) this.Database.SQL.SelectCount(
				"SELECT COUNT(*) FROM vas.wfldblp WHERE ixs_blp = ? AND ixp = ?",
				new IGDbType[] {ixsBlp, ixp}
);

			return result.Value > 0;
		}

		/// <summary>
		/// Returns the ids of blocks linked to ixsFun where the link has aktivita 100 and the block
		/// has the requested typ_blp. The join between wflvblp and wflsblp is added as raw
		/// condition text. The ids are returned as parsed, without trimming.
		/// </summary>
		[GTransactionException(23900120, 23920005, typeof(GException))]
		private GString[] Trans_SeznamBlokuFunkce(GString ixsFun, WflcblpEnum _typBloku)
		{
			if (null == ixsFun || ixsFun.IsNullOrEmpty )
			{
                throw new GArgumentNullException(23900129);
			}

			DataTable workTable = new DataTable("IxsBlokuFunkce");

			// k dispozici je filtr
			GWhereBuilder where = new GWhereBuilder();
			where.Add("wflvblp.ixs", OperatorEnum.Equals, ixsFun);
			where.Add("wflvblp.aktivita", OperatorEnum.Equals, new GInt16(100));
			where.Add("wflsblp.ixs_blp = wflvblp.ixs_blp");
			where.Add("wflsblp.typ_blp", OperatorEnum.Equals, new GInt16((int) _typBloku));

			List<GString> ixsList = new List<GString>();

			this.Database.SQL.FillDataTable(workTable,
				"SELECT wflvblp.ixs_blp " +
				" FROM vas.wflvblp wflvblp, vas.wflsblp wflsblp " +
				" WHERE " + where.Where);

			foreach (DataRow row in workTable.Rows)
			{
				ixsList.Add(GString.Parse(row["ixs_blp"]));
			}

			return ixsList.ToArray();
		}

		public GString IxsNavazaneNaBlok(GString ixsBlp)
		{
			return this.IxsNavazaneNaBlok(ixsBlp, true);
		}
		
		/// <summary>
		/// Reads the ixs column of the block's wflvblp link into result. When no link row exists,
		/// result keeps the value it was constructed with. Errors are wrapped with the table name
		/// wflvblp.
		/// </summary>
		public GString IxsNavazaneNaBlok(GString ixsBlp, bool newTransaction)
		{
			if (null == ixsBlp || ixsBlp.IsNullOrEmpty)
			{
                throw new GArgumentNullException(23900136);
			}

			GString result = new GString(12, true);

		    if (newTransaction)
		    {
		        this.ReinitServerContext();
		    }

		    try
			{
				this.Database.SQL.SelectImmediate(
					"SELECT ixs " +
					" FROM vas.wflvblp " + 
					" WHERE " +
					" ixs_blp = ?",
					new [] { ixsBlp },
					new IGDbType[] { result }
				);
			}
			catch (Exception e)
			{
				throw new GWflServerException(23900137, 26235028, e, new[] {"wflvblp"});
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
			
			return result;
		}


		// nastavi vazbu z funkci na pojmenovan blok
		[GTransactionException(23900147, 23920005, typeof(GException))]
		private void Trans_Commit_NavazBlokKFunkci(GString ixsBlp, GString ixsFun, bool prizVychoziBlok = false)
		{
			if (null == ixsBlp || ixsBlp.IsNullOrEmpty ||
				null == ixsFun || ixsFun.IsNullOrEmpty)
			{
                throw new GArgumentNullException(23900130);
			}

			// AktivitaVazby separates three states: no link row (null), a link with aktivita 100,
			// and a link with another value.
			GInt16 aktivita = this.AktivitaVazby(ixsBlp, ixsFun);

			if( aktivita.IsNull )
			{
				GInsertUpdateBuilder insertUpdateBuilder = new GInsertUpdateBuilder();
				insertUpdateBuilder.Add("ixs", ixsFun);
				insertUpdateBuilder.Add("ixs_blp", ixsBlp);
				insertUpdateBuilder.Add("aktivita", new GInt16(100));
				insertUpdateBuilder.Add("dat_zmena", new GDateTime(this.GetServerDateTime()));
				insertUpdateBuilder.Add("zmenu_prov", this.SessionInfo.IxsZmp);

				// priz_default_fun is written only when the database passes the minimum version
				// check. Otherwise the column is left out of the INSERT and prizVychoziBlok has no
				// effect.
				if (ServerContext.TestMinDbVersion(
					"386XXX003x11", //5.4
					"386XXX004T01"))
				{
					insertUpdateBuilder.Add("priz_default_fun", new GInt16(prizVychoziBlok == true ? 1 : 0));
				}

				this.Database.SQL.Execute(
					"INSERT INTO vas.wflvblp " + insertUpdateBuilder.Insert + " VALUES " + insertUpdateBuilder.Values,
					insertUpdateBuilder.InParams
				);
			}
			else
			{
				// An inactive link is revived through OpravVazbuBlokuKFunkci with 100 in the same
				// transaction. This path does not touch priz_default_fun. An already active link
				// raises GWflServerException naming both ids.
				if (aktivita.Value != 100)
				{
					this.OpravVazbuBlokuKFunkci(ixsBlp, ixsFun, new GInt16(100), false);
				}
				else
				{
					throw new GWflServerException(23900115, 23400076, ixsFun.BaseValueTrimmed, ixsBlp.BaseValueTrimmed);
				}
			}
		}


		/// <summary>
		/// Sets the link's aktivita to the value passed, records the session's IxsZmp and uses the
		/// database Sysdate. aktivita is written without a null check. A missing link raises
		/// GWflServerException naming the function and block ids.
		/// </summary>
		[GTransactionException(23900148, 23920005, typeof(GException))]
		private void Trans_Commit_OpravVazbuBlokuKFunkci(GString ixsBlp, GString ixsFun, GInt16 aktivita)
		{
			if (null == ixsBlp || ixsBlp.IsNullOrEmpty ||
				null == ixsFun || ixsFun.IsNullOrEmpty)
			{
                throw new GArgumentNullException(23900131);
			}
		
			if (this.AktivitaVazby(ixsBlp, ixsFun).IsNull)
			{
                throw new GWflServerException(23900116, 23400077,ixsFun.BaseValueTrimmed, ixsBlp.BaseValueTrimmed);
			}

			this.Database.SQL.Execute(
				"UPDATE vas.wflvblp " +
				" SET aktivita = ?," +
				"zmenu_prov = ?," +
				"dat_zmena = " + this.Database.DBConst.Sysdate +
				" WHERE ixs_blp = ? AND ixs = ? ",
				new IGDbType[] { aktivita, this.SessionInfo.IxsZmp, ixsBlp, ixsFun }
				);
		}



		//Vrati filtr vyhledavani pro ziskavani dokumentu v bloku 
		private void PripravFiltrySeznamuDokumentuVBloku(ref GWhereBuilder filters)
		{
			// zmenim jmeno promenne predane klientem ColObsahBlokuPisemnosti.ixs_su_akt
			// na wflspid.ixs_su_akt, ostatni sloupce se berou z wfldblp
			foreach (GWhere where in filters)
			{
				// Rewrites the column of each GWhere already in the builder: ixs_su_akt is
				// redirected to wflspid and every other filter id to the wfldblp column of the
				// same name. Unlike the params overload below, priz_spis is not redirected to
				// wflspid.
				if ((ColObsahBlokuPisemnosti) where.FilterId == ColObsahBlokuPisemnosti.ixs_su_akt)
				{
					where.Column = "wflspid.ixs_su_akt";
				}
                else
				{
					where.Column = "wfldblp." + ((ColObsahBlokuPisemnosti) where.FilterId).ToString();
				}
			}
		}

		
		//Vrati filtr vyhledavani pro ziskavani dokumentu v bloku 
		private GWhereBuilder PripravFiltrySeznamuDokumentuVBloku(params GFilter<ColObsahBlokuPisemnosti>[] filters)
		{
			GWhereBuilder result = new GWhereBuilder();

			// Each client filter becomes a GWhere whose column carries a table alias. ixs_su_akt
			// and priz_spis come from wflspid, and every other id maps to the wfldblp column named
			// like the enum member, so a filter on poradi becomes wfldblp.poradi. An empty filter
			// array yields an empty builder, to which callers add the block condition.
			foreach (GFilter<ColObsahBlokuPisemnosti> filter in filters)
			{
				GWhere where = new GWhere(filter);

				// na serverove strane se nazvy filtru přejmenuvou aby poslouzily ve vysledne filtraci 
				// jeden vyznam je ze u ColObsahBlokuPisemnosti.ixs_su_akt se chce filtracne neda pouzit a spravne je se ptat na
				// ixs_su_akt z wflspid, neco podobne je s filtrem GClientem.eColObsahBlokuPisemnosti.priz_spis

				switch (filter.FilterId)
				{
					case ColObsahBlokuPisemnosti.ixs_su_akt:
						where.Column = "wflspid.ixs_su_akt";
						break;
					case ColObsahBlokuPisemnosti.priz_spis:
						where.Column = "wflspid.priz_spis";
						break;
					default:
						where.Column = "wfldblp." + filter.FilterId.ToString();
						break;
				}
				result.Add(where);
			}

			return result;
		}


		//Vrati aktivitu (Aktivita nebo storno) vazby funkce a pojmenovaneho bloku
		private GInt16 AktivitaVazby(GString ixsBlp, GString ixsFun)
		{
			// Works like AktivitaBloku but on the link table and with no transaction handling of
			// its own, so it runs in the caller's context. A null result means no link row exists.
			GInt16 aktivita = new GInt16();
			
			try
			{
				this.Database.SQL.SelectImmediate(
					"SELECT aktivita FROM vas.wflvblp WHERE ixs_blp = ? AND ixs = ?", 
					new[] { ixsBlp , ixsFun},
					new IGDbType[] { aktivita });
			}
			catch (Exception e)
			{
				throw new GWflServerException(23900114, 23410001, e, "AktivitaVazby");
			}

			return aktivita;
		}

		/// <summary>
		/// Creates or reactivates the block and links it to ixsFun with prizVychoziBlok true, both
		/// with newTransaction false, so a single commit in the wrapper covers both steps. The id
		/// returned by creation, which may be newly generated, is the one linked and returned.
		/// </summary>
		[GTransactionException(26230111, 23920020, typeof(GException))]
		private GString Trans_Commit_ZalozNovyVychoziBlokProFunkci(GString ixsBlp, WflcblpEnum _typ, GString nazev, GString poznamka, GString ixsFun)
		{
			ixsBlp = this.ZalozNovyBlok(ixsBlp, _typ, nazev, poznamka, false);
			this.NavazBlokKFunkci(ixsBlp, ixsFun, true, false);
			return ixsBlp;
		}


		/// <summary>
		/// Runs the same create-then-link sequence with prizVychoziBlok false, so the link is not
		/// marked as the default.
		/// </summary>
		[GTransactionException(23900133, 23920020, typeof(GException))]
		private GString Trans_Commit_ZalozNovyBlokProFunkci(GString ixsBlp, WflcblpEnum _typ, GString nazev, GString poznamka, GString ixsFun)
		{
			ixsBlp = this.ZalozNovyBlok(ixsBlp, _typ, nazev, poznamka, false);
			this.NavazBlokKFunkci(ixsBlp, ixsFun, false, false);
			return ixsBlp;
		}


		/// <summary>
		/// Metoda založí nový poznámkový blok a naváže jej k funkci.
		/// Následně provede kopirovani polozek z jednich poznamkovych bloku do bloku noveho
		/// </summary>
		/// <param name="operace">enum1</param>
		/// <param name="ixsBlp1">bloku1</param>
		/// <param name="ixsBlp2">bloku2</param>
		[GTransactionException(21900505, 23920020, typeof(GException))]
        public GString Trans_Commit_ZalozNovyBlokProFunkciZKombinace(GString ixsBlp, WflcblpEnum _typ, GString nazev, GString poznamka, GString ixsFun, OperaceSPoznamkovimiBloky operace, GString ixsBlp1, GString ixsBlp2)
        {
            // Both source block ids are required and checked before anything is written. ixsFun
            // and the new block's data are validated by the called methods.
            if (ixsBlp1 == null || ixsBlp1.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900506);
            }
            
            if (ixsBlp2 == null || ixsBlp2.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900507);
            }
            
            // The target block is created and linked before the copy, so the INSERT ... SELECT
            // below can use its id. When the wrapper owns the transaction, a failed copy rolls
            // back the block and the link as well.
            ixsBlp = this.ZalozNovyBlok(ixsBlp,_typ, nazev, poznamka, false);
            this.NavazBlokKFunkci(ixsBlp, ixsFun, false, false);
            
            // Copies into the new block, each with poradi 0, every wflspid ixp chosen by set logic
            // over the entries of ixsBlp1 (A) and ixsBlp2 (B). And gives A AND B, Or gives A OR B,
            // Not gives A AND NOT B, and Xor gives (A AND NOT B) OR (B AND NOT A). For example, A
            // = {p1, p2} and B = {p2, p3} give And {p2}, Or {p1, p2, p3}, Not {p1} and Xor {p1,
            // p3}.
            string insertSelect =  "INSERT INTO vas.wfldblp(ixs_blp,ixp,poradi) ";
            // The first placeholder is the new block id, selected as a constant for every copied
            // row. Only ixp values present in wflspid are copied.
            insertSelect += " SELECT ?, wflspid.ixp,0 FROM vas.wflspid wflspid WHERE ";
            if (operace == OperaceSPoznamkovimiBloky.Xor)
            {
                insertSelect += " (( ";
            }

            insertSelect += " wflspid.ixp IN ( SELECT b1.ixp FROM vas.wfldblp b1 WHERE b1.ixs_blp = ?) ";
            
            if (operace == OperaceSPoznamkovimiBloky.And)
            {
                insertSelect += " AND ";
            }
            
            if (operace == OperaceSPoznamkovimiBloky.Or)
            {
                insertSelect += " OR ";
            }

            if (operace == OperaceSPoznamkovimiBloky.Xor || operace == OperaceSPoznamkovimiBloky.Not)
            {
                insertSelect += " AND NOT  ";
            }
            insertSelect += " wflspid.ixp IN ( SELECT b2.ixp FROM vas.wfldblp b2 WHERE b2.ixs_blp = ?) ";

            if (operace == OperaceSPoznamkovimiBloky.Xor)
            {
                insertSelect += " ) OR ( ";
                insertSelect += " wflspid.ixp IN ( SELECT bb2.ixp FROM vas.wfldblp bb2 WHERE bb2.ixs_blp = ?) ";
                insertSelect += " AND NOT  ";
                insertSelect += " wflspid.ixp IN ( SELECT bb1.ixp FROM vas.wfldblp bb1 WHERE bb1.ixs_blp = ?) ";
                insertSelect += " )) ";
            }

            insertSelect += " ";
                        
            // The parameter order follows the placeholders: new id, A, then B. Xor adds B then A
            // for the mirrored term.
            if (operace == OperaceSPoznamkovimiBloky.Xor)
			{
                Database.SQL.Execute(insertSelect,
                                  new IGDbType[] { ixsBlp, ixsBlp1, ixsBlp2, ixsBlp2, ixsBlp1 });
            }
			else
			{
                Database.SQL.Execute(insertSelect,
			                  new IGDbType[] { ixsBlp, ixsBlp1, ixsBlp2 });
				
			}
            
            return ixsBlp;
        }

		/// <summary>Připraví filtry seznamu poznámkových bloků.</summary>
		/// <returns>Podmínka pro výběr poznámkových bloků.</returns>
		private GWhereBuilder PripravFiltrySeznamuPoznamkovychBloku(out string from, params GFilter<ColWflsblp>[] filters)
		{
			// ixs filters refer to wflvblp, so that table must be joined; the join is added once
			// after the loop, however many ixs filters there are. For example, filters on ixs and
			// nazev give wflvblp.ixs and wflsblp.nazev, plus the from text and the ixs_blp join
			// condition. Without an ixs filter, from stays empty.
			from = "";

			bool hasIxsFilter = false;

			GWhereBuilder where = new GWhereBuilder();

			foreach (GFilter<ColWflsblp> filter in filters)
			{
				GWhere w = new GWhere(filter);

				if (filter.FilterId == ColWflsblp.ixs)
				{
					w.Column = "wflvblp.ixs";
					hasIxsFilter = true;
				}
				else
				{
					w.Column = "wflsblp." + filter.FilterId.ToString();
				}

                where.Add(w);
			}
			
			if (hasIxsFilter)
			{
				from += ", vas.wflvblp wflvblp";
				where.Add("wflsblp.ixs_blp = wflvblp.ixs_blp");
			}

			return where;
		}


		/// <summary>
		/// This client entry point runs with its own context by passing true.
		/// </summary>
		[GTransactionException(23900138, 23920005, typeof(GException))]
		void IGPoznamkovyBlok.NactiDetailBloku(GString ixsBlp, ref GString nazev, ref GString poznamka, ref GInt16 aktivita, ref GDateTime datZmena, ref GString zmenuProv)
		{
			this.NactiDetailBloku(ixsBlp, ref nazev, ref poznamka, ref aktivita, ref datZmena, ref zmenuProv, true);
		}

		/// <summary>
		/// The read-only wrapper can reinitialise the context, runs the Trans_ method, and
		/// disconnects in finally when it owns the context. A GException passes through unchanged,
		/// and any other exception is wrapped in a GException with the attribute's codes. Nothing
		/// is committed or rolled back because nothing is written.
		/// </summary>
		[GTransactionException(23900138, 23920005, typeof(GException))]
		public void NactiDetailBloku(GString ixsBlp, ref GString nazev, ref GString poznamka, ref GInt16 aktivita, ref GDateTime datZmena, ref GString zmenuProv, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				this.Trans_NactiDetailBloku(ixsBlp, ref nazev, ref poznamka, ref aktivita, ref datZmena, ref zmenuProv);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(23900138, 23920005, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[GTransactionException(23900094, 23421174, typeof(GException))]
		SeznamPoznamkovychBlokuPisemnostiDataSet IGPoznamkovyBlok.SeznamPoznamkovychBloku(WflcblpEnum _typBloku, GFilter<ColWflsblp>[] filters)
		{
			return this.SeznamPoznamkovychBloku(_typBloku, filters, true);
		}

		/// <summary>
		/// Uses the same read-only wrapper pattern as NactiDetailBloku, so the returned dataset is
		/// complete before the context is disconnected.
		/// </summary>
		[GTransactionException(23900094, 23421174, typeof(GException))]
		public SeznamPoznamkovychBlokuPisemnostiDataSet SeznamPoznamkovychBloku(WflcblpEnum _typBloku, GFilter<ColWflsblp>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				return this.Trans_SeznamPoznamkovychBloku(_typBloku, filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(23900094, 23421174, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// The writing wrapper commits only when it owns the transaction and rolls back on any
		/// exception only in that case. With newTransaction false, the caller decides the fate of
		/// the transaction. A GException is rethrown as is, other exceptions become GException, and
		/// finally disconnects when owned.
		/// </summary>
		[GTransactionException(23900143, 23400067, typeof(GException))]
		public GString ZalozNovyBlok(GString ixsBlp, WflcblpEnum _typ, GString nazev, GString poznamka, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				GString result = this.Trans_Commit_ZalozNovyBlok(ixsBlp, _typ, nazev, poznamka);

				if (newTransaction)
				{
					this.Commit();
				}

				return result;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw new GException(23900143, 23400067, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[GTransactionException(23900144, 23400073, typeof(GException))]
		void IGPoznamkovyBlok.OpravBlok(GString ixsBlp, GString nazev, GString poznamka, GInt16 aktivita)
		{
			this.OpravBlok(ixsBlp, nazev, poznamka, aktivita, true);
		}

		/// <summary>
		/// Also called from Trans_Commit_ZalozNovyBlok with aktivita 100 and false, to reactivate
		/// an existing block inside the creation transaction.
		/// </summary>
		[GTransactionException(23900144, 23400073, typeof(GException))]
		public void OpravBlok(GString ixsBlp, GString nazev, GString poznamka, GInt16 aktivita, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				this.Trans_Commit_OpravBlok(ixsBlp, nazev, poznamka, aktivita);

				if (newTransaction)
				{
					this.Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw new GException(23900144, 23400073, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[GTransactionException(23900145, 23920005, typeof(GException))]
		void IGPoznamkovyBlok.SmazBlok(GString ixsBlp)
		{
			this.SmazBlok(ixsBlp, true);
		}

		/// <summary>
		/// The three statements of Trans_Commit_SmazBlok are committed together. A failure in any
		/// of them also rolls back the entry deletion when this call owns the transaction.
		/// </summary>
		[GTransactionException(23900145, 23920005, typeof(GException))]
		public void SmazBlok(GString ixsBlp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				this.Trans_Commit_SmazBlok(ixsBlp);

				if (newTransaction)
				{
					this.Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw new GException(23900145, 23920005, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[GTransactionException(23900122, 23920005, typeof(GException))]
		SeznamPoznamkovyBlokDataSet.SeznamPoznamkovyBlokDataTable IGPoznamkovyBlok.SeznamDokumentuVBloku(GString ixsBlp, GFilter<ColObsahBlokuPisemnosti>[] filters)
		{
			return this.SeznamDokumentuVBloku(ixsBlp, filters, true);
		}

		[GTransactionException(23900122, 23920005, typeof(GException))]
		public SeznamPoznamkovyBlokDataSet.SeznamPoznamkovyBlokDataTable SeznamDokumentuVBloku(GString ixsBlp, GFilter<ColObsahBlokuPisemnosti>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				return this.Trans_SeznamDokumentuVBloku(ixsBlp, filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(23900122, 23920005, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[GTransactionException(26230105, 23920005, typeof(GException))]
		SeznamPoznamkovyBlokDataSet.SeznamPoznamkovyBlokDataTable IGPoznamkovyBlok.SeznamDokumentuVBloku(GString ixsBlp, WflListDto listDto, GFilter<ColObsahBlokuPisemnosti>[] filters)
		{
			return this.SeznamDokumentuVBloku(ixsBlp, listDto, filters, true);
		}

		/// <summary>
		/// This overload skips the UzivSloupceSeznamu lookup and uses the column settings that the
		/// caller puts in listDto.
		/// </summary>
		[GTransactionException(26230105, 23920005, typeof(GException))]
		public SeznamPoznamkovyBlokDataSet.SeznamPoznamkovyBlokDataTable SeznamDokumentuVBloku(GString ixsBlp, WflListDto listDto, GFilter<ColObsahBlokuPisemnosti>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				return this.Trans_SeznamDokumentuVBloku(ixsBlp, listDto, filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(26230105, 23920005, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[GTransactionException(23900149, 23920005, typeof(GException))]
		GSeznamBalikuDataSet.SeznamDataTable IGPoznamkovyBlok.SeznamBalikuVBloku(GString ixsBlp, GFilter<ColObsahBlokuPisemnosti>[] filters)
		{
			return this.SeznamBalikuVBloku(ixsBlp, filters, true);
		}

		[GTransactionException(23900149, 23920005, typeof(GException))]
		public GSeznamBalikuDataSet.SeznamDataTable SeznamBalikuVBloku(GString ixsBlp, GFilter<ColObsahBlokuPisemnosti>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				return this.Trans_SeznamBalikuVBloku(ixsBlp, filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(23900149, 23920005, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[GTransactionException(23900146, 23920005, typeof(GException))]
		GString[] IGPoznamkovyBlok.ObsahBloku(GString ixsBlp, GFilter<ColObsahBlokuPisemnosti>[] filters)
		{
			return this.ObsahBloku(ixsBlp, filters, true);
		}

		[GTransactionException(23900146, 23920005, typeof(GException))]
		public GString[] ObsahBloku(GString ixsBlp, GFilter<ColObsahBlokuPisemnosti>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				return this.Trans_ObsahBloku(ixsBlp, filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(23900146, 23920005, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[GTransactionException(23900140, 23920005, typeof(GException))]
		void IGPoznamkovyBlok.NovyZaznamDoBloku(GString ixsBlp, GString ixp, GInt32 poradi)
		{
			this.NovyZaznamDoBloku(ixsBlp, ixp, poradi, true);
		}

		/// <summary>
		/// HromadneNovyZaznamDoBloku calls this with newTransaction false and commits or rolls back
		/// each item itself.
		/// </summary>
		[GTransactionException(23900140, 23920005, typeof(GException))]
		public void NovyZaznamDoBloku(GString ixsBlp, GString ixp, GInt32 poradi, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				this.Trans_Commit_NovyZaznamDoBloku(ixsBlp, ixp, poradi);

				if (newTransaction)
				{
					this.Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw new GException(23900140, 23920005, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[GTransactionException(23900142, 23400070, typeof(GException))]
		void IGPoznamkovyBlok.OpravZaznamVBloku(GString ixsBlp, GString ixp, GInt32 poradi)
		{
			this.OpravZaznamVBloku(ixsBlp, ixp, poradi, true);
		}

		[GTransactionException(23900142, 23400070, typeof(GException))]
		public void OpravZaznamVBloku(GString ixsBlp, GString ixp, GInt32 poradi, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				this.Trans_Commit_OpravZaznamVBloku(ixsBlp, ixp, poradi);

				if (newTransaction)
				{
					this.Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw new GException(23900142, 23400070, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[GTransactionException(23900112, 23400070, typeof(GException))]
		void IGPoznamkovyBlok.SmazZaznamZBloku(GString ixsBlp, GString ixp)
		{
			this.SmazZaznamZBloku(ixsBlp, ixp, true);
		}

		/// <summary>
		/// HromadneSmazZaznamyZBloku calls this with newTransaction false and handles the commit
		/// for each item.
		/// </summary>
		[GTransactionException(23900112, 23400070, typeof(GException))]
		public void SmazZaznamZBloku(GString ixsBlp, GString ixp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				this.Trans_Commit_SmazZaznamZBloku(ixsBlp, ixp);

				if (newTransaction)
				{
					this.Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw new GException(23900112, 23400070, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[GTransactionException(23900415, 23920002, typeof(GException))]
		void IGPoznamkovyBlok.UpdateBloku(SeznamPoznamkovychBlokuPisemnostiDataSet.SeznamPoznamkovychBlokuPisemnostiRow _blokRow)
		{
			this.UpdateBloku(_blokRow, true);
		}

		/// <summary>
		/// The row's ixs_blp, nazev and poznamka are read inside the transaction. A row lacking
		/// ixs_blp is rejected before any SQL runs.
		/// </summary>
		[GTransactionException(23900415, 23920002, typeof(GException))]
		public void UpdateBloku(SeznamPoznamkovychBlokuPisemnostiDataSet.SeznamPoznamkovychBlokuPisemnostiRow _blokRow, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				this.Trans_Commit_UpdateBloku(_blokRow);

				if (newTransaction)
				{
					this.Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw new GException(23900415, 23920002, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[GTransactionException(23900109, 23400070, typeof(GException))]
		void IGPoznamkovyBlok.SmazZaznamyZBloku(GString ixsBlp)
		{
			this.SmazZaznamyZBloku(ixsBlp, true);
		}

		[GTransactionException(23900109, 23400070, typeof(GException))]
		public void SmazZaznamyZBloku(GString ixsBlp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				this.Trans_Commit_SmazZaznamyZBloku(ixsBlp);

				if (newTransaction)
				{
					this.Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw new GException(23900109, 23400070, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Trans_Commit_NovyZaznamDoBloku calls this with false, so the duplicate check sees rows
		/// inserted earlier in the same transaction.
		/// </summary>
		[GTransactionException(23900119, 23920005, typeof(GException))]
		public bool ExistujeZaznamVBloku(GString ixsBlp, GString ixp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				return this.Trans_ExistujeZaznamVBloku(ixsBlp, ixp);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(23900119, 23920005, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[GTransactionException(23900120, 23920005, typeof(GException))]
		GString[] IGPoznamkovyBlok.SeznamBlokuFunkce(GString ixsFun, WflcblpEnum _typBloku)
		{
			return this.SeznamBlokuFunkce(ixsFun, _typBloku, true);
		}

		[GTransactionException(23900120, 23920005, typeof(GException))]
		public GString[] SeznamBlokuFunkce(GString ixsFun, WflcblpEnum _typBloku, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				return this.Trans_SeznamBlokuFunkce(ixsFun, _typBloku);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(23900120, 23920005, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[GTransactionException(23900147, 23920005, typeof(GException))]
		void IGPoznamkovyBlok.NavazBlokKFunkci(GString ixsBlp, GString ixsFun, bool prizVychoziBlok)
		{
			this.NavazBlokKFunkci(ixsBlp, ixsFun, prizVychoziBlok, true);
		}

		/// <summary>
		/// prizVychoziBlok and newTransaction are both optional, so internal callers pass them by
		/// position, for example (id, fun, true, false) for a default block in a shared
		/// transaction.
		/// </summary>
		[GTransactionException(23900147, 23920005, typeof(GException))]
		public void NavazBlokKFunkci(GString ixsBlp, GString ixsFun, bool prizVychoziBlok = false, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				this.Trans_Commit_NavazBlokKFunkci(ixsBlp, ixsFun, prizVychoziBlok);

				if (newTransaction)
				{
					this.Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw new GException(23900147, 23920005, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[GTransactionException(23900148, 23920005, typeof(GException))]
		void IGPoznamkovyBlok.OpravVazbuBlokuKFunkci(GString ixsBlp, GString ixsFun, GInt16 aktivita)
		{
			this.OpravVazbuBlokuKFunkci(ixsBlp, ixsFun, aktivita, true);
		}

		/// <summary>
		/// Trans_Commit_NavazBlokKFunkci also calls this with 100 and false to revive an inactive
		/// link.
		/// </summary>
		[GTransactionException(23900148, 23920005, typeof(GException))]
		public void OpravVazbuBlokuKFunkci(GString ixsBlp, GString ixsFun, GInt16 aktivita, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				this.Trans_Commit_OpravVazbuBlokuKFunkci(ixsBlp, ixsFun, aktivita);

				if (newTransaction)
				{
					this.Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw new GException(23900148, 23920005, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[GTransactionException(26230111, 23920020, typeof(GException))]
		GString IGPoznamkovyBlok.ZalozNovyVychoziBlokProFunkci(GString ixsBlp, WflcblpEnum _typ, GString nazev, GString poznamka, GString ixsFun)
		{
			return this.ZalozNovyVychoziBlokProFunkci(ixsBlp, _typ, nazev, poznamka, ixsFun, true);
		}

		[GTransactionException(26230111, 23920020, typeof(GException))]
		public GString ZalozNovyVychoziBlokProFunkci(GString ixsBlp, WflcblpEnum _typ, GString nazev, GString poznamka, GString ixsFun, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				GString result = this.Trans_Commit_ZalozNovyVychoziBlokProFunkci(ixsBlp, _typ, nazev, poznamka, ixsFun);

				if (newTransaction)
				{
					this.Commit();
				}

				return result;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw new GException(26230111, 23920020, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[GTransactionException(23900133, 23920020, typeof(GException))]
		GString IGPoznamkovyBlok.ZalozNovyBlokProFunkci(GString ixsBlp, WflcblpEnum _typ, GString nazev, GString poznamka, GString ixsFun)
		{
			return this.ZalozNovyBlokProFunkci(ixsBlp, _typ, nazev, poznamka, ixsFun, true);
		}

		[GTransactionException(23900133, 23920020, typeof(GException))]
		public GString ZalozNovyBlokProFunkci(GString ixsBlp, WflcblpEnum _typ, GString nazev, GString poznamka, GString ixsFun, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				GString result = this.Trans_Commit_ZalozNovyBlokProFunkci(ixsBlp, _typ, nazev, poznamka, ixsFun);

				if (newTransaction)
				{
					this.Commit();
				}

				return result;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw new GException(23900133, 23920020, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[GTransactionException(21900505, 23920020, typeof(GException))]
		GString IGPoznamkovyBlok.ZalozNovyBlokProFunkciZKombinace(GString ixsBlp, WflcblpEnum _typ, GString nazev, GString poznamka, GString ixsFun, OperaceSPoznamkovimiBloky operace, GString ixsBlp1, GString ixsBlp2)
		{
			return this.ZalozNovyBlokProFunkciZKombinace(ixsBlp, _typ, nazev, poznamka, ixsFun, operace, ixsBlp1, ixsBlp2, true);
		}

		/// <summary>
		/// With newTransaction true, block creation, linking and the copy of entries are committed
		/// together or rolled back together.
		/// </summary>
		[GTransactionException(21900505, 23920020, typeof(GException))]
		public GString ZalozNovyBlokProFunkciZKombinace(GString ixsBlp, WflcblpEnum _typ, GString nazev, GString poznamka, GString ixsFun, OperaceSPoznamkovimiBloky operace, GString ixsBlp1, GString ixsBlp2, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				GString result = this.Trans_Commit_ZalozNovyBlokProFunkciZKombinace(ixsBlp, _typ, nazev, poznamka, ixsFun, operace, ixsBlp1, ixsBlp2);

				if (newTransaction)
				{
					this.Commit();
				}

				return result;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					this.Rollback();
				}
				throw new GException(21900505, 23920020, e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}
	}
}
