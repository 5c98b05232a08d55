/*
 * Declares the filter enumerations. Each member is a field name with an integer value, and almost
 * all values are written out explicitly. No enum refers to another, and there are no methods, so
 * nothing here shares state or needs a call order. The numbers themselves are the whole contract.
 * An explicit value keeps a member's number fixed when members are reordered, and a member written
 * without a value takes the previous member's value plus one. Every enum here has a member
 * numbered 0, so default(T) or an unassigned field of any of these types gives that member.
 */
namespace Telvovio.ControlsLogic.Interface
{
    #region PamCsLo

    /// <summary>
    /// Values run from 0 to 17 with no gaps, in declaration order, so a member's number equals its
    /// position; for example, (FilterPamcslo)15 is poradi_vypoctu. C# does not range-check enum
    /// casts, so (FilterPamcslo)18 compiles and yields an unnamed value whose ToString is "18".
    /// </summary>
    public enum FilterPamcslo
    {
        slozka_mzdy = 0,
        slozka_mzdy_txt = 1,
        k_v = 2,
        typ_frm = 3,
        zp_vyp = 4,
        ktg_upo = 5,
        c_saz1 = 6,
        c_saz2 = 7,
        c_imp = 8,
        typ_saz_imp = 9,
        typ_saz = 10,
        typ_upr = 11,
        /// <summary>
        /// typ_slozky is 12 here, while FilterPamctys declares the same name at 0. Members with the
        /// same name in different enums carry unrelated numbers, so converting between enums by
        /// integer cast maps by position, not by name.
        /// </summary>
        typ_slozky = 12,
        dat_mpd = 13,
        priz_pl_vym = 14,
        poradi_vypoctu = 15,
        pv_lock = 16,
        vsloord = 17
    }

    #endregion

    #region PamCs52

    public enum FilterPamcs52
    {
        slozka_mzdy = 0,
        rok_obd_od = 1,
        rok_obd_do = 2,
        hodnota = 3
    }

    #endregion

    #region _gmajt.Cins

