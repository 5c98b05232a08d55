/*
 * Defines enums whose members serve only as numeric positions. Each enum fixes its first member at
 * 0, and C# numbers the rest consecutively in declaration order, so (int)FilterEkocakt.eko_akt_txt
 * is 1. The namespace has no methods, fields or shared state: the contract lives entirely in
 * member order. Inserting, deleting or reordering a member silently shifts the value of every
 * member after it. Values are scoped to their own enum, so the same name often carries different
 * numbers in different enums, and the #region blocks only group enums without changing any value.
 */
namespace Telvovio.ControlsLogic.Interface
{
	// enumerace odpovidajici filtrum - hodnota reprezentuje index sloupce v argumentu AdoValues
	// t.j. musi odpovidat poradi filtru, ktery je ve stored procedure
	#region EkoFilters

	public enum FilterDdpcsvy
	{
		/// <summary>
		/// Only the first member is given a value; each later one takes the previous value plus
		/// one, so stav_vym_txt is 1, k_xml is 2, stav_nazev is 3 and aktivita is 4. Adding a
		/// member between k_xml and stav_nazev would move stav_nazev to 4 and aktivita to 5 with no
		/// compiler error.
		/// </summary>
		stav_vym = 0,
		stav_vym_txt,
		k_xml,
		stav_nazev,
		aktivita
	}

	public enum FilterDdpctdu
	{
		/// <summary>
		/// Three positions, 0 to 2; k_v here is 2.
		/// </summary>
		typ_dud = 0,
		typ_dud_txt,
		k_v
	}

	public enum FilterDdpctpe
	{
		/// <summary>
		/// typ_pen and typ_pen_txt match FilterEkoctpe at 0 and 1, but position 2 differs: k_xml
		/// here, k_v there. The enums are independent, so a value taken from one names a different
		/// member when read through the other.
		/// </summary>
		typ_pen = 0,
		typ_pen_txt,
		k_xml,
        typ_nazev,
        bez_nepenalizace,
		Sjednatelcost
	}

	public enum FilterDdpctpl
	{
		typ_pole = 0,
		typ_pole_txt
	}

	public enum FilterDdpctpo
	{
		/// <summary>
		/// Same two-slot shape as most small enums here: the base member at 0 and its _txt partner
		/// at 1.
		/// </summary>
		text_pov = 0,
		text_pov_txt
	}

	public enum FilterDdpctvc
	{
		typ_vyp_stav = 0,
		typ_vyp_stav_txt
	}

	public enum FilterDdpctvs
	{
		typ_vs = 0,
		typ_vs_txt
	}

	public enum FilterDdpcvps
	{
		/// <summary>
		/// k_xml sits at 2 here, as it also does in FilterDdpczvu.
		/// </summary>
		typ_vps = 0,
		typ_vps_txt,
		k_xml
	}

	public enum FilterDdpcvsm
	{
		typ_vsm = 0,
		typ_vsm_txt
	}

	public enum FilterDdpczrp
	{
		zp_roz_pl = 0,
		zp_roz_pl_txt
	}

	public enum FilterDdpczuh
	{
		zp_uhr = 0,
		zp_uhr_txt
	}
	
	public enum FilterDdpczvu
	{
		typ_zvu = 0,
		typ_zvu_txt,
		k_xml
	}

	public enum FilterDdpsden
	{
		/// <summary>
		/// aktivita is 2 in this enum but 4 in FilterDdpcsvy and 2 again in FilterDdpstpp, so a
		/// member only gives the intended position when used with the enum it belongs to.
		/// nazev_rok, the last member, is 7.
		/// </summary>
		ixp_den = 0,
		nazev,
		aktivita,
		rok,
		ico,
		ucs,
		pro_funkci,
		nazev_rok
	}

	public enum FilterDdpsspr
	{
		/// <summary>
		/// Ten positions, ico 0 through PoznamkaSeznamu 9; typ_phl here is 3, while in
		/// FilterDdpstpp it is 0.
		/// </summary>
		ico = 0,
		cis_spr,
		nazev,
		typ_phl,
		ucs,
		rok,
		cis_spr_nazev,
		CisloSeznamu,
		NazevSeznamu,
		PoznamkaSeznamu
	}

	public enum FilterDdpstpp
	{
		/// <summary>
		/// Ten positions, typ_phl 0 through poznamka 9, with typ_nazev at 8.
		/// </summary>
		typ_phl = 0,
		nazev,
		aktivita,
		povolene_pro_funkci,
		povolene_pro_knihu,
		ne_kesovat,
		phl_pro_roky,
		test_kniha_funkce,
		typ_nazev,
		poznamka
	}

    public enum FilterEkocakr
    {
        akt_subrady = 0,
        akt_subrady_txt
    }

