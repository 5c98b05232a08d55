using Telvovio.Evz.Interface;
using Telvovio.Pap.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Server;
using System;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Support.Database;

namespace Telvovio.Evz.Server
{
	/// <summary>
	/// Logika ovládacích prvků detailu VZ - enable, visible, labels, params
	/// </summary>
	public partial class GDetailVZService : GAppLogicService<EvzspidDto, FilDetailVZ>, IGEvzDetailVZ, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		/// <summary>
		/// [transaction (WRITE)] Inicializace dat pro formulář nového podání [Dle ebanky změna logiky kvůli undo při zrušení nového záznamu]
		/// </summary>
		public GServiceSaveResponse<GPodaniDto> Trans_Commit_Insert(GServiceSaveRequest<GPodaniDto> rq)
		{
			// Runs before any other step so that the operating mode is set before PapCommon is
			// used for the insert.
			new GPapObecneService().NastavRezim();
			GCommonReturnDto ret = new GCommonReturnDto();   //pomocny kontejner

            EvzspidDto l_pod = new EvzspidDto();

            // The key is copied only when the request carries one. Otherwise l_pod.ixp stays unset
            // and the generated key comes back through p_out_ixp.
            if (rq.Data.ixp != null && !rq.Data.ixp.IsNullOrEmpty)
                l_pod.ixp = rq.Data.ixp;

            l_pod.ixs_pri = rq.Data.ixs_pri;
            l_pod.ixs_krk = rq.Data.ixs_krk;
            l_pod.ktg_typ = rq.Data.ktg_typ;
            l_pod.soutez = rq.Data.soutez;
            l_pod.evidence_dokladu = rq.Data.evidence_dokladu;

            GString p_out_ixp = new GString();

            // Document registration only takes this path when a day key is also supplied.
            // Otherwise the day key is checked against the receiving entity instead.
            if (l_pod.evidence_dokladu && rq.Data.ixp_den!=null && !rq.Data.ixp_den.IsNullOrEmpty)
            {
                PapCommon.IxpDenAkt = rq.Data.ixp_den;
                PapCommon.InitApl(4, GPapGlobals.Instance);  // pro pisarnu PAP parametr iniciace je PAP_EVI_TXT
                // This runs after ixs_krk was copied into l_pod at line 38. It therefore changes
                // only the data returned to the client, not the record passed to UlozEvzPid.
                rq.Data.ixs_krk = "0000ASK0A08W";
            }
            else
            {
                PapCommon.KontrolaIxpDen(rq.Data.ixs_pri);
            }

            // The "insert" mode makes UlozEvzPid write the generated key into p_out_ixp. That key
            // is then copied back to rq.Data so the form holds the saved record's key.
            VerejneZakazky.UlozEvzPid(l_pod, new GString("insert"), ref p_out_ixp, true);
			rq.Data.ixp = p_out_ixp;

			return rq.Data;
		}

		/// <summary>
		/// [read-only] vrací dataset pro aktuální kontrolu ESU záznamu (reaguje na AppStateChange)
		/// </summary>
		/// <param name="ixs_pri"></param>
		/// <param name="ixs_esu"></param>
		/// <param name="por_cis_nab"></param>
		/// <param name="cis_por"></param>
		/// <param name="ktg_typ"></param>
		/// <param name="soutez"></param>
		/// <returns></returns>
		public GServiceReadResponse<GEsuKontrolaDto> Trans_KontrolaEsu(GString ixs_pri, GString ixs_esu, GInt16 por_cis_nab, GInt32 cis_por, GInt16 ktg_typ, GString soutez)
		{
			// The final false argument is passed unchanged to KontrolaEsu, as in the other
			// PapCommon calls here.
			return new GServiceReadResponse<GEsuKontrolaDto>(PapCommon.KontrolaEsu(ixs_pri, ixs_esu, por_cis_nab, cis_por, ktg_typ, soutez, false));
		}
		
