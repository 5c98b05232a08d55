/*
 * Builds and runs read-only SQL queries over vas.wflspid and related tables, and returns typed
 * DataTables of records in several inactive states: lost or cancelled, status 200, status 80,
 * sent, and status 90. The public list methods all follow the same path. They check their
 * arguments, call ReinitServerContext, and build a SELECT string that ends in "WHERE ". A
 * GWhereBuilder from the matching Prepare…Filters call then receives the join, state, owner, date,
 * document and ICO conditions, and FillDataTable runs the query. Rows are then given icons and
 * extra columns, and ZalogujGdpr is called before the table is returned. CondDbDisconnect runs in
 * each finally block.
 */
using Telvovio.Esu.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
using System;
using System.Collections;
using System.Data;
using IxsType = Telvovio.Wfl.Interface.IxsType;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Summary description for GWflLists.
	/// </summary>
	public partial class GWflLists : 
		GWflCommon, 
		Telvovio.General.GeneratedBy.ELDENIAServerGenerator482,
		Telvovio.Wfl.Interface.IGWflLists

	{
		/// <summary>
		/// Nacte neaktivni a stornovane spisy v ruznych stavech z databaze wflspid.
		/// </summary>
		/// <param name="ztraceneNotStornovane">Pokud true pada do stavu 70 - ztracene, jinak stav 60 - stornovane.</param>
		/// <param name="ixsOd">Pokud system osoby nebo zobrazujici je skupina osob.</param>
		/// <param name="odType">Pokud se prebira vlastnictvi skupinou osob.(asi zbytecne)</param>
		/// <param name="from">datum od</param>
		/// <param name="to">datum do </param>
		/// <param name="filters">komplexni filtry zabalene v GFilter</param>
		/// <returns></returns>
		public NeaktivniStornovaneZtraceneDataSet.NeaktivniStornovaneZtraceneDataTable NeaktivniStornovaneZtracene(bool ztraceneNotStornovane, GString ixsOd, IxsType odType, GDate from, GDate to,
			params GFilter<ColNeaktivniStornovaneZtracene>[] filters)
		{
			// The three required values are checked together before the try block, so this case
			// throws one shared error code without naming the parameter, and CondDbDisconnect is
			// not reached.
			if ((ixsOd == null || ixsOd.IsNull)
				|| (from == null || from.IsNull)
				|| (to == null || to.IsNull))
			{
				// 23400712 = ArgumentNullException, Netolerovano zadani nepovinneho parametru v metode.
				throw new GArgumentNullException(23400712);
			}

			// Any failure below other than a GNonFatalException is wrapped in a
			// GWflServerException carrying this method's own code, and the finally block
			// disconnects on both success and failure.
			try
			{
				ReinitServerContext();

				// The upper date bound is not the raw "to" date but the value ResolveDateTimeDo
				// returns for it, and the WHERE clause uses it as an inclusive bound on dat_zmena.
				GDateTime l_oDoDialogOrStornoFilters = Telvovio.Wfl.Interface.IGWflCommon.ResolveDateTimeDo(to);

				NeaktivniStornovaneZtraceneDataSet.NeaktivniStornovaneZtraceneDataTable l_oTable = new NeaktivniStornovaneZtraceneDataSet.NeaktivniStornovaneZtraceneDataTable();

				//!!!!!!!!!!! POZOR !!!!!! POKUD SE ZMENÍ .SELECT(...) JE NUTNÉ ZMENIT I PODOBNÝ .SELECT V GWflSearch.Search(...).
				string l_sMestoVznikuAOdesilatel = string.Empty;
				l_sMestoVznikuAOdesilatel = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);

				string l_sDuvodStorna = "";
				// The duvod_storna subquery is included only when TestMinDbVersion passes with
				// these arguments; otherwise the fragment stays empty and the result has no
				// duvod_storna value from the query.
				if (ServerContext.TestMinDbVersion(524, 2, 72, 524, 3, 58))
				{
					l_sDuvodStorna = "(SELECT wflszne.duvod from vas.wflszne wflszne where wflszne.ixp=wflspid.ixp) as duvod_storna,";
				}

				// Each optional fragment inserted into this column list ends in a comma, and the
				// final ixs_typ_txt column has none, so fragments can be left out without breaking
				// the SQL. The priz_kopie column starts as a single space and is overwritten later
				// by NaplnSloupecPrizKopie. skar_znak and skar_lhuta are looked up in sslsspz by
				// spis_pl and spis_znak, while skar_znak2 and skar_lhuta2 are read directly from
				// wflspid.
				string l_sSelect =
					"SELECT wflspid.ixp,wflspid.nazev,wflspid.akt_znacka,wflspid.stav_dist,wflspid.stav_pis," +
					"wflspid.typ_ag,wflspid.ixs_typ,wflspid.priz_spis," +
					l_sMestoVznikuAOdesilatel +
					"ginsfun.nazev_ref,ginsfun.nazev_su,ginsfun.nazev nazev_fun" +
					",wflspid.dat_pod,wflspid.ixs_fun_akt,wflspid.dat_zmena,wflspid.s_fyz," +
					"wflspid.s_ele,wflspid.s_sgn,wflspid.s_odes,wflspid.s_prij, wflspid.puvod, wflspid.typ_spis,wflspid.spis_pl,wflspid.spis_znak," + AddSloupceVecnaSkupina(true) +
					@"(select rpd2.dat_vyriz_do from vas.wflsdcj rpd2 where wflspid.ixs_cj = rpd2.ixs_cj ) as dat_vyriz_do," +
					@"(SELECT sslsspz.skar_znak FROM vas.sslsspz sslsspz WHERE sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak) AS skar_znak," +
					@"(SELECT sslsspz.skar_lhuta FROM vas.sslsspz sslsspz WHERE sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak) AS skar_lhuta," +
					@"(SELECT Count(*) FROM vas.wflvkop wflvkop WHERE wflvkop.ixp_kop = wflspid.ixp) priz_kop, ' ' priz_kopie, " +
					@"wflspid.skar_znak AS skar_znak2,wflspid.skar_lhuta AS skar_lhuta2,";
				// The dat_dtermin column is selected only when the database parameter
				// ssl_term_pouz is non-zero, with 0 as the default when it is missing.
				if (Configuration.GetDatabaseParameter("ssl_term_pouz", 0) != 0)
				{
					l_sSelect += @"(SELECT wflster.dat_termin FROM vas.wflster wflster WHERE wflster.ixp = wflspid.ixp) AS dat_dtermin,";
				}

				// The FROM clause lists wflspid and ginsfun separated by a comma with no join, and
				// the text ends in "WHERE ". The builder must therefore supply the join condition
				// below; without it every wflspid row would pair with every ginsfun row.
				l_sSelect +=
					l_sDuvodStorna +
					@"(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt " +
					@" FROM vas.wflspid wflspid, vas.ginsfun ginsfun WHERE ";


				// The caller's column filters are placed in the builder first, and the fixed
				// conditions below are added after them.
				GWhereBuilder l_oBuilder = PrepareNeaktivniStornovaneZtraceneFilters(filters);
				// Podminka spojeni
				l_oBuilder.Add("ixs_fun_akt = ginsfun.ixs_fun");

				// The flag selects the stav_pis value: ConstStav.ZtrSpis when true and
				// ConstStav.StorSpis when false. Exactly one state is queried per call.
				if (ztraceneNotStornovane)
				{
					l_oBuilder.Add("wflspid.stav_pis", OperatorEnum.Equals, new GInt16(ConstStav.ZtrSpis));
				}
				else
				{
					l_oBuilder.Add("wflspid.stav_pis", OperatorEnum.Equals, new GInt16(ConstStav.StorSpis));
				}
				// When the database parameter wfl_typspisy is non-zero, only typ_spis values 0 and
				// 1 are kept; with the default 0, no typ_spis restriction is added.
				if (Configuration.GetDatabaseParameter("wfl_typspisy", 0) != 0)
				{
					l_oBuilder.AddIn("wflspid.typ_spis IN ( 0, 1 )");
				}

				// IxsSu filters on ixs_su_akt and also calls PridejFiltrNaSkupinuFunkci, while
				// IxsFun filters on ixs_fun_akt. Any other odType adds no owner condition, so
				// ixsOd is checked for null but not used.
				if (odType == IxsType.IxsSu)
				{
					l_oBuilder.Add("wflspid.ixs_su_akt", OperatorEnum.Equals, ixsOd);
					PridejFiltrNaSkupinuFunkci(l_oBuilder);
				}
				else if (odType == IxsType.IxsFun)
				{
					l_oBuilder.Add("wflspid.ixs_fun_akt", OperatorEnum.Equals, ixsOd);
				}

				// dat_zmena must lie between "from" and the resolved upper bound, with both ends
				// included.
				l_oBuilder.Add("wflspid.dat_zmena", OperatorEnum.GreaterThanOrEquals, from);
				l_oBuilder.Add("wflspid.dat_zmena", OperatorEnum.EqualsOrLessThan, l_oDoDialogOrStornoFilters);

				// A non-empty FilterDok is appended as a raw condition after the "wflspid."
				// prefix, so its text must begin with a wflspid column name.
				if (this.FilterDok != string.Empty)
				{
					l_oBuilder.Add("wflspid." + this.FilterDok);
				}

				// The ICO condition is added last, after the owner and date conditions, and is
				// passed false as its second argument.
				this.PridejFiltrNaIco(l_oBuilder, false);

				// The two branches use different FillDataTable overloads on the same SELECT and
				// builder.
				if (ztraceneNotStornovane)
				{
					// Here the query text is built by concatenating the SELECT with the builder's
					// WhereQM string, and the parameter values are passed separately as
					// WhereValues.
					base.FillDataTable(l_oTable, l_sSelect + l_oBuilder.WhereQM,
						l_oBuilder.WhereValues);
				}
				else // Stornovane spisy
				{
					// Here the builder itself is passed to FillDataTable together with the SELECT
					// text.
					base.FillDataTable(l_oTable, l_sSelect, l_oBuilder);
				}

				// Icon columns are added to the whole table in one of two ways, depending on
				// IsIconFondUsed.
				if (IsIconFondUsed)
				{
					AddIconsFondDokSpis(l_oTable);
				}
				else
				{
					AddImageColumnsDokSpis(l_oTable);
				}
				// This runs after the fill, because it reads the priz_kop count returned by the
				// query.
				NaplnSloupecPrizKopie(l_oTable);
				// Every list method in this file passes the same fixed arguments here: the table,
				// EsuZmenaHistorie.LicenceZast, and the column names lic_zast, por_zast and
				// typ_zo, along with the listed string values.
				ZalogujGdpr(
					l_oTable,
					EsuZmenaHistorie.LicenceZast,
					"",
					"",
					"",
					"lic_zast",
					"por_zast",
					"typ_zo",
					"",
					"AEJNP",
					"");

				return l_oTable;
			}
			catch (GNonFatalException)
			{
				// A GNonFatalException is rethrown unchanged, so it is not caught by the general
				// handler below and wrapped.
				throw;
			}
			catch (Exception oEx)
			{
				// 23400009 = ServerException, query fill, Chyba v proceduře provádějící plnění datového objektu zadanými daty.
				throw new GWflServerException(23400009, 23421197, oEx);
			}
			finally
			{
				// CondDbDisconnect runs in the finally block, so it is called after a successful
				// return and after any exception thrown inside the try block.
				CondDbDisconnect();
			}
		} // end NeaktivniStornovaneZtracene

		/// <summary>
		/// Nacte neaktivni stornovane spisy v ruznych stavech z databaze wflspid. vyplynulo jako pozadavek na univerzalni seznamy
		/// </summary>
		/// <param name="ixsOd">Pokud system osoby nebo zobrazujici je skupina osob.</param>
		/// <param name="odType">Pokud se prebira vlastnictvi skupinou osob.(asi zbytecne)</param>
		/// <param name="from">datum od</param>
		/// <param name="to">datum do </param>
		/// <param name="filters">komplexni filtry zabalene v GFilter</param>
		public NeaktivniStornovaneZtraceneDataSet.NeaktivniStornovaneZtraceneDataTable NeaktivniPreevidovane(GString ixsOd, IxsType odType, GDate from, GDate to,
			params GFilter<ColNeaktivniStornovaneZtracene>[] filters)
		{
			// The checks match NeaktivniStornovaneZtracene but throw a different shared error
			// code.
			if ((ixsOd == null || ixsOd.IsNull)
				|| (from == null || from.IsNull)
				|| (to == null || to.IsNull))
			{
				// 21900814 = ArgumentNullException, Netolerovano zadani nepovinneho parametru v metode.
				throw new GArgumentNullException(21900814);
			}

			try
			{
				ReinitServerContext();

				GDateTime l_oDoDialogOrStornoFilters = Telvovio.Wfl.Interface.IGWflCommon.ResolveDateTimeDo(to);

				NeaktivniStornovaneZtraceneDataSet.NeaktivniStornovaneZtraceneDataTable l_oTable = new NeaktivniStornovaneZtraceneDataSet.NeaktivniStornovaneZtraceneDataTable();

				//!!!!!!!!!!! POZOR !!!!!! POKUD SE ZMENÍ .SELECT(...) JE NUTNÉ ZMENIT I PODOBNÝ .SELECT V GWflSearch.Search(...).
				string l_sMestoVznikuAOdesilatel = string.Empty;
				l_sMestoVznikuAOdesilatel = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);

				string l_sSelect =
					"SELECT wflspid.ixp,wflspid.nazev,wflspid.akt_znacka,wflspid.stav_dist,wflspid.stav_pis," +
					"wflspid.typ_ag,wflspid.ixs_typ,wflspid.priz_spis," +
					l_sMestoVznikuAOdesilatel +
					"ginsfun.nazev_ref,ginsfun.nazev_su,ginsfun.nazev nazev_fun" +
					",wflspid.dat_pod,wflspid.ixs_fun_akt,wflspid.dat_zmena,wflspid.s_fyz," +
					"wflspid.s_ele,wflspid.s_sgn,wflspid.s_odes,wflspid.s_prij, wflspid.puvod, wflspid.typ_spis,wflspid.spis_pl,wflspid.spis_znak," + AddSloupceVecnaSkupina(true) +
					@"(select rpd2.dat_vyriz_do from vas.wflsdcj rpd2 where wflspid.ixs_cj = rpd2.ixs_cj ) as dat_vyriz_do," +
					@"(SELECT sslsspz.skar_znak FROM vas.sslsspz sslsspz WHERE sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak) AS skar_znak," +
					@"(SELECT sslsspz.skar_lhuta FROM vas.sslsspz sslsspz WHERE sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak) AS skar_lhuta," +
					@"(SELECT Count(*) FROM vas.wflvkop wflvkop WHERE wflvkop.ixp_kop = wflspid.ixp) priz_kop, ' ' priz_kopie, " +
					@"wflspid.skar_znak AS skar_znak2,wflspid.skar_lhuta AS skar_lhuta2,";
				if (Configuration.GetDatabaseParameter("ssl_term_pouz", 0) != 0)
				{
					l_sSelect += @"(SELECT wflster.dat_termin FROM vas.wflster wflster WHERE wflster.ixp = wflspid.ixp) AS dat_dtermin,";
				}

				// Unlike NeaktivniStornovaneZtracene, this SELECT has no duvod_storna fragment, so
				// the version check is not needed here.
				l_sSelect +=
					@"(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt " +
					@" FROM vas.wflspid wflspid, vas.ginsfun ginsfun WHERE ";


				GWhereBuilder l_oBuilder = this.PrepareNeaktivniStornovaneZtraceneFilters(filters);
				// Podminka spojeni
				l_oBuilder.Add("ixs_fun_akt = ginsfun.ixs_fun");

				// This list is fixed to stav_pis 200 and takes no state flag. The other conditions
				// are the same as in NeaktivniStornovaneZtracene.
				l_oBuilder.Add("wflspid.stav_pis", OperatorEnum.Equals, new GInt16(200));
				if (Configuration.GetDatabaseParameter("wfl_typspisy", 0) != 0)
				{
					l_oBuilder.AddIn("wflspid.typ_spis IN ( 0, 1 )");
				}

				if (odType == IxsType.IxsSu)
				{
					l_oBuilder.Add("wflspid.ixs_su_akt", OperatorEnum.Equals, ixsOd);
					PridejFiltrNaSkupinuFunkci(l_oBuilder);
				}
				else if (odType == IxsType.IxsFun)
				{
					l_oBuilder.Add("wflspid.ixs_fun_akt", OperatorEnum.Equals, ixsOd);
				}

				l_oBuilder.Add("wflspid.dat_zmena", OperatorEnum.GreaterThanOrEquals, from);
				l_oBuilder.Add("wflspid.dat_zmena", OperatorEnum.EqualsOrLessThan, l_oDoDialogOrStornoFilters);

				if (this.FilterDok != string.Empty)
				{
					l_oBuilder.Add("wflspid." + this.FilterDok);
				}

				this.PridejFiltrNaIco(l_oBuilder, false);

				// Only the overload that takes the builder is used here, whatever the state.
				base.FillDataTable(l_oTable, l_sSelect, l_oBuilder);


				if (IsIconFondUsed)
				{
					AddIconsFondDokSpis(l_oTable);
				}
				else
				{
					AddImageColumnsDokSpis(l_oTable);
				}
				NaplnSloupecPrizKopie(l_oTable);
				ZalogujGdpr(
					l_oTable,
					EsuZmenaHistorie.LicenceZast,
					"",
					"",
					"",
					"lic_zast",
					"por_zast",
					"typ_zo",
					"",
					"AEJNP",
					"");

				return l_oTable;
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception oEx)
			{
				// 21900813 = ServerException, query fill, Chyba v proceduře provádějící plnění datového objektu zadanými daty.
				throw new GWflServerException(21900813, 23421197, oEx);
			}
			finally
			{
				CondDbDisconnect();
			}
		} // end NeaktivniPreevidovane


		/// <summary>
		/// NaplnSloupecPrizKopie.
		/// </summary>
		/// <param name="l_oResult">l_oResult.</param>
		private void NaplnSloupecPrizKopie(DataTable l_oResult)
		{
			// The method does nothing unless the table exists and has both the priz_kop and
			// priz_kopie columns, so calling it on a table without them is harmless.
			if (l_oResult != null && l_oResult.Columns != null && l_oResult.Columns.IndexOf("priz_kop") != -1 && l_oResult.Columns.IndexOf("priz_kopie") != -1)
			{
				foreach (DataRow l_oPisemnost in l_oResult.Rows)
				{
					// priz_kop holds the COUNT(*) of wflvkop rows whose ixp_kop matches this row's
					// ixp.
					GInt32 priz_kop = Telvovio.General.GInt32.Parse(l_oPisemnost["priz_kop"]);
					// A count above zero sets the marker. For example, a count of 2 gives "K",
					// while a count of 0 leaves the single space selected in the query.
					if (priz_kop > 0)
					{
						l_oPisemnost["priz_kopie"] = "K";
					}
				}
			}
		} // end NaplnSloupecPrizKopie

		/// <summary>
		/// Nacte neaktivni spisy v rezimu preruseny z databaze wflspid.
		/// </summary>
		/// <param name="ixsOd">Pokud system osoby nebo zobrazujici je skupina osob.</param>
		/// <param name="odType">Pokud se prebira vlastnictvi skupinou osob.(asi zbytecne)</param>
		/// <param name="from">datum od</param>
		/// <param name="to">datum do</param>
		/// <param name="filters">komplexni filtry zabalene v GFilter</param>
		/// <returns>datova tabulka</returns>
		public NeaktivniPreruseneDataSet.NeaktivniPreruseneDataTable NeaktivniPrerusene(GString ixsOd, IxsType odType, GDate from, GDate to,
			params GFilter<ColNeaktivniPrerusene>[] filters)
		{
			// Each missing argument has its own error code and passes its parameter name, unlike
			// the combined check in the methods above.
			if (ixsOd == null || ixsOd.IsNull)
			{
				//23401611 = ArgumentNullException, 
				throw new GArgumentNullException(23401611, "ixsOd");
			}
			if (from == null || from.IsNull)
			{
				//23401612 = ArgumentNullException, 
				throw new GArgumentNullException(23401612, "from");
			}
			if (to == null || to.IsNull)
			{
				//23400525 = ArgumentNullException, 
				throw new GArgumentNullException(23400525, "to");
			}

			try
			{
				ReinitServerContext();

				GDateTime l_oDoDialogOrStornoFilters = Telvovio.Wfl.Interface.IGWflCommon.ResolveDateTimeDo(to);

				NeaktivniPreruseneDataSet.NeaktivniPreruseneDataTable l_oTable
					= new NeaktivniPreruseneDataSet.NeaktivniPreruseneDataTable();


				// The doctype bitmap column is added before the fill, and the other icon columns
				// are added after it.
				AddColumnDoctypeBitmap(l_oTable);

				//!!!!!!!!!!! POZOR !!!!!! POKUD SE ZMENÍ .SELECT(...) JE NUTNÉ ZMENIT I PODOBNÝ .SELECT V GWflSearch.Search(...).
				string l_sMestoVznikuAOdesilatel = string.Empty;
				l_sMestoVznikuAOdesilatel = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);

				// This SELECT is shorter than the cancelled-list query, with no classification,
				// deadline or copy-count columns. ixs_typ_txt comes from sslstyp, looked up by
				// wflspid.ixs_typ.
				string l_sSelect =
					"SELECT " +
					"   wflspid.ixp, " +
					"   wflspid.nazev, " +
					"   wflspid.akt_znacka, " +
					"   wflspid.stav_dist, " +
					"   wflspid.stav_pis, " +
					"   wflspid.typ_ag, " +
					"   wflspid.s_fyz, " +
					"   wflspid.s_ele, " +
					"   wflspid.s_prij,  " +
					"   wflspid.puvod,  " +
					"   wflspid.s_odes,  " +
					"   wflspid.typ_spis,  " +
					"   ginsfun.nazev nazev_fun, " +
					"   wflspid.dat_zmena," +
					l_sMestoVznikuAOdesilatel +
					"   ginsfun.nazev_ref, " +
					"   (SELECT sslstyp.nazev " +
					"    FROM vas.sslstyp sslstyp " +
					"    WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt, " +
					"   wflspid.priz_spis " +
					" FROM vas.wflspid wflspid, vas.ginsfun ginsfun WHERE ";

				GWhereBuilder l_oBuilder = this.PrepareNeaktivniPreruseneFilters(filters);
				//Podminky spojeni
				l_oBuilder.Add("wflspid.ixs_fun_akt = ginsfun.ixs_fun");
				// This list is fixed to stav_pis 80.
				l_oBuilder.Add("wflspid.stav_pis", OperatorEnum.Equals, new GInt16(80));
				if (Configuration.GetDatabaseParameter("wfl_typspisy", 0) != 0)
				{
					l_oBuilder.AddIn("wflspid.typ_spis IN ( 0, 1 )");
				}

				if (odType == IxsType.IxsSu)
				{
					l_oBuilder.Add("wflspid.ixs_su_akt", OperatorEnum.Equals, ixsOd);
					PridejFiltrNaSkupinuFunkci(l_oBuilder);
				}
				else if (odType == IxsType.IxsFun)
				{
					l_oBuilder.Add("wflspid.ixs_fun_akt", OperatorEnum.Equals, ixsOd);
				}

				l_oBuilder.Add("wflspid.dat_zmena", OperatorEnum.GreaterThanOrEquals, from);
				l_oBuilder.Add("wflspid.dat_zmena", OperatorEnum.EqualsOrLessThan, l_oDoDialogOrStornoFilters);

				if (this.FilterDok != string.Empty)
				{
					l_oBuilder.Add("wflspid." + this.FilterDok);
				}

				this.PridejFiltrNaIco(l_oBuilder, false);

				// The table must be filled before the two columns below are added, because the
				// SELECT does not return them.
				base.FillDataTable(l_oTable, l_sSelect, l_oBuilder);

				// These columns are added without a type and are filled for each row in the loop
				// below.
				l_oTable.Columns.Add("duvod_preruseni");
				l_oTable.Columns.Add("prerusen_do");

				AddColumnTypEntityIco(l_oTable);
				AddColumnVlastnictviDoruceniIco(l_oTable);
				AddColumnTechnickeVlastnostiIco(l_oTable);
				AddColumnStavZpracovaniIco(l_oTable);

				// This loop makes one GetDuvodPreruseni call per row. For example, 50 rows lead to
				// 50 separate calls after the main query.
				foreach (DataRow l_oPisemnost in l_oTable.Rows)
				{
					GDateTime l_dtPrerusenDo;

					// GetDuvodPreruseni returns the reason, which is stored as a string, and also
					// sets prerusen_do through its out parameter, which the next line writes to
					// the row.
					l_oPisemnost["duvod_preruseni"] = GetDuvodPreruseni(GString.Parse(l_oPisemnost["ixp"]), out l_dtPrerusenDo, false).ToString();
					l_oPisemnost["prerusen_do"] = l_dtPrerusenDo;
					AddIkonaPisemnosti(l_oPisemnost);
					AddIkonyWflClassic(l_oPisemnost);
				}

				ZalogujGdpr(
					l_oTable,
					EsuZmenaHistorie.LicenceZast,
					"",
					"",
					"",
					"lic_zast",
					"por_zast",
					"typ_zo",
					"",
					"AEJNP",
					"");

				return l_oTable;
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception oEx)
			{
				//23400295 = ServerException, SP Fill GWflLists.NeaktivniPrerusene, Chyba v proceduře provádějící plnění datového objektu GWflLists.NeaktivniPrerusene zadanými daty.
				throw new GWflServerException(23400295, 23421198, oEx);
			}
			finally
			{
				CondDbDisconnect();
			}
		} // end NeaktivniPrerusene

		/// <summary>
		/// Nacte neaktivni spisy v rezimu odeslane z databaze wflspid.
		/// </summary>
		/// <param name="ixsOd">Pokud system osoby nebo zobrazujici je skupina osob.</param>
		/// <param name="odType">Pokud se prebira vlastnictvi skupinou osob.(asi zbytecne)</param>
		/// <param name="from">datum od</param>
		/// <param name="to">datum do</param>
		/// <param name="filters">komplexni filtry zabalene v GFilter</param>
		/// <returns>datova tabulka</returns>
		public NeaktivniOdeslaneDataSet.NeaktivniOdeslaneDataTable NeaktivniOdeslane(GString ixsOd, IxsType odType, GDate from, GDate to,
			params GFilter<ColNeaktivniOdeslane>[] filters)
		{
			// This method uses one error code for any of the three missing values, as
			// NeaktivniStornovaneZtracene does.
			if ((ixsOd == null || ixsOd.IsNull)
				|| (from == null || from.IsNull)
				|| (to == null || to.IsNull))
			{
				// 23400524 = ArgumentNullException, Netolerovano zadani nepovinneho parametru v metode.
				throw new GArgumentNullException(23400524);
			}

			try
			{
				ReinitServerContext();

				// Unlike the other methods, this one passes to.BaseValue to ResolveDateTimeDo
				// rather than the GDate itself.
				GDateTime l_oDoDialogOrStornoFilters = Telvovio.Wfl.Interface.IGWflCommon.ResolveDateTimeDo(to.BaseValue);

				NeaktivniOdeslaneDataSet.NeaktivniOdeslaneDataTable l_oTable = new NeaktivniOdeslaneDataSet.NeaktivniOdeslaneDataTable();

				// All five icon columns are added before the fill, so they already exist when the
				// row loop below sets icons for each row.
				AddColumnDoctypeBitmap(l_oTable);
				AddColumnTypEntityIco(l_oTable);
				AddColumnVlastnictviDoruceniIco(l_oTable);
				AddColumnTechnickeVlastnostiIco(l_oTable);
				AddColumnStavZpracovaniIco(l_oTable);

				//!!!!!!!!!!! POZOR !!!!!! POKUD SE ZMENÍ .SELECT(...) JE NUTNÉ ZMENIT I PODOBNÝ .SELECT V GWflSearch.Search(...).
				string l_sMestoVznikuAOdesilatel = string.Empty;
				l_sMestoVznikuAOdesilatel = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);

				// The rows are not selected by stav_pis. The builder below keeps only rows where
				// s_odes equals 1, so this list can include any processing state.
				string l_sSelect =
					"SELECT " +
					"   wflspid.ixp, " +
					"   wflspid.nazev, " +
					"   wflspid.akt_znacka, " +
					"   wflspid.stav_dist, " +
					"   wflspid.stav_pis, " +
					"   wflspid.typ_ag, " +
					"   wflspid.s_fyz, " +
					"   wflspid.s_ele, " +
					"   wflspid.s_sgn, " +
					"   wflspid.s_odes, " +
					"   wflspid.s_prij,  " +
					"   wflspid.puvod,  " +
					"   wflspid.typ_spis,  " +
					"   ginsfun.nazev nazev_fun, " +
					"   wflspid.dat_zmena," +
					l_sMestoVznikuAOdesilatel +
					"   ginsfun.nazev_ref, " +
					"   ginsfun.nazev nazev_fun, " +
					"   (SELECT sslstyp.nazev " +
					"    FROM vas.sslstyp sslstyp " +
					"    WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt, " +
					"   wflspid.priz_spis " +
					" FROM vas.wflspid wflspid, vas.ginsfun ginsfun WHERE ";

				GWhereBuilder l_oBuilder = this.PrepareNeaktivniOdeslaneFilters(filters);
				//Podminky spojeni
				l_oBuilder.Add("wflspid.ixs_fun_akt = ginsfun.ixs_fun");
				//Pouze vydane spisy:
				l_oBuilder.Add("wflspid.s_odes", OperatorEnum.Equals, new GInt16(1));
				if (Configuration.GetDatabaseParameter("wfl_typspisy", 0) != 0)
				{
					l_oBuilder.AddIn("wflspid.typ_spis IN ( 0, 1 )");
				}

				if (odType == IxsType.IxsSu)
				{
					l_oBuilder.Add("wflspid.ixs_su_akt", OperatorEnum.Equals, ixsOd);
					PridejFiltrNaSkupinuFunkci(l_oBuilder);
				}
				else if (odType == IxsType.IxsFun)
				{
					l_oBuilder.Add("wflspid.ixs_fun_akt", OperatorEnum.Equals, ixsOd);
				}

				l_oBuilder.Add("wflspid.dat_zmena", OperatorEnum.GreaterThanOrEquals, from);
				l_oBuilder.Add("wflspid.dat_zmena", OperatorEnum.EqualsOrLessThan, l_oDoDialogOrStornoFilters);

				if (this.FilterDok != string.Empty)
				{
					l_oBuilder.Add("wflspid." + this.FilterDok);
				}

				this.PridejFiltrNaIco(l_oBuilder, false);

				base.FillDataTable(l_oTable,
					l_sSelect, l_oBuilder);

				// Icons are set for each row by both helpers, whatever the value of
				// IsIconFondUsed.
				foreach (DataRow l_oPisemnost in l_oTable.Rows)
				{
					AddIkonaPisemnosti(l_oPisemnost);
					AddIkonyWflClassic(l_oPisemnost);
				}

				ZalogujGdpr(
					l_oTable,
					EsuZmenaHistorie.LicenceZast,
					"",
					"",
					"",
					"lic_zast",
					"por_zast",
					"typ_zo",
					"",
					"AEJNP",
					"");

				return l_oTable;
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception oEx)
			{
				// 23400530 = ServerException, Select,  Chyba v proceduře provádějící výběr dat pro datový objekt GWflLists.NeaktivniOdeslane zadanými daty.
				throw new GWflServerException(23400530, 23421199, oEx);
			}
			finally
			{
				CondDbDisconnect();
			}
		} // end NeaktivniOdeslane

		/// <summary>
		/// Nacte neaktivni spisy priorovane do a z ciziho spisu z databaze wflspid.
		/// </summary>
		/// <param name="ixsOd">Pokud system osoby nebo zobrazujici je skupina osob.</param>
		/// <param name="odType">Pokud se prebira vlastnictvi skupinou osob.(asi zbytecne)</param>
		/// <param name="from">datum od</param>
		/// <param name="to">datum do</param>
		/// <param name="zmenaNotVyrizeni">datum se prevezme ze sloupce zmena nebo vyriz_datum</param>
		/// <param name="filters">komplexni filtry zabalene v GFilter</param>
		/// <returns>datova tabulka</returns>
		public NeaktivniPriorovaneDataSet.NeaktivniPriorovaneDataTable NeaktivniPriorovaneSpisy(GString ixsOd, IxsType odType, GDate from, GDate to, bool zmenaNotVyrizeni,
			params GFilter<ColNeaktivniPriorovaneSpisy>[] filters)
		{
			// Each missing argument throws its own code and names the parameter.
			if (ixsOd == null || ixsOd.IsNull)
			{
				//23401613 = ArgumentNullException, 
				throw new GArgumentNullException(23401613, "ixsOd");
			}
			if (from == null || from.IsNull)
			{
				//23401614 = ArgumentNullException, 
				throw new GArgumentNullException(23401614, "from");
			}
			if (to == null || to.IsNull)
			{
				//23401615 = ArgumentNullException, 
				throw new GArgumentNullException(23401615, "to");
			}
			try
			{
				ReinitServerContext();

				GDateTime l_oDoDialogOrStornoFilters = Telvovio.Wfl.Interface.IGWflCommon.ResolveDateTimeDo(to);

				NeaktivniPriorovaneDataSet.NeaktivniPriorovaneDataTable l_oTable
					= new NeaktivniPriorovaneDataSet.NeaktivniPriorovaneDataTable();

				// Besides the shared icon columns, this list adds an electronic-document bitmap
				// and a vyrizeni_bitmap column of type VyrizeniBitmap. These are filled in the row
				// loop only when IsIconFondUsed is false.
				AddColumnDoctypeBitmap(l_oTable);
				AddColumnElBitmap(l_oTable);
				l_oTable.Columns.Add("vyrizeni_bitmap", typeof(VyrizeniBitmap));
				AddColumnTypEntityIco(l_oTable);
				AddColumnVlastnictviDoruceniIco(l_oTable);
				AddColumnTechnickeVlastnostiIco(l_oTable);
				AddColumnStavZpracovaniIco(l_oTable);

				//!!!!!!!!!!! POZOR !!!!!! POKUD SE ZMENÍ .SELECT(...) JE NUTNÉ ZMENIT I PODOBNÝ .SELECT V GWflSearch.Search(...).
				string l_sMestoVznikuAOdesilatel = string.Empty;
				l_sMestoVznikuAOdesilatel = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);

				// wflspid is joined with sslspid and sslsdcj. priorovan_do_cj is the trimmed
				// akt_znacka of the wflspid row whose ixp equals sslsdcj.ixp_prior. vlastnik joins
				// the trimmed ginsfun.nazev_ref, a ", " separator and the trimmed nazev using
				// SqlTrim and SqlConcat. For example, "ABC " and "XY" give "ABC, XY". ixs_typ1
				// starts as a copy of ixs_typ and is replaced after the fill.
				string l_sSelect =
					"SELECT " +
					"   wflspid.ixp, " +
					"   wflspid.dat_zmena, " +
					"   wflspid.nazev, " +
					"   wflspid.akt_znacka, " +
					"   wflspid.stav_dist, " +
					"   wflspid.stav_pis, " +
					"   wflspid.typ_ag, " +
					"   wflspid.s_odes, " +
					"   wflspid.ixs_typ, " +
					"   wflspid.priz_spis, " +
					"				(SELECT ginsfun_res.nazev_rf FROM vas.ginsfun ginsfun_res WHERE ginsfun_res.ixs_fun=sslspid.ixs_fun_resitel) as nazev_resitel, " +
					"   wflspid.s_fyz, " +
					"   wflspid.s_ele, " +
					"   wflspid.s_sgn, " +
					"   wflspid.s_prij,  " +
					"   wflspid.puvod,  " +
					"   wflspid.typ_spis,  " +
					"   wflspid.ixs_typ   ixs_typ1, " +
					"   wflspid.ixs_fun_akt," +
					l_sMestoVznikuAOdesilatel +
					"   (SELECT " + SqlTrim("wflspid_spis.akt_znacka ") + " FROM vas.wflspid wflspid_spis " +
					"     WHERE wflspid_spis.ixp =  sslsdcj.ixp_prior ) AS priorovan_do_cj,  "  +
					"   (SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + 
					"	 ', ' " + SqlConcat + 
					SqlTrim("ginsfun.nazev") +
					"     FROM vas.ginsfun ginsfun " +
					"     WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS vlastnik " +
					" FROM vas.wflspid wflspid, vas.sslspid sslspid, vas.sslsdcj sslsdcj WHERE ";

				// There is no ginsfun join in this query, because ginsfun is read only inside the
				// subqueries. The joins link sslspid and sslsdcj to wflspid by ixp.
				GWhereBuilder l_oBuilder = this.PrepareNeaktivniPriorovaneSpisyFilters(filters);
				//Podminky spojeni
				l_oBuilder.Add("sslspid.ixp = wflspid.ixp");
				l_oBuilder.Add("sslsdcj.ixp_spis = wflspid.ixp");
				// Only sslsdcj rows with priz_akt equal to 1 take part in the join, which keeps
				// the result to one row per record provided there is only one such active row.
				l_oBuilder.Add("sslsdcj.priz_akt = 1");

				// This list is fixed to stav_pis 90 and also requires priz_spis equal to 1.
				l_oBuilder.Add("wflspid.stav_pis", OperatorEnum.Equals, new GInt16(90));
				//Pouze externi nebo send with
				l_oBuilder.Add("wflspid.priz_spis", OperatorEnum.Equals, new GInt16(1));
				// Here a non-zero wfl_typspisy keeps only typ_spis 1, which is narrower than the 0
				// or 1 used by the other lists.
				if (Configuration.GetDatabaseParameter("wfl_typspisy", 0) != 0)
				{
					l_oBuilder.Add("wflspid.typ_spis = 1");
				}

				if (odType == IxsType.IxsSu)
				{
					l_oBuilder.Add("wflspid.ixs_su_akt", OperatorEnum.Equals, ixsOd);
					PridejFiltrNaSkupinuFunkci(l_oBuilder);
				}
				else if (odType == IxsType.IxsFun)
				{
					l_oBuilder.Add("wflspid.ixs_fun_akt", OperatorEnum.Equals, ixsOd);
				}

				// The flag chooses which column the date range applies to: dat_zmena when true and
				// dat_vyriz when false. Both ends of the range are included in either case.
				if (zmenaNotVyrizeni)
				{
					l_oBuilder.Add("wflspid.dat_zmena", OperatorEnum.GreaterThanOrEquals, from);
					l_oBuilder.Add("wflspid.dat_zmena", OperatorEnum.EqualsOrLessThan, l_oDoDialogOrStornoFilters);
				}
				else
				{
					l_oBuilder.Add("wflspid.dat_vyriz", OperatorEnum.GreaterThanOrEquals, from);
					l_oBuilder.Add("wflspid.dat_vyriz", OperatorEnum.EqualsOrLessThan, l_oDoDialogOrStornoFilters);
				}

				if (this.FilterDok != string.Empty)
				{
					l_oBuilder.Add("wflspid." + this.FilterDok);
				}

				this.PridejFiltrNaIco(l_oBuilder, false);

				base.FillDataTable(l_oTable, l_sSelect, l_oBuilder);

				// The hashtable is built once, before the loop, and is then used to look up a
				// value for each row by ixs_typ.
				Hashtable l_oSlovnikVyrVSpisu = CreateVyrizeneSpisyTypHash();

				foreach (DataRow l_oPisemnost in l_oTable.Rows)
				{
					// The key is the row's ixs_typ parsed as a GString. If a type has no entry,
					// the Hashtable indexer returns null, ToString throws, and the general catch
					// below wraps the error.
					l_oPisemnost["ixs_typ1"] = (l_oSlovnikVyrVSpisu[GString.Parse(l_oPisemnost["ixs_typ"])]).ToString();
					// With IsIconFondUsed, only AddIkonyWflClassic runs. Otherwise the document
					// icon, the electronic icon and the vyrizeni bitmap for the row's stav_pis are
					// set instead.
					if (this.IsIconFondUsed)
					{
						AddIkonyWflClassic(l_oPisemnost);
					}
					else
					{
						AddIkonaPisemnosti(l_oPisemnost);
						GWflCommon.AddIkonaElektronicka(l_oPisemnost);
						l_oPisemnost["vyrizeni_bitmap"] = IkonaVyrizeni(GInt16.Parse(l_oPisemnost["stav_pis"]));
					}
				}

				ZalogujGdpr(
					l_oTable,
					EsuZmenaHistorie.LicenceZast,
					"",
					"",
					"",
					"lic_zast",
					"por_zast",
					"typ_zo",
					"",
					"AEJNP",
					"");

				return l_oTable;
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception oEx)
			{
				//23400007 = ServerException, SP Fill GWflLists.NeaktivniPriorovane, Chyba v proceduře provádějící plnění datového objektu GWflLists.NeaktivniPriorovane zadanými daty.
				throw new GWflServerException(23400007, 23421200, oEx);
			}
			finally
			{
				CondDbDisconnect();
			}
		} // end NeaktivniPriorovaneSpisy

		/// <summary>
		/// Nacte prehled pisemnosti k predani z databaze wflspid.
		/// </summary>
		/// <param name="ixsOd">Pokud system osoby nebo zobrazujici je skupina osob.</param>
		/// <param name="odType">Pokud se prebira vlastnictvi skupinou osob.(asi zbytecne)</param>
		/// <param name="filters">komplexni filtry zabalene v GFilter</param>
		public SeznamPredaniDataSet.SeznamPredaniDataTable PrehledKPredani(GString ixsOd, IxsType odType,
			params GFilter<ColPrehledKPredani>[] filters)
		{
			// The user column settings are read by UzivSloupceSeznamu and placed in a new
			// WflListDto.
			Telvovio.Wfl.Interface.Lists.WflListDto dto = new Telvovio.Wfl.Interface.Lists.WflListDto()
			{
				UserColumnsVlastnosti = UzivSloupceSeznamu(),
			};
			// The work is passed to the overload that takes the DTO, with the same owner, type and
			// filters.
			return PrehledKPredani(ixsOd, odType, dto, filters);
		} // end PrehledKPredani
	} // end GWflLists
}