    /// <summary>
    /// Sixteen members, 0 to 15, with no gaps. aktivita is 9 here but 3 in FilterGinspro and 5 in
    /// FilterGinspso, so a shared field name does not imply a shared integer.
    /// </summary>
    public enum FilterGinsstr
    {
        ixs_str = 0,
        nazev = 1,
        tema = 2,
        poznamka = 3,
        ixs_str_nad = 4,
        priz_dist = 5,
        priz_root = 6,
        rokmes_od = 7,
        rokmes_do = 8,
        aktivita = 9,
        poc_pod_tem = 10,
        poc_pod_ses = 11,
        dat_zmena = 12,
        zmenu_prov = 13,
        k_v = 14,
        priz_oper = 15
    }
    public enum FilterGinspro
    {
        ixs_pro = 0,
        nazev = 1,
        zkratka = 2,
        aktivita = 3,
        ixb_det = 4,
        ixb_sez = 5,
        dat_zmena = 6,
        zmenu_prov = 7,
        priz_vir = 8,
        kod = 9,
        /// <summary>
        /// VtvlIxsTyp is 10 here; FilterGinsstv declares the same name at 8 and FilterGinsvla at
        /// 17.
        /// </summary>
        VtvlIxsTyp = 10
    }
    public enum FilterGinspso
    {
        stat        = 0,
        psc         = 1,
        obec        = 2,
        obec_kod    = 3,
        id_okres    = 4,
        aktivita    = 5,
        cast_obce   = 6,
        /// <summary>
        /// The trailing comma after okres_txt is legal C# and adds no member; the enum has eight
        /// values, 0 to 7.
        /// </summary>
        okres_txt   = 7,
    }
    public enum FilterGinsskf
    {
        ixs_skf = 0,
        zkratka = 1,
        nazev = 2,
        poznamka = 3,
        aktivita = 4,
        dat_zmena = 5,
        zmenu_prov = 6
    }
    public enum FilterGinsskr
    {
        ixs_skr = 0,
        ixs_spu = 1,
        zkratka = 2,
        nazev = 3,
        poznamka = 4,
        komentar = 5,
        oduvodneni = 6,
        skar_znak = 7,
        skar_lhuta = 8,
        dat_od = 9,
        dat_do = 10,
        aktivita = 11,
        dat_zmena = 12,
        zmenu_prov = 13,
        kontrolni_lhuta = 14,
        rok_vyrazeni = 15,
    }
    public enum FilterGinssoz
    {
        faze = 0,
        ip_adr = 1,
        nazev = 2,
        poznamka = 3,
        aktivita = 4,
        dat_zmena = 5,
        zmenu_prov = 6
    }
    public enum FilterGinsurl
    {
        lic = 0,
        faze = 1,
        por_cislo = 2,
        url = 3,
        nazev = 4,
        poznamka = 5,
        aktivita = 6,
        dat_zmena = 7,
        zmenu_prov = 8
    }
    public enum FilterGinsurp
    {
        ur_pri = 0,
        ur_pri_txt = 1,
        popis = 2,
        poznamka = 3,
        aktivita = 4,
        dat_zmena = 5,
        zmenu_prov = 6
    }
    public enum FilterGinsvla
    {
        ixs_vla = 0,
        nazev = 1,
        zkratka = 2,
        aktivita = 3,
        typ_vla = 4,
        dat_typ = 5,
        velikost = 6,
        maska = 7,
        ixs_cis = 8,
        hovla = 9,
        hovla_txt = 10,
        kod = 11,
        priz_add = 12,
        priz_edit = 13,
        priz_del = 14,
        uroven_vla = 15,
        s_view_detail = 16,
        VtvlIxsTyp = 17,
        VovlTypObj = 18,
        VovkT_sxs = 19,
        VrppIxsTyp = 20,
        /// <summary>
        /// ExtFilter and NotExtFilter have no explicit value, so each takes the previous value plus
        /// one. VrppIxsTyp is 20, so ExtFilter is 21 and NotExtFilter is 22. Inserting a member
        /// without a value above them, or changing VrppIxsTyp, would renumber both.
        /// </summary>
        ExtFilter,
        NotExtFilter
    }
    /// <summary>
    /// Thirty-three members, numbered 0 to 32 with no gaps. The last three use PascalCase names but
    /// still carry explicit numbers, and the trailing comma after 32 adds nothing.
    /// </summary>
    public enum FilterIntsext
    {
        ixs_ext = 0,
        nazev = 1,
        aktivita = 2,
        priz_no_is = 3,
        poznamka = 4,
        dat_zmena = 5,
        zmenu_prov = 6,
        priz_exp_rc = 7,
        mail_chyby = 8,
        priz_test_rc = 9,
        delka_pc = 10,
        delka_ver = 11,
        priz_ico_rc = 12,
        ur_pri = 13,
        priz_maz_fud = 14,
        priz_akt_esu = 15,
        priz_aws = 16,
        priz_test_bu = 17,
        priz_zach_obal = 18,
        priz_st_esu = 19,
        skupina_id_ext = 20,
        priz_vazba_esf = 21,
        priz_ign_orjfun = 22,
        priz_ver_odm = 23,
        priz_msm = 24,
        priz_ruc_pre_do_ea = 25,
        priz_ess = 26,
        je_sed_list = 27,
        mutace_ess = 28,
        verze_ess = 29,
        ZodpovednaOsobaDleIxsFun = 30,
        PovolenDleTypuDokumentuVIntvpty = 31,
        PovolenDleTypuDokumentuVIntvaty = 32,
    }
    public enum FilterSmlapid
    {
        ixp_sml_pri = 0,
        ktg_sml = 1,
        popis = 2,
        nazev = 3,
        ac = 4,
        ac_sml = 5,
        ico = 6,
        ucs = 7,
        fast = 8,
        spid_ac_sml = 9,
        /// <summary>
        /// SmlStavDisable has no explicit value and follows spid_ac_sml = 9, so it is 10.
        /// </summary>
        SmlStavDisable
    }
    public enum FilterSmlsden
    {
        ixp_den = 0,
        lic = 1,
        aktivita = 2,
        dat_od = 3,
        dat_do = 4,
        ico = 5,
        ucs = 6,
        nazev = 7,
        rok = 8,
        typ_den = 9,
        ktg_den = 10,
        por_cislo_max = 11,
        subrada_max = 12,
        len_ac = 13,
        krok_uza = 14,
        ixp_den_old = 15,
        prefix = 16,
        suffix = 17
    }
    public enum FilterUctdroz
    {
        xuete = 0,
        ixs_roz = 1,
        uroven_kon = 2,
        code = 3,
        aktivita_uct = 4,
        aktivita_roz = 5,
        zkratka = 6,
        nazev = 7,
        kod = 8,
        dat_od = 9,
        dat_do = 10,
        uea = 11,
        ueb = 12,
        NapovedaColumn = 13,
        CntKnihyOnly = 14
    }
    public enum FilterUctsroz
    {
        ixs_roz = 0,
        lic = 1,
        aktivita = 2,
        arw = 3,
        poznamka = 4,
        dat_od = 5,
        dat_do = 6,
        dat_zmena = 7,
        zmenu_prov = 8,
        zkratka = 9,
        nazev = 10,
        typ_rzv = 11,
        rok = 12,
        dat_mpd0 = 13
    }
    public enum FilterUctddde
    {
        subrada = 0,
        zkratka = 1,
        nazev = 2,
        acOd = 3,
        acDo = 4,
        typ = 5,
        rok = 6,
        ico = 7,
        aktivita = 8,
        /// <summary>
        /// filtrCisloOd and filtrCisloDo are implicit. They follow aktivita = 8, so they become 9
        /// and 10.
        /// </summary>
        filtrCisloOd,
        filtrCisloDo
    }
    /// <summary>
    /// Members are declared out of numeric order, and only the values matter. Enum.GetValues
    /// returns them sorted by value, so iteration gives subrada, nazev, rok, mesic, drd, ucs,
    /// agenda, gplus, Uzmo, ico, zkratka, aktivita rather than the declaration order.
    /// </summary>
    public enum FilterRozddde
    {
        rok = 2,
        ico = 11,
        subrada = 0,
        nazev = 1,
        zkratka = 12,
        aktivita = 13,
        mesic = 3,
        drd = 4,
        ucs = 5,
        agenda = 6,
        gplus = 7,
        /// <summary>
        /// Uzmo takes the value after the member written just above it. That member is gplus = 7,
        /// so Uzmo is 8, even though higher numbers appear earlier in the list. Nothing is named 9
        /// or 10, so a cast from either gives a value whose ToString is just the digits.
        /// </summary>
        Uzmo
    }
    /// <summary>
    /// Members 0 to 9 match FilterUctsden name for name and number for number, so a numeric cast
    /// between the two maps each of these ten to the member of the same name. FilterUctsden adds
    /// AktivniVrfu and filtrHledej above them.
    /// </summary>
    public enum FilterRozsden
    {
        ixp_den = 0,
        aktivita = 1,
        ico = 2,
        nazev = 3,
        rok = 4,
        ucs = 5,
        uus = 6,
        typ_den = 7,
        subrada_max = 8,
        subrada_duz = 9
    }
    /// <summary>
    /// Thirty-one members, 0 to 30, all explicit. The PascalCase members from 27 to 30 continue the
    /// same contiguous numbering.
    /// </summary>
    public enum FilterSslsden
    {
        sslden = 0,
        aktivita = 1,
        arw = 2,
        poznamka = 3,
        dat_od = 4,
        dat_do = 5,
        dat_zmena = 6,
        zmenu_prov = 7,
        nazev = 8,
        zkratka = 9,
        format_cj = 10,
        typ_den = 11,
        priz_ext_den = 12,
        krok_uza = 13,
        format_cj_pis = 14,
        format_cj_ext = 15,
        sslden1 = 16,
        sslden2 = 17,
        sslden3 = 18,
        rok_akt = 19,
        priz_stu = 20,
        priz_den_cj = 21,
        format_spz = 22,
        priz_uzav = 23,
        sslden4 = 24,
        priz_den_ts = 25,
        rezim_nakl = 26,
        PouzeUzivatelskeDeniky = 27,
        SVazbouNaAgendu = 28,
        IxsTre = 29,
        StupenUtajeniId = 30
    }
    /// <summary>
    /// Shares names with FilterSslsden but not numbers. zkratka is 2 here and 9 there, so
    /// (FilterSslsden)FilterSslsdenMO.zkratka gives arw. Only sslden and aktivita line up, at 0 and
    /// 1, and StupenUtajeniId is 5 here against 30 there.
    /// </summary>
    public enum FilterSslsdenMO
    {
        sslden = 0,
        aktivita = 1,
        zkratka = 2,
        nazev = 3,
        priz_den_cj = 4,
        StupenUtajeniId = 5
    }
    public enum FilterSslsspl
    {
        spis_pl = 0,
        lic = 1,
        aktivita = 2,
        arw = 3,
        poznamka = 4,
        dat_od = 5,
        dat_do = 6,
        dat_zmena = 7,
        zmenu_prov = 8,
        nazev = 9,
        popis = 10,
        ixs_tre = 11,
        /// <summary>
        /// Vsechno has no explicit value and follows ixs_tre = 11, so it is 12.
        /// </summary>
        Vsechno
    }
    public enum FilterSslsspz
    {
        spis_pl = 0,
        spis_znak = 1,
        aktivita = 2,
        nazev = 3,
        skar_znak = 4,
        skar_lhuta = 5,
        popis = 6,
        cs2_spis_znak = 7,
        skar_lhuta_spra = 8,
        poznamka = 9,
        spis_znak_nad = 10,
        typ_spis_z = 11,
        spis_znak_comma = 12,
        aktivita_plan = 13,
    }
    public enum FilterSslstss
    {
        ixs_tss = 0,
        sslden = 1,
        ixs_typ = 2,
        st_utaj_id = 3,
        zkratka = 4,
        nazev = 5,
        poznamka = 6,
        priz_vycet_typu = 7,
        format_cj = 8,
        typ_stys = 9,
        dat_od = 10,
        dat_do = 11,
        aktivita = 12,
        dat_zmena = 13,
        zmenu_prov = 14,
    }
    /// <summary>
    /// Thirty-eight members, 0 to 37, all explicit. spis_pl and spis_znak sit at 15 and 16 here but
    /// at 0 and 1 in FilterSslsspz, so these shared fields cannot be carried across by integer.
    /// </summary>
    public enum FilterSslstyp
    {
        ixs_typ = 0,
        aktivita = 1,
        arw = 2,
        poznamka = 3,
        dat_od = 4,
        dat_do = 5,
        dat_zmena = 6,
        zmenu_prov = 7,
        nazev = 8,
        ktg_typ = 9,
        st_utaj_id = 10,
        lhuta_vyr = 11,
        zkratka = 12,
        ixs_ulz = 13,
        aktivita_ssl = 14,
        spis_pl = 15,
        spis_znak = 16,
        s_gen_cj = 17,
        ixs_esu = 18,
        priz_rsp = 19,
        ixs_frm_gform = 20,
        ixp_sablony = 21, 
        ixs_fsk = 22,
        Oblibene = 23,
        VazbaNaKnihu = 24,
        PouzeROZ = 25,
        PouzeUCT = 26,
        PouzeFUC = 27,
        typ_ag = 28,
        Defaultni = 29,
        NadIxp = 30,
        NadTyp = 31,
        PodIxp = 32,
        PodTyp = 33,
        gplus = 34,
        id_ext_alt = 35,
        ktg_typ_txt = 36,
        ixs_skr = 37,
    }
    public enum FilterSslsumi
    {
        ixs_su = 0,
        umisteni = 1,
        umisteni_nad = 2,
        aktivita = 3,
        poznamka = 4,
        dat_zmena = 5,
        zmenu_prov = 6,
        umisteni_txt = 7,
        priz_oper = 8,
        ixs_fun_zodp = 9,
        AktualSpisUzel = 10,
        AktualStrediskoSU = 11,
    }
    public enum FilterSslszvs
    {
        zp_vyriz = 0,
        aktivita = 1,
        zp_vyriz_txt = 2,
        priz_cj_only = 3,
        gplus = 4,
    }
    public enum FilterUctsden
    {
        ixp_den = 0,
        aktivita = 1,
        ico = 2,
        nazev = 3,
        rok = 4,
        ucs = 5,
        uus = 6,
        typ_den = 7,
        subrada_max = 8,
        subrada_duz = 9,
        AktivniVrfu = 10,
        /// <summary>
        /// filtrHledej is implicit and follows AktivniVrfu = 10, so it is 11.
        /// </summary>
        filtrHledej
    }
    public enum FilterSpictsp
    {
        typ_spi = 0,
        typ_spi_txt = 1,
        k_v = 2,
    }
    public enum FilterSpisspi
    {
        ixs_spi = 0,
        zkratka = 1,
        ixs_su = 2,
        typ_spi = 3,
        nazev = 4,
        aktivita = 5,
        PristupProIxsFun = 6,
        NeaktivniNeboPodrizene = 7,
        NeaktivniNeboPodrizeneSVybranou = 8,
        StrediskaSpisovychUzlu = 9,
        /// <summary>
        /// The last four members are implicit and continue from StrediskaSpisovychUzlu = 9.
        /// PrizPristupProIxsFun is 10, PrizZobrazitSpisoveUzlyZnackyKlice is 11, the long name
        /// after it is 12 and ZkratkaVceStredisku is 13. PrizPristupProIxsFun is a separate member
        /// from PristupProIxsFun = 6.
        /// </summary>
        PrizPristupProIxsFun,
        PrizZobrazitSpisoveUzlyZnackyKlice,
        PrizZobrazitSpisoveUzlyZnackyKliceNaDatumAJenZnackyPlatneKDnesuVcetne,
        ZkratkaVceStredisku
    }
    public enum FilterGinsusr
    {
        ixs_usr         = 0,
        lic             = 1,
        aktivita        = 2,
        arw             = 3,
        poznamka        = 4,
        dat_od          = 5,
        dat_do          = 6,
        dat_zmena       = 7,
        zmenu_prov      = 8,