    public enum FilterEkocakt
    {
        eko_akt = 0,
        eko_akt_txt
    }

    public enum FilterEkocdap
    {
        /// <summary>
        /// dan_typ is 0 in both this enum and FilterEkocdat, but dan_typ_txt is 4 here against 1
        /// there, because rokmes_od, rokmes_do and dan_proc come first in this one.
        /// </summary>
        dan_typ = 0,
        rokmes_od,
        rokmes_do,
        dan_proc,
        dan_typ_txt,
        dan_typ_zkr,
        dan_typ_upl
    }

    public enum FilterEkocdat
    {
        dan_typ = 0,
        dan_typ_txt,
        dan_typ_zkr,
        k_v,
        k_s,
        k_xml
    }

    public enum FilterEkocdch
    {
        druh_char = 0,
        druh_char_txt,
        k_v
    }

    public enum FilterEkocdrd
    {
        /// <summary>
        /// aktivita is the last member, 6, after the three priz_ flags at 3 to 5.
        /// </summary>
        drd = 0,
        drd_txt,
        k_v,
        priz_ur,
        priz_ur_ses,
        priz_rpr,
        aktivita
    }

    public enum FilterEkocevp
    {
        typ_oper_uka = 0,
        typ_oper_uka_txt,
        k_v
    }

    public enum FilterEkochra
    {
        hra_pop = 0,
        hra_pop_txt,
        k_v,
        k_xml
    }

    public enum FilterEkocizp
    {
        /// <summary>
        /// Nine positions; Iissp_fp ends the list at 8.
        /// </summary>
        zp = 0,
        zp_txt,
        zp_zkr,
        k_v,
        s_prijem,
        s_vydaj,
        zp_txt_v,
        zp_txt_p,
        Iissp_fp
    }

    public enum FilterEkocktd
    {
        ktg_den = 0,
        ktg_den_txt,
        typ_ag,
        k_v
    }

    public enum FilterEkocmen
    {
        /// <summary>
        /// The trailing spaces after these members do not affect numbering; cmp is 10, the highest
        /// value here.
        /// </summary>
        mena = 0,      
        mena_txt,      
        mena_zkr,      
        k_v,           
        mena_sis_aa,   
        mena_sis_aaa,  
        mena_sis_nnn,  
        aktivita,      
        dat_zmena,     
        zmenu_prov,     
        cmp
    }

    public enum FilterEkocodu
    {
        typ_oduk = 0,
        typ_oduk_txt,
        k_v
    }    
    
    public enum FilterEkocpch
    {
        priz_char = 0,
        priz_char_txt,
        druh_char,
        k_v
    }
    
    public enum FilterEkocpeb
    {
        s_deb = 0,
        s_deb_txt,
        k_v,
        k_s
    }

    public enum FilterEkocpkr
    {
        puvod_kur = 0,
        puvod_kur_txt
    }

    public enum FilterEkocrcc
    {
        /// <summary>
        /// Members come in groups of three: nazev_o1..o3 are 3..5, typ_fom_o1..o3 are 6..8,
        /// format_o1..o3 are 9..11 and poznamka_o1..o3 are 12..14. typ_fom_txt_1..3 come last at
        /// 19..21, so typ_fom_txt_1 is 13 positions after typ_fom_o1.
        /// </summary>
        id_sci = 0,
        nazev_sci,
        typ_sci,
        nazev_o1,
        nazev_o2,
        nazev_o3,
        typ_fom_o1,
        typ_fom_o2,
        typ_fom_o3,
        format_o1,
        format_o2,
        format_o3,
        poznamka_o1,
        poznamka_o2,
        poznamka_o3,
        popis,
        aktivita,
        sql_string,
        typ_sci_txt,
        typ_fom_txt_1,
        typ_fom_txt_2,
        typ_fom_txt_3
    }

    public enum FilterEkocsop
    {
        s_opak = 0,
        s_opak_txt
    }

    public enum FilterEkocsto
    {
        s_sto = 0,
        s_sto_txt,
        s_sto_zkr,
        k_v,
        k_xml
    }

    public enum FilterEkoctis
    {
        s_tis = 0,
        s_tis_txt,
        s_tis_zkr
    }

    public enum FilterEkoctku
    {
        typ_kuk = 0,
        typ_kuk_txt,
        k_v
    }

    public enum FilterEkoctpe
    {
        typ_pen = 0,
        typ_pen_txt,
        k_v,
        zak_upr,
        TYP_ORG
    }

    public enum FilterEkoctsp
    {
        /// <summary>
        /// Here the _txt member is declared first, so typ_spo_txt is 0 and typ_spo is 1, the
        /// reverse of neighbouring pairs such as FilterEkoctst, where typ_ste is 0 and typ_ste_txt
        /// is 1.
        /// </summary>
        typ_spo_txt = 0,
        typ_spo
    }

