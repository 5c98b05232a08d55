/*
 * Builds the list queries for incoming mail, handed-over mail, delivery receipts and electronic
 * submissions, and returns each result as a typed DataTable or DataSet. Most methods follow the
 * same order: check the arguments, call ReinitServerContext, and start a GWhereBuilder from the
 * caller's filters through a Prepare*Filters helper. They then add fixed conditions and append the
 * builder's Where to a SELECT that ends in " WHERE ", fill the table, and decorate rows with icon
 * values afterwards. In the mail and receipt lists the finished query is repeated after UNION
 * against the "xx" tables, and the opened ESU records are logged through ZalogujGdpr. Database
 * failures other than GNonFatalException are wrapped in GWflServerException, and most public
 * methods call CondDbDisconnect in a finally block.
 */
using System;
using System.Data;
using Telvovio.Esu.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server;

/// <summary>
/// Poskytuje metody serveroveho WFL API pro ziskani seznamu z vlozenych a predanych dokumentu.
/// </summary>
public partial class GWflLists : GWflCommon, IGWflLists
{
	/// <summary>
	///  Přehled přijaté datové pošty
	/// </summary>
	public DokSpisCiziListDataSet.SeznamDataTable PrehledyDoslaPosta(GString ixsSuPod, GDate datumOd, GDate datumDo, params GFilter<ColDoslaPosta>[] filters)
	{
		// The sender unit and both dates are required, and each missing value throws a
		// GArgumentNullException with its own code. The checks run before ReinitServerContext, so
		// bad input fails without touching the server context.
		if (ixsSuPod == null || ixsSuPod.IsNullOrEmpty)
			throw new GArgumentNullException(GWflCommon.gwfl_allerrors + 400591);
		if (datumOd == null || datumOd.IsNull)
			throw new GArgumentNullException(GWflCommon.gwfl_allerrors + 400604);
		if (datumDo == null || datumDo.IsNull)
			throw new GArgumentNullException(GWflCommon.gwfl_allerrors + 400605);
		ReinitServerContext();
		// This alias names wflspio in FROM, in the select list and in the where conditions, so
		// every use must agree with it.
		const string tblPrefix = "wflspio";
		// Turns the two dates into GDateTime bounds for the comparison on dat_prij_pod. datumOd
		// gives the lower bound and datumDo gives the upper bound.
		GDateTime localDatPodOd = IGWflCommon.ResolveDateTimeOd(datumOd);
		GDateTime localDatPodDo = IGWflCommon.ResolveDateTimeDo(datumDo);
		// The caller's filters go into the builder first. The fixed conditions below are added to
		// the same builder, so all of them are ANDed into one WHERE clause.
		GWhereBuilder gWhereBuilder = PrepareDoslaPostaFilters(filters);


		// Builds "wflspio.poc_listu,wflspio.poc_priloh," and then rewrites the prefix, giving
		// "wflspid.poc_listu,wflspid.poc_priloh,". The two counts are therefore read from wflspid,
		// and the trailing comma is needed because druh_zas_zach follows in the select list.
		string sGdpr = tblPrefix + ".poc_listu," + tblPrefix + ".poc_priloh,";
		sGdpr = sGdpr.Replace(tblPrefix + ".", "wflspid.");

		// FROM lists wflspio, wflspid and ginsfun without join syntax. Their join conditions come
		// from the builder, so the text must end in " WHERE " and rely on the builder holding at
		// least the fixed conditions.
		string query = $@"SELECT  {tblPrefix}.por_cislo, wflspid.ixp, {tblPrefix}.dat_prij_pod, wflspid.nazev, " +
										$" {tblPrefix}.ixs_esu," +
										$"(SELECT gdpr_ginsesu.esu_txt FROM {gdpr_ginsesu} where {tblPrefix}.ixs_esu=gdpr_ginsesu.ixs_esu) as esu_txt, " +
										$"(SELECT gdpr_ginsesu.typ_esu FROM {gdpr_ginsesu} WHERE gdpr_ginsesu.ixs_esu = {tblPrefix}.ixs_esu) as typ_esu, " +
									  $" {tblPrefix}.pod_cis, {tblPrefix}.dat_predani, {tblPrefix}.zpusob_dor," + GetSelectFieldZpusobDorTxt(tblPrefix) +
										GetSelectFieldDruhZasZachTxt(tblPrefix) +
										$" {tblPrefix}.s_pio, (SELECT wflcpio.s_pio_txt FROM {wflcpio} wflcpio WHERE wflcpio.s_pio = {tblPrefix}.s_pio) AS s_pio_txt, {tblPrefix}.znacka_odes,{sGdpr} {tblPrefix}.druh_zas_zach," +
										$" {tblPrefix}.ixs_su_do, (SELECT ginspod.nazev FROM {ginspod} ginspod WHERE ginspod.ixs_su = {tblPrefix}.ixs_su_do) AS nazev_su_do, (SELECT {SqlTrim("ginspod.ofic_nazev")} FROM {ginspod} ginspod WHERE ginspod.ixs_su = {tblPrefix}.ixs_su_do) AS nazev_su_do_tooltip, " +
									  $" (SELECT sslstyp.nazev FROM {sslstyp} sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt, " +
									  $" wflspid.akt_znacka,wflspid.s_fyz, wflspid.s_ele, wflspid.s_sgn,  ginsfun.nazev_rf,  ginsfun.nazev_su " +
										$" FROM {wflspio} {tblPrefix}, {wflspid} wflspid, {ginsfun} ginsfun " +
										$" WHERE ";

		// Limits rows to the given sender unit and joins wflspio to wflspid on ixp. It also drops
		// any ixp that appears as ixp_kop in wflvkop.
		gWhereBuilder.Add(tblPrefix + ".ixs_su_pod", OperatorEnum.Equals, ixsSuPod);
		gWhereBuilder.Add(tblPrefix + ".ixp = wflspid.ixp");
		gWhereBuilder.Add(@$"not exists (select ixp_kop from {wflvkop} where ixp_kop = {tblPrefix}.ixp )");
		// Both date bounds are inclusive: GreaterThanOrEquals for the start and EqualsOrLessThan
		// for the end.
		gWhereBuilder.Add(tblPrefix + ".dat_prij_pod", OperatorEnum.GreaterThanOrEquals, localDatPodOd);
		gWhereBuilder.Add(tblPrefix + ".dat_prij_pod", OperatorEnum.EqualsOrLessThan, localDatPodDo);
		gWhereBuilder.Add("wflspid.ixs_fun_akt = ginsfun.ixs_fun");
		// The Where is read only after every condition has been added. A condition added later
		// would be in neither half of the union.
		query += gWhereBuilder.Where; // tady je tvoreni where podminky

		// Repeats the whole query, WHERE included, with every occurrence of "wflspid" and
		// "wflspio" in the text replaced by the "xx" names. For example "wflspio.ixs_su_pod"
		// becomes "wflspioxx.ixs_su_pod". UNION also removes duplicate rows across the two halves.
		query += " UNION " + query.Replace("wflspid", "wflspidxx").Replace("wflspio", "wflspioxx");
		// The ORDER BY is appended after the union, so it sorts the combined result by output
		// column names that both halves share.
		query += " ORDER BY dat_prij_pod, por_cislo";

		DokSpisCiziListDataSet.SeznamDataTable ret = new DokSpisCiziListDataSet.SeznamDataTable();
		// A GNonFatalException passes through unchanged. Any other exception is wrapped with this
		// list's error code and the table name. CondDbDisconnect runs in finally, whether the fill
		// succeeds or fails.
		try
		{
			FillDataTable(ret, query);
		}
		catch (GNonFatalException)
		{
			throw;
		}
		catch (Exception ex)
		{
			throw new GWflServerException(GWflCommon.gwfl_allerrors + 400586, GWflCommon.gwfl_dberrors + 1, ex, ret.TableName);
		}
		finally
		{
			CondDbDisconnect();
		}

		// The icon column is set in memory after the connection is released, so this loop needs no
		// database access.
		foreach (DokSpisCiziListDataSet.SeznamRow row in ret.Rows)
			AddIkonaElektronicka(row);

		// Records an Otevreni history entry for the ESU records in the returned rows. The column
		// names lic_zast, por_zast and typ_zo are passed so the method can find them in the table.
		ZalogujGdpr(ret, EsuZmenaHistorie.Otevreni, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP");

		return ret;
	}

	/// <summary>
	///  Přehled předané poštovní podací zprávy
	/// </summary>
	public DokSpisCiziListDataSet.SeznamDataTable PrehledyPredanaDoslaPosta(GString ixsSuPod, GString ixsSuDo, GDate datumOd, GDate datumDo, params GFilter<ColDoslaPosta>[] filters)
	{
		// A null ixsSuDo is replaced by a new GString, so the later IsNullOrEmpty check needs no
		// null test.
		if (ixsSuPod == null || ixsSuPod.IsNullOrEmpty)
			throw new GArgumentNullException(GWflCommon.gwfl_allerrors + 400592);
		if (ixsSuDo == null)
			ixsSuDo = new GString(12);
		if (datumOd == null || datumOd.IsNull)
			throw new GArgumentNullException(GWflCommon.gwfl_allerrors + 400602);
		if (datumDo == null || datumDo.IsNull)
			throw new GArgumentNullException(GWflCommon.gwfl_allerrors + 400603);
		ReinitServerContext();


		GWhereBuilder gWhereBuilder = PrepareDoslaPostaFilters(filters);

		// Unlike the incoming-mail list, ginsfun is not in FROM here. The handling function's name
		// is read by a subquery that joins nazev_su, nazev_ref and nazev, each trimmed, with ", "
		// between them.
		string query =
			$@"SELECT  wflspio.por_cislo, wflspid.ixp, wflspio.dat_prij_pod, wflspio.ixs_esu, wflspid.nazev, (SELECT gdpr_ginsesu.esu_txt FROM {gdpr_ginsesu} where wflspio.ixs_esu=gdpr_ginsesu.ixs_esu) as esu_txt, (SELECT gdpr_ginsesu.typ_esu FROM {gdpr_ginsesu} WHERE gdpr_ginsesu.ixs_esu = wflspio.ixs_esu) as typ_esu, " +
			$" wflspio.dat_predani, wflspio.ixs_su_do, (SELECT ginspod.nazev FROM {ginspod} ginspod WHERE ginspod.ixs_su = wflspio.ixs_su_do) AS nazev_su_do, (SELECT {SqlTrim("ginspod.ofic_nazev")} FROM {ginspod} ginspod WHERE ginspod.ixs_su = wflspio.ixs_su_do) AS nazev_su_do_tooltip, wflspid.ixs_fun_akt, (SELECT {SqlTrim("ginsfun.nazev_su")}{SqlConcat}', '{SqlConcat}{SqlTrim("ginsfun.nazev_ref")}{SqlConcat}', '{SqlConcat}{SqlTrim("ginsfun.nazev")} FROM {ginsfun} ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS nazev_fun_akt, wflspid.akt_znacka, (SELECT sslstyp.nazev FROM {sslstyp} sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt, (SELECT typ_ag_txt FROM {ginctag} ginctag WHERE ginctag.typ_ag = wflspid.typ_ag) AS typ_ag_txt, " +
			$" wflspid.s_fyz, wflspid.s_ele, wflspid.s_sgn " +
			$" FROM {wflspio} wflspio, {wflspid} wflspid " +
			$" WHERE ";

		// tady je tvoreni where podminky
		gWhereBuilder.Add("wflspio.ixs_su_pod", OperatorEnum.Equals, ixsSuPod);
		// With a target unit given, only rows handed to that unit are returned. Without one, any
		// row whose target unit differs from the sender unit qualifies.
		if (!ixsSuDo.IsNullOrEmpty)
			gWhereBuilder.Add("wflspio.ixs_su_do", OperatorEnum.Equals, ixsSuDo);
		else
			gWhereBuilder.Add("wflspio.ixs_su_do <> wflspio.ixs_su_pod");
		gWhereBuilder.Add("wflspio.s_pio = 10");
		gWhereBuilder.Add("wflspio.ixp = wflspid.ixp");
		gWhereBuilder.Add(@$"not exists (select ixp_kop from {wflvkop} where ixp_kop = wflspio.ixp )");
		// This list filters on dat_predani, the hand-over date. The GDate values are passed to the
		// builder without the date-time conversion used in the incoming-mail list.
		gWhereBuilder.Add("wflspio.dat_predani", OperatorEnum.GreaterThanOrEquals, datumOd);
		gWhereBuilder.Add("wflspio.dat_predani", OperatorEnum.EqualsOrLessThan, datumDo);

		// PridejFiltrNaIco adds its conditions before the Where is read, so they appear in both
		// halves of the union.
		PridejFiltrNaIco(gWhereBuilder, false);

		query += gWhereBuilder.Where;

		// Same duplication as the incoming-mail list. The ORDER BY keeps dat_prij_pod because that
		// column is still selected here.
		query += " UNION " + query.Replace("wflspid", "wflspidxx").Replace("wflspio", "wflspioxx");
		query += " ORDER BY dat_prij_pod, por_cislo";

		DokSpisCiziListDataSet.SeznamDataTable ret = new DokSpisCiziListDataSet.SeznamDataTable();
		try
		{
			FillDataTable(ret, query);
		}
		catch (GNonFatalException)
		{
			throw;
		}
		catch (Exception ex)
		{
			throw new GWflServerException(GWflCommon.gwfl_allerrors + 400590, GWflCommon.gwfl_dberrors + 1, ex, ret.TableName);
		}
		finally
		{
			CondDbDisconnect();
		}

		foreach (DokSpisCiziListDataSet.SeznamRow row in ret.Rows)
			AddIkonaElektronicka(row);

		ZalogujGdpr(ret, EsuZmenaHistorie.Otevreni, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP");

		return ret;
	}

	/// <summary>
	///  Přehled dodejek a vrácených dokumentů
	/// </summary>
	public GSeznamZasilekDataSet.SeznamDataTable PrehledyDodejkyVracene(GString ixsSu, GDate datumOd, GDate datumDo, params GFilter<ColWfldprj>[] filters)
	{
		#region kontroly a konverze vstupnich parametru
		// Only the dates are required. A null or empty ixsSu means no filter on the starting unit.
		if (datumOd == null || datumOd.IsNull)
			throw new GArgumentNullException(19000002, "datumOd");
		if (datumDo == null || datumDo.IsNull)
			throw new GArgumentNullException(19000003, "datumDo");
		#endregion
		// The try covers date resolution, query building, filling and row post-processing. A
		// failure in any of these steps is wrapped the same way, and the connection is released in
		// finally.
		try
		{

			GDateTime datumOdDateTime = IGWflCommon.ResolveDateTimeOd(datumOd);
			GDateTime datumDoDateTime = IGWflCommon.ResolveDateTimeDo(datumDo);

			ReinitServerContext();
			string tblName = "wfldprj";

			GSeznamZasilekDataSet.SeznamDataTable ret = new GSeznamZasilekDataSet.SeznamDataTable();

			// sxs joins ixp, lic and the string form of por_cislo from vas.fn_int_to_string with
			// no separator. nazev_akt_su and odesilajici both join trimmed nazev_su, ", " and
			// nazev_rf, one for akt_ixs_fun and one for start_ixs_fun.
			string query = $@"SELECT {tblName}.ixp, " +
				 $"  {tblName}.lic, " +
				 $"  {tblName}.por_cislo, " +
				 $"  ({tblName}.ixp){SqlConcat}({tblName}.lic){SqlConcat}(vas.fn_int_to_string({tblName}.por_cislo)) sxs, " +
				 $"  {tblName}.id_dorucenky, " +
				 $"  (SELECT gdpr_ginsesu.esu_txt FROM {gdpr_ginsesu} WHERE gdpr_ginsesu.ixs_esu = {tblName}.ixs_esu) as esu_txt, " +
				$"  {tblName}.ixs_esu, " +
				$" (SELECT gdpr_ginsesu.typ_esu FROM {gdpr_ginsesu} WHERE gdpr_ginsesu.ixs_esu = {tblName}.ixs_esu) as typ_esu, " +
				 $"  (SELECT gdpr_gindesu.zast_txt FROM {gdpr_gindesu} WHERE gdpr_gindesu.ixs_esu = {tblName}.ixs_esu AND gdpr_gindesu.lic = {tblName}.lic_zast AND gdpr_gindesu.por_zast = {tblName}.por_zast ) as zast_txt, " +
				 //zjisteni nazvu aktualni christy   
				 $"  (SELECT {SqlTrim("aa.nazev_su")}{SqlConcat}', '{SqlConcat}aa.nazev_rf FROM {ginsfun} aa WHERE aa.ixs_fun = {tblName}.akt_ixs_fun) nazev_akt_su, " +
				 //zjisteni nazvu startovaci christy
				 $"  (SELECT {SqlTrim("bb.nazev_su")}{SqlConcat}', '{SqlConcat}bb.nazev_rf FROM {ginsfun} bb WHERE bb.ixs_fun = {tblName}.start_ixs_fun) odesilajici, " +
				 $"  {tblName}.cj, " +
				 $"  {tblName}.nazev, " +
				 $"  {tblName}.sxs_obal, " +
				 $"  {tblName}.priz_obal, " +
				 $"  {tblName}.dat_pod, " +
				 $"  {tblName}.dat_odes,{tblName}.komb_sluzeb_txt," +
				 $"  {GetSelectFieldZpusobDorTxt(tblName)}" +
				$" {GetSelectFieldSDorTxt(tblName)} "+
				 $"  (SELECT sslstyp.nazev FROM {sslstyp} sslstyp, {wflspid} wflspid WHERE sslstyp.ixs_typ = wflspid.ixs_typ AND wflspid.ixp = {tblName}.ixp) AS ixs_typ_txt, " +
				 $"  {tblName}.priz_red " +
				 $" FROM {wfldprj} {tblName} " +
				 $" WHERE ";

			GWhereBuilder gWhereBuilder = PrepareWfldprjFilters(filters);

			// The start-unit condition is added only for a non-empty ixsSu, so an empty value
			// lists rows from every starting unit.
			if (!(ixsSu == null || ixsSu.IsNullOrEmpty))
			{
				gWhereBuilder.Add(tblName + ".start_ixs_su", OperatorEnum.Equals, ixsSu);
			}

			gWhereBuilder.Add(tblName + ".priz_obal in (0,10)");
			gWhereBuilder.Add(tblName + ".s_dor in (30,40,50,60,70,41,51,61,80)");
			// Limits zmenu_prov to the ixs_zmp values of the session's unit. The "?" placeholder
			// is bound to SessionInfo.IxsSu.
			gWhereBuilder.Add(tblName + ".zmenu_prov in (SELECT ixs_zmp FROM " + ginszmp + " where ixs_su = ?)", SessionInfo.IxsSu);
			// On a database that passes TestMinDbVersion, the allowed zpusob_dor values are looked
			// up in wflczpd by ktg_zp_dor. Otherwise the same four numbers are compared with
			// zpusob_dor directly. In both cases rows with priz_doruc = 2 pass without the
			// delivery-method test.
			if (ServerContext.TestMinDbVersion(388, 03, 071, 388, 04, 01))
				gWhereBuilder.Add("(" + tblName + ".priz_doruc = 2" +
					" OR (" + tblName + ".priz_doruc in (0,1) and " + tblName + ".zpusob_dor in " +
					$"(select wflczpd.zpusob_dor from {wflczpd} wflczpd WHERE wflczpd.ktg_zp_dor in (100,110,200,210))))");
			else
				gWhereBuilder.Add("(" + tblName + ".priz_doruc = 2" +
					" OR (" + tblName + ".priz_doruc in (0,1) and " + tblName + ".zpusob_dor in (100,110,200,210)))");

			// The range applies to dat_zmena, the change date, with both ends inclusive.
			gWhereBuilder.Add(tblName + ".dat_zmena", OperatorEnum.GreaterThanOrEquals, datumOdDateTime);
			gWhereBuilder.Add(tblName + ".dat_zmena", OperatorEnum.EqualsOrLessThan, datumDoDateTime);

			query += gWhereBuilder.Where; // tady je tvoreni where podminky
													
			// Only "wfldprj" is replaced, which covers the alias, the qualified columns and the
			// table-name text. This union has no ORDER BY.
			query += " UNION " + query.Replace("wfldprj", "wfldprjxx");

			FillDataTable(ret, query);

			foreach (DataRow row in ret.Rows)
			{
				// The bitmap is chosen by IkonaZasilky from priz_red and priz_obal. Each value is
				// parsed as GInt16 from the untyped row value and then cast to int.
				row["doctype_bitmap"] = IkonaZasilky((int)GInt16.Parse(row["priz_red"]), (int)GInt16.Parse(row["priz_obal"]));
			}

			ZalogujGdpr(ret, EsuZmenaHistorie.Otevreni, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP");
			return ret;
		}
		catch (GNonFatalException)
		{
			throw;
		}
		catch (Exception ex)
		{
			// This method wraps errors with fixed codes rather than offsets from gwfl_allerrors.
			throw new GWflServerException(19000005, GWflCommon.gwfl_dberrors + 11195, ex);
		}
		finally
		{
			CondDbDisconnect();
		}
	}

	/// <summary>
	/// The method is private and carries a GTransactionException attribute. Unlike the public
	/// lists, it calls neither ReinitServerContext nor CondDbDisconnect and catches no exceptions
	/// itself.
	/// </summary>
	[GTransactionException(GWflCommon.gwfl_allerrors + 900478, 23920005, typeof(GException))]
	GElPodaniDataSet.SeznamDataTable Trans_ElPodaniNezpracovana(FiltrDleVlastnictviEnum vlastnictvi, params GFilter<ColElPodani>[] filters)
	{

		#region vytvareni filtru
		GWhereBuilder whereBuilder = PrepareElPodaniFilters(filters); // tady je tvoreni where podminky - skutecny filtr pro nezpracovana

		// These fixed conditions restrict the list by stav_inb, epod_s_odp, aktivita, the
		// session's unit and priz_rozl below 4. They apply whatever filters the caller passed.
		whereBuilder.Add("wflsinb.stav_inb in (0,10,20,30)");
		whereBuilder.Add("wflsinb.epod_s_odp", OperatorEnum.Equals, new GInt16(0));
		whereBuilder.Add("wflsinb.aktivita", OperatorEnum.Equals, new GInt16(100));
		whereBuilder.Add("wflsinb.ixs_su", OperatorEnum.Equals, SessionInfo.IxsSu);//priznak, ze elektronicke podani patri danemu uzivateli neni specialni filtr, ale vstupujici podminka a je vzdy pouzit
		whereBuilder.Add("wflsinb.priz_rozl", OperatorEnum.LessThan, new GInt16(4));
		//nastavivani filtru dle vlastnictvi		
		if (vlastnictvi == FiltrDleVlastnictviEnum.Moje)
			whereBuilder.Add("wflsinb.ixs_fun", OperatorEnum.Equals, SessionInfo.IxsFun);
		// Moje keeps rows handled by the session's function, and Nezpracovane keeps rows whose
		// ixs_fun is empty or null. Any other value adds no ownership condition.
		if (vlastnictvi == FiltrDleVlastnictviEnum.Nezpracovane)
			whereBuilder.Add("(wflsinb.ixs_fun = '' OR wflsinb.ixs_fun is null)");
		#endregion
		#region query
		// No union here, and pocet_pot_dor counts the wfllmai rows that share the ixb.
		string query =
			$@"SELECT  wflsinb.ixb, wflsinb.mailbox, wflsinb.uidl, wflsinb.message_id, wflsinb.correlation_id, wflsinb.mail_to, wflsinb.mail_from, wflsinb.dat_pod, wflsinb.stav_inb," + GetSelectFieldStavInbTxt("wflsinb") +
			$" wflsinb.zpusob_dor,{GetSelectFieldZpusobDorTxt("wflsinb")}" + GetSelectFieldTypEdTxt("wflsinb") +
			$" wflsinb.priz_elp, wflsinb.ixs_cer, wflsinb.priz_verif, wflsinb.hu_sajn, wflsinb.dat_verif, wflsinb.aktivita, wflsinb.dat_zmena, wflsinb.zmenu_prov, wflsinb.poznamka, wflsinb.original, wflsinb.ixs_fun," +

			$"(SELECT ginsfun.nazev_rf " +
			$" FROM {ginsfun} ginsfun " +
			$" WHERE ginsfun.ixs_fun = wflsinb.ixs_fun) AS nazev_fun_zprac, " +
			$"(SELECT COUNT(*) FROM {wfllmai} wfllmai WHERE wfllmai.ixb = wflsinb.ixb) as pocet_pot_dor, " +
			$"(SELECT wflsixb.velikost FROM {wflsixb} wflsixb WHERE wflsixb.ixb = wflsinb.ixb ) AS velikost, " +
			$" wflsinb.epod_s_odp, wflsinb.ixp, wflsinb.priz_rozl, wflsinb.dat_prij, wflsinb.dat_zprac, wflsinb.priz_neodp, wflsinb.dat_odp, " +
			$" wflsinb.priz_dovl_rukou " +
			$" FROM {wflsinb} wflsinb " +
			$" WHERE ";
		#endregion
		GElPodaniDataSet ret = new GElPodaniDataSet();
		GElPodaniDataSet.SeznamDataTable retTable = ret.Seznam;
		// This FillDataTable overload takes the builder and the ORDER BY text, so the Where is not
		// appended to the query string by hand.
		FillDataTable(retTable, query, whereBuilder, "ORDER BY wflsinb.dat_pod DESC");

		foreach (GElPodaniDataSet.SeznamRow row in retTable.Rows)
		{
			row.stav_rozlozeni_bmp = (int)IkonaStavRozlozeni(row.priz_rozl);
			// velikost is turned into display text through FileSizeFormatProvider using the "fs"
			// format.
			row.velikost_text = string.Format(new FileSizeFormatProvider(), "{0:fs}", row.velikost);
		}
		// AcceptChanges marks the rows as unchanged after the computed columns are set, so the
		// caller does not see those edits as pending changes.
		ret.AcceptChanges();
		return retTable;
	}

	/// <summary>
	/// Vrací data pro aktuální verzi tiskové sestavy ProhlizeniElektronickehoPodani
	/// </summary>
	/// <param name="filters">Filtry seznamu.</param>
	public GElPodaniDataSet.SeznamDataTable ElPodaniPrehled(params GFilter<ColElPodani>[] filters)
	{
		ReinitServerContext();

		GWhereBuilder whereBuilder = PrepareElPodaniFilters(filters); // tady je tvoreni where podminky

		// Details from wflspio, wflspid, ginsfun and ginspod are read by subqueries keyed on
		// wflsinb.ixp. The stav_epod_rsx column is added, without an alias, only when
		// PrizMultikult is set.
		string query =
			$@"SELECT  wflsinb.ixb, wflsinb.mailbox, wflsinb.uidl, wflsinb.message_id, wflsinb.correlation_id, wflsinb.mail_to, wflsinb.mail_from, wflsinb.dat_pod, wflsinb.stav_inb," + GetSelectFieldStavInbTxt("wflsinb") +
			$" wflsinb.zpusob_dor,{GetSelectFieldZpusobDorTxt("wflsinb")}" + GetSelectFieldTypEdTxt("wflsinb") +
			$" wflsinb.priz_elp, wflsinb.ixs_cer, wflsinb.priz_verif,(SELECT COUNT(*) FROM {wfllmai} wfllmai WHERE wfllmai.ixb = wflsinb.ixb) as pocet_pot_dor, " +
			$" wflsinb.hu_sajn, wflsinb.dat_verif, wflsinb.aktivita, wflsinb.dat_zmena, wflsinb.zmenu_prov, wflsinb.poznamka, wflsinb.original, wflsinb.ixs_fun," +

			$"(SELECT {SqlTrim("ginsfun.nazev_ref ")}{SqlConcat} ', ' {SqlConcat}{SqlTrim("ginsfun.nazev")}" +
			$" FROM {ginsfun} ginsfun " +
			$" WHERE ginsfun.ixs_fun = wflsinb.ixs_fun) AS nazev_fun_zprac, " +
			$" wflsinb.epod_s_odp, wflsinb.ixp," +
			// pro moznost ziskat ESU an ktere se elektronicke podani predalo 
			$"(Select wflspio.ixs_esu FROM {wflspio} wflspio WHERE wflspio.ixp = wflsinb.ixp) AS ixs_esu," +
			// pro moznost ziskat aktualni_znacku a aktualni christu na ktere se elek podani predalo.
			$"(Select wflspid.akt_znacka FROM {wflspid} wflspid WHERE wflspid.ixp = wflsinb.ixp) AS akt_znacka," +
			$"(SELECT ginsfun.nazev_rf FROM {ginsfun} ginsfun, {wflspid} wflspid WHERE wflspid.ixp = wflsinb.ixp AND ginsfun.ixs_fun = wflspid.ixs_fun_akt ) AS nazev_rf_akt," +
			$"(SELECT ginspod.nazev FROM {ginspod} ginspod, {wflspid} wflspid WHERE wflspid.ixp = wflsinb.ixp AND ginspod.ixs_su = wflspid.ixs_su_akt ) AS nazev_su_akt," +
			$"(SELECT sslstyp.nazev FROM {sslstyp} sslstyp, {wflspid} wflspid WHERE sslstyp.ixs_typ = wflspid.ixs_typ AND wflspid.ixp = wflsinb.ixp) AS ixs_typ_txt, " +
			$" wflsinb.priz_rozl, wflsinb.priz_automat, wflsinb.dat_prij, wflsinb.priz_dovl_rukou, " +
			$" wflsinb.dat_zprac, wflsinb.dat_odp, " +
			$"(SELECT ginsepa.nazev FROM {ginsepa} ginsepa WHERE ginsepa.ixs_epa = wflsinb.motorinb) AS nazev_motoru," +
			$"(SELECT {SqlTrim("ginszmp.nazev_rf")} FROM {ginszmp} ginszmp WHERE ginszmp.ixs_zmp = wflsinb.zmenu_prov) AS nazev_fun_zmenuprov, " +
				$"(SELECT wflcsep.stav_epod_txt FROM {wflcsep} wflcsep, {wflspio} wflspio WHERE wflcsep.stav_epod = wflspio.stav_epod AND wflspio.ixp = wflsinb.ixp) AS stav_epod_txt " +
				(PrizMultikult ? $", (SELECT wflcsep.stav_epod_rsx FROM {wflcsep} wflcsep, {wflspio} wflspio WHERE wflcsep.stav_epod = wflspio.stav_epod AND wflspio.ixp = wflsinb.ixp) " : "")
			+ $" FROM {wflsinb} wflsinb" +
			$" WHERE ";

		GElPodaniDataSet ret = new GElPodaniDataSet();
		GElPodaniDataSet.SeznamDataTable retTable = ret.Seznam;

		try
		{
			// Errors are handled as in the mail lists, with this list's own code and the table
			// name.
			FillDataTable(retTable, query, whereBuilder, "ORDER BY wflsinb.dat_pod DESC");
		}
		catch (GNonFatalException)
		{
			throw;
		}
		catch (Exception ex)
		{
			throw new GWflServerException(GWflCommon.gwfl_allerrors + 400606, GWflCommon.gwfl_dberrors + 1, ex, retTable.TableName);
		}
		finally
		{
			CondDbDisconnect();
		}

		// Both icon values are parsed from the untyped row values, priz_rozl for the split state
		// and epod_s_odp for the reply state.
		foreach (DataRow row in retTable.Rows)
		{
			row["stav_rozlozeni_bmp"] = IkonaStavRozlozeni(GInt16.Parse(row["priz_rozl"]));
			row["stav_odpovedi_bmp"] = IkonaStavOdpovedi(GInt16.Parse(row["epod_s_odp"]));
		}
		// Every returned row gets priz_nearch_format set to 0.
		foreach (GElPodaniDataSet.SeznamRow row in retTable.Rows) 
		{
			row["priz_nearch_format"] = 0;
		}

		return retTable;
	}

	/// <summary>
	/// Pro přehled elektronického podání - záložka Potvrzení doručení
	/// </summary>
	/// <param name="filters">Filtry seznamu.</param>
	public SeznamElPodaniPrehledPotvrzeniDoruceniDataSet ElPodaniPrehledPotvrzeniDoruceni(
		GString ixsSuPod, GDateTime datPodOd, GDateTime datPodDo, params GFilter<ColElPodani>[] filters)
	{
		// Only the sender unit is checked. The two date-time bounds go straight into the builder.
		if (ixsSuPod == null || ixsSuPod.IsNullOrEmpty)
			throw new GArgumentNullException(GWflCommon.gwfl_allerrors + 401269);
		ReinitServerContext();

		GWhereBuilder whereBuilder = PrepareElPodaniFilters(filters); // tady je tvoreni where podminky
		// Excludes any row where stav_inb is 900 and priz_rozl is 2 at the same time. Rows with
		// only one of these values stay in the list.
		whereBuilder.Add("Not (wflsinb.stav_inb = 900 AND wflsinb.priz_rozl = 2)");
		// The join with wfllmai yields one row per wfllmai record of a submission. Its columns
		// that share names with wflsinb get the suffix 1, and m_vyber is always selected as 0.
		string query =
			$@"SELECT  wflsinb.ixb,wflsinb.mailbox,wflsinb.mail_to,wflsinb.mail_from,wflsinb.dat_pod,wflsinb.stav_inb," + GetSelectFieldStavInbTxt("wflsinb") +
			$"wflsinb.poznamka,wflsinb.ixp,(SELECT sslstyp.nazev FROM {sslstyp} sslstyp, {wflspid} wflspid WHERE sslstyp.ixs_typ = wflspid.ixs_typ AND wflspid.ixp = wflsinb.ixp) AS ixs_typ_txt" +
			$",wflsinb.priz_elp,wflsinb.dat_prij,wflsinb.dat_zprac,wflsinb.dat_odp,wflsinb.dat_zmena,wfllmai.lic,wfllmai.por_cislo,wfllmai.mail_to AS mail_to1" +
			$",wfllmai.mail_from AS mail_from1,wfllmai.mail_cc,wfllmai.mail_bcc,wfllmai.predmet,wfllmai.prilohy,wfllmai.poznamka AS poznamka1,wfllmai.ixp AS ixp1,wfllmai.ip_adr" +
			$",wfllmai.faze,wfllmai.typ_zpr," + GetSelectFieldTypZprTxt("wfllmai") +
			$"wfllmai.stav_om,wfllmai.s_sign,wfllmai.s_crypt,wfllmai.dat_zmena,wfllmai.zmenu_prov,wfllmai.ixb AS ixb1,wfllmai.ixs_cer,0 m_vyber " +
			$" FROM " +
			$" {wflsinb} wflsinb, {wfllmai} wfllmai " +
			$" WHERE " +
			$"";

		// Joins the two tables on ixb and keeps rows for the given unit. The dat_pod range
		// includes both ends.
		whereBuilder.Add("wflsinb.ixb = wfllmai.ixb");
		whereBuilder.Add("wflsinb.dat_pod", OperatorEnum.GreaterThanOrEquals, datPodOd);
		whereBuilder.Add("wflsinb.dat_pod", OperatorEnum.EqualsOrLessThan, datPodDo);
		whereBuilder.Add("wflsinb.ixs_su", OperatorEnum.Equals, ixsSuPod);
		SeznamElPodaniPrehledPotvrzeniDoruceniDataSet retSet = new SeznamElPodaniPrehledPotvrzeniDoruceniDataSet();
		// Constraint checking on the dataset is turned off before the joined rows are loaded.
		retSet.EnforceConstraints = false;
		try
		{
			FillDataTable(retSet.SeznamElPodaniPrehledPotvrzeniDoruceni, query, whereBuilder, "ORDER BY wflsinb.dat_pod DESC");
		}
		catch (GNonFatalException)
		{
			throw;
		}
		catch (Exception ex)
		{
			throw new GWflServerException(GWflCommon.gwfl_allerrors + 401268, GWflCommon.gwfl_dberrors + 1, ex, "SeznamElPodaniPrehledPotvrzeniDoruceni");
		}
		finally
		{
			CondDbDisconnect();
		}

		return retSet;
	}

	#region nepridelene
	/// <summary>
	/// Vrací data pro seznam dokumentů (Nepřidělené)
	/// </summary>
	/// <param name="ixsSu">Útvar.</param>
	/// <param name="filters">Filtry seznamu.</param>
	public SeznamNeprideleneDataSet SeznamNepridelene(GString ixsSu, params GFilter<FilNepridelene>[] filters)
	{
		// Forwards to the overload with true as its second argument.
		return SeznamNepridelene(ixsSu, true, filters);
	}
	#endregion
	}