        /// <summary>
        /// The blank line above only groups the declarations. Numbering continues from 8 to 9 and
        /// runs up to ico = 15.
        /// </summary>
        zkratka         = 9,
        nazev           = 10,
        ktg_usr         = 11,
        dat_mpd         = 12,
        typ_usr         = 13,
        ixs_lpc         = 14,                
        ico             = 15,
    }
    public enum FilterGinsvsk
    {
        ixs_vsk         = 0,
        ico             = 1,
        aktivita        = 2,
        dat_od          = 3,
        dat_do          = 4,
        spis_znak       = 5,
        spis_znak_short = 6,
        nazev           = 7,
        JenKoncove      = 8,
        urceni_spis_z   = 9
    }
    public enum FilterGinssbu
    {
        ico         = 0,
        budova_kod  = 1,
        segment_kod = 2,
        segment_naz = 3,
        aktivita    = 4,
        ixs_spi     = 5
    }
    public enum FilterGinssfu
    {
        ixs_sfu     = 0,
        nazev       = 1,
        zkratka     = 2,
        poznamka    = 3,
        aktivita    = 4,
        dat_zmena   = 5,
        zmenu_prov  = 6
    }
    /// <summary>
    /// stat and psc are 0 and 1 here, as in FilterGinspso, but aktivita is 3 here and 5 there.
    /// </summary>
    public enum FilterGinspsc
    {
        stat        = 0,
        psc         = 1,
        posta       = 2,
        aktivita    = 3,
        dat_zmena   = 4,
        zmenu_prov  = 5,
        dat_mpd     = 6,
        ixs_lpc     = 7,
        stat_txt    = 8,
        PridruzenaStrediska = 9
    }
    public enum FilterGinswgp
    {
        ixs_wgp = 0,
        nazev = 1,
        duvod_vzniku = 2,
        poznamka = 3,
        aktivita = 4,
        dat_zmena = 5,
        zmenu_prov = 6,
        ixs_lpc = 7
    }
    public enum FilterGinsref
    {
        ixs_ref = 0,
        aktivita = 1,
        ixs_su = 2,
        zkratka = 3,
        nazev = 4,
        jmeno = 5,
        prijmeni = 6,
        tit_pred = 7,
        tit_za = 8,
        oc = 9,
        rc = 10,
        login_name = 11,
        Zastup = 12,
        NullPid = 13,
        PridruzenaStrediska = 14,
        GpcIcoOrSharedIco = 15,
        IcoOrSharedIco = 16,
        ico = 17,
        GinvreuStUtajId = 18
    }
    public enum FilterGinsstv
    {
        ixs_stv = 0,
        nazev = 1,
        zkratka = 2,
        kod = 3,
        aktivita = 4,
        dat_zmena = 5,
        zmenu_prov = 6,
        priz_vir = 7,
        VtvlIxsTyp = 8
    }
    public enum FilterGinszmp
    {
        ixs_zmp = 0,
        ixs_ref = 1,
        ixs_fun = 2,
        ixs_su = 3,
        nazev_ref = 4,
        nazev_fun = 5,
        nazev_su = 6,
        aktivita = 7,
        /// <summary>
        /// ZobrazPouzeAktualizovatelneMA is implicit and follows aktivita = 7, so it is 8.
        /// </summary>
        ZobrazPouzeAktualizovatelneMA
    }
    public enum FilterGinvpsu
    {
        ixs_su = 0,
        cj_ext = 1,
        k_v = 2,
        aktivita = 3,
        dat_zmena = 4,
        zmenu_prov = 5,
    }
    public enum FilterPscscfa
    {
        rok = 0,
        uex_akt = 1,
        nazev = 2,
        poznamka = 3,
        aktivita = 4,
        Zamek = 5,
        /// <summary>
        /// UziPoriz is implicit and follows Zamek = 5, so it is 6.
        /// </summary>
        UziPoriz
    }
    /// <summary>
    /// The first four members match FilterRcnskho, but filtr at 4 pushes the rest up by one.
    /// poznamka is 5 here and 4 there, aktivita is 6 against 5, and typ_poz = 9 has no counterpart.
    /// </summary>
    public enum FilterPscskho
    {
        ico = 0,
        rok = 1,
        kat_hod = 2,
        kat_hod_txt = 3,
        filtr = 4,
        poznamka = 5,
        aktivita = 6,
        dat_zmena = 7,
        zmenu_prov = 8,
        typ_poz = 9
    }
    public enum FilterRcnskho
    {
        ico = 0,
        rok = 1,
        kat_hod = 2,
        kat_hod_txt = 3,
        poznamka = 4,
        aktivita = 5,
        dat_zmena = 6,
        zmenu_prov = 7
    }

