using System;
using System.Data;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.Lists;
using static Telvovio.Wfl.Interface.SeznamPredaniDataSet;
using static Telvovio.Wfl.Interface.SeznamPrevzetiDataSet;
using Telvovio.Wfl.Interface.SeznamPredaneMimoUzelDataSet;
using Telvovio.Wfl.Interface.SeznamPredaneVRamciUzluDataSet;
using Telvovio.Gin.Interface;
using Telvovio.Esu.Interface;
using Telvovio.General;
using IxsType = Telvovio.Wfl.Interface.IxsType;

namespace Telvovio.Wfl.Server
{
	public partial class GWflLists : GWflCommon , Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGWflLists
	{
        /// <summary>
        /// Metoda vrací data pro výpis zpráv/spisů na dočasném odkládacím místě nad dílčí (uživatelskou) funkcí. Tato metoda se používá v místech, kde neřešíme pozici na uzlu ale na funkci.
        /// </summary>
        /// <param name="ixsOd">Pokud odType = 1, tak je ixsOd = ixs_su, jinak ixsFun</param>
        /// <param name="odType">Pokud odType = 0 ->ixsOd je ixs_fun, jinak je ixsOD ixs_su. A podle tohoto se dodatečne omezuje hledaný výběr </param>
        /// <param name="listDto">list-owned data and schema extensions</param>
        /// <param name="filters">list-owned filters</param>
        /// <returns>tabulka zpráv/spisů na dočasném odkládacím místě</returns>
        public SeznamPredaniDataTable PrehledKPredani(GString ixsOd, IxsType odType, WflListDto listDto, params GFilter<ColPrehledKPredani>[] filters)
        {
            if (ixsOd == null || ixsOd.IsNull == true)
            {
                throw new GArgumentNullException(23400713);
            }

            // The server context is refreshed before FilterDok and the other context-dependent
            // filters are read below.
            ReinitServerContext();

            // The true/false argument controls which origin and sender columns are built. The
            // returned fragment ends so that the next column follows directly, so it must stay
            // between the other columns.
            var VynechaneSloupce = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);

            var gWhereBuilder = PreparePrehledKPredaniFilters(filters);
            var selectStatement =
                "SELECT wflspid.ixp,wflspid.dat_zmena,wflspid.dat_pod,wflspid.akt_znacka," +
                VynechaneSloupce +
                "wflspid.typ_ag,wflspid.nazev,wflspid.typ_spis," +
                "wflstop.nazev_su_do,wflstop.nazev_su_cil,wflstop.ucel_dist,wflstop.ucel_dist_txt,wflstop.ixs_su_akt,wflstop.nazev_rf_cil," +
                "wflspid.priz_spis,wflspid.s_fyz,wflspid.s_ele,wflspid.s_sgn,wflspid.s_prij, wflspid.uzo," +
                "wflspid.ixp_spis_prir,wflspid.puvod, " +
                AddUzivatelskeSloupce((string)listDto.UserColumnsVlastnosti) +
                "(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt" +
                ",(SELECT " + SqlTrim("ginsfun.nazev_su") + SqlConcat + "', '" + SqlConcat + SqlTrim("ginsfun.nazev_ref") + SqlConcat + "', '" + SqlConcat + SqlTrim("ginsfun.nazev") +
                " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS nazev_fun_akt, " +
                UzivatelskeSloupceZParametruProVyrizeneNevyrizene +
                " FROM  vas.wflspid wflspid, vas.wflstop wflstop " +
                " WHERE ";

            gWhereBuilder.Add("wflspid.ixp = wflstop.ixp");
            // Rows with stav_dist 30 are never listed.
            gWhereBuilder.Add("wflspid.stav_dist", OperatorEnum.Different, new GInt16(30));