    public enum FilterEkoctst
    {
        typ_ste = 0,
        typ_ste_txt
    }

    public enum FilterEkoctyb
    {
        typ_ban = 0,
        typ_ban_txt,
        k_v
    }

    public enum FilterEkoczak
    {
        /// <summary>
        /// zak_upr is 0 here, but it is 3 in FilterEkoctpe.
        /// </summary>
        zak_upr = 0,
        zak_upr_txt,
        zak_upr_zkr,
        rokmes_od,
        rokmes_do,
        typ_alg,
        k_v
    }

    public enum FilterEkoczpr
    {
        s_zprac_eb = 0,
        s_zprac_eb_txt,
        k_v,
        k_s
    }
    
    public enum FilterEkoczpz
    {
        zp_z = 0,
        zp_z_txt,
        k_v,
        k_xml
    }
    
    public enum FilterEkoczuh
    {
        zu = 0,
        zu_txt
    }

    public enum FilterEkoduus
    {
        /// <summary>
        /// Nine positions; dat_zmena and zmenu_prov are 5 and 6, and nazev_nks closes at 8.
        /// </summary>
        ico = 0,
        ucs,
        uus,
        rok,
        nks_vl,
        poznamka,
        dat_zmena,
        zmenu_prov,
        nazev_nks
    }

    public enum FilterEkosazo
    {
        /// <summary>
        /// Fifteen positions, ico 0 through koef_vyp 14.
        /// </summary>
        ico = 0,
        rok,
        mesic,
        dat_priz_max,
        dat_priz_dph,
        dat_zjist_dod,
        typ_priz_dph,
        s_dph,
        s_prep_dph,
        aktivita,
        dat_zmena,
        zmenu_prov,
        platce_dph,
        koef_zal,
        koef_vyp
    }

    public enum FilterEkoscsk
    {
        /// <summary>
        /// fast is 0 here but 6 in FilterGinsesu; VcetnePobocek ends at 11.
        /// </summary>
        fast = 0,
        sk,
        nazev,
        k_v,
        ixs_esu,
        bic,
        aktivita,
        skz,
        sk_num,
        obec,
        esu_txt,
        VcetnePobocek
    }

    public enum FilterEkoscss
    {
        bu_ci = 0,
        sk_ci,
        ss,
        nazev,
        zkratka,
        aktivita,
        dat_zmena,
        zmenu_prov,
        dat_mpd,
        ixs_eko
    }

    public enum FilterEkosico
    {
        ico = 0,
        typ_org,
        nazev,
        ixs_esu
    }

    public enum FilterEkoskla
    {
        /// <summary>
        /// kla_cast1 through kla_cast5 take 6 through 10, so kla_cast3 is 8.
        /// </summary>
        skp = 0,
        typ_kla,
        nazev,
        aktivita,
        distribuce,
        cs_nazev,
        kla_cast1,
        kla_cast2,
        kla_cast3,
        kla_cast4,
        kla_cast5,
        dat_zmena,
        zmenu_prov
    }

    public enum FilterEkoskom
    {
        /// <summary>
        /// aktivita and aktivita2 are separate members at 3 and 18; reading one in place of the
        /// other selects a different position. nazev_orj ends the list at 19.
        /// </summary>
        ico = 0,
        ixs_fun,
        num_komp,
        aktivita,
        dat_od,
        dat_do,
        cis_real,
        priz_kom,
        priz_zad,
        ixs_su,
        nazev_su,
        zkratka,
        nazev,
        nazev_ref,
        nazev_rf,
        zkratka_su,
        ucs,
        uus,
        aktivita2,
        nazev_orj
    }

    public enum FilterEkoskos
    {
        ks = 0,
        ks_txt,
        aktivita
    }

    public enum FilterEkoskto
    {
        ixs_kto = 0,
        nazev,
        zkratka,
        poznamka,
        typ_ose_txt,
        aktivita,
        dat_zmena,
        zmenu_prov,
        rokmes_od,
        rokmes_do,
        typ_ose_ks,
        typ_ag
    }

    public enum FilterEkosnks
    {
        /// <summary>
        /// Twenty-six positions, ico 0 through priz_ped 25; the three vazba members are 15 to 17,
        /// and the five priz_ flags are 21 to 25.
        /// </summary>
        ico = 0,
        nks,
        lic,
        aktivita,
        poznamka,
        dat_od,
        dat_do,
        nazev,
        zkratka,
        dat_zmena,
        zmenu_prov,
        ixs_esu,
        akt_prohl,
        rok_od,
        rok_do,
        vazbaNksNaFunkci,
        vazbaUcsNaEkovnks,
        vazbaIcoNaEkovnks,
        rezim_fin,
        rezim_uct,
        ixs_su,
        priz_isl,
        priz_pam,
        priz_zdrav,
        priz_mise,
        priz_ped
    }