		/// <summary>
		/// Nastavení pro cast oznamení
		/// </summary>
		/// <param name="l_ena"></param>
		/// <param name="l_lab"></param>
		/// <param name="l_params"></param>
		/// <param name="ixp"></param>
		/// <param name="soutez"></param>
		/// <param name="zakon"></param>
		/// <param name="ixs_pri"></param>
		private void SetModCast(GDetailEnableDto l_ena, GDetailLabelsDto l_lab, GParamsDetailDto l_params, GString ixp, GString soutez, GInt16 zakon, GString ixs_pri)
		{
			// The current session counts as the workflow owner only when the trimmed owner of the
			// record equals its function id. Several enable rules below depend on this flag.
			bool jeAuto = this.PapCommon.GetVlastnikWfl(ixp, false).Trim() == SessionInfo.IxsFun;

			// Změny vždy nebudou editovatelné, pokud se jedná o zrušený záznam, pak budou všechny prvky disabled
			// Nema to stejny efekt jako readonly, pokud ma pole checked()
			l_ena.pred_urc_bu = true; // Registrace/Předchozí určení
			l_ena.lim_zac_bu = true;  // Limit v době zadání
			l_ena.kat_pru_bu = true;  // Kategorie proběhlé/upravované
			l_ena.cislo_bu = true;    // Č. j. zastavení správ. nebo soud. řízení
			l_ena.priz_cast_bu = true; // Část může být dána do soutěže
			l_ena.priz_bfin_bu = true; // Nedostávající se finance
			l_ena.priz_pred_ozn_bu = true; // Předmět zadání může již proběhnout
			l_ena.dat_pred_ozn_bu = true; // Předmět zadání může proběhnout

			// The flag is enabled only while the receiving entity has no sequence numbers yet.
			l_ena.priz_nabedo_zu = PapCommon.VratIxsPriPocCisPor(ixs_pri, false) == 0;

			// Both mode 0 and mode 10 need the parameter set to "1", an owning session and
			// NadTyp02 101 or 102. In mode 0 both fields become editable; in mode 10 only
			// ixs_fun_komp_zu does.
			if (PapCommon.RezimProvozu == 0 && PapCommon.NactiParam("xxx_rad_pisevi") == "1" && jeAuto)
			{
				if (PapCommon.NadTyp02 == 101 || PapCommon.NadTyp02 == 102)
				{
					l_ena.ixs_fun_komp_zu = true;
					l_ena.cis_real_zu = true;
				}
			}

			if (PapCommon.RezimProvozu == 10 && PapCommon.NactiParam("xxx_rad_pisevi") == "1" && jeAuto)
			{
				if (PapCommon.NadTyp02 == 101 || PapCommon.NadTyp02 == 102)
				{
					l_ena.ixs_fun_komp_zu = true;
				}
			}

			// The value stays -1 when there is no competition text. NastavOduvPanel then treats it
			// as not in its list, so the justification fields stay disabled.
			GInt16 nadTypSou = -1;
			if (soutez != null && !soutez.IsNullOrEmpty)
			{
				nadTypSou = this.PapCommon.NastavNadTypSou(soutez, false);
			}

			// The flag stays true only for NadTyp02 101 and 102, because every other branch sets
			// it to false. So the financing range fields fin_od/fin_do are editable only for those
			// two types.
			bool prazdny_blok = true;
			switch (PapCommon.NadTyp02.Value)
			{
				case 101:
				case 102:
					l_ena.dat_pri_zu = true; // Datum přijetí
					l_ena.nazev_zu = true; // Název zadavatele (název oficiální určení)
					l_ena.typ_fin_zu = true; // Typ financovaní
					NastavOduvPanel(soutez, nadTypSou, l_ena, l_params, zakon);
					break;
				case 103:
					prazdny_blok = false;
					break;
				case 104:
				case 112:
				case 117:
					// For 104, 112 and 117 the date field is labelled "Datum od". The field stays
					// editable only for 104, because for 112 and 117 the date comes from the upper
					// bound of the interval. Type 117 also hides the justification tab.
					l_lab.dat_pri_zu = GResources.GetResourceText(26600197); // Datum od
					l_ena.dat_pri_zu = true;
					if (PapCommon.NadTyp02 != 104)
					{
						if (PapCommon.NadTyp02 == 117)
						{
							l_params.zalozka_odu_visible = false;
						}
						l_ena.dat_pri_zu = false; // datovy pole je u subtypu 104, u ostatních příznaků se datum vyplníjen podle horního intervalu
					}
					prazdny_blok = false;
					break;
				default:
					prazdny_blok = false;
					NastavOduvPanel(soutez, nadTypSou, l_ena, l_params, zakon);
					break;
			}

				l_ena.fin_od_zu = prazdny_blok;

				l_ena.fin_do_zu = prazdny_blok;

			if (!jeAuto || (PapCommon.NadTyp02 != 101 && PapCommon.NadTyp02 != 102)) // jestliže není registrace, pak je sekce enabled = false ve všech polích
			{
				l_ena.pred_urc_bu = false; // Registrace/Předchozí určení
				l_ena.lim_zac_bu = false; // Limit v době zadání
				l_ena.kat_pru_bu = false; // Kategorie proběhlé/upravované
				l_ena.cislo_bu = false; // Č. j. zastavení správ. nebo soud. řízení
				l_ena.priz_cast_bu = false; // Část může být dána do soutěže
				l_ena.priz_bfin_bu = false; // Nedostávající se finance
				l_ena.priz_pred_ozn_bu = false; // Předmět zadání může již proběhnout
				l_ena.dat_pred_ozn_bu = false; // Předmět zadání může proběhnout. 				
			}


		}