            // For a node, items are matched by their current node plus the function-group filter.
            // For a function, only the current function is matched. Any other odType adds no owner
            // condition.
            if (odType == IxsType.IxsSu)
            {
                gWhereBuilder.Add("wflstop.ixs_su_akt", OperatorEnum.Equals, ixsOd);
                PridejFiltrNaSkupinuFunkci(gWhereBuilder);
            }
            else if (odType == IxsType.IxsFun)
            {
                gWhereBuilder.Add("wflstop.ixs_fun_akt", OperatorEnum.Equals, ixsOd);
            }
            // FilterDok is appended as raw SQL prefixed with the wflspid alias. Its text must
            // therefore begin with a wflspid column name.
            if (FilterDok != String.Empty)
            {
                gWhereBuilder.Add("wflspid." + FilterDok);
            }

            PridejFiltrNaIco(gWhereBuilder, false);

            SeznamPredaniDataTable dt = new SeznamPredaniDataTable();

            try
            {
                FillDataTable(dt, selectStatement, gWhereBuilder);
                // Personal-data access is logged only after a successful fill, using the filled
                // rows.
                ZalogujGdpr(dt, EsuZmenaHistorie.PrikazProTridicku, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "");
            }
            catch (GNonFatalException nfe)
            {
                throw nfe;
            }
            catch (System.Exception ex)
            {
                throw new GWflServerException(
                    23400296, 23410001, ex, 
                    new string[] { dt.TableName });
            }
            finally
            {
                // The database connection is released on every path, before the icons are built in
                // memory.
                CondDbDisconnect();
            }

            AddImageColumnsDokSpis(dt);
            foreach (DataRow wflspidRow in dt.Rows)
            {
                AddIkonyWflClassic(wflspidRow);
            }

            return dt;
        }

		/// <summary>
		/// Metoda vrací data pro výpis zpráv/spisů na dočasném odkládacím místě nad dílčí (uživatelskou) funkcí.
		/// </summary>
		/// <param name="ixsFunDo">ixs_fun do koho půjde odeslat pokud zaFunkci je true, položka typu GString</param>
		/// <param name="ixsSuDo">ixs_su uzlu do které bude posláno</param>
		/// <param name="zaFunkci">true pokud chceme tabulku pro užvatelskou funkci</param>
		/// <param name="iNaCeste"></param>
		/// <param name="filters">list-owned filters</param>
		/// <returns>tablka zpráv/spisů na DOM</returns>
		public SeznamPrevzetiDataTable PrehledKPrevzeti(GString ixsFunDo, GString ixsSuDo, bool zaFunkci, bool iNaCeste, params GFilter<ColPrehledKPredani>[] filters)
		{
			// This overload reads the user column settings itself and then delegates to the full
			// overload.
			var listDto = new WflListDto()
			{
				UserColumnsVlastnosti = (GString)UzivSloupceSeznamu()
			};
			return PrehledKPrevzeti(ixsFunDo, ixsSuDo, zaFunkci, iNaCeste, listDto, filters);

		}