    public enum FilterEkosplt
    {
        pla_tit = 0,
        pla_tit_txt,
        pla_tit_zkr,
        k_v,
        aktivita,
        dat_zmena,
        zmenu_prov
    }

    public enum FilterEkosrar
    {
        ixs_rar = 0,
        ico,
        ixs_esu,
        aktivita,
        nazev,
        ulice,
        sidlo,
        psc
    }

    public enum FilterEkosrea
    {
        ico = 0,
        cis_real,
        aktivita,
        poznamka,
        nazev,
        dat_zmena,
        zmenu_prov,
        ucs,
        uus
    }

    public enum FilterEkossds
    {
        sds = 0,
        sds_txt,
        pla_tit,
        k_v,
        aktivita,
        dat_zmena,
        zmenu_prov
    }

    public enum FilterEkostuk
    {
        ixs_tuk = 0,
        nazev,
        zkratka,
        aktivita,
        ktg_tuk,
        typ_kuk,
        typ_oduk,
        dat_zmena,
        zmenu_prov
    }

    public enum FilterEkosuci
    {
        /// <summary>
        /// Declares the same eleven names in the same order as FilterEkosuciBezEsu, so each name
        /// has the same value in both, such as mena 6 and ode_sp 10. Casting between the two
        /// through int therefore keeps the name.
        /// </summary>
        ixs_esu = 0,
        bu_ci,
        sk_ci,
        aktivita,
        aktivita_esu,
        ixs_esu_ban,
        mena,
        iban,
        esu_txt,
        priz_uc_fu,
        ode_sp
    }

    public enum FilterEkosuciBezEsu
    {
        ixs_esu = 0,
        bu_ci,
        sk_ci,
        aktivita,
        aktivita_esu,
        ixs_esu_ban,
        mena,
        iban,
        esu_txt,
        priz_uc_fu,
        ode_sp
    }

    public enum FilterEkosucs
    {
        /// <summary>
        /// Sixteen positions; rezim_uct is 14 and rezim_fin 15, the reverse of their order in
        /// FilterEkosnks, where rezim_fin is 18 and rezim_uct 19.
        /// </summary>
        ico = 0,
        ucs,
        aktivita,
        poznamka,
        dat_od,
        dat_do,
        nazev,
        zkratka,
        dat_zmena,
        zmenu_prov,
        rok_od,
        rok_do,
        akt_prohl,
        vazbaNksNaEkovnks,
        rezim_uct,
        rezim_fin
    }

    public enum FilterEkosuus
    {
        /// <summary>
        /// Twenty-four positions. vazbaNksNaEkovnus and its two rokmes bounds occupy 18 to 20, and
        /// the three vazbaHistorieOdpisu members 21 to 23.
        /// </summary>
        ico = 0,
        ucs,
        uus,
        aktivita,
        poznamka,
        dat_od,
        dat_do,
        nazev,
        zkratka,
        ixs_su,
        ixs_esu,
        rok_od,
        rok_do,
        akt_prohl,
        rezim_fin,
        nazev_su,
        esu_txt,
        ekovfus_ixs_fun,
        vazbaNksNaEkovnus,
        vazbaNksNaEkovnus_rokmes_od,
        vazbaNksNaEkovnus_rokmes_do,
        vazbaHistorieOdpisu_rokobd,
        vazbaHistorieOdpisu_mesobd,
        vazbaHistorieOdpisu_pumpovano
    }

    public enum FilterEkosuvl
    {
        /// <summary>
        /// Thirty-one positions, rok 0 through AKTIVITA_HO 30. ico, ucs and uus fall at 20 to 22
        /// here but at 0 to 2 in FilterEkosuus.
        /// </summary>
        rok = 0,
        bu_vl,
        sk_vl,
        ktg_bu,
        bu_txt,
        aktivita,
        ixs_esu_ban,
        typ_bu,
        nazev,
        zkratka,
        mena,
        mena_txt,
        druh_bu,
        uea_uc,
        ueb_uc,
        iban,
        uea_rr,
        ueb_rr,
        uea_lim,
        ueb_lim,
        ico,
        ucs,
        uus,
        aktivniRozpoctovyReprezentant,
        FilterDate,
        typ_akce_uka,
        ixp_den,
        pristupKBU,
        urovenPristupuKBU,
        rezimVyberuDleKnihy,
        AKTIVITA_HO
    }

    public enum FilterEkosvut
    {
        vu = 0,
        ico,
        nks,
        nazev,
        aktivita,
        poznamka,
        dat_od,
        dat_do,
        dat_zmena,
        zmenu_prov,
        rok_od,
        rok_do,
        akt_prohl
    }