		/// <summary>
		/// Přepínání stavu zobrazených záložek Oduvodnění a Odůvodnění² + nepovinnost odůvodnění pro identifikovaná nadrazena zam
		/// </summary>
		/// <param name="vl_soutez"></param>
		/// <param name="vl_nadTyp"></param>
		/// <param name="l_ena"></param>
		/// <param name="l_params"></param>
		/// <param name="zakon"></param>
		private void NastavOduvPanel(GString vl_soutez, GInt16 vl_nadTyp, GDetailEnableDto l_ena, GParamsDetailDto l_params, GInt16 zakon)
		{
			bool lvl_neredOdu = true;


			// The justification is enabled only for a known parent type in the list and a
			// competition other than §180 or §70. For example, nadTyp 4 with §56 enables it, but
			// nadTyp 4 with §70 does not.
			if (vl_nadTyp != null &&
				vl_soutez != "§180" &&
				vl_soutez != "§70")
            {
				if (vl_nadTyp == 21 ||
					vl_nadTyp == 23 ||
					vl_nadTyp == 24 ||
					vl_nadTyp == 3 ||
					vl_nadTyp == 4 ||
					vl_nadTyp == 7 ||
					vl_nadTyp == 5)
				{
					lvl_neredOdu = false;
				}
			}

			// U uvedených nadrazených a podrazených není nutné vyplňovat pole odůvodnění
			l_ena.elvz_oduvodneni_od = !lvl_neredOdu;

			// The second justification flag is written only for laws 20, 30 and 40. For any other
			// law it keeps the value it had on entry.
			if (zakon == 20 || zakon == 30 || zakon == 40)
			{
				l_ena.odu_zz_od = !lvl_neredOdu;
			}
		}

