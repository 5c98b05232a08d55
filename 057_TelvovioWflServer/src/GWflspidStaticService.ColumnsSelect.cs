/*
 * Assembles a GSelectBuilder over GWflspidDto rows, declaring its extra columns as local lambdas
 * inside one method. Every lambda captures this method's locals: the table alias, the parent
 * server, lazily created service instances, and flags such as useArchiveTable and
 * sessionInfoIxsSu. Each lambda therefore reads whatever those variables hold when the builder
 * invokes it, not what they held at declaration. Subselect helpers take a builder and return it so
 * calls can be chained. Computed-column functions accept the row as object and return null or a
 * default when it is not an IGWflspidDto.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.Documents;
using Telvovio.Ele.Interface;
using Telvovio.Ele.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Report.Interface;
using Telvovio.Support.DocumentEngine;
using Telvovio.Support.Sign;
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using Telvovio.Gin.Server;
using Telvovio.Support.Database;
using GThisAssembly = Telvovio.Wfl.Server.GThisAssembly;

namespace Telvovio.Wfl.Server
{
	public static partial class GWflspidStaticService
	{
		/// <summary>
		/// The returned builder already carries the PrizKonfliktSka subselect and the
		/// StavVytezezniElektronickehoObrazu computed column, applied in that order just before
		/// returning.
		/// </summary>
		public static GSelectBuilder GetColumnsSelect(GWflspidService pri_service)
		{
			// These caches start null and are filled by the matching factory lambda below on first
			// call. One instance is then reused for every later row handled by this builder.
			GWflspidService wflspidService = null;
			GAppLogic parentService = pri_service.ParentServer;
			GWflElObraz wflElObrazService = null;
			Telvovio.Gin.Server.GAIRecognizeRequestService recognizeRequestService = null;
			// Every SQL fragment below is correlated through this alias. For example, an alias "t"
			// yields join conditions like "t.ixp" and link aliases like "tfa", so subselects and
			// links must agree on it.
			string tableAlias = TableAlias(GWflspidService.TABLE_PREFIX_DEFAULT);

			// Lazy factory: parentService.CreateServer is called only the first time, and the
			// result is stored in the captured variable. This is why historickaCjColumnFunc and
			// stavVytezeniEOFunc call wflspidServiceFunc() instead of reading wflspidService
			// directly.
			Func<GWflspidService> wflspidServiceFunc = () =>
			{
				if (wflspidService == null)
					wflspidService = parentService.CreateServer<GWflspidService>();
				return wflspidService;
			};
			Func<GWflElObraz> wflElObrazServiceFunc = () =>
			{
				if (wflElObrazService == null)
					wflElObrazService = parentService.CreateServer<GWflElObraz>();
				return wflElObrazService;
			};
			Func<Telvovio.Gin.Server.GAIRecognizeRequestService> recognizeRequestServiceFunc = () =>
			{
				if (recognizeRequestService == null)
					recognizeRequestService = parentService.CreateServer<Telvovio.Gin.Server.GAIRecognizeRequestService>();
				return recognizeRequestService;
			};

			// Adds dat_termin from vas.wflster as column dat_dtermin, matched to the current row
			// by ixp.
			Func<GSelectBuilder, GSelectBuilder> defaultRequestSubSelect =
				s => s.AddSubselect("wflster.dat_termin", "vas.wflster wflster", "wflster.ixp = " + tableAlias + ".ixp",
					"dat_dtermin");

			// Three EPK_TXT-tagged subselects. stav_epk0 and stav_epk_txt take the resolution code
			// and text from the request row with the latest dat_pozad for the same ixp, counting
			// only rows with aktivita=100 and differing sender/recipient functions. The first
			// reads vas.wflszps and the second vas.wflhzps. typ_pozad_pod_txt joins vas.wflszps to
			// vas.wflctpp without the latest-row restriction; max() collapses multiple matches
			// into one value.
			Func<GSelectBuilder, GSelectBuilder> ststsSubSelect =
				s => s.AddSubselect("max(czpv.zpus_vyriz)", "vas.wflszps h, vas.wflczpv czpv",
						"czpv.zpus_vyriz = h.zpus_vyriz and  h.ixp = " + tableAlias +
						".ixp and h.dat_pozad = (select max(h1.dat_pozad) from vas.wflszps h1 where h1.ixp = " +
						tableAlias + ".ixp and h1.ixs_fun_od<>h1.ixs_fun_komu and h1.aktivita=100)", "stav_epk0",
						new[] { "EPK_TXT" })
					.AddSubselect("max(czpv.zpus_vyriz_txt)", "vas.wflhzps h, vas.wflczpv czpv",
						"czpv.zpus_vyriz = h.zpus_vyriz and  h.ixp = " + tableAlias +
						".ixp and h.dat_pozad = (select max(h1.dat_pozad) from vas.wflhzps h1 where h1.ixp =" + tableAlias +
						".ixp and h1.ixs_fun_od<>h1.ixs_fun_komu and h1.aktivita=100)", "stav_epk_txt", new[] { "EPK_TXT" })
					.AddSubselect("max(ctpp2.typ_pozad_pod_txt)", "vas.wflszps s2, vas.wflctpp ctpp2",
						"ctpp2.typ_pozad_pod = s2.typ_pozad_pod and s2.ixp = " + tableAlias + ".ixp", "typ_pozad_pod_txt",
						new[] { "EPK_TXT" });

			GGinsfunService ginsfunService = null;
			// Link actions differ only in the source column and the suffix appended to the alias.
			// ginsfunService is joined twice, once on ixs_fun_akt ("fa") and once on ixs_fun_wfl
			// ("fw"), so each join needs its own alias.
			Action<GSelectBuilder.ServiceLinkArgs> ginsfunServiceAction = l =>
				ginsfunService.LinkTo(l, tableAlias + ".ixs_fun_akt", tableAlias + "fa");
			Action<GSelectBuilder.ServiceLinkArgs> ginsfunWflServiceAction = l =>
				ginsfunService.LinkTo(l, tableAlias + ".ixs_fun_wfl", tableAlias + "fw");
			GGinszmpService ginszmpService = null;
			Action<GSelectBuilder.ServiceLinkArgs> ginszmpServiceAction = l =>
				ginszmpService.LinkTo(l, tableAlias + ".zmenu_prov", tableAlias + "zp");
			GGinspodService ginspodService = null;
			Action<GSelectBuilder.ServiceLinkArgs> ginspodServiceAction = l =>
				ginspodService.LinkTo(l, tableAlias + ".ixs_su_akt", tableAlias + "sa");
			Action<GSelectBuilder.ServiceLinkArgs> ginspodWflServiceAction = l =>
				ginspodService.LinkTo(l, tableAlias + ".ixs_su_wfl", tableAlias + "sw");
			GSpisovyPlanService spisovyPlanService = null;
			Action<GSelectBuilder.ServiceLinkArgs> spisovyPlanServiceFunc = l =>
				spisovyPlanService.LinkTo(l, tableAlias + ".spis_pl", tableAlias + "sp");
			GSpisovyZnakService spisovyZnakService = null;
			// This link and the placement link below pass two key columns (spis_pl with spis_znak,
			// and ixs_su_akt with umisteni) instead of one.
			Action<GSelectBuilder.ServiceLinkArgs> spisovyZnakServiceFunc = l =>
				spisovyZnakService.LinkTo(l, tableAlias + ".spis_pl", tableAlias + ".spis_znak", tableAlias + "sz");
			GProfilDoruceniService profilDoruceniService = null;
			Action<GSelectBuilder.ServiceLinkArgs> profilDoruceniServiceFunc = l =>
				profilDoruceniService.LinkTo(l, tableAlias + ".ixp", tableAlias + "pd");
			GUmisteniService umisteniService = null;
			Action<GSelectBuilder.ServiceLinkArgs> umisteniServiceFunc = l =>
				umisteniService.LinkTo(l, tableAlias + ".ixs_su_akt", tableAlias + ".umisteni", tableAlias + "um");
			Telvovio.Gin.Server.GTypAgendyService typAgendyService = null;
			Action<GSelectBuilder.ServiceLinkArgs> typAgendyServiceFunc = l =>
				typAgendyService.LinkTo(l, tableAlias + ".typ_ag", tableAlias + "ta");
			Telvovio.Gin.Server.GGinVlastnostiDataService vlastnostiService = null;
			// Unlike the plain link actions, this and the other Link-returning helpers wrap the
			// join in a named link ("Vlastnosti", "VecnaSkupina", ...) on the builder.
			Func<GSelectBuilder, GSelectBuilder> vlastnostiServiceAction = s =>
				s.Link("Vlastnosti", l => vlastnostiService.LinkTo(l, tableAlias + ".ixp", false));
			Telvovio.Gin.Server.GSslstypService sslstypService = null;
			Action<GSelectBuilder.ServiceLinkArgs> sslstypServiceFunc =
				l => sslstypService.LinkTo(l, tableAlias + ".ixs_typ", tableAlias + "it");
			GSkartacniZnakService skartacniZnakService = null;
			Action<GSelectBuilder.ServiceLinkArgs> skartacniZnakServiceFunc =
				l => skartacniZnakService.LinkTo(l, tableAlias + ".skar_znak", tableAlias + "skz");
			Telvovio.Gin.Server.GVecnaSkupinaService vecnaSkupinaService = null;
			Func<GSelectBuilder, GSelectBuilder> vecnaSkupinaServiceAction =
				s => s.Link("VecnaSkupina", l =>
					vecnaSkupinaService.LinkTo(l, tableAlias + ".ixs_vsk", tableAlias + "vsk"));
			GUzivatelskaPoznamkaService uzivatelskaPoznamkaService = null;
			Func<GSelectBuilder, GSelectBuilder> uzivatelskaPoznamkaSelectFunc =
				s => s.Link("UzivatelskaPoznamka", l =>
					uzivatelskaPoznamkaService.LinkTo(l, tableAlias + ".ixp", tableAlias + "upoz"));
			GWflstopService wflstopService = null;
			Action<GSelectBuilder.ServiceLinkArgs> wflstopServiceFunc =
				l => wflstopService.LinkTo(l, tableAlias + ".ixp", tableAlias + "_Redistribuce");
			GWflhupiService wflhupiService = null;
			// List-style delegates forward a whole list request to the service instead of joining,
			// so they return a separate response per request rather than extra columns.
			Func<Telvovio.General.ApplicationInterface.GServiceListRequest<GWflhupiFilter>,
					GServiceListResponse<GWflhupiDto>> wflhupiServiceFunc = pri_rq =>
				wflhupiService.List(pri_rq);
			GWfldulpService wfldulpService = null;
			Action<GSelectBuilder.ServiceLinkArgs> wfldulpServiceAction =
				l => wfldulpService.LinkTo(l, tableAlias + ".ixp", tableAlias + "_UlozenoListu");
			Telvovio.Gin.Server.GUrovenPristupuService urovenPristupuService = null;
			Action<GSelectBuilder.ServiceLinkArgs> urovenPristupuServiceAction =
				l => urovenPristupuService.LinkTo(l, tableAlias + ".st_utaj_id", tableAlias + "_UrovenPristupu");
			GWflhpisService wflhpisService = null;
			Func<GServiceListRequest<GWflhpisFilter>, GServiceListResponse<GWflhpisDto>> wflhpisServiceFunc =
				pri_rq => wflhpisService.List(pri_rq);
			GWflhtopService wflhtopService = null;
			Func<GServiceListRequest<GWflstopFilter>, GServiceListResponse<GWflstopDto>> wflhtopServiceFunc =
				pri_rq => wflhtopService.List(pri_rq);
			GWfldpozService wfldpozService = null;
			Func<GServiceListRequest<GWfldpozIslFilter>, GServiceListResponse<GWfldpozIslDto>> wfldpozServiceFunc =
				pri_rq => wfldpozService.List(pri_rq);
			GWflszneService wflszneService = null;
			Func<GSelectBuilder, GSelectBuilder> wflszneServiceFunc =
				s => s.Link("Wflszne", l => wflszneService.LinkTo(l, tableAlias + ".ixp", tableAlias + "zne"));

			// Created eagerly, unlike the lazy factories above, because the two icon functions
			// below call it directly for every row.
			GWflCommon wflCommon = parentService.CreateServer<GWflCommon>();
			GCisloJednaciService cisloJednaciService = null;
			// Captured by reference: cisloJednaciServiceFunc passes the value this variable holds
			// at link time, not at declaration.
			bool useArchiveTable = false;
			Func<object, object> ikonaTerminFunc = dto =>
			{
				// Any row that is not an IGWflspidDto gets TerminIco.Final. Otherwise the icon
				// comes from priz_spis, TerminVyrizeni and dat_vyriz.
				TerminIco resultValue = TerminIco.Final;
				if (dto is IGWflspidDto)
				{
					IGWflspidDto dokument = dto as IGWflspidDto;
					resultValue = wflCommon.IkonkaTermin(dokument.priz_spis, dokument.TerminVyrizeni, dokument.dat_vyriz);
				}
				return resultValue;
			};
			Func<object, object> typEntityIcoFunc = dto =>
			{
				// A non-matching row yields the enum's default value. A matching row is first
				// converted into the icon-calculator DTO before the entity-type icon is chosen.
				TypEntityIco typEntity = default(TypEntityIco);
				var dokument = dto as IGWflspidDto;
				if (dokument != null)
					typEntity = wflCommon.IkonaTypEntity(GWflspidStaticService.IGWflspidDtoToGIconCalculatorDto(dokument));
				return typEntity;
			};
			Action<GSelectBuilder.ServiceLinkArgs> cisloJednaciServiceFunc =
				l => cisloJednaciService.LinkTo(l, tableAlias + ".ixs_cj", useArchiveTable, tableAlias + "_CisloJednaci");

			GDokumentEpkService dokumentEpkService = null;
			GPodpisovaKniha podpisovaKniha = null;
			Func<object, object> podpisFunc = dto =>
			{
				GDokumentWflEpkPriznakyDto epkModel = null;
				if (dto is IGWflspidDto)
				{
					// A GNoDataFoundException is swallowed, so a document without signature data
					// returns null instead of failing the whole select.
					try
					{
						var dokument = dto as IGWflspidDto;
						epkModel = dokumentEpkService.CreateResponseWflEpkPriznaky(dokument.ixp, dokument.s_ele,
							podpisovaKniha);
					}
					catch (GNoDataFoundException)
					{
						// Nothing to do
					}
				}
				return epkModel;
			};

			IGConfiguration configuration = parentService.Configuration;

			// Starts from the stored stav_epk_txt. The text is replaced only when
			// typ_pozad_pod_txt is non-blank and the ssl_nev_posepk database parameter (default 0
			// when absent) is non-zero.
			Func<object, object> stavEpkTxtFunc = dto =>
			{
				GString stav = null;
				if (dto is IGWflspidDto)
				{
					var dokument = dto as IGWflspidDto;

					stav = dokument.stav_epk_txt;
					GString typPozadPodTxt = dokument.typ_pozad_pod_txt;
					if (typPozadPodTxt != null && !typPozadPodTxt.IsNullOrWhiteSpace)
					{
						if (configuration.GetDatabaseParameter("ssl_nev_posepk", 0) != 0)
						{
							GInt16 stav_epk0 = dokument.stav_epk0;
							if (stav_epk0 != null && !stav_epk0.IsNull)
							{
								// stav_epk0 equal to 0 picks resource 32150054, and any other
								// non-null value picks 32150053; both are formatted with the
								// request type text. A null stav_epk0 keeps the stored text.
								stav = stav_epk0.Value == 0
									? GResources.GetResourceText(GThisAssembly.Assembly, 32150054, typPozadPodTxt)
									: GResources.GetResourceText(GThisAssembly.Assembly, 32150053, typPozadPodTxt);
							}

							// This fallback applies only when the previous steps left the text
							// null or blank, for example a null stav_epk0 together with an empty
							// stav_epk_txt.
							if (stav == null || stav.IsNullOrWhiteSpace)
							{
								stav = GResources.GetResourceText(GThisAssembly.Assembly, 32150006, typPozadPodTxt);
							}

						}

					}
				}
				return stav;
			};

			string sessionInfoIxsSu = null;

			Func<object, object> stavSUFunc = dto =>
			{
				GString stav = null;
				if (dto is IGWflspidDto)
				{
					var dokument = dto as IGWflspidDto;

					var ixs_su_akt = dokument.ixs_su_akt;
					if (ixs_su_akt != null && !ixs_su_akt.IsNull)
					{
						// Without a session value the column stays null. With one, the trimmed
						// ixs_su_akt is compared to it, giving resource 32150008 on a match and
						// 32150007 otherwise.
						if (!string.IsNullOrWhiteSpace(sessionInfoIxsSu))
						{
							stav = ixs_su_akt.BaseValueTrimmed == sessionInfoIxsSu
								? GResources.GetResourceText(GThisAssembly.Assembly, 32150008, true)
								: GResources.GetResourceText(GThisAssembly.Assembly, 32150007, true);
						}
					}
				}
				return stav;
			};

			GDetWflspid detWflspidService = null;

			Func<object, object> sspPoslozkaFunc = dto =>
			{
				GInt16 sspPoslozkaKpo = null;
				if (dto is IGWflspidDto)
				{
					var dokument = dto as IGWflspidDto;

					var ixs_zup = dokument.ixs_zup;
					// GetStavSul is queried only for rows that have a non-null ixs_zup; all others
					// return null.
					if (ixs_zup != null && !ixs_zup.IsNull)
					{
						sspPoslozkaKpo = detWflspidService.GetStavSul(ixs_zup);
					}
				}
				return sspPoslozkaKpo;
			};

			GWfldpoz wfldpoz = null;

			// Looks up the latest note per row through wfldpoz, using the document's ixp.
			Func<object, object> posledniPoznamkaDokument = dto =>
			{
				GString posledniPoznamka = null;
				if (dto is IGWflspidDto)
				{
					var dokument = dto as IGWflspidDto;
					posledniPoznamka = wfldpoz.PosledniPoznamkaDokumentu(dokument.ixp);
				}
				return posledniPoznamka;
			};

			Telvovio.Gin.Server.GFormularService formularService = null;
			Func<GServiceListRequest<GFormularFilter>, GServiceListResponse<GFormularDto>> formularServiceFunc =
				pri_rq => formularService.List(pri_rq);

			GPrilohaService prilohaService = null;
			Func<Telvovio.General.ApplicationInterface.GServiceListRequest<GPrilohaFilter>, GServiceListResponse<GPrilohaDto>> prilohaServiceFunc =
				pri_rq => prilohaService.List(pri_rq);

			GPrilohaElektronickaService prilohaElektronickaService = null;
			Func<Telvovio.General.ApplicationInterface.GServiceListRequest<GPrilohaElektronickaFilter>,
					GServiceListResponse<GPrilohaElektronickaDto>> prilohaElektronickaServiceFunc =
				pri_rq => prilohaElektronickaService.List(pri_rq);

			Telvovio.Gin.Server.GTypSpousteciUdalostiService typSpousteciUdalostiService = null;
			Action<GSelectBuilder.ServiceLinkArgs> typSpousteciUdalostiServiceFunc =
				l => typSpousteciUdalostiService.LinkTo(l, tableAlias + ".ixs_spu", tableAlias + "_TypSpousteciUdalosti");

			GDotceneSubjektyService dotceneSubjektyService = null;
			Func<Telvovio.General.ApplicationInterface.GServiceListRequest<GDotceneSubjektyFilter>, GServiceListResponse<GDotcenySubjektDto>> dotceneSubjektyServiceFunc =
				pri_rq => dotceneSubjektyService.List(pri_rq);

			IEnumerable<string> fragments = null;
			GWflvpisService wflvpisService = null;

			// Returns null, not an empty array, when ixp is blank or no fragments are requested
			// for related documents.
			Func<object, object> seznamSouvisejicichDokumentuFunc = dto =>
			{
				GSeznamSouvisejicichDokumentuDto[] arrayResult = null;
				if (dto is IGWflspidDto)
				{
					var dokument = dto as IGWflspidDto;
					var ixp = dokument.ixp;
					if (ixp != null && !ixp.IsNullOrWhiteSpace)
					{
						// The related-document query runs only when filtering the captured
						// fragments by the "Souvisejici." prefix leaves at least one. This avoids
						// a per-row service call when those columns were not requested.
						var fragmentsForO = FilterFragmentsForSubentity("Souvisejici.", fragments);
						if (fragmentsForO != null && fragmentsForO.Any())
						{
							var listResponse = wflvpisService.List(
								new GServiceListRequestWithData<ColWflvpis, GWflvpisInputDto>
								{
									Fragments = fragmentsForO,
									Filters = new GFilter<ColWflvpis>[] {new GFilter<ColWflvpis>(ColWflvpis.ixp_1, OperatorEnum.Equals, ixp)},
									Data = new GWflvpisInputDto {ixp = ixp }
								});
							// The null-conditional chain turns a missing response or missing Data
							// into a null result.
							arrayResult = listResponse?.Data?.ToArray();
						}
					}
				}
				return arrayResult;
			};

			GWflKlicSlova wflKlicovaSlova = null;
			Func<Telvovio.General.ApplicationInterface.GServiceListRequest<GKeyWordsFilter>, GServiceListResponse<GKeyWordDto>> keyWordsFunc = pri_rq => wflKlicovaSlova.List(pri_rq);

			// Historical reference numbers are fetched per row through the lazily created
			// wflspidService, and only for a non-blank ixp.
			Func<object, object> historickaCjColumnFunc = dto =>
			{
				GString[] arrayResult = null;
				if (dto is IGWflspidDto)
				{
					var spid = dto as IGWflspidDto;
					var ixp = spid.ixp;
					if (ixp != null && !ixp.IsNullOrWhiteSpace)
					{
						arrayResult = wflspidServiceFunc().VratHistorickaCJ(ixp);
					}
				}
				return arrayResult;
			};

			// Correlates on ixp_spis, not ixp, so the flag comes from the wfldpsu row of the file
			// the document belongs to.
			Func<GSelectBuilder, GSelectBuilder> prizKonfliktSkaFunc =
				sb => sb.AddSubselect("wfldpsu.priz_konflikt_ska", "vas.wfldpsu wfldpsu", "wfldpsu.ixp = " + tableAlias + ".ixp_spis", "PrizKonfliktSka");
			// A computed column with the identifier kept as spelled, tagged
			// STAV_VYTEZENI_ELEKTRONICKEHO_OBRAZU.
			Func<GSelectBuilder, GSelectBuilder> stavVytezeniEOFunc =
				sb => sb.Compute("StavVytezezniElektronickehoObrazu", dto =>
				{
					// Defaults to false for rows that are not IGWflspidDto. Otherwise the value is
					// whatever ExistsValueStavu_vytezeniEO reports for the row.
					GBoolean stavVytezeniEO = false;
					if (dto is IGWflspidDto)
					{
						IGWflspidDto dokument = dto as IGWflspidDto;
						stavVytezeniEO = wflspidServiceFunc().ExistsValueStavu_vytezeniEO(dokument);
					}
					return stavVytezeniEO;
				}, new[] { "STAV_VYTEZENI_ELEKTRONICKEHO_OBRAZU" });

			// Declared as the base GSelectBuilder so the Func<GSelectBuilder, GSelectBuilder>
			// helpers can be applied and reassigned.
			GSelectBuilder selectBuilder = new GSelectBuilder<GWflspidDto>();
			// Each helper returns the builder it received, and the result is reassigned. Keeping
			// this pattern lets further helpers be chained in the same way.
			selectBuilder = prizKonfliktSkaFunc(selectBuilder);
			selectBuilder = stavVytezeniEOFunc(selectBuilder);
			return selectBuilder;
		}
	}
}