    public enum FilterEkosvys
    {
        /// <summary>
        /// Four positions; ver_isdoc is 3.
        /// </summary>
        sk_ci = 0,
        id_vystavce,
        ver_dav,
        ver_isdoc
    }

    public enum FilterEkoszpo
    {
       kod_zdrav_poj = 0,
       ixs_esu,
       nazev,
       zkratka,
       aktivita
    }

    public enum FilterEkovucl
    {
        rok = 0,
        ico,
        ucs,
        lic,
        aktivita,
        nks_vl
    }

    public enum FilterEvscalg
    {
        /// <summary>
        /// All five enums starting here have the same four-slot shape: the base member at 0, its
        /// _txt member at 1, k_v at 2 and k_s at 3.
        /// </summary>
        algoritmus = 0,
        algoritmus_txt,
        k_v,
        k_s
    }

    public enum FilterEvschod
    {
        hodnoceni = 0,
        hodnoceni_txt,
        k_v,
        k_s
    }

    public enum FilterEvsctot
    {
        typ_otazky = 0,
        typ_otazky_txt,
        k_v,
        k_s
    }

    public enum FilterEvscvyp
    {
        vyber_otz = 0,
        vyber_otz_txt,
        k_v,
        k_s
    }

    public enum FilterEvscvys
    {
        vysledek = 0,
        vysledek_txt,
        k_v,
        k_s
    }

    public enum FilterEvzsden
    {
        /// <summary>
        /// Shares its first twenty names and values with FilterFucsden, from ixp_den 0 to
        /// ixp_den_old 19. After that the orders differ: here uus is 20, prefix 21 and suffix 22.
        /// </summary>
        ixp_den = 0,
        lic,
        aktivita,
        arw,
        poznamka,
        dat_od,
        dat_do,
        ico,
        ucs,
        nazev,
        rok,
        typ_den,
        ktg_den,
        dat_zmena,
        zmenu_prov,
        por_cislo_max,
        subrada_max,
        len_ac,
        krok_uza,
        ixp_den_old,
        uus,
        prefix,
        suffix
    }
    #endregion EkoFilters

    #region FucFilters
    public enum FilterFucckat
    {
        ktg_typ = 0,
        ktg_typ_txt,
        drd,
        ktg_upr,
        sml_ixp_upr,
        sml_radek_upo
    }

    public enum FilterFuccsza
    {
        s_zau = 0,
        s_zau_txt,
        k_xml
    }

    public enum FilterFucctup
    {
        typ_upo = 0,
        typ_upo_txt
    }

    public enum FilterFuccupo
    {
        ktg_upo = 0,
        ktg_upo_txt,
        priz_dd,
        druh_upo,
        bez_nula_upo,
        uponazev,
        ddp_predp_vrat_opr,
        PoukazkyKuzeny
    }

    public enum FilterFuccupr
    {
        ktg_upr = 0,
        ktg_upr_txt
    }

    public enum FilterFucsden
    {
        /// <summary>
        /// In this enum prefix is 20, suffix 21 and uus 22, followed by subrada_duz at 23. Code
        /// that reads uus must take the value from the enum of the matching list, because
        /// FilterEvzsden gives 20.
        /// </summary>
        ixp_den = 0,
        lic,
        aktivita,
        arw,
        poznamka,
        dat_od,
        dat_do,
        ico,
        ucs,
        nazev,
        rok,
        typ_den,
        ktg_den,
        dat_zmena,
        zmenu_prov,
        por_cislo_max,
        subrada_max,
        len_ac,
        krok_uza,
        ixp_den_old,
        prefix,
        suffix,
        uus,
        subrada_duz
    }

    public enum FilterFucstup
    {
        typ_upr = 0,
        nazev_upr,
        aktivita,
        ktg_typ
    }
    #endregion FucFilters
    #region GSzr
    public enum FilterGSzrsprf
    {
        /// <summary>
        /// Seven positions; typ_org is 6 here, while FilterGinctyo begins with it at 0.
        /// </summary>
        kod_pravni_formy = 0,
        nazev_prav_formy,
        cas_odpovedi,
        aktivita,
        dat_zmena,
        zmenu_prov,
        typ_org
    }
    #endregion GSzr
    #region GIncFilters
    public enum FilterGincadr
    {
        typ_adr = 0,
        typ_adr_txt,
        k_v
    }

    public enum FilterGincaku
    {
        /// <summary>
        /// licensed_only is 4 here and 13 in FilterGincuda.
        /// </summary>
        typ_aku = 0,
        typ_aku_txt,
        aktivita,
        vyk_kod,
        licensed_only
    }

    public enum FilterGincavo
    {
        id_avo = 0,
        id_avo_txt,
        k_v
    }