    public enum FilterRcnctos
    {
        typ_dos = 0,
        typ_dos_txt = 1,
        k_v = 2
    }
    /// <summary>
    /// k_xml is 4 here but 2 in FilterPokcktg, FilterPokcdas and FilterPokcdru, where it comes
    /// directly after the code and text members.
    /// </summary>
    public enum FilterPokczpp
    {
        zpus_platby = 0,
        zpus_platby_txt = 1,
        k_v = 2,
        k_s = 3,
        k_xml = 4
    }
    public enum FilterPokctyp
    {
        typ_pok = 0,
        druh_dok_txt = 1,
        k_v = 2,
        k_s = 3
    }
    /// <summary>
    /// up_stav_txt is 1 and up_stav_zkr is 2 here, the opposite of FilterWflcstv, FilterWflcpsp and
    /// FilterWflcpos, where the _zkr member is 1 and the _txt member is 2.
    /// </summary>
    public enum FilterPokcups
    {
        up_stav = 0,
        up_stav_txt = 1,
        up_stav_zkr = 2,
        k_v = 3,
        k_s = 4
    }
    public enum FilterPokcktg
    {
        ktg_dok = 0,
        ktg_dok_txt = 1,
        k_xml = 2
    }
    public enum FilterPokcdas
    {
        dan_skup = 0,
        dan_skup_txt = 1,
        k_xml = 2
    }
    public enum FilterPokcdru
    {
        druh_dok = 0,
        druh_dok_txt = 1,
        k_xml = 2
    }
    public enum FilterPscczpd
    {
        zp_dopr = 0,
        zp_dopr_txt = 1,
        k_v = 2
    }
    /// <summary>
    /// Has the same first three members and values as FilterPscczpd, plus k_s at 3.
    /// </summary>
    public enum FilterRcnczpd
    {
        zp_dopr = 0,
        zp_dopr_txt = 1,
        k_v = 2,
        k_s = 3
    }
    public enum FilterRcnsbla
    {
        ixs_bla = 0,
        nazev = 1,
        poznamka = 2,
        aktivita = 3,
        dat_zmena = 4,
        zmenu_prov = 5
    }
    public enum FilterRcnstna
    {
        ixs_tna = 0,
        ktg_tna = 1,
        ktg_tna_txt = 2,
        ixs_zpz = 3,
        nazev = 4,
        dat_od = 5,
        dat_do = 6,
        aktivita = 7,
        dat_zmena = 8,
        zmenu_prov = 9,
        priz_nah = 10,
        kod_tna = 11,
        TypDok = 12,
        RokOffset = 13
    }
    public enum FilterRobcpru
    {
        typ_pruk = 0,
        typ_pruk_txt = 1,
        k_v = 2,
        aktivita_esu = 3
    }
    public enum FilterRobcrst
    {
        rod_stav = 0,
        rod_stav_txt = 1,
        k_v = 2,
        rod_stav_txt_m = 3,
        rod_stav_txt_z = 4,
        k_xml = 5
    }
    public enum FilterRobctyv
    {
        typ_vztahu = 0,
        typ_vztahu_txt = 1,
        k_v = 2,
        k_s = 3
    }
    public enum FilterSpictyu
    {
        kod_tyu = 0,
        kod_tyu_txt = 1,
        k_v = 2
    }
    public enum FilterSpictyz
    {
        kod_tyz = 0,
        kod_tyz_txt = 1,
        k_v = 2,
        aktivita = 3
    }
    /// <summary>
    /// ixs_spi is 5 both here and in FilterGinssbu, but budova_kod (3 against 1) and segment_kod (7
    /// against 2) differ between the two.
    /// </summary>
    public enum FilterSpisulm
    {
        ixs_ulm = 0,
        aktivita = 1,
        mistnost_kod = 2,
        budova_kod = 3,
        kod_tyu = 4,
        ixs_spi = 5,
        popis = 6,
        segment_kod = 7
    }
    public enum FilterSrvckta
    {
        ktg_akce = 0,
        ktg_akce_txt = 1,
        k_v = 2
    }
    public enum FilterSrvcpsk
    {
        skp_akce = 0,
        psk_akce = 1,
        psk_akce_txt = 2,
        k_v = 3
    }
    public enum FilterSrvcskp
    {
        skp_akce = 0,
        skp_akce_txt = 1,
        k_v = 2
    }
    public enum FilterSrvctya
    {
        typ_akce = 0,
        typ_akce_txt = 1,
        k_v = 2
    }
    public enum FilterSslceke
    {
        stav_materialu = 0,
        stav_materialu_txt = 1,
        k_v = 2,
        k_s = 3
    }
    public enum FilterSslcekm
    {
        typ_materialu = 0,
        typ_materialu_txt = 1,
        k_v = 2,
        k_s = 3
    }
    public enum FilterSslcekp
    {
        typ_pril = 0,
        typ_pril_txt = 1,
        k_v = 2,
        k_s = 3
    }
    public enum FilterSslceks
    {
        stav_rizeni = 0,
        stav_rizeni_txt = 1,
        k_v = 2,
        k_s = 3
    }
    public enum FilterSslcekt
    {
        typ_pripominky = 0,
        typ_pripominky_txt = 1,
        k_v = 2,
        k_s = 3
    }
    /// <summary>
    /// skar_znak is 0 here, 7 in FilterGinsskr and 4 in FilterSslsspz.
    /// </summary>
    public enum FilterSslcskz
    {
        skar_znak = 0,
        skar_znak_txt = 1,
        k_v = 2,
        skar_znak_zkr = 3,
        priorita = 4
    }
    public enum FilterSslctvy
    {
        typ_vyriz = 0,
        typ_vyriz_txt = 1,
        k_v = 2
    }
    public enum FilterSslcvsp
    {
        vztah_spis = 0,
        vztah_spis_txt = 1,
        k_v = 2,
    }
    public enum FilterSspcrsp
    {
        s_rezsp = 0,
        s_rezsp_txt = 1,
    }
    public enum FilterSspcsvy
    {
        s_vyriz_rezsp = 0,
        s_vyriz_rezsp_txt = 1,
    }    
    public enum FilterSzrsage
    {
        agenda          = 0,
        nazev           = 1,
        aktivita        = 2,
        poznamka        = 3,
        ixs_lpc         = 4,
        ur_pri          = 5,
        ixs_fun         = 6,
        faze            = 7,
        ixs_typ         = 8,
        ixp_den         = 9,
        typ_phl         = 10
    }
    /// <summary>
    /// agenda is 0 both here and in FilterSzrsage, but agendova_role at 1 shifts nazev to 2 and
    /// aktivita to 3, against 1 and 2 there. ixs_fun through typ_phl sit two lower here: ixs_fun is
    /// 4 here against 6 in FilterSzrsage.
    /// </summary>
    public enum FilterSzrsagr
    {
        agenda              = 0,
        agendova_role       = 1,
        nazev               = 2,
        aktivita            = 3,
        ixs_fun             = 4,
        faze                = 5,
        ixs_typ             = 6,
        ixp_den             = 7,
        typ_phl             = 8,
        ixs_fun_varo        = 9,
        ixs_fun_vfar        = 10,
    }
    /// <summary>
    /// FilterSzrsobc, FilterSzrsobe, FilterSzrsokr, FilterSzrspsc and FilterSzrsuli all end with
    /// cas_odpovedi and aktivita. These are 3 and 4 in every one except FilterSzrsobe, whose extra
    /// pou_kod moves them to 4 and 5.
    /// </summary>
    public enum FilterSzrsobc
    {
        cast_obce_kod   = 0,
        cast_obce_nazev = 1,
        obec_kod        = 2,
        cas_odpovedi    = 3,
        aktivita        = 4
    }
    public enum FilterSzrsobe
    {
        obec_kod        = 0,
        obec_nazev      = 1,
        okres_kod       = 2,
        pou_kod         = 3,
        cas_odpovedi    = 4,
        aktivita        = 5
    }
    public enum FilterSzrsokr
    {
        okres_kod       = 0,
        okres_nazev     = 1,
        vusc_kod        = 2,
        cas_odpovedi    = 3,
        aktivita        = 4
    }
    public enum FilterSzrspsc
    {
        posta_kod       = 0,
        posta_nazev     = 1,
        psc             = 2,
        cas_odpovedi    = 3,
        aktivita        = 4
    }
    public enum FilterSzrsuli
    {
        ulice_kod       = 0,
        ulice_nazev     = 1,
        obec_kod        = 2,
        cas_odpovedi    = 3,
        aktivita        = 4
    }
    public enum FilterUrovenPristupu
    {
        upr         = 0,
        upr_txt     = 1,
        ProZapis    = 2
    }
    public enum FilterVepsdup
    {
        ixs_dup = 0,
        nazev = 1,
        ktg_poz = 2,
        znam = 3,
        aktivita = 4,
        dat_zmena = 5,
        zmenu_prov = 6
    }

