/*
 * Answers a named list request by matching the request's list_name to one list builder, then
 * applying per-page field settings loaded from storage to the list that builder returned. One
 * switch maps each accepted name to a Make_ method that fills the response's data_list, and
 * several names often share a builder. An unrecognised name throws before anything is loaded.
 * After the switch, a GGinsucf loader fetches the page-field rows stored under the same list_name.
 * Each row can add or recompute a calculated column, set a column's visibility from an evaluated
 * expression, and replace its caption. Columns are found through a dictionary built from the
 * list's own field descriptions.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Adm.Interface;
using Telvovio.Support.AdtScriptEngine;
using Telvovio.Support.AdtEvaluationEngine;
using System;
using System.Collections.Generic;
using System.Data.Common;


using Interop = System.Runtime.InteropServices;


namespace Telvovio.Adm.Server
{
	/// <summary> Třída fabriky pro dodání dat seznamu &nbsp </summary>
	public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory, IGAppLogic, IGObject
	{
		///<summary>
		///Obecné zpracování požadavku nad seznamem
		///</summary>
		public GDataListResponse GetDataListInternal<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
			where TFilterId : Enum
		{
			// The response starts empty, and the matching case below assigns its data_list from a
			// builder. The field step after the switch reads odpoved.data_list and its
			// description, so the switch must run first. The body never reads TFilterId; it only
			// travels inside the request that each builder receives.
			var odpoved = new GDataListResponse();
			
			// Matching uses C# string equality, so it is exact and case-sensitive: "AdmBudova"
			// matches, but "admbudova" falls to default. A null list_name matches no label and
			// also reaches default. C# forbids duplicate labels, so each accepted name leads to
			// exactly one builder, while one builder may be reached by several names.
			switch (a_pozadavek.list_name)
			{
				
				// Every case has the same shape: call one builder with the whole request and store
				// the returned list in odpoved.data_list. To add a list, add a label and its
				// builder. The page-field step then works with no change here, because it keys
				// only on list_name.
				case "seznam_sslvspl_full":
					odpoved.data_list = Make_seznam_sslvspl_full(a_pozadavek);
					break;
				case "seznam_ginsorj_full":
					odpoved.data_list = Make_seznam_ginsorj_full(a_pozadavek);
					break;
				case "seznam_ginsref_full":
					odpoved.data_list = Make_seznam_ginsref_full(a_pozadavek);
					break;
				case "seznam_ginszah_full":
					odpoved.data_list = Make_seznam_ginszah_full(a_pozadavek);
					break;

				case "seznam_ginsfun_full":
					odpoved.data_list = Make_seznam_ginsfun_full(a_pozadavek);
					break;

				case "seznam_ginsusr_full":
					odpoved.data_list = Make_seznam_ginsusr_full(a_pozadavek);
					break;

				case "seznam_ginspsc_full":
					odpoved.data_list = Make_seznam_ginspsc_full(a_pozadavek);
					break;

				case "seznam_gincsta_full":
					odpoved.data_list = Make_seznam_gincsta_full(a_pozadavek);
					break;

				case "seznam_gincfaz_full":
					odpoved.data_list = Make_seznam_gincfaz_full(a_pozadavek);
					break;

				case "seznam_ginsins_full":
					odpoved.data_list = Make_seznam_ginins_full(a_pozadavek);
					break;

				case "seznam_ginspod_full":
					odpoved.data_list = Make_seznam_ginspod_full(a_pozadavek);
					break;

				case "seznam_ginstre_full":
					odpoved.data_list = Make_seznam_ginstre_full(a_pozadavek);
					break;

				case "seznam_ginsisu_full":
					odpoved.data_list = Make_seznam_ginsisu_full(a_pozadavek);
					break;

				case "seznam_ginsoat_full":
					odpoved.data_list = Make_seznam_ginsoat_full(a_pozadavek);
					break;

				case "seznam_ginsoap_full":
				// Two labels share one builder, so both names produce the same list. The step
				// after the switch still loads page fields by the name actually sent. As a result,
				// "AdmOAuthProfil" and "seznam_ginsoap_full" can carry different captions,
				// visibility and calculated columns over identical data.
				case "AdmOAuthProfil":
					odpoved.data_list = Make_seznam_ginsoap_full(a_pozadavek);
					break;

				case "seznam_sslstyp_full":
					odpoved.data_list = Make_seznam_sslstyp_full(a_pozadavek);
					break;

				case "seznam_sslsspl_full":
					odpoved.data_list = Make_seznam_sslsspl_full(a_pozadavek);
					break;

				case "seznam_sslsspz_full":
					odpoved.data_list = Make_seznam_sslsspz_full(a_pozadavek);
					break;

				case "seznam_ginsvla_full":
					odpoved.data_list = Make_seznam_ginsvla_full(a_pozadavek);
					break;

				case "seznam_ginshvl_full":
					odpoved.data_list = Make_seznam_ginshvl_full(a_pozadavek);
					break;

				case "seznam_ginspro_full":
					odpoved.data_list = Make_seznam_ginspro_full(a_pozadavek);
					break;

				case "seznam_gindpro_full":
					odpoved.data_list = Make_seznam_gindpro_full(a_pozadavek);
					break;

				case "seznam_ginsstv_full":
					odpoved.data_list = Make_seznam_ginsstv_full(a_pozadavek);
					break;

				case "seznam_gindstv_full":
					odpoved.data_list = Make_seznam_gindstv_full(a_pozadavek);
					break;

				case "seznam_wflscau_full":
					odpoved.data_list = Make_seznam_wflscau_full(a_pozadavek);
					break;

				case "seznam_wflscer_full":
					odpoved.data_list = Make_seznam_wflscer_full(a_pozadavek);
					break;

				case "seznam_ginsref_one_wflvcer_full":
					odpoved.data_list = Make_seznam_ginsref_one_wflvcer_full(a_pozadavek);
					break;

				case "seznam_wflvcer_full":
					odpoved.data_list = Make_seznam_wflvcer_full(a_pozadavek);
					break;

				case "seznam_wflvcex_full":
					odpoved.data_list = Make_seznam_wflvcex_full(a_pozadavek);
					break;

				case "seznam_ginspod_one_sslvrsu_full":
					odpoved.data_list = Make_seznam_ginspod_one_sslvrsu_full(a_pozadavek);
					break;

				case "seznam_sslvroj_full":
					odpoved.data_list = Make_seznam_sslvroj_full(a_pozadavek);
					break;

				case "seznam_ginsorj_one_sslvroj_full":
					odpoved.data_list = Make_seznam_ginsorj_one_sslvroj_full(a_pozadavek);
					break;

				case "seznam_ginspar_ginsins_full":
					// Nine names in this run share Make_seznam_ginspar_full and differ only in the
					// integer passed with the request. For example, "seznam_ginspar_global_full"
					// passes 10 and "seznam_ginspar_intsext_full" passes 70. Each integer belongs
					// to one label, so changing a value changes what that one name returns without
					// touching the other eight.
					odpoved.data_list = Make_seznam_ginspar_full(a_pozadavek, 40);
					break;
				case "seznam_ginspar_global_full":
					odpoved.data_list = Make_seznam_ginspar_full(a_pozadavek, 10);
					break;
				case "seznam_ginspar_xxxsden_full":
					odpoved.data_list = Make_seznam_ginspar_full(a_pozadavek, 50);
					break;
				case "seznam_ginspar_ginsfun_full":
					odpoved.data_list = Make_seznam_ginspar_full(a_pozadavek, 60);
					break;
				case "seznam_ginspar_ekosico_full":
					odpoved.data_list = Make_seznam_ginspar_full(a_pozadavek, 20);
					break;
				case "seznam_ginspar_ginslok_full":
					odpoved.data_list = Make_seznam_ginspar_full(a_pozadavek, 30);
					break;
				case "seznam_ginspar_ginstre_full":
					odpoved.data_list = Make_seznam_ginspar_full(a_pozadavek, 35);
					break;
				case "seznam_ginspar_gincfaz_full":
					odpoved.data_list = Make_seznam_ginspar_full(a_pozadavek, 38);
					break;
				case "seznam_ginspar_intsext_full":
					odpoved.data_list = Make_seznam_ginspar_full(a_pozadavek, 70);
					break;
				case "seznam_ginsvla_ginshvl_full":
					// Although it sits next to the ginspar group, this name has its own builder
					// and passes no extra argument.
					odpoved.data_list = Make_seznam_ginsvla_ginshvl_full(a_pozadavek);
					break;

				case "seznam_ginsins_one_ginsusr_full":
					odpoved.data_list = Make_seznam_ginsins_one_ginsusr_full(a_pozadavek);
					break;

				case "seznam_ginsusr_one_ginsins_full":
					odpoved.data_list = Make_seznam_ginsusr_one_ginsins_full(a_pozadavek);
					break;

				case "seznam_ginvinu_full":
					odpoved.data_list = Make_seznam_ginvinu_full(a_pozadavek);
					break;

				case "seznam_ginsvla_one_sslstyp_full":
					odpoved.data_list = Make_seznam_ginsvla_one_sslstyp_full(a_pozadavek);
					break;

				case "seznam_ginsusr_one_ginsfun_full":
					odpoved.data_list = Make_seznam_ginsusr_one_ginsfun_full(a_pozadavek);
					break;

				case "seznam_ginvusr_full":
				// "seznam_ginvusr_full" has no builder of its own and is served by
				// Make_seznam_ginsfun_one_ginsusr_full. Both labels therefore return the same
				// data, and only their page-field rows, loaded by name, can make them differ.
				case "seznam_ginsfun_one_ginsusr_full":
					odpoved.data_list = Make_seznam_ginsfun_one_ginsusr_full(a_pozadavek);
					break;

				case "seznam_xxxxxx_one_ginhobj_full":
					odpoved.data_list = Make_seznam_xxxxxx_one_ginhobj_full(a_pozadavek);
					break;

				case "seznam_xxxxxx_one_intddav_full":
					odpoved.data_list = Make_seznam_xxxxxx_one_intddav_full(a_pozadavek);
					break;

				case "seznam_intddav_full":
				// A descriptive alias and the seznam_ form share one builder here, and most cases
				// further down follow the same pattern. When a builder is renamed or removed,
				// every label that points at it has to move with it.
				case "ExterniIdentifikace":
					odpoved.data_list = Make_seznam_intddav_full(a_pozadavek);
					break;

				case "seznam_ginhobj_full":
					odpoved.data_list = Make_seznam_ginhobj_full(a_pozadavek);
					break;

				case "seznam_xxxxxx_one_gindpoz_full":
					odpoved.data_list = Make_seznam_xxxxxx_one_gindpoz_full(a_pozadavek);
					break;

				// The vyber_ names are routed exactly like the seznam_ ones. The switch treats
				// every prefix alike, and only the builder decides what the list holds.
				case "vyber_sslsden_full":
					odpoved.data_list = Make_vyber_sslsden_full(a_pozadavek);
					break;

				case "vyber_ginsusr_for_ginvinu_full":
					odpoved.data_list = Make_vyber_ginsusr_for_ginvinu_full(a_pozadavek);
					break;

				case "vyber_sslstyp_for_ginsvla_full":
					odpoved.data_list = Make_vyber_sslstyp_for_ginsvla_full(a_pozadavek);
					break;

				case "vyber_ginsins_for_ginvinu_full":
					odpoved.data_list = Make_vyber_ginsins_for_ginvinu_full(a_pozadavek);
					break;

				case "vyber_ginsfun_for_ginvusr_full":
					odpoved.data_list = Make_vyber_ginsfun_for_ginvusr_full(a_pozadavek);
					break;

				case "vyber_ginvusr_for_ginsfun_full":
					odpoved.data_list = Make_vyber_ginvusr_for_ginsfun_full(a_pozadavek);
					break;

				case "seznam_sslsden_full":
					odpoved.data_list = Make_seznam_sslsden_full(a_pozadavek);
					break;

				case "seznam_ginsmbx_mail":
					odpoved.data_list = Make_seznam_ginsmbx_mail(a_pozadavek);
					break;

				// Three labels reach the ds builder, while "seznam_ginsmbx_mail" above uses a
				// different builder. The two ginsmbx_ names therefore return different lists.
				case "seznam_ginsmbx_ds":
				case "AdmDatovaSchranka":
				case "DatovaSchranka":
					odpoved.data_list = Make_seznam_ginsmbx_ds(a_pozadavek);
					break;

				case "seznam_sslszvs_full":
					odpoved.data_list = Make_seznam_sslszvs_full(a_pozadavek);
					break;

				case "seznam_sslszvs_one_sslvzvs_full":
					odpoved.data_list = Make_seznam_sslszvs_one_sslvzvs_full(a_pozadavek);
					break;

				case "vyber_ginstre_for_sslvzvs":
					odpoved.data_list = Make_vyber_ginstre_for_sslvzvs(a_pozadavek);
					break;

				case "seznam_sslstyp_one_sslvtys_full":
					odpoved.data_list = Make_seznam_sslstyp_one_sslvtys_full(a_pozadavek);
					break;

				case "vyber_ginstre_for_sslvtys":
					odpoved.data_list = Make_vyber_ginstre_for_sslvtys(a_pozadavek);
					break;

				case "seznam_sslsump_full":
					odpoved.data_list = Make_seznam_sslsump_full(a_pozadavek);
					break;

				case "seznam_sslsumi_full":
					odpoved.data_list = Make_seznam_sslsumi_full(a_pozadavek);
					break;

				case "seznam_sslsump_one_sslsumi_full":
					odpoved.data_list = Make_seznam_sslsump_one_sslsumi_full(a_pozadavek);
					break;

				case "vyber_ginspod_for_sslsumi":
					odpoved.data_list = Make_vyber_ginspod_for_sslsumi(a_pozadavek);
					break;

				case "seznam_ginsevn_full":
					odpoved.data_list = Make_seznam_ginsevn_full(a_pozadavek);
					break;

				case "seznam_gindevn_full":
					odpoved.data_list = Make_seznam_gindevn_full(a_pozadavek);
					break;

				case "seznam_intsrzp_full":
					odpoved.data_list = Make_seznam_intsrzp_full(a_pozadavek);
					break;

				case "seznam_wflsssk_full":
					odpoved.data_list = Make_seznam_wflsssk_full(a_pozadavek);
					break;

				case "seznam_wfldssa_for_wflsssa_full":
					odpoved.data_list = Make_seznam_wfldssa_for_wflsssa_full(a_pozadavek);
					break;

				case "seznam_wflsfsk_full":
					odpoved.data_list = Make_seznam_wflsfsk_full(a_pozadavek);
					break;

				case "seznam_ginvzas_full":
				case "Zastup":
					odpoved.data_list = Make_seznam_ginvzas_full(a_pozadavek);
					break;

				case "seznam_wflsulz_full":
				case "EleSkupinaUlozist":
					odpoved.data_list = Make_seznam_wflsulz_full(a_pozadavek);
					break;

				case "seznam_wflsser_full":
				case "EleServer":
					odpoved.data_list = Make_seznam_wflsser_full(a_pozadavek);
					break;

				case "seznam_wflsdis_full":
				case "EleServerDisk":
					odpoved.data_list = Make_seznam_wflsdis_full(a_pozadavek);
					break;

				// Three labels share Make_seznam_gincevn_full. The one starting with "make_" is
				// matched as a plain string like any other label.
				case "seznam_gincevn_full":
				case "make_seznam_ginsevn_trapro":
				case "TraProKategorieUdalosti":
					odpoved.data_list = Make_seznam_gincevn_full(a_pozadavek);
					break;

				case "seznam_assembly_shortcuts":
					odpoved.data_list = Make_seznam_assembly_shortcuts(a_pozadavek);
					break;

				case "seznam_ginssfu_full":
				case "SkupinaFunkci":
					odpoved.data_list = Make_seznam_ginssfu_full(a_pozadavek);
					break;

				case "seznam_gindsfu_full":
				case "SkupinaFunkciClen":
					odpoved.data_list = Make_seznam_gindsfu_full(a_pozadavek);
					break;

				case "seznam_ginvsfu_full":
				case "SkupinaFunkciOpravneni":
					odpoved.data_list = Make_seznam_ginvsfu_full(a_pozadavek);
					break;

				case "seznam_ginslic_full":
					odpoved.data_list = Make_seznam_ginslic_full(a_pozadavek);
					break;

				case "seznam_srvspla_full":
					odpoved.data_list = Make_seznam_srvspla_full(a_pozadavek);
					break;

				case "seznam_srvvtip_full":
					odpoved.data_list = Make_seznam_srvvtip_full(a_pozadavek);
					break;

				case "seznam_srvvrfu_full":
					odpoved.data_list = Make_seznam_srvvrfu_full(a_pozadavek);
					break;

				case "seznam_srvsdde_full":
					odpoved.data_list = Make_seznam_srvsdde_full(a_pozadavek);
					break;

				case "seznam_srvstip_full":
					odpoved.data_list = Make_seznam_srvstip_full(a_pozadavek);
					break;

				case "seznam_srvvtyp_full":
					odpoved.data_list = Make_seznam_srvvtyp_full(a_pozadavek);
					break;

				case "seznam_srvsprr_full":
					odpoved.data_list = Make_seznam_srvsprr_full(a_pozadavek);
					break;

				case "seznam_srvvprr_full":
					odpoved.data_list = Make_seznam_srvvprr_full(a_pozadavek);
					break;

				case "seznam_srvvprk_full":
					odpoved.data_list = Make_seznam_srvvprk_full(a_pozadavek);
					break;

				case "seznam_srvstri_full":
				case "AdeTridaAkce":
					odpoved.data_list = Make_seznam_srvstri_full(a_pozadavek);
					break;

				case "seznam_wflcpos_full":
					odpoved.data_list = Make_seznam_wflcpos_full(a_pozadavek);
					break;

				case "seznam_wflcdrz_full":
					odpoved.data_list = Make_seznam_wflcdrz_full(a_pozadavek);
					break;

				case "seznam_wflczpd_full":
					odpoved.data_list = Make_seznam_wflczpd_full(a_pozadavek);
					break;

				case "seznam_wflsksl_full":
					odpoved.data_list = Make_seznam_wflsksl_full(a_pozadavek);
					break;

				case "seznam_wflsssl_full":
				case "AdmSablonaPostovnichZasilek":
					odpoved.data_list = Make_seznam_wflsssl_full(a_pozadavek);
					break;

				case "seznam_intsext_full":
				case "ExterniSystem":
					odpoved.data_list = Make_seznam_intsext_full(a_pozadavek);
					break;

				case "seznam_sslvrst_full":
				case "AdmDenikSslStrediskoSpisovychUzlu":
					odpoved.data_list = Make_seznam_sslvrst_full(a_pozadavek);
					break;

				case "seznam_spisspi_full":
				case "AdmSpisovna":
				case "Spisovna":
					odpoved.data_list = Make_seznam_spisspi_full(a_pozadavek);
					break;

				case "seznam_spivspi_full":
				case "AdmFunkcniMistoSpisovna":
					odpoved.data_list = Make_seznam_spivspi_full(a_pozadavek);
					break;

				case "seznam_ginsbud_full":
				case "AdmBudova":
				case "Budova":
					odpoved.data_list = Make_seznam_ginsbud_full(a_pozadavek);
					break;

				case "seznam_ginssbu_full":
				case "AdmSegmentBudovy":
				case "SegmentBudovy":
					odpoved.data_list = Make_seznam_ginssbu_full(a_pozadavek);
					break;

				case "seznam_ginsmis_full":
				case "AdmMistnost":
				case "Mistnost":
					odpoved.data_list = Make_seznam_ginsmis_full(a_pozadavek);
					break;

				case "seznam_spivmis_full":
				case "AdmSpisovnaMistnost":
				case "SpisovnaMistnost":
					odpoved.data_list = Make_seznam_spivmis_full(a_pozadavek);
					break;

				case "seznam_ginssag_full":
				case "AdmSablonaKonvenceTelvovio":
					odpoved.data_list = Make_seznam_ginssag_full(a_pozadavek);
					break;

				case "seznam_ginvovp_full":
				case "AdmVlastnostTypSubjektu":
					odpoved.data_list = Make_seznam_ginvovp_full(a_pozadavek);
					break;

				case "seznam_ginvovk_full":
				case "AdmVlastnostObecnyObjekt":
					odpoved.data_list = Make_seznam_ginvovk_full(a_pozadavek);
					break;

				case "seznam_ginvovl_full":
				case "AdmVlastnostTypObjektu":
					odpoved.data_list = Make_seznam_ginvovl_full(a_pozadavek);
					break;

				case "seznam_wflsblk_full":
				case "AdmVyberovaSkupina":
					odpoved.data_list = Make_seznam_wflsblk_full(a_pozadavek);
					break;

				case "seznam_wfldblk_full":
				case "AdmVyberovaSkupinaObsah":
					odpoved.data_list = Make_seznam_wfldblk_full(a_pozadavek);
					break;

				case "seznam_ginvtvl_full":
				case "AdmVlastnostTypDokumentu":
					odpoved.data_list = Make_seznam_ginvtvl_full(a_pozadavek);
					break;

				case "seznam_ginsvau_full":
				case "AdmVault":
					odpoved.data_list = Make_seznam_ginsvau_full(a_pozadavek);
					break;

				case "seznam_ssldden_full":
				case "AdmRokDenikuSsl":
					odpoved.data_list = Make_seznam_ssldden_full(a_pozadavek);
					break;

				case "seznam_sslvrsu_full":
				case "AdmDenikSslSpisovyUzel":
					odpoved.data_list = Make_seznam_sslvrsu_full(a_pozadavek);
					break;

				case "seznam_sslvrfu_full":
				case "AdmFunkcniMistoDenikSsl":
					odpoved.data_list = Make_seznam_sslvrfu_full(a_pozadavek);
					break;

				case "seznam_sslvstu_full":
				case "AdmDenikSslStupenUtajeni":
					odpoved.data_list = Make_seznam_sslvstu_full(a_pozadavek);
					break;

				case "seznam_ginsurl_full":
				case "AdmUrlWeboveAplikace":
					odpoved.data_list = Make_seznam_ginsurl_full(a_pozadavek);
					break;

				case "seznam_ginsurd_full":
				case "AdmUrlAdresaDalsiInformaceFaze":
					odpoved.data_list = Make_seznam_ginsurd_full(a_pozadavek);
					break;

				case "seznam_ginvreu_full":
				case "AdmUrovenPristupuOsoby":
					odpoved.data_list = Make_seznam_ginvreu_full(a_pozadavek);
					break;

				case "seznam_szrsage_full":
				case "AdmIszrAgenda":
					odpoved.data_list = Make_seznam_szrsage_full(a_pozadavek);
					break;

				case "seznam_szrsaro_full":
				case "AdmIszrRole":
					odpoved.data_list = Make_seznam_szrsaro_full(a_pozadavek);
					break;

				case "seznam_szrvags_full":
				case "AdmIszrUrovenPristupu":
					odpoved.data_list = Make_seznam_szrvags_full(a_pozadavek);
					break;

				case "seznam_szrvfar_full":
				case "AdmAgendovaRoleFunkce":
					odpoved.data_list = Make_seznam_szrvfar_full(a_pozadavek);
					break;

				case "seznam_szrvaro_full":
				case "AdmAgendaFunkce":
					odpoved.data_list = Make_seznam_szrvaro_full(a_pozadavek);
					break;

				case "seznam_wflstra_full":
				case "AdmTrasaWorkflow":
					odpoved.data_list = Make_seznam_wflstra_full(a_pozadavek);
					break;

				case "seznam_wfldtra_full":
				case "AdmKrokTrasy":
					odpoved.data_list = Make_seznam_wfldtra_full(a_pozadavek);
					break;

				case "seznam_wflvtra_full":
				case "AdmTrasaProTypDokumentu":
					odpoved.data_list = Make_seznam_wflvtra_full(a_pozadavek);
					break;

				case "seznam_spivktg_full":
				case "AdmSpisovnaKategorieDokumentu":
					odpoved.data_list = Make_seznam_spivktg_full(a_pozadavek);
					break;

				case "seznam_wflssro_full":
				case "SchvalovaciRoleEpk":
					odpoved.data_list = Make_seznam_wflssro_full(a_pozadavek);
					break;

				case "seznam_wflvsfu_full":
				case "FunkceSchvalovaciRoleEpk":
					odpoved.data_list = Make_seznam_wflvsfu_full(a_pozadavek);
					break;

				case "seznam_wflsssa_full":
				case "SchvalovaciSablonaEpk":
					odpoved.data_list = Make_seznam_wflsssa_full(a_pozadavek);
					break;

				case "seznam_wflvsrf_full":
				case "FunkceSchvalovaciSablonyEpk":
					odpoved.data_list = Make_seznam_wflvsrf_full(a_pozadavek);
					break;

				case "seznam_wfldssa_full":
				case "SchvalovaciSablonaEpkUkony":
					odpoved.data_list = Make_seznam_wfldssa_full(a_pozadavek);
					break;

				case "seznam_wflvssa_full":
				case "TypyDokumentuSchvalovaciSablonyEpk":
					odpoved.data_list = Make_seznam_wflvssa_full(a_pozadavek);
					break;

				case "seznam_wflsstp_full":
				case "StupenSchvaleniEpk":
					odpoved.data_list = Make_seznam_wflsstp_full(a_pozadavek);
					break;

				case "seznam_ginvpod_full":
				case "AdmSpisovyUzelProPredavani":
					odpoved.data_list = Make_seznam_ginvpod_full(a_pozadavek);
					break;

				case "seznam_wflsdpo_full":
				case "AdmSablonaElektronickychPodpisu":
					odpoved.data_list = Make_seznam_wflsdpo_full(a_pozadavek);
					break;

				case "seznam_ginsepa_ds_full":
					// The ds and mb variants share Make_seznam_ginsepa_full and differ only in the
					// value passed, 10 or 0. Each value is explicitly cast to GInt16 before the
					// call.
					odpoved.data_list = Make_seznam_ginsepa_full(a_pozadavek, ((GInt16)10));
					break;
				case "seznam_ginsepa_mb_full":
					odpoved.data_list = Make_seznam_ginsepa_full(a_pozadavek, ((GInt16)0));
					break;
				case "seznam_ginvfus_full":
				case "AdmPovolenySpisovyUzelFunkce":
					odpoved.data_list = Make_seznam_ginvfus_full(a_pozadavek);
					break;

				case "seznam_ginqmis_full":
				case "AdmPristupovyKlicMistnosti":
					odpoved.data_list = Make_seznam_ginqmis_full(a_pozadavek);
					break;

				case "seznam_ginqsbu_full":
				case "AdmPristupovyKlicSegmentu":
					odpoved.data_list = Make_seznam_ginqsbu_full(a_pozadavek);
					break;

				case "seznam_ginqbud_full":
				case "AdmPristupovyKlicBudovy":
					odpoved.data_list = Make_seznam_ginqbud_full(a_pozadavek);
					break;

				case "seznam_ekovuvl_full":
				case "AdeBankovniUcetEkoKnihy":
					odpoved.data_list = Make_seznam_ekovuvl_full(a_pozadavek);
					break;

				case "seznam_ginskey_full":
				case "AdmPristupovyKlic":
					odpoved.data_list = Make_seznam_ginskey_full(a_pozadavek);
					break;

				case "seznam_ginsfsp_full":
				case "AdmFormatPronomId":
					odpoved.data_list = Make_seznam_ginsfsp_full(a_pozadavek);
					break;

				case "seznam_ginvfms_full":
				case "AdmDefiniceMigraciPronom":
					odpoved.data_list = Make_seznam_ginvfms_full(a_pozadavek);
					break;

				case "seznam_raksden_full":
				case "AdmDenikRak":
					odpoved.data_list = Make_seznam_raksden_full(a_pozadavek);
					break;

				case "seznam_rakvden_full":
				case "AdmDenikRakFunkcniMisto":
					odpoved.data_list = Make_seznam_rakvden_full(a_pozadavek);
					break;

				case "seznam_ginsskr_full":
				case "AdmSkartacniRezim":
					odpoved.data_list = Make_seznam_ginsskr_full(a_pozadavek);
					break;

				case "seznam_ginsobd_full":
				case "AdmEvidencniObdobi":
					odpoved.data_list = Make_seznam_ginsobd_full(a_pozadavek);
					break;

				case "seznam_ginsspu_full":
				case "AdmSpousteciUdalost":
					odpoved.data_list = Make_seznam_ginsspu_full(a_pozadavek);
					break;

				case "seznam_ginvadi_full":
				case "AdmFunkcniMistoPovoleneIco":
					odpoved.data_list = Make_seznam_ginvadi_full(a_pozadavek);
					break;

				case "seznam_ginsaiv_full":
				case "AdmOcrVytezovac":
					odpoved.data_list = Make_seznam_ginsaiv_full(a_pozadavek);
					break;

				case "seznam_ginssta_full":
				case "AdmPracovniStanice":
					odpoved.data_list = Make_seznam_ginssta_full(a_pozadavek);
					break;

				case "seznam_ginckat_full":
				case "AdmKategorieDokumentu":
					odpoved.data_list = Make_seznam_ginckat_full(a_pozadavek);
					break;

				case "seznam_ginctyo_full":
				case "AdmTypOrganizace":
					odpoved.data_list = Make_seznam_ginctyo_full(a_pozadavek);
					break;

				case "seznam_szrsprf_full":
				case "AdmPravniFormaISZR":
					odpoved.data_list = Make_seznam_szrsprf_full(a_pozadavek);
					break;

				case "seznam_ginsurp_full":
				case "AdmEsuUrovenPristupu":
					odpoved.data_list = Make_seznam_ginsurp_full(a_pozadavek);
					break;

				case "seznam_wflszpv_full":
				case "AdmZpusobZverejneni":
					odpoved.data_list = Make_seznam_wflszpv_full(a_pozadavek);
					break;

				case "seznam_wflsozv_full":
				case "AdmOperaceZpusobuZverejneni":
					odpoved.data_list = Make_seznam_wflsozv_full(a_pozadavek);
					break;

				case "seznam_wflvszv_full":
				case "AdmSestavaProOperaciZpusobuZverejneni":
					odpoved.data_list = Make_seznam_wflvszv_full(a_pozadavek);
					break;

				case "seznam_wflvzpv_full":
				case "AdmPisemnostProOperaciZpusobuZverejneni":
					odpoved.data_list = Make_seznam_wflvzpv_full(a_pozadavek);
					break;

				case "seznam_ginsdbp_full":
				case "AdmDatabazovyProfil":
					odpoved.data_list = Make_seznam_ginsdbp_full(a_pozadavek);
					break;

				case "seznam_wflcktp_full":
				case "AdmKategorieTypuPrilohy":
					odpoved.data_list = Make_seznam_wflcktp_full(a_pozadavek);
					break;

				case "seznam_ginsfap_full":
				case "AdmPovolenaRevizeAplikace":
					odpoved.data_list = Make_seznam_ginsfap_full(a_pozadavek);
					break;

				case "seznam_ginlgdt_full":
				case "AdmHistorieSpusteniGdz":
					odpoved.data_list = Make_seznam_ginlgdt_full(a_pozadavek);
					break;

				case "seznam_ginladl_full":
				case "AdmAdlSoubor":
					odpoved.data_list = Make_seznam_ginladl_full(a_pozadavek);
					break;

				case "seznam_ginsvsk_full":
				case "AdmVecnaSkupina":
					odpoved.data_list = Make_seznam_ginsvsk_full(a_pozadavek);
					break;

				case "seznam_ginsvsk_sab_full":
				case "AdmSablonaTypovehoSpisu":
					odpoved.data_list = Make_seznam_ginsvsk_sab_full(a_pozadavek);
					break;

				case "seznam_ginsvsk_sou_full":
				case "AdmSoucastSablonyTypovehoSpisu":
					odpoved.data_list = Make_seznam_ginsvsk_sou_full(a_pozadavek);
					break;

				case "seznam_ginsspn_full":
				case "AdmSpisovyPlanNS2023":
					odpoved.data_list = Make_seznam_ginsspn_full(a_pozadavek);
					break;

				case "seznam_wflsepo_full":
				case "AdmTextOdpovedi":
					odpoved.data_list = Make_seznam_wflsepo_full(a_pozadavek);
					break;

				case "seznam_wflstys_full":
				case "AdmAkceptovanySouborElPodatelnou":
					odpoved.data_list = Make_seznam_wflstys_full(a_pozadavek);
					break;

				case "seznam_ekosucs_full":
				case "AdeUcetniStredisko":
					odpoved.data_list = Make_seznam_ekosucs_full(a_pozadavek);
					break;

				case "seznam_ekovfns_full":
				case "AdeUcetniStrediskoFunkcniMisto":
					odpoved.data_list = Make_seznam_ekovfns_full(a_pozadavek);
					break;

				case "seznam_ekosuus_full":
				case "AdeUctarna":
					odpoved.data_list = Make_seznam_ekosuus_full(a_pozadavek);
					break;

				case "seznam_ekovfus_full":
				case "AdeUctarnaFunkcniMisto":
					odpoved.data_list = Make_seznam_ekovfus_full(a_pozadavek);
					break;

				case "seznam_smlsste_full":
				case "AdeSablonaProGenerovaniPohledavek":
					odpoved.data_list = Make_seznam_smlsste_full(a_pozadavek);
					break;

				case "seznam_srvvipp_full":
				case "AdeInstitutPredpokladKnihaFunkcniMisto":
					odpoved.data_list = Make_seznam_srvvipp_full(a_pozadavek);
					break;

				case "seznam_ekoskto_full":
				case "AdeKategorieSeskupeni":
					odpoved.data_list = Make_seznam_ekoskto_full(a_pozadavek);
					break;

				case "seznam_ekodkto_full":
				case "AdeUrovenKategorieSeskupeni":
					odpoved.data_list = Make_seznam_ekodkto_full(a_pozadavek);
					break;

				case "seznam_ekovfse_full":
				case "AdePovoleniPristupu":
					odpoved.data_list = Make_seznam_ekovfse_full(a_pozadavek);
					break;

				case "seznam_ekosose_full":
				case "AdmDefiniceSeskupeni":
					odpoved.data_list = Make_seznam_ekosose_full(a_pozadavek);
					break;

				case "seznam_ekosrea_full":
				case "AdeRealizator":
					odpoved.data_list = Make_seznam_ekosrea_full(a_pozadavek);
					break;

				case "seznam_ekoskom_full":
				case "AdeKompetentRealizatora":
					odpoved.data_list = Make_seznam_ekoskom_full(a_pozadavek);
					break;

				case "seznam_srvsvyb_full":
				case "AdeVydajovyBlok":
					odpoved.data_list = Make_seznam_srvsvyb_full(a_pozadavek);
					break;

				case "seznam_srvsobl_full":
				case "AdeOblastLimitu":
					odpoved.data_list = Make_seznam_srvsobl_full(a_pozadavek);
					break;

				case "seznam_srvvobl_full":
				case "AdeOblastLimituFunkcniMisto":
					odpoved.data_list = Make_seznam_srvvobl_full(a_pozadavek);
					break;

				case "seznam_srvsobd_full":
				case "AdeSrvUcetniObdobi":
					odpoved.data_list = Make_seznam_srvsobd_full(a_pozadavek);
					break;

				case "seznam_ekovfte_full":
				case "AdeNakladoveStrediskoFunkcniMisto":
					odpoved.data_list = Make_seznam_ekovfte_full(a_pozadavek);
					break;

				// The xrg_ names have builders separate from the unprefixed lists with similar
				// names. For example, "xrg_seznam_ginstre_full" does not reuse
				// Make_seznam_ginstre_full, so a change to one does not reach the other.
				case "xrg_seznam_ginstre_full":
					odpoved.data_list = Make_xrg_seznam_ginstre_full(a_pozadavek);
					break;

				case "xrg_seznam_ginsisu_full":
					odpoved.data_list = Make_xrg_seznam_ginsisu_full(a_pozadavek);
					break;

				case "xrg_detail_ginsisu_full":
					odpoved.data_list = Make_xrg_detail_ginsisu_full(a_pozadavek);
					break;

				case "xrg_detail_ginstre_full":
					odpoved.data_list = Make_xrg_detail_ginstre_full(a_pozadavek);
					break;

				case "xrg_seznam_ginspod_one_sslvrsu_full":
					odpoved.data_list = Make_xrg_seznam_ginspod_one_sslvrsu_full(a_pozadavek);
					break;

				case "xrg_seznam_ginspar_ginsfun_full":
					odpoved.data_list = Make_xrg_seznam_ginspar_ginsfun_full(a_pozadavek);
					break;

				case "xrg_seznam_ginsins_ginsfun_full":
					odpoved.data_list = Make_xrg_seznam_ginsins_ginsfun_full(a_pozadavek);
					break;

				case "xrg_seznam_ginvreu_full":
					odpoved.data_list = Make_xrg_seznam_ginvreu_full(a_pozadavek);
					break;

				
				// Any name not listed above, including null, ends here with a GArgumentException
				// that carries the requested name. No page fields are loaded and no partial
				// response is returned.
				default: throw new GArgumentException(21300159, 21300093, a_pozadavek.list_name);
			}
			
			// The page-field step runs for every name that matched a case. The loader's ixs_ucf is
			// set from the current user's value on this same instance before DbLoad_PageFields is
			// called on it.
			var loader = new GGinsucf();
			loader.ixs_ucf = (GString)loader.DbLoad_IxsForCurrentUser();

			// The rows come back in a dictionary keyed by string, but only its values are used
			// below. Each row's field_id, not the dictionary key, decides which column it affects.
			// The lookup uses the request's own list_name, so an alias gets its own rows.
			Dictionary<string, GGinducfDto> pole = loader.DbLoad_PageFields(a_pozadavek.list_name, GDbProviderType.CS);
			// This dictionary indexes the built list's field descriptions by name.
			// GDataFieldDescription must be a reference type, since the property writes through
			// desc[...] below would not compile on a struct. Changes made through this dictionary
			// therefore land on the same objects the response holds.
			var desc = new Dictionary<string, GDataFieldDescription>();
			foreach (GDataFieldDescription field_item in odpoved.data_list.list_description.list_fields)
			{
				// The dictionary uses the default string comparer, so "Name" and "name" are
				// distinct keys and only an exact repeat counts as a duplicate.
				if (desc.ContainsKey(field_item.field_name))
				{
					// A repeated name would leave it unclear which column a row should change. It
					// is rejected here with the list and field names, rather than letting Add
					// throw a generic ArgumentException.
					throw new GInternalDataException(21300568, 21300241, a_pozadavek.list_name, field_item.field_name);
				}
				desc.Add(field_item.field_name, field_item);
			}

			// Each row is handled in a fixed order: calculated value, then visibility, then
			// caption. Calculation comes first so that a column created from the expression is
			// already in desc when the visibility and caption checks run.
			foreach (GGinducfDto pole_row in pole.Values)
			{
				// field_id is the column name used for every lookup below. A row whose name
				// matches no description and that has no expression changes nothing.
				var field_name = (string)pole_row.field_id;
				
				//evaluating calculated field
				if (pole_row.field_eval.HasValue() && !pole_row.field_eval.IsNullOrWhiteSpace)
				{
					// The builder already defined this column, so only its values are computed
					// from the expression over list_data.
					if (desc.ContainsKey(field_name))
					{
						// GAdt.AddComputeField returns a size, which replaces field_max_data_size.
						// The declared width then follows the computed values instead of the
						// builder's original figure.
						var calc_data_size = GAdt.AddComputeField(odpoved.data_list.list_data, field_name, (string)pole_row.field_eval, null);
						desc[field_name].field_max_data_size = calc_data_size;
					}
					else
					{
						// The builder did not define this name, so a new string-typed calculated
						// column is created on the data list. Its description is put into desc,
						// which lets the visibility and caption steps just below apply to it in
						// the same pass. Example: a row with field_id "x" and an expression, on a
						// list without "x", yields a new string column "x" whose visibility and
						// label that same row can then set.
						var new_calc_field = AddComputeField(odpoved.data_list, field_name, TypeCode.String, (string)pole_row.field_eval);
						desc.Add(field_name, new_calc_field);
					}
				}

				//process evaluation of pole_row.priz_zobr
				var ee = new GAdtEvaluationEngine(false);
				
				// Visibility and caption apply only to columns known at this point, either from
				// the builder or created by the step above. Rows naming any other field are passed
				// over.
				if (desc.ContainsKey(field_name))
				{
					// The column keeps the visibility the builder gave it unless the row carries a
					// non-blank expression. Each row has its own evaluation engine, created just
					// above.
					if (pole_row.priz_zobr.HasValue() && !pole_row.priz_zobr.IsNullOrWhiteSpace)
					{
						// The expression's result must be a bool, where true shows the column and
						// false hides it. A null result fails the is-bool test, just as a number
						// or a string would.
						var visibility = ee.Evaluate((string)pole_row.priz_zobr);
						if (visibility is bool)
						{
							var column_is_visible = (bool)visibility;
							desc[field_name].field_visible = column_is_visible;
						}
						else
						{
							// A non-bool result aborts the whole request instead of skipping the
							// column. The exception names the field and repeats the expression
							// text so that the faulty row can be found.
							throw new GInvalidCastException(21300555, 21300226, field_name, pole_row.priz_zobr);
						}
					}

					// Unlike the two expressions above, the label is checked only with HasValue,
					// with no whitespace test. When present, it replaces whatever caption the
					// builder set.
					if (pole_row.field_label.HasValue())
					{
						desc[field_name].field_caption = (string)pole_row.field_label;
					}
				}
			}

			// The response carries the builder's data, with the field descriptions it already held
			// changed in place by the steps above.
			return odpoved;
		}
	}
}