    public enum FilterGincblg
    {
        typ_blg = 0,
        typ_blg_txt
    }

    public enum FilterGincclb
    {
        priorita_clb = 0,
        priorita_clb_txt,
        k_v,
        k_s,
        k_xml,
        priorita_clb_rsx
    }

    public enum FilterGincdph
    {
        priz_dph = 0,
        priz_dph_txt,
        k_v
    }

    public enum FilterGincdtp
    {
        dat_typ = 0,
        dat_typ_txt,
        k_v
    }

    public enum FilterGincesu
    {
        typ_esu = 0,
        typ_esu_txt,
        k_v
    }

    public enum FilterGincfaz
    {
        /// <summary>
        /// Fourteen positions; ZastupovanaFunkce and ZastupovanyReferent are the last two, at 12
        /// and 13.
        /// </summary>
        faze = 0,
        faze_txt,
        faze_typ,
        verze,
        sub_verze,
        k_v,
        typ_ag,
        aktivita,
        submodel,
        agt,
        subsyst,
        skoleni,
        ZastupovanaFunkce,
        ZastupovanyReferent
    }

    public enum FilterGincisr
    {
        druh_stav_rizeni = 0,
        druh_stav_r_txt,
        k_v,
        k_xml,
        aktivita_isir,
		/// <summary>
		/// Follows aktivita_isir 4, so this member is 5 and PridejNeniVInsolvenci is 6.
		/// </summary>
		PridejVsechnyStavyInsolvence,
		PridejNeniVInsolvenci
	}

    public enum FilterGinckat
    {
        /// <summary>
        /// Twenty-one positions, ktg_typ 0 through PouzeFUC 20; k_xml is 12 here, far from its
        /// place in smaller enums.
        /// </summary>
        ktg_typ = 0,
        ktg_typ_txt,
        k_v,
        k_s,
        typ_ag,
        spis_pl,
        spis_znak,
        drd,
        priz_dd,
        priz_vaz,
        ofic_nazev,
        priz_val_esu,
        k_xml,
        cs_nazev,
        ktg_isdoc,
        priz_rpr,
        aktivita,
        dat_zmena,
        zmenu_prov,
        priz_aut_vyriz,
        PouzeFUC
    }

    public enum FilterGinckon
    {
        typ_koch = 0,
        typ_koch_txt,
        ixs_alv,
        typ_aku,
        k_v,
        existing_alv_only
    }

    public enum FilterGincktu
    {
        ktg_uda = 0,
        ktg_uda_txt,
        k_v
    }

    public enum FilterGincmej
    {
        mj = 0,
        mj_txt,
        mj_zkr,
        aktivita,
        uic,
        mj_kod_typ,
        mj_pk,
        mj_typ,
        priz_def
    }

    public enum FilterGincokr
    {
        id_okres = 0,
        id_okres_txt,
        id_okres_zkr,
        id_kraj,
        kod_okr,
        aktivita
    }

    public enum FilterGincose
    {
        /// <summary>
        /// The only member, so this enum addresses just position 0.
        /// </summary>
        oauth_service = 0
    }

    public enum FilterGincpai
    {
        partner_iissp = 0,
        partner_uct,
        nazev,
        aktivita
    }

    public enum FilterGincpan
    {
        priz_an = 0,
        priz_an_txt,
        priz_an_c1
    }

    public enum FilterGincpdd
    {
        priz_dd = 0,
        priz_dd_txt
    }

    public enum FilterGincpfo
    {
        pr_forma = 0,
        pr_forma_txt,
        dat_od,
        dat_akt,
        pr_forma_def
    }

    public enum FilterGincpoh
    {
        pohlavi = 0,
        pohlavi_zkr,
        pohlavi_txt,
        k_v
    }

    public enum FilterGincppa
    {
        id_ppa = 0,
        id_ppa_txt,
        k_v
    }

    public enum FilterGincprp
    {
        priz_pov = 0,
        priz_pov_txt,
        k_v
    }

    public enum FilterGincpru
    {
        priorita_uda = 0,
        priorita_uda_txt,
        k_v
    }

    public enum FilterGincpss
    {
        priz_ssu = 0,
        priz_ssu_txt,
        k_v
    }

    public enum FilterGincrzd
    {
        typ_rzd = 0,
        typ_rzd_txt,
        k_v
    }

    public enum FilterGincses
    {
        stupen_ver = 0,
        stav_ver_txt,
        k_v
    }

    public enum FilterGincssu
    {
        typ_ssu = 0,
        typ_ssu_txt,
        k_v
    }