		/// <summary>
		/// Metoda vrací data pro výpis zpráv/spisů na dočasném odkládacím místě nad dílčí (uživatelskou) funkcí.
		/// </summary>
		/// <param name="ixsFunDo">ixs_fun do koho půjde odeslat pokud zaFunkci je true, položka typu GString</param>
		/// <param name="ixsSuDo">ixs_su uzlu do které bude posláno</param>
		/// <param name="zaFunkci">true pokud chceme tabulku pro užvatelskou funkci</param>
		/// <param name="iNaCeste"></param>
		/// <param name="listDto">list-owned data and schema extensions</param>
		/// <param name="filters">list-owned filters</param>
		/// <returns>tablka zpráv/spisů na DOM</returns>
		public SeznamPrevzetiDataTable PrehledKPrevzeti(GString ixsFunDo, GString ixsSuDo, bool zaFunkci, bool iNaCeste, WflListDto listDto, params GFilter<ColPrehledKPredani>[] filters)
		{
			// ixsSuDo may be empty; only null is rejected. An empty value is still compared
			// against wflstop.ixs_su_do whenever that condition is added. ixsFunDo must be
			// non-empty only when zaFunkci is true.
			if (ixsFunDo == null || ixsSuDo == null || (ixsFunDo.IsNullOrEmpty && zaFunkci == true))
			{
				throw new GArgumentNullException(23400715);
			}

			ReinitServerContext();

			var gWhereBuilder = PreparePrehledKPredaniFilters(filters);
			var VynechaneSloupce = new GWflSearch().GetSelectMistoVznikuAOdesilatel(false);

			var selectStatement =
				"SELECT wflspid.ixp,wflspid.dat_zmena,wflspid.dat_pod,wflspid.akt_znacka," +
				VynechaneSloupce +
				"wflspid.typ_ag,wflspid.nazev,wflspid.typ_spis," +
				"wflstop.nazev_su_do,wflstop.nazev_su_cil,wflstop.ucel_dist,wflstop.ucel_dist_txt,wflstop.ixs_su_akt,wflstop.nazev_rf_cil," +
				"(SELECT ginspod.nazev FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wflstop.ixs_su_start ) AS nazev_su_od," +
				"(SELECT " + SqlTrim("ginsfun.nazev_su") + SqlConcat + "', '" + SqlConcat + SqlTrim("ginsfun.nazev_ref") + SqlConcat + "', '" + SqlConcat + SqlTrim("ginsfun.nazev") +
				" FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS nazev_fun_akt, ";


			// The sending unit name column exists only when IxsTre is configured. Code reading
			// nazev_tre_od must allow for it to be absent.
			if (ServerContext.GetConfiguration().IxsTre.Trim() != "")
			{
				selectStatement +=
					"(SELECT ginstre.nazev FROM vas.ginstre ginstre, vas.ginspod ginspod1 " +
					" WHERE ginspod1.ixs_su = wflstop.ixs_su_start AND ginspod1.ixs_tre = ginstre.ixs_tre ) AS nazev_tre_od, ";
			}
			selectStatement +=
				"wflspid.priz_spis,wflspid.s_fyz,wflspid.s_ele,wflspid.s_sgn,wflspid.s_prij, wflspid.stav_pis, " +
				"wflspid.ixp_spis_prir,wflspid.uzo," +
				"(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt," +
				AddUzivatelskeSloupce((string)listDto.UserColumnsVlastnosti) +
				"wflspid.puvod, " +
				UzivatelskeSloupceZParametruProVyrizeneNevyrizene +
				" FROM  vas.wflspid wflspid, vas.wflstop wflstop " +
				" WHERE ";

			gWhereBuilder.Add("wflspid.ixp = wflstop.ixp");
			gWhereBuilder.Add("wflspid.stav_dist", OperatorEnum.Different, new GInt16(30));
			// The destination node is dropped only when both zaFunkci and iNaCeste are true. For
			// that one case, items sent to the function are listed wherever they are headed. In
			// every other case, the node always limits the list.
			if (iNaCeste == false || zaFunkci == false)
			{
				gWhereBuilder.Add("wflstop.ixs_su_do", OperatorEnum.Equals, ixsSuDo);
			}
			if (zaFunkci == true)
			{
				gWhereBuilder.Add("wflstop.ixs_fun_cil", OperatorEnum.Equals, ixsFunDo);
			}
			if (FilterDok != String.Empty)
			{
				gWhereBuilder.Add("wflspid." + FilterDok);
			}

			PridejFiltrNaIco(gWhereBuilder, false);

			SeznamPrevzetiDataTable dt = new SeznamPrevzetiDataTable();

			try
			{
				FillDataTable(dt, selectStatement, gWhereBuilder);
				ZalogujGdpr(dt, EsuZmenaHistorie.PrikazProTridicku, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "");
			}
			catch (GNonFatalException nfe)
			{
				throw nfe;
			}
			catch (System.Exception ex)
			{
				throw new GWflServerException(
					23400297, 23410001, ex, 
					new string[] { dt.TableName });
			}
			finally
			{
				CondDbDisconnect();
			}
			// The icon set depends on IsIconFondUsed. Only one of the two column sets is added,
			// and no per-row icons are filled here.
			if (IsIconFondUsed)
			{
				AddIconsFondDokSpis(dt);
			}
			else
			{
				AddImageColumnsDokSpis(dt);
			}
			return dt;
		}

