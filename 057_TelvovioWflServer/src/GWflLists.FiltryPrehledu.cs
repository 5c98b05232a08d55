/*
 * Turns arrays of typed list filters into WhereBuilder conditions for the workflow list queries,
 * with one private method per list. Each method walks its filters in order, wraps each one in a
 * WhereBuilderItem and maps its FilterId to a SQL column qualified by a table alias. By default
 * the column is a fixed prefix such as wflspid followed by the enum member name. Some ids instead
 * get a hand-written subquery or text condition, and some reference-number columns also pass
 * through FilterToCs. The methods share no state; the only extra output is the jeIxp flag of the
 * spis-ke-zpracovani variant, and only the navrat-dodejek variant takes a case-sensitivity switch.
 */
using Telvovio.General;
using System;
using System.Data.SqlClient;
using System.Linq;
using Gin = Telvovio.General.ApplicationServer;
using WhereBuilder = Telvovio.General.ApplicationServer.GWhereBuilder ;
using WhereBuilderItem = Telvovio.General.ApplicationServer.GWhere;
using Telvovio.Wfl.Interface;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.Wfl.Server
{
	public partial class GWflLists : GWflCommon, ELDENIAServerGenerator482, IGWflLists
	{
		#region rowFunctions

		/// <summary>
		/// Every id falls back to the wflspid alias plus the enum member name, so a member X
		/// becomes wflspid.X. Only cs_akt_znacka is also passed to FilterToCs, after its column is
		/// set. Filters are added in the order given, and an empty array yields an empty builder.
		/// </summary>
		private WhereBuilder PrepareVecnaSkupinaFilters(params GFilter<FilVecnaSkupina>[] filters)
		{
			WhereBuilder wb = new WhereBuilder();
			foreach (GFilter<FilVecnaSkupina> f in filters)
			{
				WhereBuilderItem wbi = new WhereBuilderItem(f);
				if(f.FilterId == FilVecnaSkupina.cs_akt_znacka)
				{
					wbi.Column = "wflspid.cs_akt_znacka";
					FilterToCs(wbi);
				}
				else
				{
					wbi.Column = "wflspid." + f.FilterId.ToString();
				}
				wb.Add(wbi);
			}
			return wb;
		}

		/// <summary>
		/// Three ids read from the wflstop alias, for example ucel_dist becomes wflstop.ucel_dist.
		/// All other ids read from wflspid.
		/// </summary>
		private WhereBuilder PrepareNevyrizeneNerozdeleneFilters(params GFilter<ColNevyrizeneNerozdelene>[] filters)
		{
			WhereBuilder wb = new WhereBuilder();
			foreach (GFilter<ColNevyrizeneNerozdelene> f in filters)
			{
				WhereBuilderItem wbi = new WhereBuilderItem(f);
				switch(f.FilterId)
				{
					case ColNevyrizeneNerozdelene.ucel_dist:
					case ColNevyrizeneNerozdelene.ucel_dist_txt:
					case ColNevyrizeneNerozdelene.ixs_su_cil:
						wbi.Column = "wflstop." + f.FilterId.ToString();
						break;
					default:
						wbi.Column = "wflspid." + f.FilterId.ToString();
						break;
				}
				wb.Add(wbi);
			}
			return wb;
		}

		/// <summary>
		/// jeIxp is only ever set to true here, when an ixp filter appears. If none does, the
		/// caller's value is left as it was, so the caller must initialise it.
		/// </summary>
		private WhereBuilder PrepareNevyrizeneSpisyKeZpracovaniFilters(ref bool jeIxp,params GFilter<ColNevyrizeneSpisyKeZpracovani>[] filters)
		{
			WhereBuilder wb = new WhereBuilder();
			foreach (GFilter<ColNevyrizeneSpisyKeZpracovani> f in filters)
			{
				WhereBuilderItem wbi = new WhereBuilderItem(f);
				// Cleared for ids that add their own prebuilt item, so the wrapped filter item is
				// not added a second time.
				bool addWhere = true;
				switch (f.FilterId)
				{
					case ColNevyrizeneSpisyKeZpracovani.cs_akt_znacka:
						wbi.Column = "wflspid.cs_akt_znacka";
						FilterToCs(wbi);
						break;
					case ColNevyrizeneSpisyKeZpracovani.ixp:
						wbi.Column = "wflspid." + f.FilterId.ToString();
						jeIxp = true;
						break;
					case ColNevyrizeneSpisyKeZpracovani.ixs_usl_akt:
						addWhere = false;
						// Replaces the filter with a fixed subquery. The value's single quotes are
						// doubled and the value is spliced into a literal comparison against
						// wfldusl.ixs_usl with aktivita 100. The filter's operator plays no part,
						// and the condition always tests equality.
						wb.Add(new WhereBuilderItem("wflspid.ixp in ( select wfldusl.ixp from vas.wfldusl wfldusl where wfldusl.aktivita = 100 AND wfldusl.ixs_usl =  '"
							+ wbi.Value.ToString().Replace("'", "''") + "' ) "));
						break;
					case ColNevyrizeneSpisyKeZpracovani.stupen_utaj:
						// Column is set before WhereQM is read. The resulting condition is then
						// nested in an EXISTS over vas.gincstu aliased stu1, because stu1 exists
						// only inside that subquery. WhereValues are passed through unchanged.
						wbi.Column = "stu1.stupen_utaj";
						wbi.SetTextWhereWithQM("EXISTS (SELECT * FROM vas.gincstu stu1 WHERE wflspid.st_utaj_id= stu1.st_utaj_id AND "+wbi.WhereQM+")",wbi.WhereValues);
						break;
					case ColNevyrizeneSpisyKeZpracovani.rezim_nakl:
						// Same EXISTS wrapping as stupen_utaj, applied to the rezim_nakl column of
						// the same gincstu row.
						wbi.Column = "stu1.rezim_nakl";
						wbi.SetTextWhereWithQM("EXISTS (SELECT * FROM vas.gincstu stu1 WHERE wflspid.st_utaj_id= stu1.st_utaj_id AND "+wbi.WhereQM+")",wbi.WhereValues);
						break;
					default:
						wbi.Column = "wflspid." + f.FilterId.ToString();
						break;
				}
				if (addWhere)
				{
					wb.Add(wbi);
				}
			}
			return wb;
		}
		
		/// <summary>
		/// Besides wflspid, three ids map to the ginsfun alias. cs_nazev joins cs_akt_znacka in
		/// also going through FilterToCs, while nazev_ref and nazev_su are matched as given.
		/// </summary>
		private WhereBuilder PrepareNeaktivniStornovaneZtraceneFilters(params GFilter<ColNeaktivniStornovaneZtracene>[] filters)
		{
			WhereBuilder wb = new WhereBuilder();
			foreach (GFilter<ColNeaktivniStornovaneZtracene> f in filters)
			{
				WhereBuilderItem wbi = new WhereBuilderItem(f);
				switch (f.FilterId)
				{
					case ColNeaktivniStornovaneZtracene.cs_akt_znacka:
						wbi.Column = "wflspid.cs_akt_znacka";
						FilterToCs(wbi);
						break;
					case ColNeaktivniStornovaneZtracene.cs_nazev:
						wbi.Column = "ginsfun.cs_nazev";
						FilterToCs(wbi);
						break;
					case ColNeaktivniStornovaneZtracene.nazev_ref:
						wbi.Column = "ginsfun.nazev_ref";
						break;
					case ColNeaktivniStornovaneZtracene.nazev_su:
						wbi.Column = "ginsfun.nazev_su";
						break;
					default:
						wbi.Column = "wflspid." + f.FilterId.ToString();
						break;
				}
				wb.Add(wbi);
			}
			return wb;
		}

		/// <summary>
		/// Same mapping as the neaktivni-stornovane list, minus nazev_ref and nazev_su.
		/// cs_akt_znacka and ginsfun.cs_nazev go through FilterToCs, and everything else reads
		/// wflspid.
		/// </summary>
		private WhereBuilder PrepareNeaktivniPreruseneFilters(params GFilter<ColNeaktivniPrerusene>[] filters)
		{
			WhereBuilder wb = new WhereBuilder();
			foreach (GFilter<ColNeaktivniPrerusene> f in filters)
			{
				WhereBuilderItem wbi = new WhereBuilderItem(f);
				switch (f.FilterId)
				{
					case ColNeaktivniPrerusene.cs_akt_znacka:
						wbi.Column = "wflspid.cs_akt_znacka";
						FilterToCs(wbi);
						break;
					case ColNeaktivniPrerusene.cs_nazev:
						wbi.Column = "ginsfun.cs_nazev";
						FilterToCs(wbi);
						break;
					default:
						wbi.Column = "wflspid." + f.FilterId.ToString();
						break;
				}
				wb.Add(wbi);
			}
			return wb;
		}

		/// <summary>
		/// Maps exactly like PrepareNeaktivniPreruseneFilters, but for the ColNeaktivniOdeslane
		/// enum.
		/// </summary>
		private WhereBuilder PrepareNeaktivniOdeslaneFilters(params GFilter<ColNeaktivniOdeslane>[] filters)
		{
			WhereBuilder wb = new WhereBuilder();
			foreach (GFilter<ColNeaktivniOdeslane> f in filters)
			{
				WhereBuilderItem wbi = new WhereBuilderItem(f);
				switch (f.FilterId)
				{
					case ColNeaktivniOdeslane.cs_akt_znacka:
						wbi.Column = "wflspid.cs_akt_znacka";
						FilterToCs(wbi);
						break;
					case ColNeaktivniOdeslane.cs_nazev:
						wbi.Column = "ginsfun.cs_nazev";
						FilterToCs(wbi);
						break;
					default:
						wbi.Column = "wflspid." + f.FilterId.ToString();
						break;
				}
				wb.Add(wbi);
			}
			return wb;
		}

		/// <summary>
		/// Mixes three aliases: nazev_resitel comes from sslspid and zp_vyriz from sslsdcj. The
		/// rest, including cs_akt_znacka with its FilterToCs step, come from wflspid.
		/// </summary>
		private WhereBuilder PrepareNeaktivniPriorovaneSpisyFilters(params GFilter<ColNeaktivniPriorovaneSpisy>[] filters)
		{
			WhereBuilder wb = new WhereBuilder();
			foreach (GFilter<ColNeaktivniPriorovaneSpisy> f in filters)
			{
				WhereBuilderItem wbi = new WhereBuilderItem(f);
				switch (f.FilterId)
				{
					case ColNeaktivniPriorovaneSpisy.cs_akt_znacka:
						wbi.Column = "wflspid.cs_akt_znacka";
						FilterToCs(wbi);
						break;
					case ColNeaktivniPriorovaneSpisy.nazev_resitel:
						wbi.Column = "sslspid.nazev_resitel";
						break;
					case ColNeaktivniPriorovaneSpisy.zp_vyriz:
						wbi.Column = "sslsdcj.zp_vyriz";
						break;
					default:
						wbi.Column = "wflspid." + f.FilterId.ToString();
						break;
				}
				wb.Add(wbi);
			}
			return wb;
		}

		/// <summary>
		/// nazev_su and nazev_rf come from ginsfun; every other id comes from wflspid.
		/// </summary>
		private WhereBuilder PreparePrehledPredaneMimoUzelFilters(params GFilter<ColPrehledPredaneMimoUzel>[] filters)
		{
			WhereBuilder wb = new WhereBuilder();
			foreach (GFilter<ColPrehledPredaneMimoUzel> f in filters)
			{
				WhereBuilderItem wbi = new WhereBuilderItem(f);
				switch (f.FilterId)
				{
					case ColPrehledPredaneMimoUzel.nazev_su:
						wbi.Column = "ginsfun.nazev_su";
						break;
					case ColPrehledPredaneMimoUzel.nazev_rf:
						wbi.Column = "ginsfun.nazev_rf";
						break;
					default:
						wbi.Column = "wflspid." + f.FilterId.ToString();
						break;
				}
				wb.Add(wbi);
			}
			return wb;
		}

		/// <summary>
		/// Two ids share the column nazev_rf under different aliases: nazev_rf reads ginsfun and
		/// nazev_rf2 reads cil. dat_zmena reads wflhupi, and all else reads wflspid.
		/// </summary>
		private WhereBuilder PreparePrehledPredaneVRamciUzluFilters(params GFilter<ColPrehledPredaneVRamciUzlu>[] filters)
		{
			WhereBuilder wb = new WhereBuilder();
			foreach (GFilter<ColPrehledPredaneVRamciUzlu> f in filters)
			{
				WhereBuilderItem wbi = new WhereBuilderItem(f);
				switch (f.FilterId)
				{
					case ColPrehledPredaneVRamciUzlu.dat_zmena:
						wbi.Column = "wflhupi.dat_zmena";
						break;
					case ColPrehledPredaneVRamciUzlu.nazev_rf:
						wbi.Column = "ginsfun.nazev_rf";
						break;
					case ColPrehledPredaneVRamciUzlu.nazev_rf2:
						wbi.Column = "cil.nazev_rf";
						break;
					default:
						wbi.Column = "wflspid." + f.FilterId.ToString();
						break;
				}
				wb.Add(wbi);
			}
			return wb;
		}

		/// <summary>
		/// Same mapping as the predane-mimo-uzel list: ginsfun for nazev_su and nazev_rf, and
		/// wflspid otherwise.
		/// </summary>
		private WhereBuilder PreparePrehledPrevzateFilters(params GFilter<ColPrehledPrevzate>[] filters)
		{
			WhereBuilder wb = new WhereBuilder();
			foreach (GFilter<ColPrehledPrevzate> f in filters)
			{
				WhereBuilderItem wbi = new WhereBuilderItem(f);
				switch (f.FilterId)
				{
					case ColPrehledPrevzate.nazev_su:
						wbi.Column = "ginsfun.nazev_su";
						break;
					case ColPrehledPrevzate.nazev_rf:
						wbi.Column = "ginsfun.nazev_rf";
						break;
					default:
						wbi.Column = "wflspid." + f.FilterId.ToString();
						break;
				}
				wb.Add(wbi);
			}
			return wb;
		}

		/// <summary>
		/// Here the default alias is wflhpis rather than wflspid. Four ids are explicitly pointed
		/// at wflspid instead.
		/// </summary>
		private WhereBuilder PreparePrehledUkonuPracovnikaFilters(params GFilter<ColPrehledUkonuPracovnika>[] filters)
		{
			WhereBuilder wb = new WhereBuilder();
			foreach (GFilter<ColPrehledUkonuPracovnika> f in filters)
			{
				WhereBuilderItem wbi = new WhereBuilderItem(f);
				switch (f.FilterId)
				{
					case ColPrehledUkonuPracovnika.typ_spis:
						wbi.Column = "wflspid.typ_spis";
						break;
					case ColPrehledUkonuPracovnika.priz_spis:
						wbi.Column = "wflspid.priz_spis";
						break;
					case ColPrehledUkonuPracovnika.misto_vzniku:
						wbi.Column = "wflspid.misto_vzniku";
						break;
					case ColPrehledUkonuPracovnika.stav_pis:
						wbi.Column = "wflspid.stav_pis";
						break;
					default:
						wbi.Column = "wflhpis." + f.FilterId.ToString();
						break;
				}
				wb.Add(wbi);
			}
			return wb;
		}

		/// <summary>
		/// This switch has no default branch, so an id not listed keeps whatever Column the
		/// WhereBuilderItem constructor gave it and is still added. The id cil maps to
		/// wflstop.ixs_su_akt, not to a column named cil.
		/// </summary>
		private WhereBuilder PreparePrehledKPredaniFilters(params GFilter<ColPrehledKPredani>[] filters)
		{
			WhereBuilder wb = new WhereBuilder();
			foreach (GFilter<ColPrehledKPredani> f in filters)
			{
				WhereBuilderItem wbi = new WhereBuilderItem(f);
				switch (f.FilterId)
				{
					case ColPrehledKPredani.cs_akt_znacka:
						wbi.Column = "wflspid.cs_akt_znacka";
						FilterToCs(wbi);
						break;
					case ColPrehledKPredani.nazev:
						wbi.Column = "wflspid.nazev";
						break;
					case ColPrehledKPredani.nazev_su_do:
						wbi.Column = "wflstop.nazev_su_do";
						break;
					case ColPrehledKPredani.nazev_su_cil:
						wbi.Column = "wflstop.nazev_su_cil";
						break;
					case ColPrehledKPredani.ucel_dist:
						wbi.Column = "wflstop.ucel_dist";
						break;
					case ColPrehledKPredani.ucel_dist_txt:
						wbi.Column = "wflstop.ucel_dist_txt";
						break;
					case ColPrehledKPredani.cil:
						wbi.Column = "wflstop.ixs_su_akt";
						break;
					case ColPrehledKPredani.nazev_rf_cil:
						wbi.Column = "wflstop.nazev_rf_cil";
						break;
					case ColPrehledKPredani.priz_spis:
						wbi.Column = "wflspid.priz_spis";
						break;
					case ColPrehledKPredani.s_ele:
						wbi.Column = "wflspid.s_ele";
						break;
					case ColPrehledKPredani.s_sgn:
						wbi.Column = "wflspid.s_sgn";
						break;
					case ColPrehledKPredani.tretinka:
						// The column is a scalar subquery, the highest ixs_tre in vas.ginspod for
						// the row's ixs_su_akt. The filter therefore compares against that
						// maximum.
						wbi.Column = "( SELECT Max(ginspodf.ixs_tre) FROM vas.ginspod ginspodf WHERE ginspodf.ixs_su = wflstop.ixs_su_akt  )";
						break;
				}
				wb.Add(wbi);
			}
			return wb;
		}
		
		/// <summary>
		/// Six ids read from sslsdcj and every other id from sslspid; the wflspid alias is not used
		/// in this list.
		/// </summary>
		private WhereBuilder PrepareObsahDenikuFilters(params GFilter<ColObsahDeniku>[] filters)
		{
			WhereBuilder wb = new WhereBuilder();
			foreach (GFilter<ColObsahDeniku> f in filters)
			{
				WhereBuilderItem wbi = new WhereBuilderItem(f);
				switch (f.FilterId)
				{
					case ColObsahDeniku.cs_spis_zn:
					case ColObsahDeniku.ins_rozesl:
					case ColObsahDeniku.ixs_rozesl:
					case ColObsahDeniku.ku_prac:
					case ColObsahDeniku.cs_cj:
					case ColObsahDeniku.zp_vyriz:
						wbi.Column = "sslsdcj." + f.FilterId.ToString();
						break;
					default:
						wbi.Column = "sslspid." + f.FilterId.ToString();
						break;
				}
				wb.Add(wbi);
			}
			return wb;
		}

		/// <summary>
		/// The switch holds only a default branch, so every id maps to wflspid plus its member
		/// name.
		/// </summary>
		private WhereBuilder PreparePrehledPisemnostiUzluFilters(params GFilter<ColPrehledPisemnostiUzlu>[] filters)
		{
			WhereBuilder wb = new WhereBuilder();
			foreach (GFilter<ColPrehledPisemnostiUzlu> f in filters)
			{
				WhereBuilderItem wbi = new WhereBuilderItem(f);
				switch (f.FilterId)
				{
					default:
						wbi.Column = "wflspid." + f.FilterId.ToString();
						break;
				}
				wb.Add(wbi);
			}
			return wb;
		}

		/// <summary>
		/// cs_spis_zn reads sslspid, ku_prac and cs_cj read sslsdcj, and all other ids read
		/// wflspid.
		/// </summary>
		private WhereBuilder PreparePrehledNevyrizeneSpisyDleFilters(params GFilter<ColPrehledNevyrizeneSpisyDle>[] filters)
		{
			WhereBuilder wb = new WhereBuilder();
			foreach (GFilter<ColPrehledNevyrizeneSpisyDle> f in filters)
			{
				WhereBuilderItem wbi = new WhereBuilderItem(f);
				switch (f.FilterId)
				{
					case ColPrehledNevyrizeneSpisyDle.cs_spis_zn:
						wbi.Column = "sslspid." + f.FilterId.ToString();
						break;
					case ColPrehledNevyrizeneSpisyDle.ku_prac:
					case ColPrehledNevyrizeneSpisyDle.cs_cj:
						wbi.Column = "sslsdcj." + f.FilterId.ToString();
						break;
					default:
						wbi.Column = "wflspid." + f.FilterId.ToString();
						break;
				}
				wb.Add(wbi);
			}
			return wb;
		}

		/// <summary>
		/// Every id maps to the wfldprj alias plus its member name.
		/// </summary>
		private WhereBuilder PreparePrehledZasilekKPrevzetiFilters(params GFilter<ColPrehledZasilekKPrevzeti>[] filters)
		{
			WhereBuilder wb = new WhereBuilder();
			foreach (GFilter<ColPrehledZasilekKPrevzeti> f in filters)
			{
				WhereBuilderItem wbi = new WhereBuilderItem(f);
				switch (f.FilterId)
				{
					default:
						wbi.Column = "wfldprj." + f.FilterId.ToString();
						break;
				}
				wb.Add(wbi);
			}
			return wb;
		}

		/// <summary>
		/// Every id maps to the wfldprj alias plus its member name.
		/// </summary>
		private WhereBuilder PreparePrehledZasilekKOdeslaniFilters(params GFilter<ColPrehledZasilekKOdeslani>[] filters)
		{
			WhereBuilder wb = new WhereBuilder();
			foreach (GFilter<ColPrehledZasilekKOdeslani> f in filters)
			{
				WhereBuilderItem wbi = new WhereBuilderItem(f);
				switch (f.FilterId)
				{
					default:
						wbi.Column = "wfldprj." + f.FilterId.ToString();
						break;
				}
				wb.Add(wbi);
			}
			return wb;
		}

		/// <summary>
		/// cs_spis_zn alone reads wflhpob; every other id reads wfldprj.
		/// </summary>
		private WhereBuilder PreparePrehledZasilekFilters(params GFilter<ColPrehledZasilek>[] filters)
		{
			WhereBuilder wb = new WhereBuilder();
			foreach (GFilter<ColPrehledZasilek> f in filters)
			{
				WhereBuilderItem wbi = new WhereBuilderItem(f);
				switch (f.FilterId)
				{
					case ColPrehledZasilek.cs_spis_zn:
						wbi.Column = "wflhpob." + f.FilterId.ToString();
						break;
					default:
						wbi.Column = "wfldprj." + f.FilterId.ToString();
						break;
				}
				wb.Add(wbi);
			}
			return wb;
		}

		/// <summary>
		/// Every id maps to the spiszup alias plus its member name.
		/// </summary>
		private WhereBuilder VytvorWherePrehleduBaliku(params GFilter<ColPrehledBaliku>[] filters)
		{
			WhereBuilder wb = new WhereBuilder();
			foreach (GFilter<ColPrehledBaliku> f in filters)
			{
				WhereBuilderItem wbi = new WhereBuilderItem(f);
				switch (f.FilterId)
				{
					default:
						wbi.Column = "spiszup." + f.FilterId.ToString();
						break;
				}
				wb.Add(wbi);
			}
			return wb;
		}

		/// <summary>
		/// Same single-alias mapping on spiszup as VytvorWherePrehleduBaliku.
		/// </summary>
		private WhereBuilder PrepareDokumentyVlozeneDoBalikuFilters(params GFilter<ColDokumentyVlozeneDoBaliku>[] filters)
		{
			WhereBuilder wb = new WhereBuilder();
			foreach (GFilter<ColDokumentyVlozeneDoBaliku> f in filters)
			{
				WhereBuilderItem wbi = new WhereBuilderItem(f);
				switch (f.FilterId)
				{
					default:
						wbi.Column = "spiszup." + f.FilterId.ToString();
						break;
				}
				wb.Add(wbi);
			}
			return wb;
		}

		/// <summary>
		/// Several ids replace wbi with a hand-built condition, and that replacement is what gets
		/// added at the end of the loop. stat_filtr and the default branch leave the item's own
		/// CaseSensitive setting untouched.
		/// </summary>
		private WhereBuilder PrepareNavratDodejekFilters(Boolean _nonCaseSensitive, params GFilter<ColNavratDodejek>[] filters)
		{
			WhereBuilder wb = new WhereBuilder();
			foreach (GFilter<ColNavratDodejek> f in filters)
			{
				WhereBuilderItem wbi = new WhereBuilderItem(f);
				switch (f.FilterId)
				{
					case ColNavratDodejek.adr_jm:
					case ColNavratDodejek.cs_adr_jm:
					case ColNavratDodejek.spis_znacka_a_oodo:
						wbi.Column = "wfldprj." + f.FilterId.ToString();
						// The flag is stored inverted, so passing true for _nonCaseSensitive makes
						// the match case-insensitive.
						wbi.CaseSensitive = !_nonCaseSensitive;
						break;
					case ColNavratDodejek.spis_znacka_a_oodo_cs:
						// Filters the cs_spis_zn column, with FilterToCs applied after the column
						// and case setting.
						wbi.Column = "wfldprj.cs_spis_zn";
						wbi.CaseSensitive = !_nonCaseSensitive;
						FilterToCs(wbi);
						break;
					case ColNavratDodejek.cs_cj:
						// Builds a prefix match with one parameter: the value is trimmed, passed
						// to MakeCs and given a trailing %. A value of ' 12 ' is therefore
						// searched as MakeCs('12') followed by %. The filter's operator is
						// ignored.
						wbi = new WhereBuilderItem("(wfldprj.cs_cj like ?)", new IGDbType[] { (GString)(MakeCs((GString)wbi.Value.ToString().Trim()) + (GString)"%") });
						wbi.CaseSensitive = !_nonCaseSensitive;
						break;
					case ColNavratDodejek.k_pobocce_filtr:
						// Only the Where operator is supported; any other operator throws
						// GNonFatalException carrying the filter id name.
						String wm = " LIKE ";
						if (wbi.Operator == OperatorEnum.Where)
						{
							// FilterToCs runs on the original item before its Value is read into
							// the pattern. The value's quotes are then doubled and a % is
							// appended, giving a prefix match on ginsesu.cs_obec for the row's
							// ixs_esu.
							FilterToCs(wbi);
							wbi = new WhereBuilderItem("EXISTS( SELECT * FROM vas.ginsesu ginsesu WHERE wfldprj.ixs_esu = ginsesu.ixs_esu AND ginsesu.cs_obec " + wm + "'" + wbi.Value.ToString().Replace("'", "''") + "%')");
							wbi.CaseSensitive = !_nonCaseSensitive;
						}
						else
						{
							throw new GNonFatalException(23900494, 23100225, f.FilterId.ToString());
						}
						break;
					case ColNavratDodejek.stat_filtr:
						// Only Equals and Different are accepted, giving = or <>; any other
						// operator throws. The value is passed as a parameter to the EXISTS
						// subquery.
						String sm = " = ";
						switch (wbi.Operator)
						{
							case OperatorEnum.Equals: sm = " = "; break;
							case OperatorEnum.Different: sm = " <> "; break;
							default: throw new GNonFatalException(23402039, 23100226, f.FilterId.ToString());
						}
						wbi = new WhereBuilderItem("EXISTS( SELECT * FROM vas.ginsesu ginsesu WHERE wfldprj.ixs_esu = ginsesu.ixs_esu AND ginsesu.stat " + sm + "?)", new IGDbType[] { wbi.Value });
						break;
					case ColNavratDodejek.id_dz_filtr:
						// The id_dz value is spliced in as a literal with doubled quotes.
						// FilterToCs then runs on the new text item, not on the original filter
						// item.
						wbi = new WhereBuilderItem("EXISTS( SELECT * FROM vas.wfllmai wfllmai WHERE wfldprj.lic_mail = wfllmai.lic AND wfldprj.por_cislo_mail = wfllmai.por_cislo AND wfllmai.id_dz = '" + wbi.Value.ToString().Replace("'", "''") + "')");
						wbi.CaseSensitive = !_nonCaseSensitive;
						FilterToCs(wbi);
						break;
					default:
						wbi.Column = "wfldprj." + f.FilterId.ToString();
						break;
				}
				wb.Add(wbi);
			}
			return wb;
		}

		/// <summary>
		/// Every id maps to wflspid plus its member name.
		/// </summary>
		private WhereBuilder PrepareVlastniDokumentyUzluFilters(params GFilter<ColVlastniDokumentyUzlu>[] filters)
		{
			WhereBuilder wb = new WhereBuilder();
			foreach (GFilter<ColVlastniDokumentyUzlu> f in filters)
			{
				WhereBuilderItem wbi = new WhereBuilderItem(f);
				switch (f.FilterId)
				{
					default:
						wbi.Column = "wflspid." + f.FilterId.ToString();
						break;
				}
				wb.Add(wbi);
			}
			return wb;
		}
		#endregion
	}
}