    public enum FilterGincsta
    {
        /// <summary>
        /// Nineteen positions, stat 0 through priz_sepa 18; the three stat_sis_ members are 5 to 7,
        /// matching the mena_sis_ trio's 4 to 6 in FilterEkocmen shifted by one.
        /// </summary>
        stat = 0,
        stat_txt,
        stat_txt_orig,
        stat_zkr,
        k_v,
        stat_sis_aa,
        stat_sis_aaa,
        stat_sis_nnn,
        aktivita,
        dat_zmena,
        zmenu_prov,
        priz_eu,
        kod_zeme_eu,
        svetadil,
        priz_iban,
        stat_csu,
        stat_mf,
        ixs_lpc,
        priz_sepa
    }

    public enum FilterGincstu
    {
        st_utaj_id = 0,
        st_utaj_id_txt,
        k_v,
        aktivita,
        zkratka,
        st_utaj_id_orig,
        rezim_nakl,
        stupen_utaj,
        gintreu
    }

    public enum FilterGincsud
    {
        stav_uda = 0,
        stav_uda_txt,
        k_v
    }

    public enum FilterGinctag
    {
        /// <summary>
        /// Eleven positions. The three mixed-case members at the end, PouzeVazaneNaFaze,
        /// ExistujeVTabulce and NeniExterniSystemNeboNulovyPrizEss, take 8, 9 and 10.
        /// </summary>
        typ_ag = 0,
        typ_ag_txt,
        k_v,
        typ_uct,
        zkr_ag,
        ktg_ag,
        priz_ext,
        priz_ekovago,
        PouzeVazaneNaFaze,        
        ExistujeVTabulce,
        NeniExterniSystemNeboNulovyPrizEss
    }

    public enum FilterGinctav
    {
        typ_aviz = 0,
        typ_aviz_txt,
        k_v,
        k_xml
    }

    public enum FilterGinctem
    {
        /// <summary>
        /// tema_or_nazev ends at 10, after the JenSestavySPrizIpa and JenTemataMdf members at 8 and
        /// 9.
        /// </summary>
        tema = 0,
        nazev,
        k_v,
        aktivita,
        dat_zmena,
        zmenu_prov,
        priz_ads,
        faze,
        JenSestavySPrizIpa,
        JenTemataMdf,
        tema_or_nazev
    }

    public enum FilterGinctyo
    {
        typ_org = 0,
        typ_org_txt,
        k_v,
        typ_esu,
        aktivita,
        dat_zmena,
        zmenu_prov,
        pr_forma,
        priz_banka,
        typ_isds
    }

    public enum FilterGincuda
    {
        /// <summary>
        /// Fourteen positions, id_uda 0 through licensed_only 13.
        /// </summary>
        id_uda = 0,
        id_uda_txt,
        ktg_uda,
        priorita_uda,
        poznamka,
        aktivita,
        submodel,
        dat_zmena,
        priz_odloz,
        priz_unik,
        priz_plan,
        comp_name,
        zmenu_prov,
        licensed_only
    }

    public enum FilterGincums
    {
        uroven_msg = 0,
        uroven_msg_txt,
        k_v
    }

    public enum FilterGinsblg
    {
        ixs_blg = 0,
        nazev,
        typ_blg,
        aktivita,
        ixs_fun
    }

    public enum FilterGinsbud
    {
        ico = 0,
        budova_kod,
        budova_naz,
        poznamka,
        budova_druh,
        aktivita,
        ixs_spi
    }

    public enum FilterGinscis
    {
        ixs_cis = 0,
        nazev,
        zkratka,
        aktivita,
        dat_zmena,
        zmenu_prov,
        sloupec1,
        sloupec2,
        nazev1,
        nazev2,
        priz_velcis,
        PouzeProAgendu
    }

    public enum FilterGinscisCiselnik
    {
        /// <summary>
        /// Two positions: klic 0 and hodnota 1.
        /// </summary>
        klic = 0,
        hodnota
    }

    public enum FilterGinsesu
    {
        ixs_esu = 0,
        aktivita,
        nazev,
        ico,
        rc,
        oc,
        fast,
        priz_int,
        /// <summary>
        /// GpcIcoOrSharedIco and IcoOrSharedIco take 8 and 9 here, the same as in FilterGinsorj,
        /// but 11 and 12 in FilterGinspod and 42 and 43 in FilterGinsfun.
        /// </summary>
        GpcIcoOrSharedIco,
		IcoOrSharedIco,
        BuCiTxt
	}

    public enum FilterGinsfun
    {
        /// <summary>
        /// The longest enum here, with sixty-eight members numbered ixs_fun 0 through PercPrac 67.
        /// </summary>
        ixs_fun = 0,
        aktivita,
        ixs_su,
        nazev_su,
        nazev,
        ixs_ref,
        nazev_ref,
        nazev_rf,
        VazbaNaSpisovyDenik,
        DlePovolenychAgend,
        DlePovolenychFazi,
        DlePovolenychInstanci,
        PridruzenaStrediska,
        CiziStrediska,
        CiziStrediskaIxsTre,
        VrfuIxpDen,
        VrfuSubrada,
        VrfuAktivita,
        VrfuTypAg,
        ReferentAktivita,
        VcetneServisnichFunkci,
        GinvreuStUtajId,