		/// <summary>
		/// Metoda vrací data pro výpis zpráv/spisů původně určených k přijmu na určitý uzel, ale nakonec předaných mimo tento (daný) uzel.
		/// </summary>
		/// <param name="ixsOd">ixs_su od kterého půjde předat mimo uzel, pokud je odType = IxsType.IxsSu; jinak požadujeme předání na konkrétní funkci</param>
		/// <param name="odType">pokud odType = IxsType.IxsSu, pak ixsOd je su_cil a při filtrování se používají předané uzly, jinak se předpokládá, že je předání na nějakou funkci (cíl předání) a ixsOd je tedy ixs_fun_cil</param>
		/// <param name="cileneNotFyzicky">true znamená, že parametr dat_cil má datovou hodnotu; false parametr dat_zmena</param>
		/// <param name="ixsSuDo">ixs_su, na které je původně zpráva/spis předána</param>
		/// <param name="ixsFunDo">ixs_fun, na které je původně zpráva/spis předána</param>
		/// <param name="fromDate">Datum od, vzhledem k tomu jaký datum se používá je "od" dne k 1 sekundě</param>
		/// <param name="toDate">Datum do</param>
		/// <param name="filters">list-owned filters</param>
		/// <returns>tabulka se zprávami/spisy předanými mimo daný uzel, které měly původně na tento uzel jít</returns>
		public SeznamPredaneMimoUzelDataTable PrehledPredaneMimoUzel(GString ixsOd, IxsType odType, bool cileneNotFyzicky, GString ixsSuDo, GString ixsFunDo, GDate fromDate, GDate toDate, params GFilter<ColPrehledPredaneMimoUzel>[] filters)
		{
			if (ixsOd == null || ixsOd.IsNull == true)
			{
				throw new GArgumentNullException(23401438, "ixsOd");
			}
			if (ixsSuDo == null)
			{
				throw new GArgumentNullException(23401439, "ixsSuDo");
			}
			if (ixsFunDo == null)
			{
				throw new GArgumentNullException(23401440, "ixsFunDo");
			}
			if (fromDate == null || fromDate.IsNull == true)
			{
				throw new GArgumentNullException(23401441, "fromDate");
			}
			if (toDate == null || toDate.IsNull == true)
			{
				throw new GArgumentNullException(23400716, "toDate");
			}
			SeznamPredaneMimoUzelDataTable dt = new SeznamPredaneMimoUzelDataTable();
			try
			{
				ReinitServerContext();
				var gWhereBuilder = PreparePrehledPredaneMimoUzelFilters(filters);
				var VynechaneSloupce = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);

				// ResolveDateTimeDo turns the end date into a date-time bound, so the inclusive
				// LesOrEq covers the end day. The start uses a strict GreaterThan against the
				// date.
				GDateTime toDateTime = IGWflCommon.ResolveDateTimeDo(toDate);

				string selectStatement = "SELECT wflspid.ixp,wflspid.nazev,wflspid.akt_znacka,wflspid.typ_ag,wflspid.priz_spis,ginsfun.nazev_su as Predano__uzlu,ginsfun.nazev_rf as Predano__osobe,ginsfun.ixs_fun as ixs_fun,(SELECT ginsfun_vla.nazev_rf FROM vas.ginsfun ginsfun_vla WHERE ginsfun_vla.ixs_fun = wflspid.ixs_fun_akt) AS vlastnik, " +
					VynechaneSloupce +
					"wflspid.s_fyz, wflspid.s_ele,wflspid.s_sgn, wflspid.s_prij, wflspid.puvod, wflspid.typ_spis, (SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS Nazev__sslstyp,wflspid.stav_pis, ";
				// cileneNotFyzicky selects the source table. When true, it reads wflhtop and
				// filters by dat_cil, skipping stav_top 2. When false, it reads wflhupi with
				// typ_upi 0, filtered by dat_zmena.
				if (cileneNotFyzicky)
				{
					selectStatement += "wflhtop.ucel_dist_txt,";
					selectStatement += "wflhtop.dat_zmena"; //	wflhupi - kdykoliv bom chcme v selectu pouzit wflhupi  je nutne, aby kvuli unionu byl smeneny na wflhupixx
					selectStatement += " FROM  vas.wflhtop wflhtop,vas.wflspid wflspid,vas.ginsfun ginsfun " +
					" WHERE ";

					gWhereBuilder.Add("wflhtop.ixp = wflspid.ixp");
					gWhereBuilder.Add("wflhtop.ixs_fun_cil = ginsfun.ixs_fun");
					gWhereBuilder.Add("wflhtop.stav_top <> 2 ");
					gWhereBuilder.Add("wflhtop.dat_cil", OperatorEnum.GreaterThan, fromDate);
					gWhereBuilder.Add("wflhtop.dat_cil", OperatorEnum.EqualsOrLessThan, toDateTime);
					if (odType == IxsType.IxsSu)
					{
						gWhereBuilder.Add("wflhtop.ixs_su_start", OperatorEnum.Equals, ixsOd);
					}
					else if (odType == IxsType.IxsFun)
					{
						gWhereBuilder.Add("wflhtop.ixs_fun_start", OperatorEnum.Equals, ixsOd);
					}
				}
				else
				{
					selectStatement += "wflhupi.dat_zmena";
					selectStatement += " FROM  vas.wflhupi wflhupi,vas.wflspid wflspid,vas.ginsfun ginsfun " +
					" WHERE ";


					gWhereBuilder.Add("wflhupi.ixp = wflspid.ixp");
					gWhereBuilder.Add("wflhupi.ixs_fun_do = ginsfun.ixs_fun");
					gWhereBuilder.Add("wflhupi.dat_zmena", OperatorEnum.GreaterThan, fromDate);
					gWhereBuilder.Add("wflhupi.dat_zmena",OperatorEnum.EqualsOrLessThan , toDateTime);
					gWhereBuilder.Add("wflhupi.typ_upi = 0");
					gWhereBuilder.Add("wflhupi.priz_spis <> 2");
					if (odType == IxsType.IxsSu)
					{
						gWhereBuilder.Add("wflhupi.ixs_su_od", OperatorEnum.Equals, ixsOd);
						PridejFiltrNaSkupinuFunkci(gWhereBuilder);
					}
					else if (odType == IxsType.IxsFun)
					{
						gWhereBuilder.Add("wflhupi.ixs_fun_od", OperatorEnum.Equals, ixsOd);
					}
				}

				// An empty destination node or function adds no condition, so all destinations are
				// listed. The column name follows the source table chosen above.
				if (ixsSuDo.IsNullOrEmpty == false) gWhereBuilder.Add((cileneNotFyzicky ? "wflhtop.ixs_su_cil" : "wflhupi.ixs_su_do"), OperatorEnum.Equals, ixsSuDo);
				if (ixsFunDo.IsNullOrEmpty == false) gWhereBuilder.Add((cileneNotFyzicky ? "wflhtop.ixs_fun_cil" : "wflhupi.ixs_fun_do"), OperatorEnum.Equals, ixsFunDo);

				if (FilterDok != String.Empty)
				{
					gWhereBuilder.Add("wflspid." + FilterDok);
				}

				PridejFiltrNaIco(gWhereBuilder, false);

				// The bitmap columns are added before filling so that FillDataTable leaves them
				// alongside the selected columns. The per-row icons are then written into them.
				AddColumnDoctypeBitmap(dt);
				AddColumnElBitmap(dt);
				// The table name is set before filling so that any error wrapped below reports
				// this name.
				dt.Columns.Add("stav_pis_bitmap", typeof(StavPisBitmap));
				dt.TableName = "Prehled predane mimo uzel";

				string selectStatementUnion = selectStatement;
				// This is a plain text replace, so every occurrence of "wflhupi" or "wflhtop"
				// changes, including inside longer identifiers or literals. The replace must run
				// before "xx" is appended anywhere else.
				selectStatementUnion = selectStatementUnion.Replace("wflhupi", "wflhupixx");
				selectStatementUnion = selectStatementUnion.Replace("wflhtop", "wflhtopxx");

				// The clone has to be taken after every condition is added to gWhereBuilder. A
				// condition added later would land in only one half of the UNION.
				var gWhereBuilderUnionQM = (GWhereBuilder)gWhereBuilder.Clone();
				gWhereBuilderUnionQM.Replace("wflhupi", "wflhupixx");
				gWhereBuilderUnionQM.Replace("wflhtop", "wflhtopxx");

				// The history rows live in two table pairs, wflhupi/wflhupixx and
				// wflhtop/wflhtopxx, and the query reads both with a UNION. The second half is
				// built by renaming the table names in the SELECT text and in a clone of the where
				// builder. Any column or condition added to either branch must name wflhupi or
				// wflhtop literally, or the second half keeps reading the first tables. UNION, not
				// UNION ALL, also drops duplicate rows between the two halves.
				FillDataTable(dt, selectStatement + gWhereBuilder.WhereQM + " UNION " + selectStatementUnion + gWhereBuilderUnionQM.WhereQM, gWhereBuilder.WhereValuesUnion(gWhereBuilderUnionQM));
				foreach (DataRow wflspidRow in dt.Rows)
				{
					if (IsIconFondUsed)
					{
						AddIkonyWflClassic(wflspidRow);
					}
					else
					{
						AddIkonaPisemnosti(wflspidRow);
						AddIkonaElektronicka(wflspidRow);
						// stav_pis is selected in both branches, so every row carries it for this
						// parse.
						wflspidRow["stav_pis_bitmap"] = IkonaStavPisemnosti(GInt16.Parse(wflspidRow["stav_pis"]));
					}
				}
				ZalogujGdpr(dt, EsuZmenaHistorie.PrikazProTridicku, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "");
			}
			catch (GNonFatalException nfe)
			{
				throw nfe;
			}
			catch (System.Exception ex)
			{
				throw new GWflServerException(23401437, 23410001, ex, new string[] { dt.TableName });
			}
			finally
			{
				CondDbDisconnect();
			}