		/// <summary>
		/// Funkce pro úpravu labelů pro vkládání textu, co se zasílá VVZ
		/// </summary>
		/// <param name="l_ena"></param>
		/// <param name="l_pid"></param>
		private void SetLabelTP(GDetailEnableDto l_ena, EvzspidDto l_pid)
		{
			// Without competition text this method changes nothing, so the *_p_04 flags keep the
			// values the caller set.
			if (l_pid.soutez != null && !l_pid.soutez.IsNullOrEmpty)
			{
				GInt16 nadTypSou = this.PapCommon.NastavNadTypSou(l_pid.soutez, false);

				// pokud se jedná o odderat 2 písmeno a, pak se zobrazí zadávací podmínky
				if (l_pid.soutez == "§10 odst.2 písm. a)" ||
					l_pid.soutez == "§21 odst.1 písm. a)" ||
					l_pid.soutez == "§56" ||
					l_pid.sout_txt_riz == "a" ||
					l_pid.soutez == "§21 odst.1 písm. f)" ||
					nadTypSou == 8 || // specialni sektor
					l_pid.soutez == "§53")
				{
					l_ena.dat_zad_p_04 = true; // Podmínky zadání zakázky
					l_ena.dat_kos_p_04 = false; // Podmínky kos. posouzení nebo rozumné doby realizace díla ( BSM zrušeno )
					l_ena.dat_uza_p_04 = true; // Podmínky ukončení zadávacího řízení a podmínky které musí dodavatel splňovat BSM
					l_ena.dat_sml_p_04 = false; // Dle smlouvy BSM
					l_ena.dat_real_p_04 = true; // Dle doby realizace
				}


				// pokud se jedná o odderat 2 písmeno b, pak se zobrazí zadávací podmínky a kosovne posouzeni a doba realizace
				if (l_pid.soutez == "§10 odst.2 písm. b)" ||
					l_pid.soutez == "§21 odst.1 písm. b)" ||
					l_pid.soutez == "§58" ||
					l_pid.sout_txt_riz == "b")
				{
					l_ena.dat_zad_p_04 = true; // Podmínky zadání zakázky
					l_ena.dat_kos_p_04 = true; // Podmínky kos. posouzení nebo rozumné doby realizace díla ( BSM zrušeno )
					l_ena.dat_uza_p_04 = true; // Podmínky ukončení zadávacího řízení a podmínky které musí dodavatel splňovat BSM
					l_ena.dat_sml_p_04 = false; // Dle smlouvy BSM
					l_ena.dat_real_p_04 = true; // Dle doby realizace
				}


				// pokud se jedná o odderat 2 písmeno c, pak se zobrazí zadávací podmínky a kosovne posouzeni, doba realizace, doba a misto plneni
				if (l_pid.soutez == "§10 odst.2 písm. c)" ||
					l_pid.soutez == "§21 odst.1 písm. c)" ||
					l_pid.soutez == "§60" ||
					l_pid.sout_txt_riz == "c" ||
                    l_pid.soutez == "§21 odst.1 písm. e)" ||
                    l_pid.soutez == "§68")
				{
					l_ena.dat_zad_p_04 = true; // Podmínky zadání zakázky
					l_ena.dat_kos_p_04 = true; // Podmínky kos. posouzení nebo rozumné doby realizace díla ( BSM zrušeno )
					l_ena.dat_uza_p_04 = true; // Podmínky ukončení zadávacího řízení a podmínky které musí dodavatel splňovat BSM
					l_ena.dat_sml_p_04 = true; // Dle smlouvy BSM
					l_ena.dat_real_p_04 = true; // Dle doby realizace
				}

				// pokud se jedná o odderat 2 písmeno d, pak se zobrazí zadávací podmínky, doba realizace, doba a misto plneni
				if (l_pid.soutez == "§10 odst.2 písm. d)" ||
					l_pid.soutez == "§21 odst.1 písm. d)" ||
					l_pid.soutez == "§63" ||
					l_pid.sout_txt_riz == "d")
				{
					l_ena.dat_zad_p_04 = true; // Podmínky zadání zakázky
					l_ena.dat_kos_p_04 = false; // Podmínky kos. posouzení nebo rozumné doby realizace díla ( BSM zrušeno )
					l_ena.dat_uza_p_04 = true; // Podmínky ukončení zadávacího řízení a podmínky které musí dodavatel splňovat BSM
					l_ena.dat_sml_p_04 = true; // Dle smlouvy BSM
					l_ena.dat_real_p_04 = true; // Dle doby realizace
				}

				// This block runs last and overrides every block above. It applies only to parent
				// types 5 and 6 when no letter text is stored. A stored letter "a"–"d" already
				// matched one of the blocks above and skips this one.
				if (nadTypSou == 5 || nadTypSou == 6)
				{
					// Nezadáno buď sout_txt_riz = null(RIS), sout_txt_riz = '' (prázdný text PAP), nebo není s textem ani v jednom z písmen a,b,c,d
					if (l_pid.sout_txt_riz == null || l_pid.sout_txt_riz.IsNull)
					{
						if (l_pid.soutez == "§138")
						{
							l_ena.dat_zad_p_04 = true; // Podmínky zadání zakázky
							l_ena.dat_kos_p_04 = true; // Podmínky kos. posouzení nebo rozumné doby realizace díla ( BSM zrušeno )
							l_ena.dat_uza_p_04 = false; // Podmínky ukončení zadávacího řízení a podmínky které musí dodavatel splňovat BSM
							l_ena.dat_sml_p_04 = false; // Dle smlouvy BSM
							l_ena.dat_real_p_04 = false; // Dle doby realizace
							return;
						}
						if (l_pid.soutez == "§138 kat.")
						{
							l_ena.dat_zad_p_04 = true; // Podmínky zadání zakázky
							l_ena.dat_kos_p_04 = false; // Podmínky kos. posouzení nebo rozumné doby realizace díla ( BSM zrušeno )
							l_ena.dat_uza_p_04 = true; // Podmínky ukončení zadávacího řízení a podmínky které musí dodavatel splňovat BSM
							l_ena.dat_sml_p_04 = false; // Dle smlouvy BSM
							l_ena.dat_real_p_04 = true; // Dle doby realizace
							return;
						}
						if (l_pid.soutez == "§129")
						{
							l_ena.dat_zad_p_04 = true; // Podmínky zadání zakázky
							l_ena.dat_kos_p_04 = false; // Podmínky kos. posouzení nebo rozumné doby realizace díla ( BSM zrušeno )
							l_ena.dat_uza_p_04 = false; // Podmínky ukončení zadávacího řízení a podmínky které musí dodavatel splňovat BSM
							l_ena.dat_sml_p_04 = false; // Dle smlouvy BSM
							l_ena.dat_real_p_04 = true; // Dle doby realizace
							return;
						}
						if (l_pid.soutez == "§180" || l_pid.soutez == "§70")
						{
							l_ena.dat_zad_p_04 = true; // Podmínky zadání zakázky
							l_ena.dat_kos_p_04 = true; // Podmínky kos. posouzení nebo rozumné doby realizace díla ( BSM zrušeno )
							l_ena.dat_uza_p_04 = true; // Podmínky ukončení zadávacího řízení a podmínky které musí dodavatel splňovat BSM
							l_ena.dat_sml_p_04 = true; // Dle smlouvy BSM
							l_ena.dat_real_p_04 = true; // Dle doby realizace
							return;
						}

						// nicmene, není s textem ani v jednom z písmen a, b, c, d	
						l_ena.dat_zad_p_04 = true; // Podmínky zadání zakázky
						l_ena.dat_kos_p_04 = false; // Podmínky kos. posouzení nebo rozumné doby realizace díla ( BSM zrušeno )
						l_ena.dat_uza_p_04 = true; // Podmínky ukončení zadávacího řízení a podmínky které musí dodavatel splňovat BSM
						l_ena.dat_sml_p_04 = false; // Dle smlouvy BSM
						l_ena.dat_real_p_04 = true; // Dle doby realizace 
						return;
					}
				}
			}
		}

