using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.Diagnostics;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.Lists;
using Telvovio.DocConv.WSClient;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Server;
using Telvovio.Ids2.Interface;
using Telvovio.Report.Interface;
using Telvovio.Support.Database;
using Telvovio.Support.DataMessage;
using Telvovio.Tools.eSAT;
//using Telvovio.Tools.DopisOnline;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Esu.Interface;
using Telvovio.ControlsLogic.Interface;
using TelvovioInt = Telvovio.DocConv.Common;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Metody pro spisovku
	/// </summary>
	public partial class GWflLists : GWflCommon, ELDENIAServerGenerator482, IGWflLists
	{
		#region Metody - Metody proniker splneNaPodminku

		#region public Metody
		#region Baliky dokumentů
		/// <summary>
		/// Přehled baliků, které se evidují v bázi dat
		/// </summary>
		/// <param name="vlastni">Pokud true jsou vráceny balíky vlastní funkce, pokud false jsou vráceny odeslané balíky</param>
		/// <param name="newTransaction">volat v nove transakci</param>
		/// <param name="filters">Filtrování dat pro vrácení výsledku</param>
		/// <returns></returns>
		public DataTable PrehledBaliku(bool vlastni, bool newTransaction, params GFilter<ColPrehledBaliku>[] filters)
		{
			try
			{
				if (newTransaction)
				{
					// The server context is reset only for a new transaction, and the connection
					// is released in finally under the same flag, so a caller in an open
					// transaction keeps its connection.
					ReinitServerContext();
				}

				DataTable dataTable = new DataTable("GWflLists.PrehledBaliku");
				dataTable.Columns.Add("doctype_bitmap", typeof(BalikBitmap));
				dataTable.Columns.Add("pocet", typeof(string));
				GWhereBuilder where = VytvorWherePrehleduBaliku(filters);
				string sql = "SELECT " +
								"spiszup.ixs_zup, " +
								"spiszup.pocet_pis, " +
								"spiszup.pocet_j, " +
								"spiszup.stav_sul, " +
								"spiszup.kod_tyz, " + GetSelectFieldKodTyzTxt("spiszup") + 
								"spiszup.spis_pl, " +
								"spiszup.spis_znak, " +
								"spiszup.skar_znak, " +
								"spiszup.skar_lhuta, " +
								"spiszup.nazev, " +
								"spiszup.popis, " +
								"spiszup.rok_skartace, " +
								"spiszup.bm, " +
								"(SELECT " + SqlTrim("ginsfun.nazev_su ") + SqlConcat + "', '" + SqlConcat + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") +
								" FROM vas.ginsfun ginsfun, vas.ginszmp ginszmp WHERE ginsfun.ixs_fun = ginszmp.ixs_fun AND ginszmp.ixs_zmp = spiszup.ixs_zmp_od) AS prevzato_od,  " +
								"(SELECT " + SqlTrim("ginsfun.nazev_su ") + SqlConcat + "', '" + SqlConcat + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") +
								" FROM vas.ginsfun ginsfun " +
								"WHERE ginsfun.ixs_fun = spiszup.ixs_fun_akt) AS prevzal,  " +
								"spiszup.dat_vzniku, " +
								"spiszup.dat_prij_spi, " +
								"spiszup.dat_zmena " +
							"FROM vas.spiszup spiszup " +
							"WHERE ";

				where.Add("spiszup.ixs_spi_akt", OperatorEnum.Equals, SessionInfo.IxsSu);
				// Parcels are always limited to the session's unit; vlastni additionally limits
				// them to the session's function.
				if (vlastni)
				{
					where.Add("spiszup.ixs_fun_akt", OperatorEnum.Equals, SessionInfo.IxsFun);
				}
				FillDataTable(dataTable, sql, where);
				// kod_tyz, pocet_pis and pocet_j must be non-null numbers; e.g. pocet_pis 3 and
				// pocet_j 5 give "3/5".
				foreach (DataRow row in dataTable.Rows)
				{
					row["doctype_bitmap"] = IkonaBaliku(GInt16.Parse(row["kod_tyz"]));
					row["pocet"] = GInt16.Parse(row["pocet_pis"]) + "/" + GInt16.Parse(row["pocet_j"]);
				}
				return dataTable;
			}
			catch (GNonFatalException ex)
			{
				// Non-fatal exceptions pass through unchanged; all others are wrapped with the
				// list's message codes.
				throw ex;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23400165, 23421226, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Získání dokumentů ve zvoleném balíku
		/// </summary>
		/// <param name="ixsZup">Ixs balíku</param>
		/// <param name="filters">Filtry</param>
		/// <returns>Vrací tabulku dokumentů ve zvoleném balíku</returns>
		public DataTable DokumentyVlozeneDoBaliku(GString ixsZup, params GFilter<ColDokumentyVlozeneDoBaliku>[] filters)
		{
			// Without a parcel identifier the query would not be limited to a single parcel, so it
			// is rejected before any database work.
			if (ixsZup == null || ixsZup.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23400728);
			}

			//nová transakce
			ReinitServerContext();
			//inicializace where
			GWhereBuilder w = PrepareDokumentyVlozeneDoBalikuFilters(filters);
			//select
			string sql = "SELECT spivzup.ixp,spivzup.stav_sul,spivzup.priz_spis,(SELECT " + SqlTrim("ginszmp.nazev_ref ") + SqlConcat + "', '" + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su") +
						" FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = spivzup.zmenu_prov) AS nazev_zmenu_prov, " +
						"spivzup.dat_zmena,spivzup.nazev,spivzup.akt_znacka,spivzup.spis_pl,spivzup.spis_znak,spivzup.skar_znak,spivzup.skar_lhuta " +
						"FROM vas.spivzup spivzup WHERE ";

			//where
			w.Add("spivzup.ixs_zup", OperatorEnum.Equals, ixsZup);
			// Only items currently marked as inside the parcel, and only documents (0) and files
			// (1), are listed.
			w.Add("spivzup.priz_zup = 1");
			w.Add("spivzup.priz_spis IN (0,1)");
			//datatable
			DataTable ds = new DataTable("GWflLists.DokumentyVlozeneDoBaliku");
			//column pro icony, aby se nemusel es sahat do db
			ds.Columns.Add("doctype_bitmap", typeof(BalikBitmap));
			//fill
			try
			{
				FillDataTable(ds, sql + w.WhereQM, w.WhereValues);
			}
			catch (GNonFatalException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23400166, 23410001, ex, ds.TableName);
			}
			finally
			{
				// The connection is released before the icons are filled in, since that loop only
				// reads the loaded rows.
				CondDbDisconnect();
			}
			//prida ikony do data tabulky
			foreach (DataRow dr in ds.Rows)
			{
				// The icon distinguishes a document (0) from a file; any non-zero value gets the
				// file icon.
				if (GInt16.Parse(dr["priz_spis"]) == 0)
				{
					dr["doctype_bitmap"] = BalikBitmap.ZapsanyPodaci;
				}
				else
				{
					dr["doctype_bitmap"] = BalikBitmap.ZapsanyObalovy;
				}
			}
			return ds;
		}
		#endregion

		#region Přehled práce
		/// <summary>
		/// Vraci transakcni prehled vlastnich akci uzivatele
		///	-Specificky omezeni na datumy a casy akci
		/// </summary>
		public SeznamPrehledPraceDataSet.SeznamPrehledPraceDataTable PrehledUkonuPracovnika(GDate fromDate, GDate toDate, params GFilter<ColPrehledUkonuPracovnika>[] filters)
		{
			return PrehledUkonuPracovnika(SessionInfo.IxsFun, fromDate, toDate, false, filters);
		}

		/// <summary>
		/// Vraci transakcni prehled akci uzivatele zadane funkce
		///	-Specificky omezeni na datumy a casy akci 
		/// </summary>
		public SeznamPrehledPraceDataSet.SeznamPrehledPraceDataTable PrehledUkonuPracovnika(
			GString IxsFun, GDate fromDate, GDate toDate, bool pouzePosledniZmp = false, params GFilter<ColPrehledUkonuPracovnika>[] filters)
		{
			// IxsFun is dereferenced without a null check, so a null reference fails before the
			// argument exception.
			if (IxsFun.IsNullOrEmpty ||
				fromDate == null ||
				toDate == null)
			{
				throw new GArgumentNullException(23400726);
			}
			ReinitServerContext();
			
			GWhereBuilder wh = PreparePrehledUkonuPracovnikaFilters(filters);
			
			//datum TO bude zahrnuto
			GDateTime toDateDo = IGWflCommon.ResolveDateTimeDo(toDate);

			string hint = "";
			// The index hint and relaxed injection check apply only on Oracle and only for the
			// function-wide query; the finally block restores the default check mode under the
			// same condition, so both conditions must stay identical or the relaxed mode leaks
			// into later statements.
			if (!pouzePosledniZmp && (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle))
			{
				hint = " /*+ index(wflhpis I_WFLHPIS_1) */  ";
				Database.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;
			}

			string sqlspidspiosup = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);

			string sql = "SELECT " + hint +
						"wflhpis.ixp, " +
						"wflhpis.por_cislo, " +
						"wflhpis.zmena_txt, " +
						"wflhpis.poznamka, " +
						"wflhpis.dat_zmena, " +
						"(SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = wflhpis.zmenu_prov) AS zmenu_prov_txt, " +
						"wflspid.priz_spis, " +
						"wflspid.stav_pis, " +
						"wflspid.typ_ag, " +
						"wflspid.s_fyz, " +
						"wflspid.s_ele,  " +
						"wflspid.s_sgn, " +
						"wflspid.s_prij, " +
						"wflspid.puvod, "+
						"wflspid.ixp_spis_prir, " +
						"wflspid.typ_spis, " +
						sqlspidspiosup +
						"(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt, " +
						"wflspid.nazev  FROM  vas.wflhpis wflhpis, " +
						"vas.wflspid wflspid  WHERE ";

			if (pouzePosledniZmp)
			{
				// Limits the overview to the current session's change record instead of all
				// records belonging to the function.
				wh.Add("wflhpis.zmenu_prov = ? ", ServerContext.GetSessionInfo().IxsZmp);
			}
			else
			{
				wh.Add("wflhpis.zmenu_prov in ( SELECT ixs_zmp FROM vas.ginszmp WHERE ixs_fun = ?) ", IxsFun);
			}
			wh.Add("wflhpis.ixp = wflspid.ixp");
			// Both dates were already checked for null references above; a null-valued GDate still
			// passes and simply leaves that side of the range open.
			if (!fromDate.IsNull)
			{
				wh.Add("wflhpis.dat_zmena", OperatorEnum.GreaterThanOrEquals, fromDate);
			}
			if (!toDate.IsNull)
			{
				wh.Add("wflhpis.dat_zmena", OperatorEnum.EqualsOrLessThan, toDateDo);
			}
			// FilterDok is appended as raw SQL text prefixed with the wflspid alias, so it must
			// hold a condition on a wflspid column.
			if (FilterDok != string.Empty)
			{
				wh.Add("wflspid." + FilterDok);
			}

			PridejFiltrNaSkupinuFunkci(wh);
			PridejFiltrNaSkupinuUzlu(wh);

			//tabulka
			SeznamPrehledPraceDataSet.SeznamPrehledPraceDataTable ds = new SeznamPrehledPraceDataSet.SeznamPrehledPraceDataTable();

			AddColumnDoctypeBitmap(ds);

			//fill
			try
			{
				// Ordered by the document's last change, not by the history entry's change time.
				FillDataTable(ds, sql, wh, " ORDER BY wflspid.dat_zmena ASC");
				// Every row returned is written to the personal-data access log as a document
				// view.
				ZalogujGdpr(ds, EsuZmenaHistorie.NahledDokumentu, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "");
			}
			catch (GNonFatalException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23400151, 23410001, ex, ds.TableName);
			}
			finally
			{
				// Mirrors the condition that switched off the injection check, so the default mode
				// is restored even when the fill throws.
				if (!pouzePosledniZmp && (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle))
				{
					Database.SQL.SetDefaultSqlInjectionCheckMode();
				}
				CondDbDisconnect();
			}

			//Image Columns
			AddImageColumnsDokSpis(ds);

			AddColumnTypEntityIco(ds);
			AddColumnVlastnictviDoruceniIco(ds);

			//Doplneni Ikony
			foreach (DataRow item in ds.Rows)
			{
				// The icon set is chosen once per configuration, but applied per row after the
				// connection is closed, since it needs no database access.
				if (IsIconFondUsed)
				{
					AddIkonyWflClassic(item);
				}
				else
				{
					AddIkonaPisemnosti(item);
				}
			}
			return ds;
		}
		#endregion

		#region Navraty namistnich doruceni
		/// <summary>
		/// Vrací navraty namisntich doručenj
		/// </summary>
		/// <param name="_nonCaseSensitive">Zda ma byt pouzita case sensitiva</param>
		/// <param name="ixp">IXP pisemnosti. Zaslani dokumentu vznikla z tohoto ixp, pokud je nezadana prázdný GString</param>
		/// <param name="sDor">Stav doruceni, pokud je nezadana empty array</param>
		/// <param name="zpusobDor">Zpusob doruceni, pokud je nezadana empty array</param>
		/// <param name="druhZas">druh zasilky, pokud je nezadana empty array</param>
		/// <param name="kombSluzeb">Kombinace doprucovacich sluzeb GInt16[] vstupuje jako GString[5], pokud je nezadana empty array</param>
		/// <param name="kombSluzebJeRovna">Pokud je true musí být kombSluzeb přesně shodná, pokud false tak musí být pouze vybraná jednotlivá post_sluzba v kombSluzeb</param>
		/// <param name="typObs">Typ obsahu, pokud je nezadany empty array </param>
		/// <param name="ixsEsu">Ixs_esu, pokud je nezadana empty array</param>
		/// <param name="zastTxt">Zast_txt , pokud je nezadane prázdný GString</param>
		/// <param name="nazev">Nazev , pokud je nezadane prazdný GString</param>
		/// <param name="poznamka">Poznamka , pokud je nezadane prazdný GString</param>
		/// <param name="dorSluzba">Dor_sluzba , pokud je nezadane prazdný GString</param>
		/// <param name="datVypOd">Dat_vypoc od, pokud neni zadane posle se new GDate()</param>
		/// <param name="datVypDo">Dat_vypoc do, pokud neni zadane posle se new GDate()</param>
		/// <param name="datOdesOd">Dat_odesilani od, pokud neni zadane posle se new GDate()</param>
		/// <param name="datOdesDo">Dat_odesilani do, pokud neni zadane posle se new GDate()</param>
		/// <param name="datDorOd">Dat_doruceni od, pokud neni zadane posle se new GDate()</param>
		/// <param name="datDorDo">Dat_doruceni do, pokud neni zadane posle se new GDate()</param>
		/// <param name="ixsSuStart">ixs subjektu start_ixs_su, pokud je nezadana prázdný GString</param>
		/// <param name="ixsFunStart">ixs funkce start_ixs_fun, prace_ixs_fun, pokud je nezadana prázdný GString</param>
		/// <param name="ixsSuAkt">ixs subjektu akt_ixs_su, pokud je nezadana prázdný GString</param>
		/// <param name="ixsFunAkt">ixs funkce akt_ixs_fun, pracir_ixs_fun, pokud je nezadana prázdný GString</param>
		/// <param name="filters">Vstupni filtry na vyplneni where clause</param>
		/// <returns>Vrací tabulku navratů namístních doručení</returns>
		public DataTable NavratDodejek(
			bool _nonCaseSensitive, GString ixp, GInt16[] sDor, GInt16[] zpusobDor, GInt16[] druhZas, GString[] kombSluzeb, bool kombSluzebJeRovna, GInt16[] typObs, 
			GString[] ixsEsu, GString zastTxt, GString nazev, GString poznamka, GString dorSluzba, GDate datVypOd, GDate datVypDo, GDate datOdesOd, GDate datOdesDo, GDate datDorOd, GDate datDorDo,
			GString ixsSuStart, GString ixsFunStart, GString ixsSuAkt, GString ixsFunAkt, params GFilter<ColNavratDodejek>[] filters)
		{
			return NavratDodejekInternal(_nonCaseSensitive, false, new GString(12, true), ixp, sDor, zpusobDor, druhZas, kombSluzeb, kombSluzebJeRovna, typObs, ixsEsu, zastTxt, nazev, poznamka,
				dorSluzba, datVypOd, datVypDo, datOdesOd, datOdesDo, datDorOd, datDorDo, ixsSuStart, ixsFunStart, ixsSuAkt, ixsFunAkt, filters);
		}

		private GSeznamZasilekDataSet.SeznamDataTable NavratDodejekInternal(bool _nonCaseSensitive, bool sdruzene, GString sxs, GString ixp, GInt16[] sDor, GInt16[] zpusobDor, GInt16[] druhZas,
			GString[] kombSluzeb, bool kombSluzebJeRovna, GInt16[] typObs, GString[] ixsEsu, GString zastTxt, GString nazev, GString poznamka, GString dorSluzba, GDate datVypOd, GDate datVypDo,
			GDate datOdesOd, GDate datOdesDo, GDate datDorOd, GDate datDorDo, GString ixsSuStart, GString ixsFunStart, GString ixsSuAkt, GString ixsFunAkt, params GFilter<ColNavratDodejek>[] filters)
		{
			// Nová transakce
			ReinitServerContext();

			string ALIAS_WFLDPRJ = "wfldprj";
			bool hledatVPodrizenych = true;

			GWhereBuilder w = PrepareNavratDodejekFilters(_nonCaseSensitive, filters);

			//select
			string sql = "SELECT wfldprj.ixp,wfldprj.lic,wfldprj.por_cislo,wfldprj.dat_odes,wfldprj.pod_cislo,wfldprj.id_dorucenky,wfldprj.zpusob_dor,wfldprj.nazev,wfldprj.ixs_esu,"+
				"(SELECT gdpr_ginsesu.typ_esu FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = wfldprj.ixs_esu) as typ_esu, "+
				"(SELECT gdpr_ginsesu.esu_txt FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = wfldprj.ixs_esu) as esu_txt, "+
				"(SELECT gdpr_gindesu.zast_txt " +
				"	FROM vas.gindesu gdpr_gindesu " +
				"	WHERE gdpr_gindesu.ixs_esu = wfldprj.ixs_esu " +
				"		AND gdpr_gindesu.lic = wfldprj.lic_zast " +
				"		AND gdpr_gindesu.por_zast = wfldprj.por_zast ) as zast_txt," +
				"(SELECT " + SqlTrim("ginsfun.nazev_su ") + SqlConcat +"', '" + SqlConcat + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat+ SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wfldprj.start_ixs_fun) AS odesilajici, " +
				"(SELECT " + SqlTrim("ginsfun.nazev_su ") + SqlConcat +"', '" + SqlConcat + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat+ SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wfldprj.akt_ixs_fun) AS akt_su_fun," +
				"wfldprj.s_dor," + GetSelectFieldSDorTxt(ALIAS_WFLDPRJ) + "(SELECT sslstyp.nazev FROM vas.sslstyp "+
				"sslstyp, vas.wflspid wflspid WHERE sslstyp.ixs_typ = wflspid.ixs_typ AND wflspid.ixp = wfldprj.ixp) AS ixs_typ_txt," +
				"wfldprj.dat_potvrz,wfldprj.druh_zas," + GetSelectFieldZpusobDorTxt(ALIAS_WFLDPRJ) + GetSelectFieldDruhZasTxt(ALIAS_WFLDPRJ) +
				"wfldprj.priz_red,wfldprj.priz_obal,wfldprj.sxs_obal,wfldprj.cj,wfldprj.komb_sluzeb_txt,wfldprj.dat_pod, " +
				"(SELECT ginspod.nazev FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wfldprj.akt_ixs_su) AS nazev_akt_su," +
				"wflspid.st_utaj_id,wflspid.ixs_su_akt " +
				" FROM vas.wfldprj wfldprj, vas.wflspid wflspid " +
				(zastTxt.IsNullOrEmpty ? "" : ", vas.gindesu gindesu ") +
				" WHERE  ";
			w.Add("wflspid.ixp=wfldprj.ixp");
			
			// In combined mode every parameter filter is skipped and only the combined identifier
			// sxs restricts the rows.
			if (!sdruzene)
			{
				if (sDor.Length > 0)
				{
					w.AddIn("wfldprj.s_dor", sDor);
				}
				if (zpusobDor.Length > 0)
				{
					w.AddIn("wfldprj.zpusob_dor", zpusobDor);
				}
				if (druhZas.Length > 0)
				{
					w.AddIn("wfldprj.druh_zas", druhZas);
				}
				if ((kombSluzeb != null) && (kombSluzeb.Length != 0))
				{
					string kombSluzebTxt = "";
					foreach (GString kom in kombSluzeb)
					{
						kombSluzebTxt += kom.Trim() + ",";
					}
					kombSluzebTxt = kombSluzebTxt.TrimEnd(',');

					if (kombSluzebJeRovna)
					{
						// Exact match compares against the trimmed entries joined by commas, e.g.
						// {"1 ","4"} gives "1,4", so the stored komb_sluzeb must use the same
						// format.
						w.Add("wfldprj.komb_sluzeb", OperatorEnum.Equals, (GString)kombSluzebTxt);
					}
					else
					{
						// Only entries that parse as a short survive, because the list is spliced
						// into the SQL text rather than bound; a value like "3a" is dropped, and
						// "1, 4,x" becomes "1,4". If nothing survives, the text ends as "IN ()".
						string postSluzby = string.Join(",", kombSluzebTxt.Split(',').Select(s => s.Trim()).Where(s => short.TryParse(s, out short cislo)));
						GWhere obsahujePostSluzbu = new GWhere("EXISTS( SELECT * FROM vas.wflvdsl wflvdsl WHERE wfldprj.ixp = wflvdsl.ixp AND wfldprj.lic = wflvdsl.lic AND wfldprj.por_cislo = wflvdsl.por_cislo AND wflvdsl.post_sluzba IN (" + postSluzby + "))");
						w.Add(obsahujePostSluzbu);
					}
				}
				if (typObs.Length > 0)
				{
					w.AddIn("wfldprj.typ_obs_ob", typObs);
				}
				// When the document is a file, the receipts of every active document registered in
				// it (aktivita 100) are included together with the file's own ixp; otherwise only
				// that ixp is matched.
				if (!ixp.IsNullOrEmpty)
				{
					DataTable dt = new DataTable("SeznamIxpSpisu");
					string sel = "SELECT ssldspi.ixp FROM vas.ssldspi ssldspi WHERE ssldspi.ixp_spis = ? AND ssldspi.aktivita = 100";
					FillDataTable(dt, sel, ixp);
					if (dt.Rows.Count > 0)
					{
						// The file's own ixp is listed first so that receipts sent for the file
						// itself are kept alongside those of its documents.
						List<IGDbType> ixpIn = new List<IGDbType>() { ixp };
						foreach (System.Data.DataRow row in dt.Rows)
						{
							ixpIn.Add((GString)row["ixp"].ToString());
						}
						w.AddIn("wfldprj.ixp", ixpIn.ToArray());
					}
					else
					{
						w.Add("wfldprj.ixp", OperatorEnum.Equals, ixp);
					}
				}
				if (ixsEsu.Length > 0)
				{
					w.AddIn("wfldprj.ixs_esu", ixsEsu);
				}
				// The gindesu table is added to FROM only when zastTxt is given, and the LIKE
				// condition on gindesu.zast_txt is added only in the same case; either one without
				// the other breaks the query. The recipient row is joined to the receipt's recipient.
				if (!zastTxt.IsNullOrEmpty)
				{
					w.Add("gindesu.ixs_esu = wfldprj.ixs_esu AND gindesu.lic = wfldprj.lic_zast AND gindesu.por_zast = wfldprj.por_zast");
					GWhere zt = new GWhere("gindesu.zast_txt", OperatorEnum.Like, zastTxt);
					zt.CaseSensitive = !_nonCaseSensitive;
					w.Add(zt);
				}
				if (!nazev.IsNullOrEmpty)
				{
					GWhere naz = new GWhere("wfldprj.nazev", OperatorEnum.Like, nazev);
					naz.CaseSensitive = !_nonCaseSensitive;
					w.Add(naz);
				}
				if (!poznamka.IsNullOrEmpty)
				{
					GWhere pozn = new GWhere("wfldprj.poznamka", OperatorEnum.Like, poznamka);
					pozn.CaseSensitive = !_nonCaseSensitive;
					w.Add(pozn);
				}
				if (!dorSluzba.IsNullOrEmpty)
				{
					w.Add("wfldprj.dor_sluzba", OperatorEnum.Equals, dorSluzba);
				}
				if (!datVypOd.IsNull)
				{
					w.Add("wfldprj.dat_odes", OperatorEnum.GreaterThanOrEquals, datVypOd);
				}
				if (!datVypDo.IsNull)
				{
					w.Add("wfldprj.dat_odes", OperatorEnum.EqualsOrLessThan, IGWflCommon.ResolveDateTimeDo(datVypDo));
				}
				if (!datOdesOd.IsNull)
				{
					w.Add("wfldprj.dat_pod", OperatorEnum.GreaterThanOrEquals, datOdesOd);
				}
				if (!datOdesDo.IsNull)
				{
					w.Add("wfldprj.dat_pod", OperatorEnum.EqualsOrLessThan, IGWflCommon.ResolveDateTimeDo(datOdesDo));
				}
				if (!datDorOd.IsNull)
				{
					w.Add("wfldprj.dat_potvrz", OperatorEnum.GreaterThanOrEquals, datDorOd);
				}
				if (!datDorDo.IsNull)
				{
					w.Add("wfldprj.dat_potvrz", OperatorEnum.EqualsOrLessThan, IGWflCommon.ResolveDateTimeDo(datDorDo));
				}
				if (!ixsSuStart.IsNullOrEmpty)
				{
					w.Add("wfldprj.start_ixs_su", OperatorEnum.Equals, ixsSuStart);
					// Naming a specific sending unit or function turns off the subordinate-unit
					// filter below, since the caller has already narrowed the origin explicitly.
					hledatVPodrizenych = false;
				}
				if (!ixsFunStart.IsNullOrEmpty)
				{
					w.Add("wfldprj.start_ixs_fun", OperatorEnum.Equals, ixsFunStart);
					// Same as for the sending unit: an explicit sending function replaces the
					// subordinate-unit restriction.
					hledatVPodrizenych = false;
				}
				if (!ixsSuAkt.IsNullOrEmpty)
				{
					w.Add("wfldprj.akt_ixs_su", OperatorEnum.Equals, ixsSuAkt);
				}
				if (!ixsFunAkt.IsNullOrEmpty)
				{
					w.Add("wfldprj.akt_ixs_fun", OperatorEnum.Equals, ixsFunAkt);
				}
				// Outside the combined mode only priz_obal 0 and 10 are returned; combined
				// receipts use 20 and are listed only through NavratDodejekSdruzene.
				w.AddIn("wfldprj.priz_obal", new IGDbType[] { new GInt16(0), new GInt16(10) });
			}
			else
			{
				//Sdružené dodejky
				w.Add("wfldprj.priz_obal = 20");
				w.Add("wfldprj.sxs_obal", OperatorEnum.Equals, sxs);
			}

			// zda se výsledek filtruje na základě podřízenosti
			if (hledatVPodrizenych)
			{
				new GGinspod().PridejFiltrNaStredidkoSpisovychUzlu("wfldprj.start_ixs_su", ref w);
			}

			// Constraints are off because the typed table is filled from an ad hoc select whose
			// columns and nulls need not match the generated schema.
			GSeznamZasilekDataSet.SeznamDataTable ds = new GSeznamZasilekDataSet() { EnforceConstraints = false }.Seznam;

			// LOG WHERE
			foreach (object o in w)
			{
				Log.Debug("NavratDodejekInternal:NavratDodejekInternal 23900451 {0}", o);
			}
			try
			{
				FillDataTable(ds, sql + w.WhereQM, w.WhereValues);
				foreach (GSeznamZasilekDataSet.SeznamRow dr in ds.Rows)
				{
					dr.doctype_bitmap = (int)IkonaZasilky((int)GInt16.Parse(dr["priz_obal"]));
					AddSxs(dr);
				}
				// Recipient text of non-public persons is removed before logging, so the
				// personal-data log records what was actually returned.
				OdstranAdresataUNeverejnychGdpr(ds, "esu_txt");
				ZalogujGdpr(ds, EsuZmenaHistorie.NahledDokumentu, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "esu_txt");
			}
			catch (GNonFatalException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23401970, 23410001, ex, ds.TableName);
			}
			finally
			{
				CondDbDisconnect();
			}
			return ds;
		}

		/// <summary>
		/// Vrati tabulku vsech zprav neschopnych doručení pro spisovou sluzbu v rámci sdružených zásilek
		/// </summary>
		/// <param name="sxs">priurazeny unikatni identifikator sdruzene zásilky</param>
		public GSeznamZasilekDataSet.SeznamDataTable NavratDodejekSdruzene(GString sxs, params GFilter<ColNavratDodejek>[] filters)
		{
			// Only sxs and filters matter here; the other arguments are empty placeholders,
			// because combined mode ignores them.
			GSeznamZasilekDataSet.SeznamDataTable ds = NavratDodejekInternal(false, true, sxs, new GString(12, true), new GInt16[0], new GInt16[0], new GInt16[0], new GString[0], true,
				new GInt16[0], new GString[0], new GString(12, true), new GString(12, true), new GString(12, true), new GString(12, true), new GDate(new DateTime(2004, 1, 1)), new GDate(DateTime.Now),
				new GDate(), new GDate(), new GDate(), new GDate(), new GString(12, true), new GString(12, true), new GString(12, true), new GString(12, true), filters);

			return ds;
		}
		#endregion

		#region Vecne skupiny
		/// <summary>
		/// Vraci spisovy znak, spisovy plan a pocet evidovanych pisemnosti
		/// Geneerovana tabulka
		/// </summary>
		/// <param name="ixsFun">IXS funkce</param>
		public DataTable SeznamVecneSkupiny(GString ixsFun)
		{
			return SeznamVecneSkupiny(ixsFun, true);
		}

		/// <summary>
		/// Vraci spisovy znak, spisovy plan a pocet evidovanych pisemnosti k funkci
		/// </summary>
		/// <param name="ixsFun">IXS funkce</param>
		public DataTable SeznamVecneSkupiny(GString ixsFun, bool newTransaction)
		{
			// The count includes subject groups to which no new documents can now be sent, since
			// it groups the function's existing documents by their plan and code.
			if (ixsFun == null || ixsFun.IsNullOrEmpty)
			{
				throw new GArgumentNullException(26230034);
			}
			// As in the other lists, the connection is closed only when this call opened the
			// transaction.
			if (newTransaction)
			{
				ReinitServerContext();
			}
			DataTable dt = new DataTable("VecneSkupiny");

			// Vypsat i vecne skupiny, ktere jiz neni mozne do funkce poslat novou spisovou sluzbou
			try
			{
				string sql = "SELECT wflspid.spis_pl, wflspid.spis_znak, sslsspz.nazev, Count(*) "
					+ " FROM "
					+ "   vas.wflspid wflspid, "
					+ "   vas.sslsspz sslsspz "
					+ " WHERE "
					+ "   wflspid.ixs_fun_akt = ? "
					+ "   AND wflspid.spis_znak = sslsspz.spis_znak "
					+ "   AND wflspid.spis_pl = sslsspz.spis_pl "
					+ " GROUP BY wflspid.spis_pl, wflspid.spis_znak, sslsspz.nazev "
					+ " ORDER BY wflspid.spis_pl, wflspid.spis_znak, sslsspz.nazev";

				Database.SQL.FillDataTable(dt, sql, ixsFun);
			}
			catch (Exception ex)
			{
				throw new GWflServerException(26230035, 26235017, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			return dt;
		}

		/// <summary>
		/// Vraci seznam vecne skupiny spisovniku
		/// </summary>
		/// <param name="spisZnak">Spisovy znak, pokud je nezadany dosazuje se "%"</param>
		/// <param name="ixsFun">IXS funkce</param>
		/// <param name="from">Datum od, pokud je nezadany tak new GDate()</param>
		/// <param name="to">Datum do, pokud je nezadany tak new GDate()</param>
		/// <param name="zmenaNotPodani">Pokud je True tak dat_zmena, pokud false tak dat_prij_spi </param>
		/// <param name="filters">Vstupni filtry na vyplneni where clause</param>
		public SeznamVecnaSkupinaDataSet SeznamVecnaSkupina(GString spisZnak, GString ixsFun, GDate from, GDate to, bool zmenaNotPodani, params GFilter<FilVecnaSkupina>[] filters)
		{
			return SeznamVecnaSkupina(spisZnak, ixsFun, from, to, zmenaNotPodani, true, filters);
		}

		/// <summary>
		/// Vraci seznam vecne skupiny spisovniku
		/// </summary>
		/// <param name="spisZnak">Spisovy znak, pokud je nezadany dosazuje se "%"</param>
		/// <param name="ixsFun">IXS funkce</param>
		/// <param name="from">Datum od, pokud je nezadany tak new GDate()</param>
		/// <param name="to">Datum do, pokud je nezadany tak new GDate()</param>
		/// <param name="zmenaNotPodani">Pokud je True tak dat_zmena, pokud false tak dat_prij_spi</param>
		/// <param name="newTransaction">volat v nove transakci</param>
		/// <param name="filters">Vstupni filtry na vyplneni where clause</param>
		public SeznamVecnaSkupinaDataSet SeznamVecnaSkupina(GString spisZnak, GString ixsFun, GDate from, GDate to, bool zmenaNotPodani, bool newTransaction, params GFilter<FilVecnaSkupina>[] filters)
		{
			// Loads the user's column settings once so the overload that takes the DTO can be
			// reused.
			WflListDto listDto = new WflListDto()
			{
				UserColumnsVlastnosti = UzivSloupceSeznamu()
			};
			return SeznamVecnaSkupina(spisZnak, ixsFun, from, to, zmenaNotPodani, listDto, newTransaction, filters);
		}

		/// <summary>
		/// Vraci seznam vecne skupiny spisovniku
		/// </summary>
		/// <param name="spisZnak">Spisovy znak, pokud je nezadany dosazuje se "%"</param>
		/// <param name="ixsFun">IXS funkce</param>
		/// <param name="from">Datum od, pokud je nezadany tak new GDate()</param>
		/// <param name="to">Datum do, pokud je nezadany tak new GDate()</param>
		/// <param name="zmenaNotPodani">Pokud je True tak dat_zmena, pokud false tak dat_prij_spi </param>
		/// <param name="filters">Vstupni filtry na vyplneni where clause</param>
		public SeznamVecnaSkupinaDataSet SeznamVecnaSkupina(GString spisZnak, GString ixsFun, GDate from, GDate to, bool zmenaNotPodani, WflListDto listDto, params GFilter<FilVecnaSkupina>[] filters)
		{
			return SeznamVecnaSkupina(spisZnak, ixsFun, from, to, zmenaNotPodani, listDto, true, filters);
		}
		#endregion

		#endregion

		#endregion
	}
}