			return dt;

		}

		/// <summary>
		/// Metoda vrací data pro výpis zpráv/spisů předaných na funkci/uzel den k datu. (Data jsou získána ze záznamu WFLHUPI).
		/// </summary>
		/// <param name="ixsFunOd">ixs_fun funkce od které šla zpráva pokud je prázdné je to ošetřeno zmenou na SessionInfo.IxsSu</param>
		/// <param name="ixsFunDo">ixs_fun funkce na které je hledaný záznam. Pokud je null berou se v úvahu všechny funkce</param>
		/// <param name="fromDate">Datum od, vzhledem k tomu jaký datum se používá je "od" dne k 1 sekundě</param>
		/// <param name="toDate">Datum do</param>
		/// <param name="filters">list-owned filters</param>
		/// <returns>tabulka zpráv/spisů předaných uživateli den k datu</returns>
		public SeznamPredaneVRamciUzluDataTable PrehledPredaneVRamciUzlu(GString ixsFunOd, GString ixsFunDo, GDate fromDate, GDate toDate, params GFilter<ColPrehledPredaneVRamciUzlu>[] filters)
		{
			if (ixsFunOd == null || ixsFunDo == null || (fromDate == null) || (toDate == null))
			{
				throw new GArgumentNullException(23400717);
			}

			SeznamPredaneVRamciUzluDataTable dt = new SeznamPredaneVRamciUzluDataTable();
			try
			{
				ReinitServerContext();
				var gWhereBuilder = PreparePrehledPredaneVRamciUzluFilters(filters);
				var VynechaneSloupce = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);

				GDateTime toDateTime = IGWflCommon.ResolveDateTimeDo(toDate);

				// This is a 12-character GString, used as the output buffer for the ixs_su lookup
				// below.
				GString ixsSu = new GString((ushort)12, true);
				// If either function is empty, the node is taken from the session. Otherwise it is
				// the node of ixsFunOd, looked up in ginsfun. Both directions are then limited to
				// that same node, which keeps the list within one unit.
				if (ixsFunOd.IsNullOrEmpty || ixsFunDo.IsNullOrEmpty)
				{
					ixsSu = SessionInfo.IxsSu;
				}
				else
				{
					// SelectImmediate fills ixsSu as its out value. A false return means ixsFunOd
					// has no ginsfun row, and that is reported as an error rather than being
					// listed with an empty node.
					if (!(Database.SQL.SelectImmediate("SELECT  ixs_su  FROM vas.ginsfun  WHERE\tixs_fun = ?", new IGDbType[] { ixsFunOd }, new IGDbType[] { ixsSu } )))
					{
						throw new GWflServerException(26230102, 23410003);
					}
				}

				string selectStatement = "SELECT wflspid.ixp,wflspid.nazev,wflspid.akt_znacka,wflspid.priz_spis,wflspid.typ_ag,wflhupi.dat_zmena,ginsfun.nazev_rf as Predano__od__osoby,(SELECT ginsfun_vla.nazev_rf FROM vas.ginsfun ginsfun_vla WHERE ginsfun_vla.ixs_fun = wflspid.ixs_fun_akt) AS vlastnik, cil.nazev_rf as Predano__osobe," +
					VynechaneSloupce +
					"wflspid.s_fyz, wflspid.s_ele,wflspid.stav_pis,wflspid.s_sgn, wflspid.s_prij, wflspid.puvod, wflspid.typ_spis, (SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS Nazev__sslstyp";
				selectStatement += " FROM " +
					" vas.wflhupi wflhupi,vas.wflspid wflspid,vas.ginsfun ginsfun,vas.ginsfun cil " +
					" WHERE ";

				gWhereBuilder.Add("wflhupi.ixp = wflspid.ixp");
				gWhereBuilder.Add("wflhupi.ixs_fun_od = ginsfun.ixs_fun");
				gWhereBuilder.Add("wflhupi.ixs_fun_do =  cil.ixs_fun");
				// Handovers from a person to themselves are excluded.
				gWhereBuilder.Add("wflhupi.ixs_fun_od <> wflhupi.ixs_fun_do");
				gWhereBuilder.Add("wflhupi.priz_spis",OperatorEnum.Different,new GInt16(2));

				if (FilterDok != String.Empty)
				{
					gWhereBuilder.Add("wflspid." + FilterDok);
				}

				PridejFiltrNaIco(gWhereBuilder, false);

				gWhereBuilder.Add("wflhupi.ixs_su_od", OperatorEnum.Equals, ixsSu);
				gWhereBuilder.Add("wflhupi.ixs_su_do", OperatorEnum.Equals, ixsSu);

				if (ixsFunOd.IsNullOrEmpty == false) gWhereBuilder.Add("wflhupi.ixs_fun_od", OperatorEnum.Equals, ixsFunOd);
				if (ixsFunDo.IsNullOrEmpty == false) gWhereBuilder.Add("wflhupi.ixs_fun_do", OperatorEnum.Equals, ixsFunDo);
				// fromDate and toDate were already checked for null references, but a GDate whose
				// IsNull is true is allowed here. It simply leaves that end of the range open.
				if (fromDate.IsNull == false) gWhereBuilder.Add("wflhupi.dat_zmena", OperatorEnum.GreaterThan, fromDate);
				if (toDate.IsNull == false) gWhereBuilder.Add("wflhupi.dat_zmena", OperatorEnum.EqualsOrLessThan, toDateTime);

				AddColumnDoctypeBitmap(dt);
				AddColumnElBitmap(dt);
				dt.Columns.Add("stav_pis_bitmap", typeof(StavPisBitmap));

				FillDataTable(dt, selectStatement,gWhereBuilder);
				foreach (DataRow wflspidRow in dt.Rows)
				{
					AddIkonaPisemnosti(wflspidRow);
					AddIkonaElektronicka(wflspidRow);
					wflspidRow["stav_pis_bitmap"] = IkonaStavPisemnosti(GInt16.Parse(wflspidRow["stav_pis"]));
					AddIkonyWflClassic(wflspidRow);
				}
				ZalogujGdpr(dt, EsuZmenaHistorie.PrikazProTridicku, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "");
			}
			catch (GNonFatalException nfe)
			{
				throw nfe;
			}
			catch (System.Exception ex)
			{
				throw new GWflServerException(
					23400298, 23410001, ex, 
                    new string[] { dt.TableName });
			}
			finally
			{
				CondDbDisconnect();
			}

			return dt;
		}
	}
}