		/// <summary>
		/// Funkce nastavuje vstupní parametry a ovladací prvky detailu VZ
		/// </summary>
		/// <param name="modOkna">new|edit|preview|present|insert</param>
		/// <param name="par"></param>
		private void SetMod(GString modOkna, GParamDetailDto par, GString soutez, GString ixs_pri, GString ixp, GInt16 zakon, Boolean special_special = false)
		{
			GDetailEnableDto en = new GDetailEnableDto();
			GDetailLabelsDto lab = new GDetailLabelsDto();

			//new | edit | preview / insert (présentation viz preview)
			if (modOkna == "new" || modOkna == "edit")
			{
				SetModCast(en, lab, par.parametry, ixp, soutez, zakon, ixs_pri);

				if (this.PapCommon.NactiParam("xxx_def_acxxx") == "man" && PapCommon.NadTyp02 == 101)
				{
					en.ac_ag_zu = true;
				}

                // Není dostupná p01 Pro §180 a §70 není #3
				GInt16 nadTypSou = this.PapCommon.NastavNadTypSou(soutez, false);
				// Field #3 is editable only for parent competition types 5 and 9, and never for
				// §180 or §70.
				en.priz_dzr_03 = soutez != "§180"
					&& soutez != "§70"
					&& (nadTypSou == 5 || nadTypSou == 9);

				switch (PapCommon.NadTyp01.Value)
				{
					case 1: // cast 02
						if (PapCommon.NadTyp02 == 104)
						{
							// The *_p_04 flags are cleared before SetLabelTP, so SetLabelTP can
							// only switch fields on. With no competition text they all stay off,
							// except real and zad for 101/102.
							en.dat_kos_p_04 = false;
							en.dat_sml_p_04 = false;
							en.dat_uza_p_04 = false;
							en.dat_real_p_04 = false;
							en.dat_zad_p_04 = false;
							SetLabelTP(en, par.pidDto);
						}
                        else
						{
							if (PapCommon.NadTyp02 == 101 || PapCommon.NadTyp02 == 102)
							{
								en.soutez_03 = true;
								en.pri_pri_03 = true;
								en.rezim_pri_03 = true;
								NastavLabels101_102(en, lab, true);
							}
							else
							{
								en.cis_ner_03 = true;
								en.dat_zvz_03 = true;
								en.cis_duz_03 = true;
							}

							en.dat_kos_p_04 = false;
							en.dat_sml_p_04 = false;
							en.dat_uza_p_04 = false;
							en.dat_real_p_04 = false;
							en.dat_zad_p_04 = false;
							if (PapCommon.NadTyp02 == 101 || PapCommon.NadTyp02 == 102)
							{
								en.dat_real_p_04 = true;
								en.dat_zad_p_04 = true;
							}
							SetLabelTP(en, par.pidDto);
						}
						break;

					case 2: // část 07
						if (PapCommon.NactiParam("xxx_vie_rizsip") == "1")
							en.readOnly_07 = true;
						else
							en.readOnly_07_34615 = true;

						break;
					case 3: // část 11
						NastavLabelsNadSou(en, lab);

						// moduly pro nadřazené sout.
						switch (PapCommon.NadTyp02.Value)
						{
							case 107: // VEU
								en.dat_vyhl_11 = true;
								break;
							case 106: // VZMR
								if (PapCommon.NadTyp03 == 2041 || PapCommon.NadTyp03 == 2043)
								{
									// For subtypes 2041 and 2043 the section-08 fields open only
									// for "§49 odst.2" or "§49 odst.2 písm. d)". Every other
									// subtype of 106 opens them unconditionally.
									if ((soutez != null && !soutez.IsNullOrEmpty && soutez == "§49 odst.2") ||
										soutez == "§49 odst.2 písm. d)")
									{
										en.c_jistota_08 = true; // číslo jednací zást.příg. rozh.
										en.ss_08 = true; // redakce uveřejnění
										en.vs_08 = true; // redakce platnost do
										en.ks_08 = true; // redakce uveřejnění v
										en.bu_vl_08 = true; // Poznámka
										en.centr_adr_08 = true; // registrátor
										en.dat_z_lhu_08 = true; // lhůta zdůvodnění
										en.dat_p_lhu_08 = true; // lhůta příjmu zdůvodnění
										en.dat_s_lhu_08 = true; // lhůta sdělení zdůvodnění
										en.dat_pis_08 = true; // datum písemného vyžádání
										en.cis_ob_v_08 = true; // číslo jednací
									}
								}
								else
								{
									en.c_jistota_08 = true; // číslo jednací zást.příg. rozh.
									en.ss_08 = true; // redakce uveřejnění
									en.vs_08 = true; // redakce platnost do
									en.ks_08 = true; // redakce uveřejnění v
									en.bu_vl_08 = true; // Poznámka
									en.centr_adr_08 = true; // registrátor
									en.dat_z_lhu_08 = true; // lhůta zdůvodnění
									en.dat_p_lhu_08 = true; // lhůta příjmu zdůvodnění
									en.dat_s_lhu_08 = true; // lhůta sdělení zdůvodnění
									en.dat_pis_08 = true; // datum písemného vyžádání
									en.cis_ob_v_08 = true; // číslo jednací
								}
								break;
							case 108: // Zrušení
								en.dat_vyhl_11 = true; // datum vyhlášení (oznámení)
								en.centr_adr_11 = true; // registrátor
								en.ks_11 = true; // datum uveřejnění v
								en.vs_11 = true; // datum platnosti do
								en.ss_11 = true; // datum uveřejnění
								en.ozn_veu_11 = true; // email pro veř.
								en.dat_veu_11 = true; // vyžádat do
								en.c_dis_zad_11 = true; // nám. o zdůvodnění
								en.cis_kri_11 = true; // č. j. krizového opatření
								break;
						}
						break;
					case 7:
						en.readOnly_10_fin = false;
						// The ESU section is read-only exactly while the receiving entity has no
						// ESU entries.
						en.readOnly_10_esu = PapCommon.VratIxsPriEsuCount(ixs_pri, false) == 0;
						en.dat_kos_p_04 = false;
						en.dat_sml_p_04 = false;
						en.dat_uza_p_04 = false;
						en.dat_real_p_04 = false;
						en.dat_zad_p_04 = false;
						SetLabelTP(en, par.pidDto);
						break;
					case 8:
						en.readOnly_12 = false;
						break;
					case 4: // část 05 | 06
						// The main description is locked only for subtype 2042 when the
						// competition is a real one (not empty, §1 or §49 odst.2 variants) and the
						// entity already has a call.
						if (soutez != null && !soutez.IsNullOrEmpty && soutez != "§1" && soutez != "§49 odst.2" && soutez != "§49 odst.2 písm. d)" && PapCommon.NadTyp03 == 2042 && !PapCommon.VratIxsPriVyzvy(ixs_pri, false).IsNullOrEmpty)
						{
							en.popis_hl = false;
						}
						en.poznamka_co = true;

						switch (PapCommon.NadTyp02.Value)
						{
							case 109:
								en.ixs_esu_05 = true;
								if (GInt16.Parse(PapCommon.NastavNadTypSp(PapCommon.NadTyp03, soutez, 1, ixs_pri, false)) == 0)
								{
									en.s_ess_05 = true;
								}
								en.dat_pis_05 = true;
								en.prijal_05 = true;
								en.bu_ci_txt_05 = true;
								if (zakon == 20 || zakon == 30 || zakon == 40)
								{
									en.pr_forma_05 = true;
								}
								en.dat_jis_ou = true;
								en.dat_vyhl_ou = true;
								en.centr_adr_ou = true;
								en.s_jis_ou = true;
								en.c_nav_ou = true; // OdŠD datum
								en.dat_lhu_pod_ou = true;
								en.dat_trm_pln_pl_ou = true;
								break;
							case 110: // ODŠD
							case 111: // ODŠD
							case 112: // ODŠD
								// With special_special set, only the ESU id is enabled; the legal
								// form field is left off.
								if (special_special)
								{
									en.ixs_esu_05 = true;
								}
                                else
								{
									en.ixs_esu_05 = true;
									en.pr_forma_05 = true;
								}
								en.bu_ci_txt_05 = true;

								switch (PapCommon.NadTyp03.Value)
								{
									case 2038: // PŠP    253 2.3 a)  
										en.dat_pis_05 = true; // dat_pis_05       bu_ci_txt_05     pr_forma_05 checked for all
										en.prijal_05 = true; // Odpověď na            prijal_05
										en.dat_lhu_pod_ou = true; // OdŠD - konec prijem_lhuty
										en.dat_jis_ou = true; // OdŠD dat_jistota
										en.s_jis_ou = true; // OdŠD kc_jist
										en.dat_vyhl_ou = true;
										en.centr_adr_ou = true; // OdŠD centr_adr
										break;
									case 2024: // Vdú 3.3.2
									case 2026:
									case 2034:
									case 2036: // Příloha u 3.3.2 a 3.3.4
										en.dat_lhu_pod_ou = true; // OdŠD - konec prijem_lhuty
										break;
									default:
										if (GInt16.Parse(PapCommon.NastavNadTypSp(PapCommon.NadTyp03, soutez, 1, ixs_pri, false)) == 0)
										{
											en.s_ess_05 = true;
										}
										en.dat_pis_05 = true; // dat_pis_05       bu_ci_txt_05     pr_forma_05 checked for all
										en.prijal_05 = true; // Odpověď na            prijal_05
										en.c_nav_ou = true; // OdŠD datum
										en.dat_lhu_pod_ou = true; // OdŠD - konec prijem_lhuty
										en.misto_pod_ou = true;
										en.zpu_pod_ou = true;
										en.dis_zad_ou = true;
										en.vs_dzd_ou = true; // Platnost dok. do   disable
										en.ss_dzd_ou = true;
										en.dat_trm_pln_pl_ou = true;
										break;
								}
								break;
							case 113: // vyhodnocení
								en.ixs_esu_05 = true;
								en.bu_ci_txt_05 = true;
								switch (PapCommon.NadTyp03.Value)
								{
									case 2125: // Vab 3.3.5 p.6a)
									case 2425: // Vab 4.3.2 p.8a)
									case 2625: // Vab 5.3.3. p.6a)
									case 2652:
										en.dat_pis_05 = true; // dat_pis_05       bu_ci_txt_05     pr_forma_05 checked for all
										en.prijal_05 = true; // Odpověď na            prijal_05
										en.c_nav_ou = true; // OdŠD datum
										en.dat_lhu_pod_ou = true; // OdŠD - konec prijem_lhuty
										en.misto_pod_ou = true;
										en.zpu_pod_ou = true;
										en.dis_zad_ou = true;
										en.vs_dzd_ou = true; // Platnost dok. do   disable
										en.ss_dzd_ou = true;
										en.dat_jis_ou = true; // OdŠD dat_jistota
										en.s_jis_ou = true; // OdŠD kc_jist
										en.dat_vyhl_ou = true;
										en.centr_adr_ou = true; // OdŠD centr_adr
										en.dat_trm_pln_pl_ou = true;
										break;
									default:
										if (GInt16.Parse(PapCommon.NastavNadTypSp(PapCommon.NadTyp03, soutez, 1, ixs_pri, false)) == 0)
										{
											en.s_ess_05 = true;
										}
										en.dat_pis_05 = true; // dat_pis_05       bu_ci_txt_05     pr_forma_05 checked for all
										en.prijal_05 = true; // Odpověď na            prijal_05
										en.c_nav_ou = true; // OdŠD datum
										en.dat_lhu_pod_ou = true; // OdŠD - konec prijem_lhuty
										en.misto_pod_ou = true;
										en.zpu_pod_ou = true;
										en.dis_zad_ou = true;
										en.vs_dzd_ou = true; // Platnost dok. do   disable
										en.ss_dzd_ou = true;
										en.dat_jis_ou = true; // OdŠD dat_jistota
										en.s_jis_ou = true; // OdŠD kc_jist
										en.dat_vyhl_ou = true;
										en.centr_adr_ou = true; // OdŠD centr_adr
										en.dat_trm_pln_pl_ou = true;
										break;
								}
								break;
						}
						break;
					case 5:  // cast 06
						// Same rule as in section 05, but for subtype 2044.
						if (soutez != null && !soutez.IsNullOrEmpty && soutez != "§1" && soutez != "§49 odst.2" && soutez != "§49 odst.2 písm. d)" && PapCommon.NadTyp03 == 2044 && !PapCommon.VratIxsPriVyzvy(ixs_pri, false).IsNullOrEmpty)
						{
							en.popis_hl = false;
						}
						en.dat_pis_05 = true;
						en.prijal_05 = true;

						NastavLabelsEsuHr(lab, en);
						break;
				}
			}
			else
			{
				//		 present | insert + přepr. labelů pro subtypy 106/114 
				lab.dat_pri_zu = GResources.GetResourceText(26600212); // Datum přijetí
				if (PapCommon.NadTyp02 == 104 || PapCommon.NadTyp02 == 117 || PapCommon.NadTyp02 == 112)
				{
					lab.dat_pri_zu = GResources.GetResourceText(26600197); // Datum od
				}

				switch (PapCommon.NadTyp01.Value)
				{
					case 1:
						if (PapCommon.NadTyp02 != 104)
						{
							NastavLabels101_102(en, lab, false);
						}
						break;
					case 3:
						NastavLabelsNadSou(en, lab);
						break;
					case 5:
						NastavLabelsEsuHr(lab, en);
						break;
				}
			}

			// Without a receiving entity all five condition fields end up disabled, whatever the
			// mode or switch branches above set.
			if (ixs_pri == null || ixs_pri.IsNullOrEmpty)
			{
				en.dat_kos_p_04 = false;
				en.dat_sml_p_04 = false;
				en.dat_real_p_04 = false;
				en.dat_zad_p_04 = false;
				en.dat_uza_p_04 = false;
			}

			// These three flags always end up equal to whether the entity has a stored UVE count
			// above zero. This overrides any value set for them in the branches above.
			bool ulozUVE = PapCommon.VratUveCZad(ixs_pri, false) > 0;
			en.dis_zad_ou = ulozUVE;
			en.vs_dzd_ou = ulozUVE;
			en.ss_dzd_ou = ulozUVE;

			// The enable and label objects are attached only after every rule has run, so the
			// caller sees the final state.
			par.lab = lab;
			par.enabled = en;
		}

		/// <summary>
		/// Labely pro modul odpověď na výzvu k prokázání subtypy a escová, žádosti o dodatečné informace zadavateli
		/// </summary>
		/// <param name="l_lab">GDetailLabelsDto</param>
		/// <param name="l_ena">GDetailEnableDto</param>
		private void NastavLabelsEsuHr(GDetailLabelsDto l_lab, GDetailEnableDto l_ena)
		{
			// Only subtype 114 gets these flags and labels; for any other subtype this method
			// changes nothing.
			if (PapCommon.NadTyp02 == 114)
			{
				l_ena.dat_pis_05 = true;
				l_ena.prijal_05 = true;

				// Odpověď na výzvu k prokázání subtyp HR
				if (PapCommon.NadTyp03 == 2044)
				{
					l_lab.dat_pri_su = GResources.GetResourceText(26600213); // Datum přijetí
					l_lab.prijal_su = GResources.GetResourceText(26600214); // Odpovědět až do
				}
				else
				{
					l_lab.dat_pri_su = GResources.GetResourceText(26600215); // Datum od
					l_lab.prijal_su = GResources.GetResourceText(26600216); // Platnost do
				}
			}
		}
	}
}