        /// <summary>
        /// The Obsolete attribute makes the compiler warn, with the given text, wherever FazeHpl is
        /// referenced, but the member still holds 22. Deleting it would move ExistujeSpisovna from
        /// 23 to 22 and renumber every member after it.
        /// </summary>
        [System.Obsolete("DlePovolenychFazi")]
        FazeHpl,
        ExistujeSpisovna,
        SPristupemDoSpisovny,
        SeSchvalovaciRoli,
        SeSablonouSchvalovaciRole,
        SDatumOdSchvalovaciRole,
        SDatumDoSchvalovaciRole,
        ixs_zmp,
        ixs_orj,
        UnionSchvalovaciRoleBezSablony,
        VcetneNullFunkce,
        PovoleneProTypyPhl,
        EkoIco,
        EkoUcs,
        EkoNks,
        EkoUus,
        EkoRok,
        Algoritmus,
        AlgoritmusIxp,

        /// <summary>
        /// gplus is 41, following AlgoritmusIxp at 40.
        /// </summary>
        gplus,
        GpcIcoOrSharedIco,
         IcoOrSharedIco,
         ico,
         PamIxsPra,
        // named by 010's GGinsfun
        UzivateleFaze,
        /// <summary>
        /// UzivatelLicence is 47, one after UzivateleFaze at 46.
        /// </summary>
        UzivatelLicence,
        UzivatelJmeno,
        RefFunkce,
        AktivniFaze,
        ChangeSFE,
        PrijmenPrimar,
        IxsTre,
        RefStRozFilter,
        ActiveFunctionsOnly,
        ZdrojeFinanci,
        LinkedPredpisy,
        /// <summary>
        /// The four Wflvsrf members take 58 to 61, and OptionalSrFilterIxsSro is 62.
        /// </summary>
        WflvsrfFilterIxsSro,
        WflvsrfFilterIxsSsa,
        WflvsrfFilterDatOd,
        WflvsrfFilterDatDo,
        OptionalSrFilterIxsSro,
        ServisniFunkce,
        EnabledUcetCerpLikv,
        XchgPortEpOrgEtapId,
        XchgPortEpFceReaId,
        /// <summary>
        /// PercPrac is 67, the highest value in any enum here; a new member appended after it would
        /// become 68.
        /// </summary>
        PercPrac
	}

    public enum FilterGinsgrf
    {
        ixs_grf = 0,
        nazev
    }

    public enum FilterGinshvl
    {
        ixs_vla = 0,
        hovla,
        hovla_txt,
        aktivita
    }

    public enum FilterGinslok
    {
        /// <summary>
        /// Four positions; rezim is 3.
        /// </summary>
        lic = 0,
        nazev,
        aktivita,
        rezim
    }

    public enum FilterGinsmbx
    {
        mailbox = 0,
        aktivita
    }

    public enum FilterGinsmis
    {
        ico = 0,
        budova_kod,
        segment_kod,
        mistnost_kod,
        mistnost_naz,
        patro,
        aktivita,
        ixs_spi
    }

    public enum FilterGinsoap
    {
        /// <summary>
        /// Five positions; pouzePlatne closes at 4.
        /// </summary>
        ixs_oap = 0,
        aktivita,
        typ_cloudu,
        typ_aut_oauth,
        pouzePlatne
    }

    public enum FilterGinsorj
    {
        /// <summary>
        /// Twelve positions; JenSiZmenu is 11, after ico at 10.
        /// </summary>
        ixs_orj = 0,
        lic,
        aktivita,
        poznamka,
        zkratka,
        ixs_su,
        nazev,
        PridruzenaStrediska,
        GpcIcoOrSharedIco,
        IcoOrSharedIco,
        ico,
        JenSiZmenu
    }

    public enum FilterGinspod
    {
        /// <summary>
        /// Fourteen positions, ixs_su 0 through ico 13; PridruzenaStrediska is 7 here, the same as
        /// in FilterGinsorj, but 12 in FilterGinsfun.
        /// </summary>
        ixs_su = 0,
        aktivita,
        poznamka,
        zkratka,
        nazev,
        ofic_nazev,
        PovoleneSuUzlu,
        PridruzenaStrediska,
        CiziStrediska,
        priz_servis,        
        NullPid,
        GpcIcoOrSharedIco,
         IcoOrSharedIco,
        ico
    }
    #endregion GIncFilters
}