    #endregion

    #region _gis

    /// <summary>
    /// Has the same three-member layout as FilterSpictsp and FilterSpictyu: a code member at 0, its
    /// _txt member at 1 and k_v at 2.
    /// </summary>
    public enum FilterPamctys
    {
        typ_slozky      = 0,
        typ_slozky_txt  = 1,
        k_v             = 2
    }
    #endregion

    #region _mpd

    public enum FilterMpdctpr
    {
        typ_pren    = 0,
        pop         = 1,
        aktivita    = 2
    }

    #endregion

    #region _wfl

    /// <summary>
    /// The _txt members at 10 to 12 come after dat_zmena and zmenu_prov rather than next to the
    /// members whose names they extend, so their numbers cannot be worked out from those members.
    /// </summary>
    public enum FilterWflaprj
    {
        ixs_fun = 0,
        priz_spis = 1,
        ixs_typ = 2,
        zpusob_dor = 3,
        druh_zas = 4,
        komb_sluzeb = 5,
        cetnost = 6,
        mesic = 7,
        dat_zmena = 8,
        zmenu_prov = 9,
        zpusob_dor_txt = 10,
        druh_zas_txt = 11,
        komb_sluzeb_txt = 12,
        def_txt = 13,
        typ_adr = 14,
        gplus = 15,
        casove_rozmezi = 16
    }
    public enum FilterWflcbyp
    {
        byvaly_policista = 0,
        byvaly_policista_t = 1,
        k_v = 2,
        k_s = 3
    }
    public enum FilterWflccsk
    {
        id_csk = 0,
        id_csk_txt = 1,
        csk_class = 2,
        k_v = 3,
        k_s = 4
    }
    public enum FilterWflcdrz
    {
        druh_zas = 0,
        druh_zas_txt = 1,
        k_v = 2,
        aktivita = 3,
        k_xml = 4,
        druh_zas_zkr = 5,
        priz_zahr = 6,
        priz_doruc = 7,
        filtr_format = 8,
        povol_sl = 9,
        gplus = 10
    }
    public enum FilterWflcdzz
    {
        druh_zas_zach = 0,
        druh_zas_zach_txt = 1,
        k_v = 2,
        aktivita = 3
    }
    /// <summary>
    /// One of nine enums here whose names end in Reader. Each of them has exactly two members, 0
    /// and 1, and none has k_v.
    /// </summary>
    public enum FilterWflcepsReader
    {
        typ_eps = 0,
        typ_eps_txt = 1
    }
    public enum FilterWflcfor
    {
        forma_prilohy = 0,
        forma_prilohy_txt = 1,
        k_v = 2,
        typ_prilohy = 3
    }
    public enum FilterWflcfskReader
    {
        typ_zarazeni = 0,
        typ_zarazeni_txt = 1
    }
    public enum FilterWflchod
    {
        hodnost = 0,
        hodnost_txt = 1,
        k_v = 2,
        k_s = 3
    }
    public enum FilterWflckdp
    {
        ktg_duv_podp = 0,
        ktg_duv_podp_txt = 1,
        k_v = 2,
        k_s = 3,
        pri_multi = 4,
        ktg_duv_podp_rsx = 5
    }
    public enum FilterWflckrs
    {
        krg_rsp = 0,
        krg_rsp_txt = 1,
        k_v = 2,
        k_s = 3
    }
    public enum FilterWflcksr
    {
        ktg_sch_role = 0,
        ktg_sch_role_txt = 1,
        ktg_sch_role_popis = 2,
        sch_role_char = 3,
        priz_opak_role = 4,
        k_v = 5,
        aktivita = 6
    }
    public enum FilterWflcktp
    {
        ktg_typ_pri = 0,
        ktg_typ_pri_txt = 1,
        k_v = 2,
        aktivita = 3
    }
    public enum FilterWflcopaReader
    {
        priz_opa = 0,
        priz_opa_txt = 1
    }
    public enum FilterWflcori
    {
        s_orig = 0,
        s_orig_txt = 1,
        k_v = 2
    }
    public enum FilterWflcpcj
    {
        priz_cj = 0,
        priz_cj_txt = 1,
        k_v = 2
    }
    public enum FilterWflcpetReader
    {
        priz_edit_termin = 0,
        priz_edit_termin_t = 1
    }
    public enum FilterWflcplz
    {
        plan_zve = 0,
        plan_zve_txt = 1
    }
    public enum FilterWflcpob
    {
        priz_obal = 0,
        priz_obal_txt = 1,
        k_v = 2
    }
    public enum FilterWflcpokReader
    {
        priz_opak = 0,
        priz_opak_txt = 1
    }
    public enum FilterWflcpos
    {
        post_sluzba = 0,
        post_sluzba_zkr = 1,
        post_sluzba_txt = 2,
        post_sluzba_poz = 3,
        priz_doruc = 4,
        filtr_format = 5,
        aktivita = 6
    }
    public enum FilterWflcprt
    {
        typ_prilohy = 0,
        typ_prilohy_txt = 1,
        k_v = 2
    }
    public enum FilterWflcpsp
    {
        priz_rsp = 0,
        priz_rsp_zkr = 1,
        priz_rsp_txt = 2,
        k_v = 3,
        aktivita = 4
    }
    public enum FilterWflcpubReader
    {
        priz_pub = 0,
        priz_pub_txt = 1
    }
    public enum FilterWflcpudReader
    {
        priz_ud = 0,
        priz_ud_txt = 1
    }
    public enum FilterWflcpuv
    {
        puvod = 0,
        puvod_txt = 1,
        k_v = 2
    }
    public enum FilterWflcsdo
    {
        s_dor = 0,
        s_dor_txt = 1,
        k_v = 2,
        PageId = 3
    }
    public enum FilterWflcspuReader
    {
        sch_pov = 0,
        sch_pov_txt = 1
    }
    public enum FilterWflcstp
    {
        stav_pis = 0,
        stav_pis_txt = 1,
        k_v = 2
    }
    public enum FilterWflcstv
    {
        stav_vyriz = 0,
        stav_vyriz_zkr = 1,
        stav_vyriz_txt = 2,
        k_v = 3,
        aktivita = 4
    }
    public enum FilterWflcsve
    {
        stav_verif = 0,
        stav_verif_txt = 1,
        k_v = 2
    }
    public enum FilterWflcsza
    {
        sluzebne_zarazeni = 0,
        sluzebne_zaraz_txt = 1,
        k_v = 2,
        k_s = 3,
        /// <summary>
        /// hodnost is 4 here but 0 in FilterWflchod, so the two are not interchangeable by integer.
        /// </summary>
        hodnost = 4
    }
    public enum FilterWflcszp
    {
        stav_zpv = 0,
        stav_zpv_txt = 1
    }
    public enum FilterWflctar
    {
        typ_archivace = 0,
        typ_archivace_txt = 1,
        k_v = 2,
        aktivita = 3
    }
    public enum FilterWflctdo
    {
        typ_vyh_dor = 0,
        typ_vyh_dor_txt = 1,
        k_v = 2
    }
    public enum FilterWflctko
    {
        typ_konverze = 0,
        typ_konverze_txt = 1,
        k_v = 2
    }
    public enum FilterWflctob
    {
        typ_obs_ob = 0,
        typ_obs_ob_txt = 1,
        k_v = 2
    }
    public enum FilterWflctpp
    {
        typ_pozad_pod = 0,
        typ_pozad_pod_txt = 1,
        k_v = 2
    }
    public enum FilterWflctpr
    {
        typ_prist = 0,
        typ_prist_txt = 1,
        k_v = 2
    }
    /// <summary>
    /// Has only two members, 0 and 1, and no k_v, like FilterWflcplz and FilterWflcszp.
    /// </summary>
    public enum FilterWflctsk
    {
        typ_slo_upvs = 0,
        typ_slo_upvs_txt = 1
    }
    public enum FilterWflctsrReader
    {
        typ_srv = 0,
        typ_srv_txt = 1
    }
    public enum FilterWflctti
    {
        typ_tisku = 0,
        typ_tisku_txt = 1,
        k_v = 2
    }
    public enum FilterWflctys
    {
        typ_spis = 0,
        typ_spis_txt = 1,
        k_v = 2,
        k_s = 3
    }
    /// <summary>
    /// Uses the same layout as FilterWflctti and the first three members of FilterWflctys: code at
    /// 0, text at 1 and k_v at 2.
    /// </summary>
    public enum FilterWflctyv
    {
        typ_vazby = 0,
        typ_vazby_txt = 1,
        k_v = 2
    }

    #endregion
}
