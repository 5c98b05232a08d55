/*
 * Reads, lists and updates shipment records in the wfldprj table, or in wfldprjxx when the
 * document's status is non-zero. It also reads their wfllmai, wfllevn, wflvdor and wfllmab rows.
 * Queries are assembled with GSelectBuilder and GWhereBuilder, with column lists and joins fixed
 * in code and conditions taken from request filters. Some transactions call each other through
 * public names such as Read, ReadWfllmai, ListWflvdor, ListWfllevn and GetInfoEsu, so one request
 * can drive several reads. State-changing work goes through helper servers, stored procedures and
 * parameterised UPDATE statements. The only state kept between calls is two helper servers that
 * are created lazily and cached on the instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Telvovio;
using Telvovio.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Wfl.Server;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
using Telvovio.ControlsLogic.Server;
using Telvovio.ControlsLogic.Interface;
using System.Diagnostics;
using Telvovio.Esu.Server;
using Telvovio.Gin.Server;
using GGinspod = Telvovio.Gin.Server.GGinspod;


namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Třída GZasilkaService
	/// </summary>
	public partial class GZasilkaService : GAppLogicService<GZasilkaDto, GZasilkyFilter>, IGZasilkaService, ELDENIAServerGenerator482
	{
        #region Instance pro ostatní módy, aby se u nich nevyráběly znovu a znovu

        /// <summary>
        /// Cache for the shared helper; stays null until WflCommonObj is first read and is then
        /// reused for the life of this service instance.
        /// </summary>
        private GWflCommon m_WflCommonObj;

        /// <summary>
        /// Creates the helper through CreateServer on first access and returns the same instance
        /// afterwards, so the per-row loop in Trans_List does not build a new server for every
        /// shipment.
        /// </summary>
        protected GWflCommon WflCommonObj
        {
            get
            {
                if (m_WflCommonObj == null)
                {
                    m_WflCommonObj = CreateServer<GWflCommon>();
                }
                return m_WflCommonObj;
            }
        }

        /// <summary>
        /// Cache for the node helper; stays null until GinspodInst is first read.
        /// </summary>
        private GGinspod m_GGinspod;

        /// <summary>
        /// Lazily created in the same way as WflCommonObj; in this class it is needed only when
        /// Trans_List limits the list by the start node of the shipment.
        /// </summary>
        protected GGinspod GinspodInst
        {
            get
            {
                if (m_GGinspod == null)
                {
                    m_GGinspod = CreateServer<GGinspod>();
                }
                return m_GGinspod;
            }
        }

        #endregion


        #region Transakce

        /// <summary>
        /// Implementace metody Read
        /// </summary>
        /// <param name="rq">Request</param>
        /// <returns>Response</returns>
        [GTransactionException(23900580, 23920002)]
		private GServiceReadResponse<GZasilkaDto> Trans_Commit_Read(GServiceReadRequest<GZasilkaReadRequestDto> rq)
		{
			#region Test vstupních parametrů

			// A null Sxs and an empty Sxs are both rejected before parsing, so GSxs never sees a
			// missing key.
			if (rq.Data.Sxs == null || rq.Data.Sxs.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900582, "SXS");
			}

			// GSxs splits the composite key into Ixp, Lic and PorCislo; only Ixp is checked here,
			// because the document status lookup below needs it.
			GSxs sxs = new GSxs(rq.Data.Sxs);
			if (sxs.Ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900583, "IXP");
			}

			#endregion

			#region Zjištění příznaku psemnosti

			// The document status decides which physical table holds the shipment; a null status
			// means the ixp has no status row, and the error carries the trimmed ixp.
			GInt16 statusPisemnosti = CreateServer<GWflsixp>().GetStatusPisemnosti(sxs.Ixp);
			if(statusPisemnosti.IsNull)
			{
				throw new GWflServerException(23900584, 23400007, sxs.Ixp.BaseValueTrimmed);
			}
			// Table selection by status: status 0 keeps "wfldprj"; any other value, for example 3,
			// gives "wfldprjxx". Every column, subselect and FROM below is qualified with this
			// name, so changing it here switches the whole query.
			string tabulka = "wfldprj";
			if(statusPisemnosti.Value != 0)
			{
				tabulka += "xx";
			}
			#endregion

			#region Načteme zásilku

			// Marking ixp, lic and por_cislo as primaryKey tells the builder which columns
			// identify the row in the DTO.
			GSelectBuilder<GZasilkaDto> select = new GSelectBuilder<GZasilkaDto>();
			select.Add(tabulka + ".ixp", primaryKey: true);
			select.Add(tabulka + ".lic", primaryKey: true);
			select.Add(tabulka + ".por_cislo", primaryKey: true);
			select.Add(tabulka + ".sxs_obal_nad");
			// String concatenation differs by engine: MSSQL needs "+", while other databases use
			// "||". Both forms build the full sxs text from ixp, lic and the formatted por_cislo.
			if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
			{
				select.Add("(" + tabulka + ".ixp + " + tabulka + ".lic + " + "vas.fn_int_to_string(" + tabulka + ".por_cislo)) as sxs");
			}
			else
			{
				select.Add("(" + tabulka + ".ixp || " + tabulka + ".lic || " + "vas.fn_int_to_string(" + tabulka + ".por_cislo)) as sxs");
			}
			select.Add(tabulka + ".vyp_cislo");
			select.Add(tabulka + ".dat_odes");
			select.Add(tabulka + ".pod_cislo");
			select.Add(tabulka + ".poplatek");
			select.Add(tabulka + ".vaha");
			select.Add(tabulka + ".zpusob_dor");
			// When ServerContext.TestMinDbVersion accepts the given version arguments, ktg_zp_dor
			// is looked up in wflczpd. Otherwise zpusob_dor is aliased as ktg_zp_dor, so the DTO
			// field is filled on either schema.
			if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
			{
				select.AddSubselect("wflczpd.ktg_zp_dor",
							"vas.wflczpd wflczpd",
							"wflczpd.zpusob_dor = " + tabulka + ".zpusob_dor",
							"ktg_zp_dor");
			}
			else
			{
				select.Add(tabulka + ".zpusob_dor as ktg_zp_dor");
			}

			select.Add(tabulka + ".druh_zas");
			select.Add(tabulka + ".druh_zas_zach");
			select.Add(tabulka + ".obalka");
			select.Add(tabulka + ".trid_vyp");
			select.Add(tabulka + ".id_dorucenky");
			select.Add(tabulka + ".ixs_esu");
			select.Add(tabulka + ".lic_zast");
			select.Add(tabulka + ".por_zast");
			// Display texts come from correlated subselects instead of joins, so a missing lookup
			// row yields a null text and does not drop the shipment row.
			select.AddSubselect("gdpr_ginsesu.esu_txt",
							"vas.ginsesu gdpr_ginsesu",
							"gdpr_ginsesu.ixs_esu = " + tabulka + ".ixs_esu",
							"esu_txt");
			// The representative's text matches on three columns: ixs_esu, lic_zast to lic, and
			// por_zast.
			select.AddSubselect("gdpr_gindesu.zast_txt",
							"vas.gindesu gdpr_gindesu",
							"gdpr_gindesu.ixs_esu = " + tabulka + ".ixs_esu AND gdpr_gindesu.lic = " + tabulka + ".lic_zast AND gdpr_gindesu.por_zast = " + tabulka + ".por_zast ",
							"zast_txt");
			select.Add(tabulka + ".stat");
			select.Add(tabulka + ".psc");
			select.Add(tabulka + ".dat_prevz");
			select.Add(tabulka + ".start_ixs_fun");
			select.Add(tabulka + ".start_ixs_su");
			select.Add(tabulka + ".akt_ixs_fun");
			select.Add(tabulka + ".akt_ixs_su");
			select.Add(tabulka + ".s_dor");
			select.AddSubselect("wflcsdo.s_dor_txt",
							"vas.wflcsdo wflcsdo",
							"wflcsdo.s_dor = " + tabulka + ".s_dor",
							"s_dor_txt");
			select.AddSubselect("wflczpd.zpusob_dor_txt",
							"vas.wflczpd wflczpd",
							"wflczpd.zpusob_dor = " + tabulka + ".zpusob_dor",
							"zpusob_dor_txt");
			select.Add(tabulka + ".dat_potvrz");
			select.Add(tabulka + ".sxs_obal");
			select.Add(tabulka + ".priz_obal");
			
			select.Add(tabulka + ".s_orig");
			select.Add(tabulka + ".st1");
			select.Add(tabulka + ".st2");
			select.Add(tabulka + ".st3");
			select.Add(tabulka + ".st4");
			select.Add(tabulka + ".st5");
			select.Add(tabulka + ".st6");
			select.Add(tabulka + ".st7");
			select.Add(tabulka + ".k_v");
			select.Add(tabulka + ".dor_sluzba");
			select.Add(tabulka + ".dat_zmena");
			select.Add(tabulka + ".zmenu_prov");
			select.Add(tabulka + ".typ_obs_ob");
			select.Add(tabulka + ".poznamka");
			select.Add(tabulka + ".dat_pod");
			select.Add(tabulka + ".cj");
			select.Add(tabulka + ".priz_red");
			select.Add(tabulka + ".nazev");
			select.Add(tabulka + ".zast_txt");
			select.Add(tabulka + ".st0");
			select.Add(tabulka + ".priz_hro_sdr");
			select.Add(tabulka + ".priz_fyz");
			select.Add(tabulka + ".priz_ele");
			select.Add(tabulka + ".poznamka_dor");

			select.Add(tabulka + ".lic_mail");
			select.Add(tabulka + ".por_cislo_mail");

			select.Add(tabulka + ".cena");
			select.Add(tabulka + ".cs_cj");
			select.Add(tabulka + ".spis_zn");
			select.Add(tabulka + ".cs_spis_zn");
			select.Add(tabulka + ".spis_zn_por_cis");
			select.Add(tabulka + ".dat_ulozeni");
			select.Add(tabulka + ".komb_sluzeb");
			select.Add(tabulka + ".komb_sluzeb_txt");
			select.Add(tabulka + ".priz_doruc");
			select.Add(tabulka + ".start_ixs_zmp");
			select.Add(tabulka + ".priz_stejnopis");

			select.Add(tabulka + ".z_int");
			select.Add(tabulka + ".zpusob_ok");
			select.Add(tabulka + ".ixs_lpc");
			select.Add(tabulka + ".priz_dor");
			select.Add(tabulka + ".ixb_dorucenka");
			select.Add(tabulka + ".priz_dor_fikce");
			// Both subselects read the same ginspod.nazev column, once for the current node and
			// once for the start node; the alias is the only thing that tells them apart in the
			// DTO.
			select.AddSubselect("nazev",
							"vas.ginspod ginspod",
							"ginspod.ixs_su = " + tabulka + ".akt_ixs_su",
							"nazev_su_akt");
			select.AddSubselect("nazev",
							"vas.ginspod ginspod",
							"ginspod.ixs_su = " + tabulka + ".start_ixs_su",
							"nazev_su_start");
			
			

			// The row is located by all three key parts taken from the parsed sxs, so at most one
			// shipment matches.
			GWhereBuilder where = new GWhereBuilder();

			where.Add(tabulka + ".ixp", OperatorEnum.Equals, sxs.Ixp);
			where.Add(tabulka + ".lic", OperatorEnum.Equals, sxs.Lic);
			where.Add(tabulka + ".por_cislo", OperatorEnum.Equals, sxs.PorCislo);
			
			// The FROM alias equals the table name, which is what lets every "tabulka.column"
			// reference above resolve.
			string from = "vas." + tabulka + " " + tabulka;
			select.From(from);

			select.Where(where);
			// Registers the computed address-lines property before execution so it can be filled
			// from the loaded row.
			AdjustSelectBuilderZasilka(ref select);
			// The third argument true makes the result a single DTO in result.Data, which the
			// lines below use directly.
			var result = select.ExecuteRequest<GZasilkaDto>(this, rq, true);
			
			// The status is copied to the DTO so callers know which table the row came from. sxs
			// is then recomposed from the loaded key columns with GSxs, replacing the SQL-built
			// value.
			result.Data.status_pis = statusPisemnosti;
			result.Data.sxs = new GSxs(result.Data.ixp, result.Data.lic, result.Data.por_cislo).Sxs;

			#endregion

			#region Načteme fragment

			// All fragment loading, and setting je_nacteno, happens only when the caller passed a
			// fragment list; with Fragments null the bare row is returned.
			if (rq.Fragments != null)
			{
				// Copies five document and file fields from GWfldprj.GetDataDokSpisZasilky; they
				// are not among the selected columns.
				if (rq.Fragments.Contains("FRAGMENT_DETAIL_ZASILKY_DOKUMENT_SPIS"))
				{
					GZasilkaDokSpisDto dokSpis = CreateServer<GWfldprj>().GetDataDokSpisZasilky(sxs);

					result.Data.ixs_typ = dokSpis.ixs_typ;
					result.Data.ixs_fun_akt = dokSpis.ixs_fun_akt;
					result.Data.ixs_su_akt = dokSpis.ixs_su_akt;
					result.Data.stav_pis = dokSpis.stav_pis;
					result.Data.akt_znacka = dokSpis.akt_znacka;
				}

				// Delivery history is loaded for either HP_DORUCENI or DIGITALNI_ZASILKA_KOMPLET,
				// but only when the key is usable. ixp and lic must be non-empty and por_cislo not
				// null, 0 or -1. With por_cislo -1, for example, Wflvdor is left untouched.
				if ((rq.Fragments != null && rq.Fragments.Contains("FRAGMENT_DETAIL_ZASILKY_HP_DORUCENI")) ||
					(rq.Fragments.Contains("FRAGMENT_DETAIL_ZASILKY_DIGITALNI_ZASILKA_KOMPLET")))
				{
					if (sxs.Ixp != GString.Null && !sxs.Ixp.IsNullOrEmpty &&
						sxs.Lic != GString.Null && !sxs.Lic.IsNullOrEmpty &&
						sxs.PorCislo != GInt32.Null && sxs.PorCislo != 0 && sxs.PorCislo != -1)
					{
						// Goes through ListWflvdor rather than a direct query, so the same column
						// set and filter handling as Trans_ListWflvdor apply.
						GServiceListRequest<FilterWflvdor> listRq = new GServiceListRequest<FilterWflvdor>(
							new GFilter<FilterWflvdor>(FilterWflvdor.ixp, OperatorEnum.Equals, sxs.Ixp),
							new GFilter<FilterWflvdor>(FilterWflvdor.lic, OperatorEnum.Equals, sxs.Lic),
							new GFilter<FilterWflvdor>(FilterWflvdor.por_cislo, OperatorEnum.Equals, sxs.PorCislo)
							);
						var rsp = ListWflvdor(listRq);
						result.Data.Wflvdor = rsp.Data.ToArray();
					}
				}

				// The linked wfllmai record is read only when lic_mail is set and por_cislo_mail
				// is not null, 0 or -1. FRAGMENT_PREDPIS is always requested. KOMPLET also asks
				// ReadWfllmai for its events and files.
				if (rq.Fragments.Contains("FRAGMENT_DETAIL_ZASILKY_DIGITALNI_ZASILKA") || rq.Fragments.Contains("FRAGMENT_DETAIL_ZASILKY_DIGITALNI_ZASILKA_KOMPLET"))
				{
					if (!result.Data.lic_mail.IsNullOrEmpty && !result.Data.por_cislo_mail.IsNull &&
						result.Data.por_cislo_mail != 0 && result.Data.por_cislo_mail != -1)
					{
						GServiceReadRequest<GWfllmaiReadRequestDto> rqPredpis = new GServiceReadRequest<GWfllmaiReadRequestDto>();
						rqPredpis.Data.lic_mail = result.Data.lic_mail;
						rqPredpis.Data.por_cislo_mail = result.Data.por_cislo_mail;
						List<string> fragemty = new List<string>();
						fragemty.Add("FRAGMENT_PREDPIS");
						if (rq.Fragments.Contains("FRAGMENT_DETAIL_ZASILKY_DIGITALNI_ZASILKA_KOMPLET"))
						{
							fragemty.Add("FRAGMENT_PREDPIS_UDALOSTI");
							fragemty.Add("FRAGMENT_PREDPIS_SOUBORY");
						}
						rqPredpis.Fragments = fragemty.ToArray();

						var rspPredpis = ReadWfllmai(rqPredpis);
						result.Data.Wfllmai = rspPredpis.Data;
					}
				}

				// je_nacteno becomes true for any non-null fragment list, even if none of the
				// names above matched.
				result.Data.je_nacteno = true;
			}

			#endregion

			return result.Data;
		}
		/// <summary>
		/// Implementace metody List
		/// </summary>
		/// <param name="rq">Request</param>
		/// <returns>Response</returns>
		[GTransactionException(23900652, 23920002)]
		private GServiceListResponse<GZasilkaListDto> Trans_List(GServiceListRequest<FilterZasilka> rq)
		{
			#region Test vstupních parametrů

			// A null filter array is rejected. An empty array passes and lists without caller
			// conditions, apart from those added from the special filters.
			if (rq.Filters == null)
			{
				throw new GArgumentNullException(23900651, "Filters");
			}
			string tabulka = "wfldprj";

			#endregion

			// The loop removes six control filters from the request. FltrSxOd, TypSeznamu, the two
			// dates and SXSOdDo are stored in the locals declared here, and TypSeznamuPodtyp is
			// only consumed. Every other filter is passed on to VytvorWhere as an ordinary column
			// condition.
			TypSeznamuZasilek typSeznamu = TypSeznamuZasilek.Vse;
			ZasilkyFilter filtrSXOd = ZasilkyFilter.Nezadan;
			var ostatniFiltry = new List<GFilter<FilterZasilka>>();
			GDateTime datumOd = GDateTime.Null;
			GDateTime datumDo = GDateTime.Null;
			GString sxOdDo = GString.Null;
			foreach (GFilter<FilterZasilka> filter in rq.Filters)
			{
				GWhere gWhere = new GWhere(filter);

				switch (filter.FilterId)
				{
					case FilterZasilka.FltrSxOd:
						// Value must be a GInt16; its number is cast straight to the enum, so a
						// value outside ZasilkyFilter just matches no case in the switches below.
						filtrSXOd = (ZasilkyFilter)(filter.Value as GInt16).Value;
						continue;
					case FilterZasilka.TypSeznamu:
						typSeznamu = (TypSeznamuZasilek)(filter.Value as GInt16).Value;
						continue;
					case FilterZasilka.TypSeznamuPodtyp:
						// The value is read and discarded; the continue keeps this filter out of
						// ostatniFiltry, so it never becomes a WHERE condition.
						_ = (filter.Value as GInt16).Value;
						continue;
					case FilterZasilka.DatumDoruceni_Od:
						datumOd = filter.Value as GDateTime;
						continue;
					case FilterZasilka.DatumDoruceni_Do:
						datumDo = filter.Value as GDateTime;
						continue;
					case FilterZasilka.SXSOdDo:
						sxOdDo = filter.Value as GString;
						continue;
				}
				// Reached only by filters that no case above handled.
				ostatniFiltry.Add(filter);
			}

			// The remaining filters become the starting GWhereBuilder; every block below only adds
			// conditions to it.
			GWhereBuilder where = VytvorWhere(ostatniFiltry.ToArray());

			// Date bounds apply only to this list type, and each bound is optional. For the
			// ZpracovanoGinisem variants they test wflhpob.dat_zmena; otherwise they test
			// wfldprj.dat_pod. With only datumOd set, a single ">=" condition is added. The
			// wflhpob alias is put into FROM further down under the same list type and filter, so
			// the two blocks must stay in step.
			if (typSeznamu == TypSeznamuZasilek.PosledniZasilkyPrijateneVybranymSPSU)
			{
				switch (filtrSXOd)
				{
					case ZasilkyFilter.ZpracovanoGinisem:
					case ZasilkyFilter.ZpracovanoGinisemUnikatni:
						if (!datumOd.IsNull)
						{
							where.Add("wflhpob.dat_zmena", OperatorEnum.GreaterThanOrEquals, datumOd);
						}
						if (!datumDo.IsNull)
						{
							where.Add("wflhpob.dat_zmena", OperatorEnum.EqualsOrLessThan, datumDo);
						}
						break;
					default:
						if (!datumOd.IsNull)
						{
							where.Add("wfldprj.dat_pod", OperatorEnum.GreaterThanOrEquals, datumOd);
						}
						if (!datumDo.IsNull)
						{
							where.Add("wfldprj.dat_pod", OperatorEnum.EqualsOrLessThan, datumDo);
						}
						break;
				}

			}

			#region Hledáme konkrétní typ zásilek

			// Each shipment kind adds one condition on s_dor; Nezadan and values not listed add
			// nothing. The numeric codes are stored values of wfldprj.s_dor.
			switch (filtrSXOd)
			{
				case ZasilkyFilter.Nezadan:
					break;
				case ZasilkyFilter.EPodatelnaPrijate:
					where.Add("wfldprj.s_dor", OperatorEnum.Equals, (GInt16)0);
					break;
				case ZasilkyFilter.EPodatelnaOdeslane:
					where.Add("wfldprj.s_dor", OperatorEnum.NotIn, (GInt16)0);
					break;
				case ZasilkyFilter.EPodatelnaPrevzate:
					where.Add("wfldprj.s_dor", OperatorEnum.Equals, (GInt16)10);
					break;
				case ZasilkyFilter.EPodatelnaVypravene:
					where.Add("wfldprj.s_dor in (20)");
					break;
				case ZasilkyFilter.EPodatelnaUlozene:
					where.Add("wfldprj.s_dor", OperatorEnum.GreaterThanOrEquals, (GInt16)200);
					break;
				case ZasilkyFilter.VypravaJendou:
					where.Add("wfldprj.s_dor", OperatorEnum.Equals, (GInt16)30);
					break;
				case ZasilkyFilter.EPodatelnaEPccNove:
					where.Add("wfldprj.s_dor", OperatorEnum.Equals, (GInt16)190); //190 - odeslane EPcc zaznamy
					break;
				case ZasilkyFilter.DoruceneEPccNove:
					where.Add("wfldprj.s_dor in (40,41,50,51,60,61,70,80,100)");
					break;
				case ZasilkyFilter.VypravaJendou_StornoGINIS:
					where.Add("wfldprj.s_dor", OperatorEnum.Equals, (GInt16)90);
					break;
				case ZasilkyFilter.StejnopisyVypravitJendou:
					where.Add("wfldprj.zpusob_dor in (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in(100,110,130,200,210,500,510)) AND wfldprj.s_dor in (20,30) AND exists (select 1 from vas.wfllmai b WHERE wfldprj.lic_mail = b.lic AND wfldprj.por_cislo_mail = b.por_cislo AND (b.id_dz is null or b.id_dz = ''))");
					break;
				case ZasilkyFilter.EPodatelnaODesky:
					where.Add("wfldprj.s_dor in (10,200,201,202)"); //10 - odeslane ePodatelna zaznamy; 200 - ulozene EP zaznamy; 201,202 - pripraven k odesli
					break;
			}

			#endregion

			#region Načteme seznam zásilek

			// The list query selects fewer columns than the detail read and adds display texts
			// through subselects; it always uses wfldprj, never wfldprjxx.
			GSelectBuilder<GZasilkaListDto> select = new GSelectBuilder<GZasilkaListDto>();
			select.Add(tabulka + ".ixp", primaryKey: true);
			select.Add(tabulka + ".lic", primaryKey: true);
			select.Add(tabulka + ".por_cislo");
			select.Add(tabulka + ".id_dorucenky");
			select.Add(tabulka + ".poznamka");
			select.Add(tabulka + ".ixs_esu");
			select.Add(tabulka + ".cj");
			select.Add(tabulka + ".nazev");
			select.Add(tabulka + ".pod_cislo");
			select.Add(tabulka + ".sxs_obal");
			select.Add(tabulka + ".priz_obal");
			select.Add(tabulka + ".dat_pod");
			select.Add(tabulka + ".dat_odes");
			select.Add(tabulka + ".dat_ulozeni");
			select.Add(tabulka + ".dat_potvrz");
			select.Add(tabulka + ".dat_odes");
			select.Add(tabulka + ".dat_zmena");
			select.Add(tabulka + ".dat_prevz");
			select.Add(tabulka + ".por_zast");
			select.Add(tabulka + ".lic_zast");
			select.Add(tabulka + ".s_dor");
			select.Add(tabulka + ".zmenu_prov");
			select.Add(tabulka + ".komb_sluzeb");
			select.Add(tabulka + ".komb_sluzeb_txt");
			select.Add(tabulka + ".priz_doruc");
			select.Add(tabulka + ".zpusob_dor");

			select.Add(tabulka + ".lic_mail");
			select.Add(tabulka + ".por_cislo_mail");

			select.AddSubselect("gdpr_ginsesu.esu_txt",
							"vas.ginsesu gdpr_ginsesu",
							"gdpr_ginsesu.ixs_esu = " + tabulka + ".ixs_esu",
							"esu_txt");
			select.AddSubselect("gdpr_gindesu.zast_txt",
							"vas.gindesu gdpr_gindesu",
							"gdpr_gindesu.ixs_esu = " + tabulka + ".ixs_esu AND gdpr_gindesu.lic = " + tabulka + ".lic_zast AND gdpr_gindesu.por_zast = " + tabulka + ".por_zast ",
							"zast_txt");
			select.AddSubselect("nazev",
							"vas.ginspod ginspod",
							"ginspod.ixs_su = " + tabulka + ".akt_ixs_su",
							"nazev_su_akt");
			select.AddSubselect("wflcsdo.s_dor_txt",
							"vas.wflcsdo wflcsdo",
							"wflcsdo.s_dor = " + tabulka + ".s_dor",
							"s_dor_txt");
			select.AddSubselect("wflczpd.zpusob_dor_txt",
							"vas.wflczpd wflczpd",
							"wflczpd.zpusob_dor = " + tabulka + ".zpusob_dor",
							"zpusob_dor_txt");
			select.AddSubselect("wflcdrz.druh_zas_txt",
							"vas.wflcdrz wflcdrz",
							"wflcdrz.druh_zas = " + tabulka + ".druh_zas",
							"druh_zas_txt");
			select.AddSubselect("wflsssl.soubor_obr_m",
							"vas.wflsssl wflsssl",
							"wflsssl.druh_zas = " + tabulka + ".druh_zas AND wflsssl.sablona_sluzeb = " + tabulka + ".komb_sluzeb",
							"soubor_obr_m");
			// SqlTrim and SqlConcat keep the text independent of the engine; the subselect yields
			// "nazev_ref, nazev" for the current function, and the next one does the same for the
			// start function.
			select.AddSubselect(SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev"),
							"vas.ginsfun ginsfun",
							"ginsfun.ixs_fun = " + tabulka + ".akt_ixs_fun",
							"nazev_akt_ref");
			select.AddSubselect(SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev"),
								"vas.ginsfun ginsfun",
								"ginsfun.ixs_fun = " + tabulka + ".start_ixs_fun",
								"odesilajici");
			
			// FROM starts with the shipment table alone; the blocks below may append joined tables
			// with a leading comma.
			string from = "vas." + tabulka + " " + tabulka;
			#region Dodatečné doplnění kritérií

			// Extra columns and joins apply only to this list type; for other list types the
			// special-case switches below add nothing.
			if (typSeznamu == TypSeznamuZasilek.PosledniZasilkyPrijateneVybranymSPSU)
			{
				switch (filtrSXOd)
				{
					case ZasilkyFilter.EPodatelnaOdeslane:
					case ZasilkyFilter.VypravaJendou:
						// The database parameter gin_ssl_datschr is read with default 0, so the
						// count is added only when it is set to 1. The count covers wfllevn rows
						// with no dat_tisku for the shipment's wfllmai id_dz, and it is returned
						// under the alias zpusob_dor_txt.
						if (ServerContext.GetConfiguration().GetDatabaseParameter("gin_ssl_datschr", 0) == 1)
						{
							select.AddSubselect("COUNT(*)", "vas.wfllevn wfllevn, vas.wfllmai wfllmai",
								"wfllmai.lic = wfldprj.lic_mail AND wfllmai.por_cislo = wfldprj.por_cislo_mail AND wfllevn.id_dz = wfllmai.id_dz AND wfllevn.dat_tisku is null",
								"zpusob_dor_txt");
						}
						break;
				}

				switch (filtrSXOd)
				{
					#region Zpracováno GINISem

					// wflhpob is joined on all three key parts, and its dat_zmena is selected,
					// which the date bounds above also use for these filters.
					case ZasilkyFilter.ZpracovanoGinisem:
					case ZasilkyFilter.ZpracovanoGinisemUnikatni:
						select.Add("wflhpob.dat_zmena");
						where.Add("wfldprj.ixp = wflhpob.ixp");
						where.Add("wfldprj.lic = wflhpob.lic");
						where.Add("wfldprj.por_cislo = wflhpob.por_cislo");
						from += ", vas.wflhpob wflhpob";
						break;

					#endregion

					// The same three-part wflhpob join is used, and wfllmai is also listed in FROM
					// for this kind.
					case ZasilkyFilter.StejnopisyVypravitJendou:
						where.Add("wfldprj.ixp = wflhpob.ixp");
						where.Add("wfldprj.lic = wflhpob.lic");
						where.Add("wfldprj.por_cislo = wflhpob.por_cislo");
						from += ", vas.wfllmai wfllmai, vas.wflhpob wflhpob";
						break;
				}
			}
			#endregion

			#region Doplnění podmínek pro ginSU

			// For this list type the wflhpob node columns are bound to the session's IxsSu.
			// ZpracovanoGinisem fixes ixs_su_od, and StejnopisyVypravitJendou fixes ixs_su_do. A
			// non-empty SXSOdDo restricts the other side. ZpracovanoGinisemUnikatni gets no node
			// condition here.
			switch (typSeznamu)
			{
				case TypSeznamuZasilek.PosledniZasilkyPrijateneVybranymSPSU:
					#region Filtrovani podle prirazenych zasilek SPSU
					switch (filtrSXOd)
					{
						case ZasilkyFilter.ZpracovanoGinisem:
							where.Add("wflhpob.ixs_su_od", OperatorEnum.Equals, SessionInfo.IxsSu);
							if (!sxOdDo.IsNullOrEmpty)
							{
								where.Add("wflhpob.ixs_su_do", OperatorEnum.Equals, sxOdDo);
							}
							break;

						case ZasilkyFilter.StejnopisyVypravitJendou:
							where.Add("wflhpob.ixs_su_do", OperatorEnum.Equals, SessionInfo.IxsSu);
							if (!sxOdDo.IsNullOrEmpty)
							{
								where.Add("wflhpob.ixs_su_od", OperatorEnum.Equals, sxOdDo);
							}
							break;
					}
					#endregion
					break;
			}

			#endregion

			#region Zvýhodnění podmínek na spisových uzlech

			// Only the OdstranitAV list type turns this on; the node helper then adds its own
			// condition on wfldprj.start_ixs_su to the same builder, passed by ref.
			bool spravceStrediskaSU = false;
			switch (typSeznamu)
			{
				case TypSeznamuZasilek.OdstranitAV:
					spravceStrediskaSU = true;
					break;
			}

			if (spravceStrediskaSU)
			{
				GinspodInst.PridejFiltrNaStredidkoSpisovychUzlu("wfldprj.start_ixs_su", ref where);
			}


			#endregion

			// FROM, WHERE and Distinct are applied last, after every block has had its chance to
			// extend them; Distinct collapses identical rows that the appended joins can repeat.
			select.From(from);
			select.Where(where);
			select.Distinct();
			var result = select.ExecuteRequest<GZasilkaListDto>(this, rq);

			// Each row gets its composite sxs, and an icon code from the helper based on priz_obal
			// parsed as GInt16. The int result is narrowed to short before wrapping in GInt32, so
			// only its low 16 bits are kept.
			foreach (var zasilka in result.Data)
			{
				zasilka.sxs = new GSxs(zasilka.ixp, zasilka.lic, zasilka.por_cislo).Sxs;

				int vratilaSe = (int)WflCommonObj.IkonaZasilky((int)GInt16.Parse(zasilka.priz_obal));
				zasilka.doctype_bitmap = (GInt32)(short)vratilaSe;
			}

            #endregion

            return result;
		}

		/// <summary>
		/// Implementace metody ReadWfllmai
		/// </summary>
		/// <param name="rq">Request</param>
		/// <returns>Response</returns>
		[GTransactionException(23900640, 23920002)]
		private GServiceReadResponse<GWfllmaiDto> Trans_ReadWfllmai(GServiceReadRequest<GWfllmaiReadRequestDto> rq)
		{
			#region test

			// lic_mail must be non-empty, and por_cislo_mail may not be null, 0 or -1; these
			// values mark a missing link in the callers too.
			if (rq.Data.lic_mail == null || rq.Data.lic_mail.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900637, "lic_mail");
			}

			if (rq.Data.por_cislo_mail == null || rq.Data.por_cislo_mail.IsNull || rq.Data.por_cislo_mail == 0 || rq.Data.por_cislo_mail == -1)
			{
				throw new GArgumentNullException(23900638, "por_cislo_mail");
			}

			#endregion

			#region načteme

			// The table alias is fixed, and CreateSelectWfllmai below is called with the same name
			// so its qualified columns resolve.
			string tabulka = "wfllmai";
			string from = "vas." + tabulka + " " + tabulka;
			GWhereBuilder where = new GWhereBuilder();

			where.Add(tabulka + ".lic", OperatorEnum.Equals, rq.Data.lic_mail);
			where.Add(tabulka + ".por_cislo", OperatorEnum.Equals, rq.Data.por_cislo_mail);

			//zjistím, jestli existuje předpis s touto WHERE část, aby nenasleovalo čtení
			GInt32 pocetZaznamu = new GInt32(0);
			// The count reuses the exact WHERE text of the read that follows, so a count above
			// zero guarantees the detail read finds a row.
			string select = "SELECT Count(*) " +
                                " FROM " + from +
								" WHERE " + where.Where;
			
			Database.SQL.SelectImmediate(select, pocetZaznamu);
			// When the count is zero, the else branch returns a new empty DTO whose je_nacteno
			// keeps its default, which is how a missing record reaches callers.
			if (pocetZaznamu > 0)
			{
				GSelectBuilder<GWfllmaiDto> selectB = CreateSelectWfllmai(tabulka);
				selectB.From(from);
				selectB.Where(where);

				var result = selectB.ExecuteRequest<GWfllmaiDto>(this, rq, true);
				// je_nacteno is set before fragment loading, so it is true even if no fragment is
				// requested.
				result.Data.je_nacteno = true;

				// Akce, které se provádějí na explicitním požadavku
				if (rq.Fragments != null)
				{
					// Events are keyed by id_dz alone and are loaded only when the loaded record
					// has a non-empty id_dz.
					if (rq.Fragments.Contains("FRAGMENT_PREDPIS_UDALOSTI"))
					{
						if (result.Data.id_dz != null && !result.Data.id_dz.IsNullOrEmpty)
						{
							GServiceListRequest<FilterWfllevn> listRq = new GServiceListRequest<FilterWfllevn>(
								new GFilter<FilterWfllevn>(FilterWfllevn.id_dz, OperatorEnum.Equals, result.Data.id_dz));

							GServiceListResponse<GWfllevnDto> listRsp = this.ListWfllevn(listRq);
							result.Data.Wfllevn = listRsp.Data.ToArray();
						}
					}
					// Files are gated on id_dz like events but filtered by the request's lic_mail
					// and por_cislo_mail, which are the wfllmab key columns.
					if (rq.Fragments.Contains("FRAGMENT_PREDPIS_SOUBORY"))
					{
						if (result.Data.id_dz != null && !result.Data.id_dz.IsNullOrEmpty)
						{
							var filters = new List<GFilter<FilterWfllmab>>();
							filters.Add(new GFilter<FilterWfllmab>(FilterWfllmab.lic, OperatorEnum.Equals, rq.Data.lic_mail));
							filters.Add(new GFilter<FilterWfllmab>(FilterWfllmab.por_cislo, OperatorEnum.Equals, rq.Data.por_cislo_mail));
							GServiceListRequest<FilterWfllmab> listRq = new GServiceListRequest<FilterWfllmab>(filters.ToArray());

							GServiceListResponse<GWfllmabDto> listRsp = this.ListWfllmab(listRq);
							result.Data.Wfllmab = listRsp.Data.ToArray();
						}
					}
				}

				return result.Data;
			}

			#endregion

			else
			{
				return new GWfllmaiDto();
			}
		}


		/// <summary>
		/// Implementace metody ListWfllmai
		/// </summary>
		/// <param name="rq">Request</param>
		/// <returns>Response</returns>
		[GTransactionException(31958069, 23920002)]
		private GServiceListResponse<GWfllmaiDto> Trans_ListWfllmai(GServiceListRequest<FilterWfllmai> rq)
		{
			#region načteme seznam zásilek

			string tabulka = "wfllmai";
			string from = "vas." + tabulka + " " + tabulka;
			GWhereBuilder where = new GWhereBuilder();

			// List and detail share CreateSelectWfllmai, so both return the same columns; only the
			// filters from the request go into the WHERE.
			GSelectBuilder<GWfllmaiDto> selectB = CreateSelectWfllmai(tabulka);
			selectB.From(from);
			selectB.Where(VytvorWhere(rq.Filters));
			
			return selectB.ExecuteRequest<GWfllmaiDto>(this, rq);
			#endregion
		}

		/// <summary>
		/// Vytvoření selectu pro získání GINISovacího předpisu
		/// </summary>
		/// <param name="l_tabulka">Název tabulky</param>
		/// <returns>Select builder</returns>
		private static GSelectBuilder<GWfllmaiDto> CreateSelectWfllmai(string l_tabulka)
		{
			// Static, and it sets only the column list. The caller must add From and Where using
			// the same alias passed in l_tabulka, or the qualified names and the two lookup
			// subselects will not resolve.
			GSelectBuilder<GWfllmaiDto> select = new GSelectBuilder<GWfllmaiDto>();
			select.Add(l_tabulka + ".lic", primaryKey: true);
			select.Add(l_tabulka + ".por_cislo", primaryKey: true);
			select.Add(l_tabulka + ".mail_to");
			select.Add(l_tabulka + ".mail_from");
			select.Add(l_tabulka + ".mail_cc");
			select.Add(l_tabulka + ".mail_bcc");
			select.Add(l_tabulka + ".predmet");
			select.Add(l_tabulka + ".prilohy");
			select.Add(l_tabulka + ".poznamka");
			select.Add(l_tabulka + ".ixp");
			select.Add(l_tabulka + ".ip_adr");
			select.Add(l_tabulka + ".faze");
			select.Add(l_tabulka + ".typ_zpr");
			select.Add(l_tabulka + ".stav_om");
			// Status texts come from correlated subselects into wflcsom and, below, wflcsdz, so a
			// missing code yields a null text instead of removing the row.
			select.AddSubselect("wflcsom.stav_om_txt",
							"vas.wflcsom wflcsom",
							"wflcsom.stav_om = " + l_tabulka + ".stav_om",
							"stav_om_txt");
			select.Add(l_tabulka + ".s_sign");
			select.Add(l_tabulka + ".s_crypt");
			select.Add(l_tabulka + ".dat_zmena");
			select.Add(l_tabulka + ".zmenu_prov");

			select.Add(l_tabulka + ".ixb");
			select.Add(l_tabulka + ".ixs_cer");
			select.Add(l_tabulka + ".pri_sez_priloh");
			select.Add(l_tabulka + ".pri_historie");
			select.Add(l_tabulka + ".pri_uziv_pozn");
			select.Add(l_tabulka + ".pri_el_obraz");
			select.Add(l_tabulka + ".pri_el_prilohy");
			select.Add(l_tabulka + ".sab_odes");

			select.Add(l_tabulka + ".priz_mail_dz");
			select.Add(l_tabulka + ".id_dz");
			select.Add(l_tabulka + ".ixb_dz_orig");
			select.Add(l_tabulka + ".ixb_dz_isds");
			select.Add(l_tabulka + ".id_vnitr_adr");
			select.Add(l_tabulka + ".priz_vyzved_dz");
			select.Add(l_tabulka + ".id_dz_doruc");
			select.Add(l_tabulka + ".ixb_el_doruc");
			select.Add(l_tabulka + ".utvar");
			select.Add(l_tabulka + ".stav_dz");
			select.AddSubselect("wflcsdz.stav_dz_txt",
							"vas.wflcsdz wflcsdz",
							"wflcsdz.stav_dz = " + l_tabulka + ".stav_dz",
							"stav_dz_txt");
			select.Add(l_tabulka + ".dat_stav_dz");
			select.Add(l_tabulka + ".id_ds_odes");
			select.Add(l_tabulka + ".priz_zak_fikce");
			
			select.Add(l_tabulka + ".priz_dovl_rukou");
			select.Add(l_tabulka + ".k_rukam");
			select.Add(l_tabulka + ".zakon_rok");
			select.Add(l_tabulka + ".zakon_cislo");
			select.Add(l_tabulka + ".paragraf");
			select.Add(l_tabulka + ".odstavec");
			select.Add(l_tabulka + ".pismeno");
			select.Add(l_tabulka + ".priz_el_doruc");
			select.Add(l_tabulka + ".poc_evn");
			
			select.Add(l_tabulka + ".ixb_dorucenka");
			select.Add(l_tabulka + ".vase_cj");
			select.Add(l_tabulka + ".vase_sp_zn");
			select.Add(l_tabulka + ".nase_cj");
			select.Add(l_tabulka + ".nase_sp_zn");
			select.Add(l_tabulka + ".priz_jako_ovm");
			select.Add(l_tabulka + ".poznamka_2");
			select.Add(l_tabulka + ".poznamka_3");
			select.Add(l_tabulka + ".poznamka_4");

			select.Add(l_tabulka + ".id_zak_hp");
			select.Add(l_tabulka + ".typ_vyh_dor");
			select.Add(l_tabulka + ".typ_archivace");
			select.Add(l_tabulka + ".typ_konverze");
			select.Add(l_tabulka + ".typ_tisku");
			select.Add(l_tabulka + ".ixs_hpz");

			select.Add(l_tabulka + ".correlation_id");
			select.Add(l_tabulka + ".business_id");
			select.Add(l_tabulka + ".reference_id");
			select.Add(l_tabulka + ".message_type");
			select.Add(l_tabulka + ".ixs_fsk");
			select.Add(l_tabulka + ".id_csk");

			return select;
		}

		/// <summary>
		/// Implementace metody ListWfllevn
		/// </summary>
		/// <param name="rq">Request</param>
		/// <returns>Response</returns>
		[GTransactionException(23900643, 23920002)]
		private GServiceListResponse<GWfllevnDto> Trans_ListWfllevn(GServiceListRequest<FilterWfllevn> rq)
		{
			#region Test vstupních parametrů

			// Only a null filter array is rejected; an empty one lists the table with no
			// conditions from the request.
			if (rq.Filters == null)
			{
				throw new GArgumentNullException(23900642, "Filters");
			}

			#endregion

			#region Načteme data

			string tabulka = "wfllevn";
			GSelectBuilder<GWfllevnDto> select = new GSelectBuilder<GWfllevnDto>();

			// id_dz and por_cislo are marked as the row key.
			select.Add(tabulka + ".id_dz", primaryKey: true);
			select.Add(tabulka + ".por_cislo", primaryKey: true);
			select.Add(tabulka + ".dat_evn");
			select.Add(tabulka + ".popis");
			select.Add(tabulka + ".dat_zmena");
			select.Add(tabulka + ".zmenu_prov");
			select.Add(tabulka + ".dat_tisku");
			select.Add(tabulka + ".popis_2");


			string from = "vas."+tabulka+" "+tabulka;
			select.From(from);

			select.Where(VytvorWhere(rq.Filters));

			var result = select.ExecuteRequest<GWfllevnDto>(this, rq);
            #endregion

            return result;		
		}

		/// <summary>
		/// Implementace metody ListWflvdor
		/// </summary>
		/// <param name="rq">Request</param>
		/// <returns>Response</returns>
		[GTransactionException(23100274, 23920002)]
		private GServiceListResponse<GWflvdorDto> Trans_ListWflvdor(GServiceListRequest<FilterWflvdor> rq)
		{
			#region Test vstupních parametrů

			if (rq.Filters == null)
			{
				throw new GArgumentNullException(23100275, "Filters");
			}

			#endregion

			#region Načteme data

			string tabulka = "wflvdor";
			GSelectBuilder<GWflvdorDto> select = new GSelectBuilder<GWflvdorDto>();

			// The row key is the three shipment key parts plus poradi, so one shipment has many
			// delivery rows.
			select.Add(tabulka + ".ixp", primaryKey: true);
			select.Add(tabulka + ".lic", primaryKey: true);
			select.Add(tabulka + ".por_cislo", primaryKey: true);
			select.Add(tabulka + ".poradi", primaryKey: true);
			select.Add(tabulka + ".doruceni");
			// This subselect names the alias wflvdor literally instead of using tabulka, so the
			// FROM alias must stay wflvdor.
			select.Add("(Select a.doruceni_txt FROM vas.wflcdor a WHERE a.doruceni = wflvdor.doruceni) as doruceni_txt");
			select.Add(tabulka + ".datum");
			select.Add(tabulka + ".dat_mpd0");
			select.Add(tabulka + ".dat_zmena");
			select.Add(tabulka + ".zmenu_prov");

			string from = "vas." + tabulka + " " + tabulka;
			select.From(from);

			select.Where(VytvorWhere(rq.Filters));

			var result = select.ExecuteRequest<GWflvdorDto>(this, rq);
            #endregion

            return result;
		}

		/// <summary>
		/// Implementace metody ListWfllmab
		/// </summary>
		/// <param name="rq">Request</param>
		/// <returns>Response</returns>
		[GTransactionException(23900645, 23920002)]
		private GServiceListResponse<GWfllmabDto> Trans_ListWfllmab(GServiceListRequest<FilterWfllmab> rq)
		{
			#region Test vstupních parametrů

			// Only a null filter array is rejected; an empty array returns every row of the table.
			if (rq.Filters == null)
			{
				throw new GArgumentNullException(23900644, "Filters");
			}

			#endregion

			#region Načteme data

			string tabulka = "wfllmab";
			GSelectBuilder<GWfllmabDto> select = new GSelectBuilder<GWfllmabDto>();

			// lic and por_cislo form the key here, the same pair that ReadWfllmai filters on for
			// the files fragment.
			select.Add(tabulka + ".lic", primaryKey: true);
			select.Add(tabulka + ".por_cislo", primaryKey: true);
			select.Add(tabulka + ".pri_cislo");
			select.Add(tabulka + ".ixb");
			select.Add(tabulka + ".nazev");
			select.Add(tabulka + ".s_sign");
			select.Add(tabulka + ".s_crypt");
			select.Add(tabulka + ".ixs_ulo");

			string from = "vas." + tabulka + " " + tabulka;
			select.From(from);

			select.Where(VytvorWhere(rq.Filters));

			var result = select.ExecuteRequest<GWfllmabDto>(this, rq);
            #endregion

            return result;
		}

		/// <summary>
		/// Implementace metody GetSxsIdDorucenky
		/// </summary>
		/// <param name="rq">Request</param>
		/// <returns>Response</returns>
		[GTransactionException(23900606, 23920002)]
		private GServiceListResponse<GZasilkaIdSXSDto> Trans_GetSxsIdDorucenky(GServiceReadRequest<GZasilkaIdSXSDto> rq)
		{
			#region test

			// Two lookup paths exist. Without an sxs ixp, id_dorucenky is required and the search
			// goes through the List overload. Otherwise the exact key is read from the table
			// chosen by document status.
			string tabulka = "wfldprj";
			GWhereBuilder where = new GWhereBuilder();

			if (rq.Data.sxs == null || rq.Data.sxs.Ixp.IsNullOrEmpty)
			{
				if (rq.Data.id_dorucenky == null || rq.Data.id_dorucenky.IsNullOrEmpty)
				{
					throw new GArgumentNullException(23900612, "id_dorucenky");
				}
				where.Add(tabulka + ".id_dorucenky", OperatorEnum.Equals, rq.Data.id_dorucenky);

				// Delegates to Trans_List with GZasilkyFilter, which queries wfldprj only; the
				// loop then fills sxs on each returned DTO.
				GServiceListResponse<GZasilkaIdSXSDto> response = this.List(new GServiceListRequest<GZasilkyFilter>(
					new GFilter<GZasilkyFilter>(GZasilkyFilter.id_dorucenky, OperatorEnum.Equals, rq.Data.id_dorucenky)));
				foreach (var dto in response.Data)
				{
					dto.sxs = new GSxs(dto.ixp, dto.lic, dto.por_cislo);
				}
				return response;

			}
			else
			{
				GSxs sxs = rq.Data.sxs;
				#endregion

				#region Zjištění příznaku psemnosti

				// Same status rule as the detail read: a null status throws with the trimmed ixp,
				// and any non-zero value switches to wfldprjxx.
				GInt16 statusPisemnosti = new GWflsixp().GetStatusPisemnosti(sxs.Ixp);
				if (statusPisemnosti.IsNull)
				{
					throw new GWflServerException(23900608, 23400007, sxs.Ixp.BaseValueTrimmed);
				}
				if (statusPisemnosti.Value != 0)
				{
					tabulka += "xx";
				}
				#endregion

				where.Add(tabulka + ".ixp", OperatorEnum.Equals, sxs.Ixp);
				where.Add(tabulka + ".lic", OperatorEnum.Equals, sxs.Lic);
				where.Add(tabulka + ".por_cislo", OperatorEnum.Equals, sxs.PorCislo);

				// Only the key and id_dorucenky are selected, which is all the DTO needs.
				GSelectBuilder<GZasilkaIdSXSDto> select = new GSelectBuilder<GZasilkaIdSXSDto>();
				select.Add(tabulka + ".ixp", primaryKey: true);
				select.Add(tabulka + ".lic", primaryKey: true);
				select.Add(tabulka + ".por_cislo", primaryKey: true);
				select.Add(tabulka + ".id_dorucenky");

				string from = "vas." + tabulka + " " + tabulka;
				select.From(from);

				select.Where(where);

				// The response list is created only when a row is found. With no match, Data keeps
				// whatever the new response object starts with instead of holding an empty list
				// built here.
				GServiceListResponse<GZasilkaIdSXSDto> response = new GServiceListResponse<GZasilkaIdSXSDto>();
				// true asks for a single-row result, so result.Data is one DTO or null.
				var result = select.ExecuteRequest<GZasilkaIdSXSDto>(this, rq, true);
				if (result.Data != null)
				{
					result.Data.sxs = new GSxs(result.Data.ixp, result.Data.lic, result.Data.por_cislo);
					response.Data = new List<GZasilkaIdSXSDto>();
					response.Data.Add(result.Data);
				}
				return response;
			}
		}

		/// <summary>
		/// Implementace metody List
		/// </summary>
		/// <param name="rq">Request</param>
		/// <returns>Response</returns>
		[GTransactionException(23900623, 23920090)]
		private GServiceListResponse<GZasilkaIdSXSDto> Trans_List(GServiceListRequest<GZasilkyFilter> rq)
		{
			// A light key-only list over wfldprj alone; it does not consult document status, so
			// wfldprjxx rows are not included.
			string tabulka = "wfldprj";
			GSelectBuilder<GZasilkaIdSXSDto> select = new GSelectBuilder<GZasilkaIdSXSDto>();
			
			select.Add(tabulka + ".ixp", primaryKey: true);
			select.Add(tabulka + ".lic", primaryKey: true);
			select.Add(tabulka + ".por_cislo", primaryKey: true);
			select.Add(tabulka + ".id_dorucenky");

			string from = "vas." + tabulka + " " + tabulka;
			select.From(from);

			select.Where(VytvorWhere(rq.Filters));

			var result = select.ExecuteRequest<GZasilkaIdSXSDto>(this, rq);
			// sxs is rebuilt on every row from ixp, lic and por_cislo so callers get the composite
			// key without parsing.
			foreach (var dto in result.Data)
			{
				dto.sxs = new GSxs(dto.ixp, dto.lic, dto.por_cislo);
			}
			return result;

		}


		/// <summary>
		/// Implementace getDataZasilky
		/// </summary>
		/// <param name="_sxs">SXS</param>
		/// <param name="_typ">typ zasilky</param>
		[GTransactionException(23900647, 23920090)]
		private GZasilkaDto Trans_GetDataZasilky(GSxs _sxs, TypDatZasilky _typ)
		{
			#region test vstupnich parametru

			// Checks both a null GSxs and an empty composite text, because Read below receives
			// only the Sxs string.
			if (_sxs == null || _sxs.Sxs.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900646, "SXS");
			}

			#endregion

			#region Naplneni parametru

			// FRAGMENT_DETAIL_ZASILKY is always sent, and the switch adds names by data type. KAT,
			// for example, gives [DETAIL_ZASILKY, DOKUMENT_SPIS]. An enum value not listed sends
			// only the base name. PracSoubory falls through to the full Vse set.
			var l_typyDat = new List<string>();
			l_typyDat.Add("FRAGMENT_DETAIL_ZASILKY");

			switch (_typ)
			{
				case TypDatZasilky.DigitalniZasilka:
					l_typyDat.Add("FRAGMENT_DETAIL_ZASILKY_ESU");
					l_typyDat.Add("FRAGMENT_DETAIL_ZASILKY_DORUCENI");
					l_typyDat.Add("FRAGMENT_DETAIL_ZASILKY_DIGITALNI_ZASILKA_KOMPLET");
					break;
				case TypDatZasilky.GINIS:
					l_typyDat.Add("FRAGMENT_DETAIL_ZASILKY_ESU");
					l_typyDat.Add("FRAGMENT_DETAIL_ZASILKY_DORUCENI");
					l_typyDat.Add("FRAGMENT_DETAIL_ZASILKY_DOKUMENT_SPIS");
					break;
				case TypDatZasilky.ESU:
					l_typyDat.Add("FRAGMENT_DETAIL_ZASILKY_ESU");
					break;
				case TypDatZasilky.KAT:
					l_typyDat.Add("FRAGMENT_DETAIL_ZASILKY_DOKUMENT_SPIS");
					break;
				case TypDatZasilky.WFL:
					l_typyDat.Add("FRAGMENT_DETAIL_ZASILKY_DORUCENI");
					break;
				case TypDatZasilky.DigitalniZasilkaObal:
					l_typyDat.Add("FRAGMENT_DETAIL_ZASILKY_DIGITALNI_ZASILKA");
					break;
				case TypDatZasilky.DigitalniZasilkaKompletem:
					l_typyDat.Add("FRAGMENT_DETAIL_ZASILKY_DIGITALNI_ZASILKA_KOMPLET");
					break;
				case TypDatZasilky.HPdoruceni:
					l_typyDat.Add("FRAGMENT_DETAIL_ZASILKY_HP_DORUCENI");
					break;
				case TypDatZasilky.PracSoubory:
				case TypDatZasilky.Vse:
					l_typyDat.Add("FRAGMENT_DETAIL_ZASILKY_ESU");
					l_typyDat.Add("FRAGMENT_DETAIL_ZASILKY_DOKUMENT_SPIS");
					l_typyDat.Add("FRAGMENT_DETAIL_ZASILKY_DORUCENI");
					l_typyDat.Add("FRAGMENT_DETAIL_ZASILKY_DIGITALNI_ZASILKA_KOMPLET");
					l_typyDat.Add("FRAGMENT_DETAIL_ZASILKY_HP_DORUCENI");
					l_typyDat.Add("FRAGMENT_DETAIL_ZASILKY_TXT");
					break;
			}

			#endregion

			// The read goes through the public Read, which parses the Sxs string again and decides
			// the table from document status.
			GServiceReadResponse<GZasilkaDto> result = this.Read(new GServiceReadRequest<GZasilkaReadRequestDto>() { Data = new GZasilkaReadRequestDto() { Sxs = _sxs.Sxs }, Fragments = l_typyDat.ToArray() });
			return result.Data;
		}

		/// <summary>
		/// Implementace GetDataWflvdor
		/// </summary>
		/// <param name="_sxs">SXS</param>
		[GTransactionException(23100276, 23920090)]
		private GWflvdorDto[] Trans_GetDataWflvdor(GSxs _sxs)
		{
			#region test vstupnich parametru

			if (_sxs == null || _sxs.Sxs.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23100277, "SXS");
			}

			#endregion

			// Filters wflvdor directly by the three key parts, without the status check or key
			// validity rules that the detail read applies.
			GServiceListRequest<FilterWflvdor> rq = new GServiceListRequest<FilterWflvdor>(
				new GFilter<FilterWflvdor>(FilterWflvdor.ixp, OperatorEnum.Equals, _sxs.Ixp),
				new GFilter<FilterWflvdor>(FilterWflvdor.lic, OperatorEnum.Equals, _sxs.Lic),
				new GFilter<FilterWflvdor>(FilterWflvdor.por_cislo, OperatorEnum.Equals, _sxs.PorCislo)
				);

			return ListWflvdor(rq).Data.ToArray();
		}

		/// <summary>
		/// Implementace GetDataPredpisuDigitalniZasilky
		/// </summary>
		/// <param name="_dto">Zasilka dto, ze kterého se vezme číslo licence a zásilky GINISového předpisu</param>
		[GTransactionException(23900650, 23920090)]
		private GWfllmaiDto Trans_GetDataPredpisuDigitalniZasilky(GWfllmaiReadRequestDto _dto)
		{
			#region test vstupnich parametru

			// The first test protects the second from a null _dto. por_cislo_mail values 0 and -1
			// are rejected the same way as null.
			if (_dto == null || _dto.lic_mail.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900648, "lic_mail");
			}

			if (_dto == null || _dto.por_cislo_mail.IsNull || _dto.por_cislo_mail == 0 || _dto.por_cislo_mail == -1)
			{
				throw new GArgumentNullException(23900649, "por_cislo_mail");
			}

			#endregion

			#region naplneni parametru

			GServiceReadRequest<GWfllmaiReadRequestDto> rq = new GServiceReadRequest<GWfllmaiReadRequestDto>();
			rq.Data.lic_mail = _dto.lic_mail;
			rq.Data.por_cislo_mail = _dto.por_cislo_mail;
			List<string> l_typyDat = new List<string>();
			// All three predpis fragments are requested, so the result includes events and files
			// whenever id_dz is set.
			l_typyDat.Add("FRAGMENT_PREDPIS");
			l_typyDat.Add("FRAGMENT_PREDPIS_UDALOSTI");
			l_typyDat.Add("FRAGMENT_PREDPIS_SOUBORY");

			rq.Fragments = l_typyDat.ToArray();
			#endregion

			// If no wfllmai row matches, ReadWfllmai yields an empty DTO, and that is what this
			// method returns.
			var result = ReadWfllmai(rq);

			return result.Data;
		}

		/// <summary>
		/// Vrací nové vygenerované id dorucenky
		/// </summary>
		/// <returns>Id doručenky</returns>
		[GTransactionException(23900632, 23920002)]
		private GString Trans_Commit_GenerujIdDorucenky()
		{
			// The generated identifier is converted to string and wrapped in a GString declared
			// with length 12.
			GString idDorucenky = new GString((string)this.GenerateIxx("vas.wflrdor"), 12);
			return idDorucenky;
		}

		/// <summary>
		/// Pomocná funkce pro kontrolu ZaknutHp a zápis podmínek
		/// </summary>
		/// <param name="_zpusobDor">Způsob doručení</param>
		/// <param name="_druhZas">Druh zásilky</param>
		/// <param name="_kombSluzeb">Kombinace služeb</param>
		/// <param name="_ixsEsu">Adresát</param>
		/// <param name="_prizUredni">Příznak úředního psaní</param>
		/// <param name="_typVyplatneho">Typ výplatného z nalezeného předpisu</param>
		/// <param name="_kodHP">Kód HP z nalezeného předpisu</param>
		/// <param name="_hlaska">Hláška, která bude zobrazena pokud nastane chyba nebo nenalezení záznamu</param>
		/// <param name="_uredniPsani">Je nebo není</param>
		/// <returns>Prepinac</returns>
		[GTransactionException(23100230, 23920002)]
		private bool Trans_KontrolaZasilekHP(GInt16 _zpusobDor, GInt16 _druhZas, GString _kombSluzeb,
											GString _ixsEsu, GInt16 _prizUredni, out GString _typVyplatneho, out GString _kodHP, out string _hlaska, out bool _uredniPsani)
		{
            // test vstupnich parametru
            if (_zpusobDor == null || _zpusobDor.IsNull)
            {
                // Each required input is checked before the try, so these argument errors are not
                // wrapped into the 23100238 error by the catch below.
                throw new GArgumentNullException(23100231);
            }
            if (_druhZas == null || _druhZas.IsNull)
            {
                throw new GArgumentNullException(23100232);
            }
            if (_ixsEsu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23100233);
            }
            if (_prizUredni == null || _prizUredni.IsNull)
            {
                throw new GArgumentNullException(23100234);
            }

			// Starts true; only a single matching rule that reads successfully leaves it true.
			bool prepinac = true;
			try
			{
				Log.Debug("Trans_KontrolaZasilekHP:KontrolaZasilekHP START");

                // inicializace
                _hlaska = string.Empty;
                // All out parameters are assigned before any lookup, so every return path has
                // defined values.
                _typVyplatneho = new GString();
                _kodHP = new GString();
                GInt16 l_stat;
                GInt16 l_svetadil;
                GInt16 l_prizEU;
                GInt16 l_prizUredniPsani = new GInt16((short)0);
                _uredniPsani = false;

                // Vytáhnu stat a svetadil k adresatovi
                Log.Debug("Trans_KontrolaZasilekHP:KontrolaZasilekHP - GetInfoEsu");
                // GetInfoEsu throws when the addressee has no row joined to gincsta. Inside this
                // try, that error is rewrapped as 23100238.
                GetInfoEsu(_ixsEsu, out l_stat, out l_svetadil, out l_prizEU);

                // Načtu základní data záznamu
                if ((l_stat != null) && (!l_stat.IsNull) && (l_svetadil != null) &&
					(!l_svetadil.IsNull) && (l_prizEU != null) && (!l_prizEU.IsNull))
				{
					// A rule counts only if it is active (aktivita 100) and the server's current
					// time falls inside platnost_od and platnost_do, both inclusive.
					GDateTime dnes = new GDateTime(GetServerDateTime());

					GWhereBuilder predpisWhere = new GWhereBuilder();
					predpisWhere.Add("zpusob_dor", OperatorEnum.Equals, _zpusobDor);
					predpisWhere.Add("druh_zas", OperatorEnum.Equals, _druhZas);
					// A missing komb_sluzeb matches rules whose value is null, empty or a single
					// space; a given value must match exactly.
					if (_kombSluzeb == null || _kombSluzeb.IsNull || _kombSluzeb.IsNullOrEmpty)
					{
						predpisWhere.Add("(komb_sluzeb is null or komb_sluzeb = '' or komb_sluzeb = ' ')");
					}
					else
					{
						predpisWhere.Add("komb_sluzeb", OperatorEnum.Equals, _kombSluzeb);
					}
					predpisWhere.Add("aktivita", OperatorEnum.Equals, (GInt16)100);
					predpisWhere.Add("platnost_od", OperatorEnum.EqualsOrLessThan, dnes);
					predpisWhere.Add("platnost_do", OperatorEnum.GreaterThanOrEquals, dnes);

					#region Hledame vhodny predpis

					Log.Debug("Trans_KontrolaZasilekHP:KontrolaZasilekHP - WHERE 1");
					// gin_odeshp_ured defaults to 1 when unset. Values 1 and 2 demand priz_uredni
					// 1, and any other value demands 0.
					int index = ServerContext.GetConfiguration().GetDatabaseParameter("gin_odeshp_ured", 1);
					int indexPriznaku;
					if (index == 1 || index == 2) //EP_ODESHP_URED_VYP_VYZ a EP_ODESHP_URED_VYHODNEJ
					{
						// Add returns the condition collection, so Count - 1 is the position of
						// the priz_uredni condition just added; it is kept for RemoveAt below.
						indexPriznaku = predpisWhere.Add("priz_uredni", OperatorEnum.Equals, (GInt16)1).Count - 1;
					}
					else
					{
						indexPriznaku = predpisWhere.Add("priz_uredni", OperatorEnum.Equals, (GInt16)0).Count - 1;
					}
					predpisWhere.Add("priz_eu", OperatorEnum.Equals, l_prizEU);
					predpisWhere.Add("svetadil", OperatorEnum.Equals, l_svetadil);

					Log.Debug("Trans_KontrolaZasilekHP:KontrolaZasilekHP - WHERE 2");
					string query = "SELECT Count(*) " +
									"FROM vas.wflsshp " +
									"WHERE " + predpisWhere.Where;

					int pocetZaznamu = this.Database.SQL.SelectCount(query);

					// Only setting 1 retries. With index 1, if no rule has priz_uredni 1 but
					// exactly one has 0, the second count is 1 and that rule is used. With index
					// 2, a miss stays a miss.
					if (index == 1 && pocetZaznamu == 0)
					{
						//jak předpis nebyl nalezen s kontrolou - uřední psaní ano, tak dohledáme předpis i bez tohoto kriteria, tj. který funguje pro vše
						predpisWhere.RemoveAt(indexPriznaku);
						predpisWhere.Add("priz_uredni", OperatorEnum.Equals, (GInt16)0);

						query = "SELECT Count(*) " +
							"FROM vas.wflsshp " +
							"WHERE " + predpisWhere.Where;

						pocetZaznamu = this.Database.SQL.SelectCount(query);
					}

					// Exactly one rule is needed. More than one returns message 23100117 and none
					// returns 23100118, both with false and no exception.
					if (pocetZaznamu == 1)
					{
						//Našli jsme záznam a nastavujeme editaci. Najdeme detailní data.
						Log.Debug("Trans_KontrolaZasilekHP:KontrolaZasilekHP - SELECT");
						query = "SELECT typ_vyplatneho, kod_hp, priz_uredni " +
								"FROM vas.wflsshp " +
								"WHERE " + predpisWhere.Where;

						// The return value of SelectImmediate replaces prepinac, so a failed read
						// of the single rule turns the result false.
						prepinac = this.Database.SQL.SelectImmediate(query, _typVyplatneho, _kodHP, l_prizUredniPsani);

						Log.Debug("Trans_KontrolaZasilekHP:KontrolaZasilekHP - SELECT - l_prizUredniPsani={0}", l_prizUredniPsani.ToString().Trim());

						// The rule's own priz_uredni sets _uredniPsani, so after the fallback a
						// rule with 0 reports false even though the setting asked for 1.
						if (l_prizUredniPsani == 1)
						{
							_uredniPsani = true;
						}
						else
						{
							_uredniPsani = false;
						}

						if (!prepinac)
						{
							//nemuzu cist detailni udje
							_hlaska = GResources.GetResourceText(23100119);
							prepinac = false;
						}
					}
					else if (pocetZaznamu > 1)
					{
						//pozadavek na editaci je ve sporu se strukturou predpisu ZaknutiHP (vice záznamů)
						_hlaska = GResources.GetResourceText(23100117);
						prepinac = false;
					}
					else
					{
						//pozadavek na editaci nelze splnit - chybejici predpis ZaknutiHP.
						_hlaska = GResources.GetResourceText(23100118);
						prepinac = false;
					}

					#endregion
				}
				else
				{
					// Reached when state, continent or EU flag is null; the message reuses the
					// resource number of the ixsEsu argument check.
					_hlaska = GResources.GetResourceText(23100233);
					prepinac = false;
				}

			}
			catch (Exception exc)
			{
				Log.Debug("Trans_KontrolaZasilekHP:KontrolaZasilekHP 23100238 chyba: {0}", exc.Message);
				// Any failure inside the try, including ones from GetInfoEsu, SelectCount or
				// resource lookup, surfaces as GWflServerException 23100238 with the original as
				// inner exception.
				throw new GWflServerException(23100238, 23920002, exc);
			}
			return prepinac;
		}

		/// <summary>
		/// Pomocná funkce pro kontrolu ZaknutiHP a zápis podmínek - doplňující metoda načte stát a svetadil k adresátovi
		/// </summary>
		/// <param name="_ixsEsu">Adresát</param>
		/// <param name="_stat">Stát</param>
		/// <param name="_svetadil">Světadíl</param>
		/// <param name="_prizEU">Příznak EU</param>
		[GTransactionException(23100235, 23920002)]
		private void Trans_GetInfoEsu(GString _ixsEsu, out GInt16 _stat, out GInt16 _svetadil, out GInt16 _prizEU)
		{
			#region test

			if (_ixsEsu == null || _ixsEsu.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23100236);
			}

			#endregion

			// The outputs are created null before the query, so out assignment is satisfied even
			// when the method throws.
			_stat = new GInt16();
			_svetadil = new GInt16();
			_prizEU = new GInt16();

			// Joins the addressee to its state row on stat, with ixs_esu bound as the single "?"
			// parameter. If no row is found, for example because stat has no match in gincsta,
			// 23100237 is thrown with the ixs_esu text.
			if (!this.Database.SQL.SelectImmediate(
				"SELECT a.stat, b.svetadil, b.priz_eu " +
				"FROM vas.ginsesu a, vas.gincsta b " +
				"WHERE a.ixs_esu = ? AND a.stat = b.stat",
				new IGDbType[] { _ixsEsu }, _stat, _svetadil, _prizEU))
			{
				throw new GWflServerException(23100237, 23920025, _ixsEsu.ToString());
			}
		}
		
		#region SetSDorSXSObalNad

		/// <summary>
		/// SetSDorSXSObalNad
		/// </summary>
		/// <param name="_ixp">Ixp odesílané zásilky</param>
		/// <param name="_lic">Licence odesílané zásilky</param>
		/// <param name="_por_cislo">Pořadové číslo odesílané zásilky</param>
		/// <param name="_sxs_obal_nad">SXS zásilky s obálkou</param>
		[GTransactionException(23900694, 23920101)]
		private void Trans_Commit_SetSDorSXSObalNad(GString _ixp, GString _lic, GInt32 _por_cislo,
			GSxs _sxs_obal_nad)
		{
			#region Test vstupních parametrů

			// All three parts of the shipment key and all three parts of the envelope key must be
			// present before either update runs.
			if (_ixp == null || _ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23100279, "ixp");
			}
			if (_lic == null || _lic.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23100280, "lic");
			}
			if (_por_cislo.IsNull )
			{
				throw new GArgumentNullException(23100281, "por_cislo");
			}
			if(_sxs_obal_nad == null || _sxs_obal_nad.Ixp.IsNullOrEmpty || _sxs_obal_nad.Lic.IsNullOrEmpty || _sxs_obal_nad.PorCislo.IsNull)
			{
				throw new GArgumentNullException(23100296, "sxs_obal_nad");
			}

			#endregion

			#region Nastav sxs_obal_nad u odesílané zásilky

			// Two UPDATEs run in this commit transaction, both against wfldprj. The first writes
			// the envelope's composite Sxs into sxs_obal_nad of the shipment. The second sets
			// s_dor to 15 on the envelope row. Parameter lists are filled in the same order as the
			// "?" markers.
			ArrayList arrayList = new ArrayList();
			string insert = "UPDATE vas.wfldprj " +
			                " SET sxs_obal_nad = ?";
			arrayList.Add(_sxs_obal_nad.Sxs);
			insert += " WHERE  ixp = ? " +
			          " AND lic = ? " +
			          " AND por_cislo = ?";
			arrayList.Add(_ixp);
			arrayList.Add(_lic);
			arrayList.Add(_por_cislo);
			// The ArrayList is converted to IGDbType[], so every added value must implement
			// IGDbType.
			Database.SQL.Execute(insert, (IGDbType[])arrayList.ToArray(typeof(IGDbType)));
			#endregion

			#region Nastav S_DOR u zásilky s obálkou

			ArrayList arrayListObal = new ArrayList();
			string updateSDorObalka = "UPDATE vas.wfldprj " +
									" SET s_dor = 15 " +
									" WHERE  ixp = ? " +
									" AND lic = ? " +
									" AND por_cislo = ?";
			arrayListObal.Add(_sxs_obal_nad.Ixp);
			arrayListObal.Add(_sxs_obal_nad.Lic);
			arrayListObal.Add(_sxs_obal_nad.PorCislo);
			Database.SQL.Execute(updateSDorObalka, (IGDbType[])arrayListObal.ToArray(typeof(IGDbType)));
			#endregion
		}

		#endregion

		#region JeZasilka

		/// <summary>
		/// Implementace metody JeZasilka
		/// </summary>
		/// <param name="_param">GZasilkaIdSXSDto</param>
		/// <returns>jsem zasilka = true; nejsem zasilka =false</returns>
		[GTransactionException(23900611, 23920005)]
		private bool Trans_JeZasilka(GZasilkaIdSXSDto _param)
		{
			#region Test vstupních parametrů

			// A null parameter object is rejected outright. Without an sxs ixp, id_dorucenky
			// becomes the required key.
			if(_param == null)
			{
				throw new GArgumentNullException(23900610);
			}

			#endregion

			string tabulka = "wfldprj";
			GWhereBuilder where = new GWhereBuilder();

			if(_param.sxs == null || _param.sxs.Ixp.IsNullOrEmpty)
			{
				if(_param.id_dorucenky == null || _param.id_dorucenky.IsNullOrEmpty)
					throw new GArgumentNullException(23900607, "id_dorucenky");
				where.Add(tabulka + ".id_dorucenky", OperatorEnum.Equals, _param.id_dorucenky);
			}else
			{
				GSxs sxs = _param.sxs;
				where.Add(tabulka + ".ixp", OperatorEnum.Equals, sxs.Ixp);
				where.Add(tabulka + ".lic", OperatorEnum.Equals, sxs.Lic);
				where.Add(tabulka + ".por_cislo", OperatorEnum.Equals, sxs.PorCislo);
			}

			// Only the success flag of SelectImmediate is returned. No output variable is passed,
			// so zpusob_dor is not read, and only wfldprj is searched.
			var result = Database.SQL.SelectImmediate("SELECT zpusob_dor " +
				" FROM vas." + tabulka + " " + tabulka +
				" WHERE " + where.Where);

			return result;
		}

		#endregion


		#region GetPovoleneSluzbyByZpusobDoruc

		/// <summary>
		/// Implementace metody GetPovoleneSluzbyByZpusobDoruc
		/// </summary>
		[GTransactionException(23900714, 23920002)]
		private GServiceActionResponse<GPovoleneSluzbyResponseDto> Trans_GetPovoleneSluzbyByZpusobDoruc(GServiceActionRequest<GZpusobDoruceniRequestDto> rq)
		{
			#region Test vstupních parametrů

			// Both a null request and null Data are rejected before zpusob_dor is inspected.
			if (rq == null || rq.Data == null)
			{
				throw new GArgumentNullException(23900712, 23920105);
			}
			if(rq.Data.zpusob_dor == null || rq.Data.zpusob_dor.IsNull)
			{
				throw new GArgumentNullException(23900713);
			}

			#endregion

			// povolSl is an output buffer declared with length 100 that SelectImmediate fills.
			GString povolSl = new GString(100);
			string select = "SELECT povol_sl" +
							  " FROM vas.wflczpd wflczpd" +
							  " WHERE zpusob_dor = ?";

			// zpusob_dor is bound to the single "?"; a false result means no wflczpd row and
			// raises 23900715 with that value.
			var result = Database.SQL.SelectImmediate(select, new IGDbType[] { rq.Data.zpusob_dor }, povolSl);
			if (result == false)
			{
				throw new GWflServerException(23900715, 23920028, rq.Data.zpusob_dor.ToString());
			}

			return new GServiceActionResponse<GPovoleneSluzbyResponseDto>(new GPovoleneSluzbyResponseDto() { povol_sl = povolSl }, null);
		}

		#endregion


		#region VypravZasilku

        /// <summary>
        /// Implementace metody VypravZasilku
        /// </summary>
        [GTransactionException(23402063, 23421321)]
		private GServiceActionResponse<GZasilkaVypraveniActionResponseDto> Trans_Commit_VypravZasilku(GServiceActionRequest<GZasilkaVypraveniRequestDto> rq)
		{
			#region Test vstupních parametrů

			if (rq == null || rq.Data == null)
			{
				throw new GArgumentNullException(23900701, 23920105);
			}

			// GDtoValidator checks the DTO as a whole first; the explicit tests below then require
			// every sxs key part with its own error code.
			GDtoValidator.Validate(rq.Data);

			if (rq.Data.sxs == null)
			{
				throw new GArgumentNullException(23900708);
			}
			if (rq.Data.sxs.Ixp == null || rq.Data.sxs.Ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900709);
			}
			if (rq.Data.sxs.Lic == null || rq.Data.sxs.Lic.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900710);
			}
			if (rq.Data.sxs.PorCislo == null || rq.Data.sxs.PorCislo.IsNull)
			{
				throw new GArgumentNullException(23900711);
			}

            #endregion

            #region Vypravuji zásilku

            // The stored procedure gets the session's LogPorCislo, ComMode(), the three key parts
            // and the delivery data from the request, plus a final constant GInt16 1. Errors from
            // Execute are not caught here, and the response carries an empty DTO.
            gspg_vyp_zas_one_03 proc = new gspg_vyp_zas_one_03(Database);
			proc.SetInParams(SessionInfo.LogPorCislo, ComMode(),
				rq.Data.sxs.Ixp, rq.Data.sxs.Lic, rq.Data.sxs.PorCislo, rq.Data.stat, rq.Data.psc, rq.Data.dorSluzba, rq.Data.datOdes, new GInt16(1));
			proc.Execute();

            #endregion

            return new GServiceActionResponse<GZasilkaVypraveniActionResponseDto>(new GZasilkaVypraveniActionResponseDto(), null);
		}

		#endregion


		#region StornujZasilku

        /// <summary>
        /// Implementace metody StornujZasilku
        /// </summary>
	    private GServiceActionResponse<GZasilkaStornoActionResponseDto> Trans_Commit_StornujZasilku(GServiceActionRequest<GZasilkaStornoRequestDto> rq)
		{
			#region Test vstupních parametrů

			if (rq == null || rq.Data == null)
			{
				throw new GArgumentNullException(23900702, 23920105);
			}

			GDtoValidator.Validate(rq.Data);

			if (rq.Data.sxs == null)
			{
				throw new GArgumentNullException(23900703);
			}
			if (rq.Data.sxs.Ixp == null || rq.Data.sxs.Ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900704);
			}
			if (rq.Data.sxs.Lic == null || rq.Data.sxs.Lic.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900706);
			}
			if (rq.Data.sxs.PorCislo == null || rq.Data.sxs.PorCislo.IsNull)
			{
				throw new GArgumentNullException(23900705);
			}
			// datZmena is required in addition to the key and is passed to the procedure as its
			// last input.
			if (rq.Data.datZmena == null)
			{
				throw new GArgumentNullException(23900707);
			}
			#endregion

			#region StornujZasilku

			// The procedure is created outside the try so every catch can read its o_lok_err text.
			gspg_storzas_one_21 proc = new gspg_storzas_one_21(Database);
			try
			{
				// The second input is a constant GInt16 0; the other inputs are the session's
				// LogPorCislo, the key parts and datZmena.
				proc.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), rq.Data.sxs.Ixp, rq.Data.sxs.Lic,
					rq.Data.sxs.PorCislo, rq.Data.datZmena);
				proc.Execute();
			}
			catch (GFatalSplException ex)
			{
				// A fatal procedure error becomes a server exception whose inner exception carries
				// the trimmed o_lok_err and whose arguments are the trimmed ixp, lic and
				// por_cislo.
				throw new GWflServerException(23401895, 23421273, new System.Exception(proc.o_lok_err.Trimmed, ex), rq.Data.sxs.Ixp.BaseValueTrimmed, rq.Data.sxs.Lic.BaseValueTrimmed, rq.Data.sxs.PorCislo.ToString() );
			}
			catch (GNonFatalSplException ex)
			{
				// A non-fatal error stays non-fatal and passes the procedure's UserErrorText on
				// for display.
				throw new GNonFatalException(23401896, 23400000, new Exception(proc.o_lok_err.Trimmed, ex), ex.UserErrorText);
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23401897, 23421275, ex);
			}

			#endregion

			return new GServiceActionResponse<GZasilkaStornoActionResponseDto>(new GZasilkaStornoActionResponseDto(), null);
		}

		#endregion

        #region AdjustSelectBuilderZasilka

        private void AdjustSelectBuilderZasilka(ref GSelectBuilder<GZasilkaDto> selectBuilder)
        {
            // A null builder is ignored rather than rejected.
            if (selectBuilder == null)
            {
				return;
            }

            // Ties the computed property to the fragment name
            // FRAGMENT_DETAIL_ZASILKY_EXTERNI_SUBJEKT_ADRESNI_RADKY, and the callback below
            // supplies the value from the loaded DTO.
            selectBuilder.Compute(nameof(GZasilkaDto.ExterniSubjektAdresniRadky), GetComputedValueForExterniSubjektAdresniRadky, new[] { "FRAGMENT_DETAIL_ZASILKY_EXTERNI_SUBJEKT_ADRESNI_RADKY" });
        }

        /// <summary>
        /// Returns null when the DTO is missing or its ixs_esu is blank. Otherwise it returns eight
        /// address lines, or on a GException a DTO holding an error text.
        /// </summary>
        private object GetComputedValueForExterniSubjektAdresniRadky(GZasilkaDto dto)
        {
            GOdeslaniAdresniRadkyDto result = null;

			GString ixs_esu = dto?.ixs_esu;
			if (ixs_esu != null 
                && !ixs_esu.IsNullOrWhiteSpace)
			{
				var lic_zast = dto?.lic_zast;
				var por_zast = dto?.por_zast;

                try
				{

					// st0 to st7 are the only outputs kept; both detail readers below fill them by
					// ref, and every other ref argument is read and discarded.
					GString st0 = new GString();
					GString st1 = new GString();
					GString st2 = new GString();
					GString st3 = new GString();
					GString st4 = new GString();
					GString st5 = new GString();
					GString st6 = new GString();
					GString st7 = new GString();

					// GISLUtilsWfl.IsZastupnaOsoba on por_zast chooses the source: the
					// representative's detail from GDetGindesu, keyed by ixs_esu, lic_zast and
					// por_zast, or the subject's own detail from GDetGinsesu, keyed by ixs_esu
					// alone.
					if(GISLUtilsWfl.IsZastupnaOsoba(por_zast))
					{
						//zastupce
						GString zastTitul = new GString();
						GString zastJmeno = new GString();
						GInt16 zastJmenoOK = new GInt16();
						GString zastPrijmeni = new GString();
						GString zastRodnCislo = new GString();
						GString zastUlice = new GString();
						GString zastUliceCislo = new GString();
						GString zastMesto = new GString();
						GString zastMestPsc = new GString();
						GString zastMail = new GString();
						GString zastTelefon = new GString();
						GString druhZast = new GString();
						GInt16 jakozast = new GInt16();

						CreateServer<GDetGindesu>().ReadGindesuDetail(ixs_esu, lic_zast, por_zast,
								ref zastTitul, ref zastJmeno, ref zastJmenoOK, ref zastPrijmeni,
								ref zastRodnCislo, ref zastUlice, ref zastUliceCislo, ref zastMesto, ref zastMestPsc, ref zastMail,
								ref st0, ref st1, ref st2, ref st3, ref st4, ref st5, ref st6, ref st7,
								ref zastTelefon, ref druhZast, ref jakozast, false
							);
					}
					else
					{
						//esu
						GString l_ixs_esu = new GString();
						GInt16 l_ihok = new GInt16();
						GString l_titpred = new GString();
						GString l_rood_cislo = new GString();
						GString l_rjmeno = new GString();
						GInt16 l_rjmeno_ok = new GInt16();
						GInt16 l_rzape = new GInt16();
						GString l_s_prijmeni = new GString();
						GString l_s_jmeno = new GString();
						GString l_s_jmeno_ok = new GString();
						GString l_s_rod_cislo = new GString();
						GString l_rulice = new GString();
						GString l_rcislo_or = new GString();
						GString l_rmesto = new GString();
						GString l_rcislo_pop = new GString();
						GString l_rpsc = new GString();
						GString l_rstat = new GString();
						GString l_su_ixs_esu = new GString();
						GString l_rrocclen = new GString();
						GInt16 l_aktivace_su = new GInt16();
						GString l_ihok_txt = new GString();
						GString l_svetad_txt = new GString();
						GString l_statut_txt = new GString();
						GString l_tel = new GString();
						GString l_fax = new GString();
						GString l_mail = new GString();
						GString l_utvar = new GString();
						GInt16 l_adr12Ok = new GInt16();
						GString l_nazev = new GString();
						GInt16 l_aktivace_po = new GInt16();
						GInt16 l_platnost_roku = new GInt16();
						GString l_udaj40 = new GString();
						GDate l_udaj41 = new GDate();
						GDecimal l_udaj42 = new GDecimal();
						GInt32 l_udaj43 = new GInt32();
						GInt32 l_udaj44 = new GInt32();
						GString l_udaj45 = new GString();
						GInt16 l_udaj46 = new GInt16();
						GDateTime l_udaj47 = new GDateTime();
						GString l_udaj48 = new GString();
						GString l_udaj49 = new GString();
						GString l_udaj50 = new GString();
						GString l_udaj51 = new GString();
						GInt16 l_szape = new GInt16();
						GString l_udaj53 = new GString();
						GString l_udaj54 = new GString();
						GInt16 l_udaj55 = new GInt16();
						GDate l_dat_zalozeni = new GDate();
						GString l_stav_txt = new GString();
						GInt16 l_udaj58 = new GInt16();
						GInt16 l_udaj59 = new GInt16();
						GInt16 l_plny_nazev = new GInt16();
						GString l_poznamka = new GString();
						GString l_vyzad_ds = new GString();
						GString l_udaj63 = new GString();
						GString l_udaj64 = new GString();
						GString l_vyzad_mail = new GString();
						GString l_udaj66 = new GString();
						GDateTime l_konv_platna_do = new GDateTime();
						GString l_udaj68 = new GString();
						GInt16 l_eledesk = new GInt16();

						CreateServer<GDetGinsesu>().ReadGinsesuDetail(ixs_esu, ref l_ixs_esu, ref l_ihok, ref l_titpred, ref l_rood_cislo, ref l_rjmeno,
							ref l_rjmeno_ok, ref l_rzape, ref l_s_prijmeni, ref l_s_jmeno, ref l_s_jmeno_ok, ref l_s_rod_cislo, ref l_rulice,
							ref l_rcislo_or, ref l_rmesto, ref l_rcislo_pop, ref l_rpsc, ref l_rstat, ref l_su_ixs_esu, ref l_rrocclen,
							ref l_aktivace_su, ref l_ihok_txt, ref l_svetad_txt, ref l_statut_txt, ref l_tel, ref l_fax, ref l_mail, ref l_utvar,
							ref st0, ref st1, ref st2, ref st3, ref st4, ref st5, ref st6, ref st7,
							ref l_adr12Ok, ref l_nazev, ref l_aktivace_po, ref l_platnost_roku, ref l_udaj40, ref l_udaj41, ref l_udaj42,
							ref l_udaj43, ref l_udaj44, ref l_udaj45, ref l_udaj46, ref l_udaj47, ref l_udaj48, ref l_udaj49, ref l_udaj50,
							ref l_udaj51, ref l_szape, ref l_udaj53, ref l_udaj54, ref l_udaj55, ref l_dat_zalozeni, ref l_stav_txt,
							ref l_udaj58, ref l_udaj59, ref l_plny_nazev, ref l_poznamka, ref l_vyzad_ds, ref l_udaj63, ref l_udaj64,
							ref l_vyzad_mail, ref l_udaj66, ref l_konv_platna_do, ref l_udaj68, ref l_eledesk, false);
					}

					// Reached only when the detail read did not throw; the DTO is built from the
					// eight lines in order st0 to st7.
					result = new GOdeslaniAdresniRadkyDto(st0, st1, st2, st3, st4, st5, st6, st7);
				}
                catch(GException ex)
                {
					// Errors become text: the short message is trimmed, its first letter is
					// capitalised and a period is added if missing. " record not found " becomes
					// "Record not found.", which is joined by a space after the resource text;
					// blank parts are dropped. Exceptions that are not GException propagate.
					string exShortMessageTrimmed = ex.ShortMessage.Trim().ToUpperFirstLetter();

					if (!string.IsNullOrWhiteSpace(exShortMessageTrimmed)
						&& !exShortMessageTrimmed.EndsWith("."))
					{
						exShortMessageTrimmed = exShortMessageTrimmed + ".";
					}

					result = new GOdeslaniAdresniRadkyDto($"{string.Join(" ", new[] 
						{
                            // Nepodařilo se získat data o externím subjektu
							GResources.GetResourceText(GThisAssembly.Assembly, 32150042),

							// Proběhla chyba [!nl]
							exShortMessageTrimmed
						}
						.Where(i => !string.IsNullOrWhiteSpace(i)))}");
                }

			}
            return result;
        }

        #endregion

		#region OpravZasilovouAdresu

		/// <summary>
		/// OpravZasilovouAdresu
		/// </summary>
		public GServiceSaveResponse<GZasilkaOpravZasilovouAdresunResponseDto> Trans_Commit_OpravZasilovouAdresu(GServiceSaveRequest<GZasilkaOpravZasilovouAdresuRequestDto> request)
		{
			// A null request or null Data throws before validation; the name passed in is
			// "request.Data".
			var requestData = request?.Data ?? throw new GArgumentNullException(32150425, nameof(request) + "." + nameof(request.Data));

			GDtoValidator.Validate(requestData);

			var sxs = new GSxs(requestData.Sxs);

			// The request value wins unless it is null or IsNull. An empty but non-null St0
			// replaces the stored line with empty text, while a null St0 keeps the stored l_st0.
			GString getValue(GString value, GString defaultValue)
			{
                if (value == null || value.IsNull)
                {
					return defaultValue;
                }
				else
                {
					return value;
                }
			}

			GString ixp = sxs.Ixp;
			GString lic = sxs.Lic;
			GInt32 porCislo = sxs.PorCislo;



			// Every by-ref buffer is created before the detail read fills it with the shipment's
			// current values.
			GString l_famname = new GString(254, true);
			GString l_jmeno_kontakt = new GString(50, true);
			GString l_stat = new GString(50, true);
			GString l_pocetArchivJedno = new GString(12, true);
			GString l_pocetArchivSob = new GString(12, true);
			GInt16 l_prilohaM = new GInt16();
			GString l_ixs_esu = new GString(254, true);
			GString l_jmeno = new GString(254, true);
			GString l_ulice = new GString(254, true);
			GInt16 l_obalkaVe = new GInt16();
			GInt16 l_evn = new GInt16();
			GInt16 l_zpusobOstatni = new GInt16();
			GString l_rodCislo = new GString(254, true);
			GInt16 l_psc = new GInt16();
			GString l_dic = new GString(254, true);
			GString l_st0 = new GString(254, true);
			GString l_st1 = new GString(254, true);
			GString l_st2 = new GString(254, true);
			GString l_st3 = new GString(254, true);
			GString l_st4 = new GString(254, true);
			GString l_st5 = new GString(254, true);
			GString l_st6 = new GString(254, true);
			GString l_st7 = new GString(254, true);
			GString l_utvar = new GString(254, true);
			GDecimal l_cena = new GDecimal();
			GDecimal l_cena2 = new GDecimal();
			GDateTime l_datum1 = new GDateTime();
			GDateTime l_datum2 = new GDateTime();
			GInt16 l_eu = new GInt16();
			GInt16 l_neprPriUziv = new GInt16();
			GDateTime l_datum3 = new GDateTime();
			GDateTime l_datum4 = new GDateTime();
			GDateTime l_datum5 = new GDateTime();
			GString l_telDomu = new GString(254, true);
			GString l_mobil = new GString(254, true);
			GString l_mailKontakt = new GString(254, true);
			GString l_telKontakt = new GString(254, true);
			GInt16 l_vuzp = new GInt16();
			GDateTime l_datum6 = new GDateTime();
			GString l_osobniCislo = new GString(254, true);
			GString l_k_rukam = new GString(254, true);
			GInt16 l_kroni = new GInt16();
			GString l_poznamka = new GString(254, true);
			GDecimal l_cena3 = new GDecimal();
			GInt16 l_ulozNaVzor = new GInt16();

			// The current row is read first so that OpravZasilku can write back every field
			// unchanged except the eight address lines taken from the request.
			GWfldprj mod_wfldprj = CreateServer<GWfldprj>();
			mod_wfldprj.ReadWfldprjDetail(ixp, lic, porCislo,
				ref l_ixs_esu, ref l_famname, ref l_jmeno, ref l_jmeno_kontakt, ref l_stat, ref l_ulice, ref l_obalkaVe, ref l_evn,
				ref l_zpusobOstatni, ref l_psc, ref l_prilohaM, ref l_dic, ref l_st0, ref l_st1, ref l_st2, ref l_st3, ref l_st4,
				ref l_st5, ref l_st6, ref l_st7, ref l_utvar, ref l_cena, ref l_cena2, ref l_datum1, ref l_datum2, ref l_eu,
				ref l_neprPriUziv, ref l_datum3, ref l_datum4, ref l_datum5, ref l_telDomu, ref l_mobil, ref l_pocetArchivSob,
				ref l_mailKontakt, ref l_telKontakt, ref l_vuzp, ref l_datum6, ref l_osobniCislo, ref l_pocetArchivJedno,
				ref l_k_rukam, ref l_kroni, ref l_poznamka, ref l_cena3, ref l_ulozNaVzor);

			// Only st0 to st7 go through getValue; all other arguments are the values just read,
			// apart from l_rodCislo, which is not among the read outputs.
			mod_wfldprj.OpravZasilku(ixp, lic, porCislo, l_obalkaVe, l_zpusobOstatni, l_rodCislo,
				l_ixs_esu, l_pocetArchivJedno, l_k_rukam, l_kroni, l_jmeno, l_ulice,
				getValue(requestData.St0, l_st0), getValue(requestData.St1, l_st1), getValue(requestData.St2, l_st2), getValue(requestData.St3, l_st3), getValue(requestData.St4, l_st4), getValue(requestData.St5, l_st5),
				getValue(requestData.St6, l_st6), getValue(requestData.St7, l_st7), l_psc, l_dic, false);

			return new GServiceSaveResponse<GZasilkaOpravZasilovouAdresunResponseDto>(new GZasilkaOpravZasilovouAdresunResponseDto());
		}

		#endregion

		#region OdeslatZasilku

		/// <summary>
		/// OdeslatZasilku
		/// </summary>
		public GServiceSaveResponse<GZasilkaOdeslatZasilkuResponseDto> Trans_Commit_OdeslatZasilku(GServiceSaveRequest<GZasilkaOdeslatZasilkuRequestDto> request)
		{
			var response = new GZasilkaOdeslatZasilkuResponseDto();

			var requestData = request.Data;
			var row = requestData.row;

			// Nothing is saved when the caller is not sending, the row already has a por_cislo and
			// its RowState is Unchanged; vysledek is still reported true.
			if (!requestData.FlagOdeslat && !row.por_cislo.IsNull && row.RowState == DataRowState.Unchanged)
            {
				response.vysledek = true;
				return response;
            }

			try
			{

				#region Číslo spisové

				// lic and por_cislo receive the key assigned by the save below; dat_pod is cleared
				// on the row before the save, which then returns the new value.
				GString lic = new GString("");
				GInt32 por_cislo = GInt32.Null;
				row.dat_pod = GDateTime.Null;

				#endregion

				#region Aktualizace adresních údajů u EPCC zásilek

				// For sending in the delivery categories checked by IsZpDorDZOrDZEVypGEXOrGEXEVyp
				// on ktg_zp_dor, the addressee is looked up with IxsPrevSubjektu. A different
				// result replaces the row's subject id, name and address lines.
				if (requestData.FlagOdeslat && IGWflCommon.IsZpDorDZOrDZEVypGEXOrGEXEVyp((int)row.ktg_zp_dor))
				{

					GDetGinsesu subjektInstance = CreateServer<GDetGinsesu>();
					GString prevSubjekt = subjektInstance.IxsPrevSubjektu(row.ixs_esu);
					if (prevSubjekt != row.ixs_esu)
					{
						#region Input

						// These by-ref buffers are given initial values and sizes here;
						// ReadGinsesuDetail then fills them for the subject found, and only
						// ixs_esu, nazev and st0 to st7 are copied to the row.
						GString l_ixs_esu = new GString("0000SE00000M", 12);
						GInt16 l_ihok = new GInt16(0);
						GString l_titpred = new GString(100, true);
						GString l_rood_cislo = new GString(16, true);
						GString l_rjmeno = new GString(254, true);
						GInt16 l_rjmeno_ok = new GInt16(0);
						GInt16 l_rzape = new GInt16(42);
						GInt16 l_szape = new GInt16(42);
						GString l_s_prijmeni = new GString(12, true);
						GString l_s_jmeno = new GString(48, true);
						GString l_s_jmeno_ok = new GString(48, true);
						GString l_s_rod_cislo = new GString(48, true);
						GString l_rulice = new GString(6, true);
						GString l_rcislo_or = new GString(8, true);
						GString l_rmesto = new GString(10, true);
						GString l_rcislo_pop = new GString(8, true);
						GString l_rpsc = new GString(33, true);
						GString l_rstat = new GString(254, true);
						GString l_su_ixs_esu = new GString(33, true);
						GString l_rrocclen = new GString(254, true);
						GInt16 l_aktivace_su = new GInt16(0);
						GString l_ihok_txt = new GString(14, true);
						GString l_svetad_txt = new GString(15, true);
						GString l_statut_txt = new GString(10, true);
						GString l_tel = new GString(100, true);
						GString l_fax = new GString(100, true);
						GString l_mail = new GString(35, true);
						GString l_utvar = new GString(10, true);
						GString l_st0 = new GString("", 50);
						GString l_st1 = new GString("", 50);
						GString l_st2 = new GString("", 50);
						GString l_st3 = new GString("", 50);
						GString l_st4 = new GString("", 50);
						GString l_st5 = new GString("", 50);
						GString l_st6 = new GString("", 50);
						GString l_st7 = new GString("", 50);
						GInt16 l_adr12Ok = new GInt16(0);
						GString l_nazev = new GString(254, true);
						GInt16 l_aktivace_po = new GInt16(0);
						GInt16 l_platnost_roku = new GInt16(0);
						GString l_udaj40 = new GString("", 254);
						GDate l_udaj41 = new GDate();
						GDecimal l_udaj42 = new GDecimal(0m);
						GInt32 l_udaj43 = new GInt32(0);
						GInt32 l_udaj44 = new GInt32(0);
						GString l_udaj45 = new GString("", 12);
						GInt16 l_udaj46 = new GInt16(0);
						GDateTime l_udaj47 = new GDateTime();
						GString l_udaj48 = new GString("", 12);
						GString l_udaj50 = new GString("", 254);
						GString l_udaj49 = new GString("", 50);
						GString l_udaj51 = new GString("", 12);
						GString l_udaj68 = new GString("", 12);
						GString l_udaj53 = new GString("", 12);
						GString l_udaj54 = new GString("", 12);
						GInt16 l_udaj55 = new GInt16(0);
						GDate l_dat_zalozeni = new GDate();
						GString l_stav_txt = new GString("", 30);
						GInt16 l_udaj58 = new GInt16(0);
						GInt16 l_udaj59 = new GInt16(0);
						GInt16 l_plny_nazev = new GInt16(0);
						GString l_poznamka = new GString("", 100);
						GString l_vyzad_ds = new GString("", 48);
						GString l_udaj63 = new GString("", 254);
						GString l_udaj64 = new GString("", 12);
						GString l_vyzad_mail = new GString("", 100);
						GString l_udaj66 = new GString("", 100);
						GDateTime l_konv_platna_do = new GDateTime();
						GInt16 l_eledesk = new GInt16(0);
						#endregion

						subjektInstance.ReadGinsesuDetail(prevSubjekt, ref l_ixs_esu, ref l_ihok, ref l_titpred, ref l_rood_cislo, ref l_rjmeno,
														ref l_rjmeno_ok, ref l_rzape, ref l_s_prijmeni, ref l_s_jmeno, ref l_s_jmeno_ok, ref l_s_rod_cislo,
														ref l_rulice, ref l_rcislo_or, ref l_rmesto, ref l_rcislo_pop, ref l_rpsc, ref l_rstat, ref l_su_ixs_esu,
														ref l_rrocclen, ref l_aktivace_su, ref l_ihok_txt, ref l_svetad_txt, ref l_statut_txt, ref l_tel, ref l_fax,
														ref l_mail, ref l_utvar, ref l_st0, ref l_st1, ref l_st2, ref l_st3, ref l_st4, ref l_st5, ref l_st6, ref l_st7,
														ref l_adr12Ok, ref l_nazev, ref l_aktivace_po, ref l_platnost_roku, ref l_udaj40, ref l_udaj41, ref l_udaj42,
														ref l_udaj43, ref l_udaj44, ref l_udaj45, ref l_udaj46, ref l_udaj47, ref l_udaj48, ref l_udaj49, ref l_udaj50,
														ref l_udaj51, ref l_szape, ref l_udaj53, ref l_udaj54, ref l_udaj55, ref l_dat_zalozeni, ref l_stav_txt,
														ref l_udaj58, ref l_udaj59, ref l_plny_nazev, ref l_poznamka, ref l_vyzad_ds, ref l_udaj63, ref l_udaj64,
														ref l_vyzad_mail, ref l_udaj66, ref l_konv_platna_do, ref l_udaj68, ref l_eledesk, false);

						row.ixs_esu = l_ixs_esu;
						row.esu_txt = l_nazev;
						row.st0 = l_st0;
						row.st1 = l_st1;
						row.st2 = l_st2;
						row.st3 = l_st3;
						row.st4 = l_st4;
						row.st5 = l_st5;
						row.st6 = l_st6;
						row.st7 = l_st7;
					}
				}
				#endregion

				#region Provedení úpravy opravným dílem
				GInt16 l_s_dor = new GInt16();
				GWfldprj wfldprjInstance = CreateServer<GWfldprj>();

				// Saves and, when sending, sends through the helper. It passes an empty
				// komb_sluzeb as GString.Null, whether the row still lacks a por_cislo, and
				// !FlagOdeslat. The result is the new dat_pod, with the assigned por_cislo, lic
				// and s_dor as outputs.
				row.dat_pod = wfldprjInstance.UlozitOpravitOdeslatZasilku(
					row.ixp,
					row.lic,
					row.por_cislo,
					row.s_orig,
					row.zpusob_dor,
					row.druh_zas,
					row.druh_zas_zach,
					!row.komb_sluzeb.IsNullOrEmpty ? row.komb_sluzeb : GString.Null,
					row.id_dorucenky,
					row.ixs_esu,
					row.lic_zast,
					row.por_zast,
					row.st0,
					row.st1,
					row.st2,
					row.st3,
					row.st4,
					row.st5,
					row.st6,
					row.st7,
					row.esu_txt,
					row.zast_txt,
					row.dat_pod,
					row.dat_odes,
					row.dat_potvrz,
					row.poznamka,
					row.typ_obs_ob,
					new GString(""), new GString(""),
					new GString(""), new GString(""),
					row.dat_zmena ,
					new GDateTime(),
					((GDbType)row.por_cislo).IsNull,
					false, true, new GString(""),
					!requestData.FlagOdeslat,
					new GInt16(1),
					requestData.prizFyz,
					requestData.prizEle,
					out por_cislo, out lic, out l_s_dor, false);
				// The row is synchronised with what was saved: dat_zmena takes the new dat_pod
				// value, and the key and s_dor come from the outputs. s_dor_txt is looked up
				// through GWflcsdo, with empty text when no code row exists.
				row.dat_zmena = row.dat_pod;
				row.por_cislo = por_cislo;
				row.lic = lic;
				row.s_dor = l_s_dor;
				row.s_dor_txt = CreateServer<GWflcsdo>().GetData(new[] { new GFilter<FilterWflcsdo>(FilterWflcsdo.s_dor, OperatorEnum.Equals, row.s_dor) }).FirstOrDefault()?.s_dor_txt ?? ((GString)"");
				// AcceptChanges marks the row as saved; any exception from it is ignored, since
				// the save has already run.
				try
				{
					row.AcceptChanges();
				}
				catch { }
				#endregion

				#region Přidat zásilku do WFLVSPE

				// The addressee is added to wflvspe only when sending and when addwflvspe is set.
				// A representative whose lic_zast is empty or whose por_zast is null, -1 or 0 is
				// passed as null, so the addressee is treated as external.
				if (requestData.FlagOdeslat && requestData.addwflvspe)
				{
					GString l_ixsEsuAdresat = row.ixs_esu;
					GString l_licAdresat;
					GInt16 l_porZastAdresat;
					if (row.lic_zast.IsNullOrEmpty || row.por_zast.IsNull || row.por_zast == -1 || row.por_zast == 0)
					{
						l_licAdresat = GString.Null;
						l_porZastAdresat = GInt16.Null;
					}
					else
					{
						l_licAdresat = row.lic_zast;
						l_porZastAdresat = row.por_zast;
					}

					AdresatDoDotcSubjektu(row.ixp, l_ixsEsuAdresat, l_licAdresat, l_porZastAdresat);
				}
				#endregion

				#region Uložení použitých počtů listů a NL příloh
				// A failure while storing the sheet and attachment counts becomes
				// GNonFatalException 31958112, which the outer catch lets through unchanged.
				try
				{
					wfldprjInstance.UlozitPoctyNaZasilku(row.ixp, row.lic, row.por_cislo, row.odeslano_listu, row.odeslano_nl_priloh);
				}
				catch (Exception exc)
				{
					throw new GNonFatalException(31958112, 31956087, exc);
				}
                #endregion
                response.vysledek = true;
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception exc)
			{
				throw new GException(31958111, 31956086, exc);
			}
            return response;
		}

		#endregion

		#region AdresatDoDotcSubjektu

		/// <summary>
		/// Doplní do tabulky wflvspe Externího adresáta v případě, že je v parametrech databáze nastaveno, že se má Adresát přidat do dotčeného subjektu a vysvícení zásilky spisovky.
		/// </summary>
		/// <param name="Ixp">ixp</param>
		/// <param name="IxsEsuAdresat">Adresát</param>
		/// <param name="LicZastAdresat">Zástupce adresáta</param>
		/// <param name="PorZastAdresat">Zástupce adresáta</param>
		/// <param name="newTransaction">Nová transakce</param>
		private void AdresatDoDotcSubjektu(GString Ixp, GString IxsEsuAdresat, GString LicZastAdresat, GInt16 PorZastAdresat, bool newTransaction = false)
		{
			#region Přidat adresáta

			//přidat adresáta do dotčeného subjektu
			if (ServerContext.GetConfiguration().GetDatabaseParameter("gin_add_vesu", 1) == 1)
			{
				//připojím kolekci ze spisovky
				GWflvspe wflvspeInstance = CreateServer<GWflvspe>();

				// The document is read without a permission check. When priz_spis is 2, the
				// subject is attached to ixp_spis instead of the given Ixp.
				var wflspidRow = CreateServer<GDetWflspid>().NactiDetailWflDokumentuBezKontrolyOpravneni(Ixp, newTransaction);
				int ux = (int)wflspidRow.priz_spis;
				switch (ux)
				{
					case 2:
						Ixp = wflspidRow.ixp_spis;
						break;
				}

				// The existing subjects for the chosen ixp are loaded and then scanned to see
				// whether the addressee is already represented.
				GFilter<ColWflvspe> filter = new GFilter<ColWflvspe>(ColWflvspe.ixp, OperatorEnum.Equals, Ixp);
				DotceneSubjektyDataSet.DotceneSubjektyDataTable dotceneSubjektyTab =
					wflvspeInstance.SeznamDotcenychDokumentu(false, newTransaction, false, filter);

				bool bExt__adresat = false;
				bool externi = false;
				bool adresat_externi = false;
				// externi is true when the addressee has no usable representative: lic_zast empty
				// or null, or por_zast null, -1 or 0.
				if (LicZastAdresat.IsNullOrEmpty || LicZastAdresat.IsNull
				|| PorZastAdresat.IsNull || PorZastAdresat == -1 || PorZastAdresat == 0)
				{
					externi = true;
				}

				// Each row sets bExt__adresat when its kind differs from the addressee's, or when
				// both are the same kind and match: both with a representative need all three keys
				// equal, both external need only ixs_esu equal. adresat_externi is not reset
				// between rows, so after the first row without a representative every later row
				// counts as external. An empty table leaves the flag false.
				foreach (DotceneSubjektyDataSet.DotceneSubjektyRow row in dotceneSubjektyTab)
				{
					GString lic_zast_wfvspe = row.lic_zast;
					GInt16 por_zast = row.por_zast;

					if (lic_zast_wfvspe.IsNullOrEmpty || por_zast.IsNull
						|| por_zast == -1 || por_zast == 0)
					{
						adresat_externi = true;
					}

					if (externi != adresat_externi)
					{
						bExt__adresat = true;
					}
					else if (!externi && !adresat_externi)
					{
						if (row.ixs_esu.Equals(IxsEsuAdresat) && lic_zast_wfvspe.Equals(LicZastAdresat) &&
							por_zast.Equals(PorZastAdresat))
						{
							bExt__adresat = true;
						}
					}
					else
					{
						if (row.ixs_esu.Equals(IxsEsuAdresat))
						{
							bExt__adresat = true;
						}
					}
				}

				//pokud adresát není přidán jako externí, nebo zástupce adresáta, je přidán jako zástupce, pak se doplní do tabulky wflvspe
				if (bExt__adresat == false)
				{
					// A por_zast of 0 is replaced by a new empty GInt16 with a blank
					// four-character lic_zast. The subject is then stored with spis number 0 and
					// the fixed remaining arguments.
					GInt16 l_porCisloSpis = new GInt16(0);
					if (PorZastAdresat == 0)
					{
						LicZastAdresat = new GString(4, true);
						PorZastAdresat = new GInt16();
					}
					wflvspeInstance.NovyDotcenySubjekt(Ixp, IxsEsuAdresat, l_porCisloSpis, LicZastAdresat,
						PorZastAdresat, new GInt16(0), new GInt16(0), new GString(""), new GString("0000AWA00022"), newTransaction);
				}
			}
			#endregion
		}

		#endregion

		#region KontrolaPoctuOdeslanychZasilek
		/// <summary>
		/// Vrací počet zásilek daného způsobu doručení odeslaných v aktuálním časovém úseku
		/// </summary>
		/// <param name="zpusob_dor">Způsob doručení</param>
		private GInt32 Trans_KontrolaPoctuOdeslanychZasilek(GInt32 zpusob_dor)
		{
			// A null, IsNull or zero delivery method is rejected before any query is built.
			if (zpusob_dor == null || zpusob_dor.IsNull || zpusob_dor == 0)
			{
				throw new GArgumentNullException(31958113);
			}

			string tabulka = "wfldprj";
			GWhereBuilder where = new GWhereBuilder();

			where.Add(tabulka + ".s_dor", OperatorEnum.In, GString.Parse("20,30,35,40,41,50,51,60,61,70,80"));
			where.Add(tabulka + ".zpusob_dor", OperatorEnum.Equals, zpusob_dor);
			// The window is DateTime.Now rounded down by GWflCommon.RoundDateTime with step 60, up
			// to Now rounded up minus one millisecond. Both bounds are inclusive, so the window
			// ends just before the next one begins.
			DateTime currentTimeMinuteRounded = GWflCommon.RoundDateTime(DateTime.Now, 60, GWflCommon.RoundDirection.Down);
			DateTime currentTimeMinuteRoundedToUp = GWflCommon.RoundDateTime(DateTime.Now, 60, GWflCommon.RoundDirection.Up).AddMilliseconds(-1);

			where.Add(tabulka + ".dat_odes", OperatorEnum.GreaterThanOrEquals, new GDateTime(currentTimeMinuteRounded));
			where.Add(tabulka + ".dat_odes", OperatorEnum.EqualsOrLessThan, new GDateTime(currentTimeMinuteRoundedToUp));

			// A plain GSelectBuilder with no column list; ExecuteCount returns the number of
			// matching rows, which is cast to GInt32.
			GSelectBuilder select = new GSelectBuilder();
			select.Where(where);
			select.From("vas." + tabulka + " " + tabulka);
			return (GInt32)select.ExecuteCount(Database);
		}
		#endregion

		#endregion // Transakce

	}
}
