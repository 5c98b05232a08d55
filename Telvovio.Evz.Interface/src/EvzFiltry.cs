namespace Telvovio.Evz.Interface
{
    // The filters of 019's contract and document lists and the kinds of those lists, with the members 019 names
    // (used in process only: the lists read them, their codes are not stored).

    /// <summary>Filters of the contract lists (019 GEvzMaska.VytvorFiltrySeznamuVZ, GEvzspidAllDokService).</summary>
    public enum FilDokladyEvz
    {
        FLD_VESKERE_DOKUMENTY,
        Ixs_pri,
        Sk_ci,
        ac_evzspid_popis,
        ac_ginsesu_esu_txt,
        ac_poznamka,
        ac_wfldpoz_poz_pozn,
        ac_wfldpoz_poznamka,
        av_odesl_mezi,
        av_zadost_kos,
        av_zadost_sml,
        avz_vlast,
        avz_zpozd_esu,
        evz_cast,
        evz_evz,
        evz_odr,
        evz_rezim,
        evz_stav,
        evz_storno,
        evz_typ,
        evz_typ_dp,
        evz_urg,
        fin_fin,
        fin_rok_zal,
        mo_priznak,
        p_c_ps,
        p_cfu,
        p_evzsesu_c_nav_do,
        p_evzsesu_c_nav_od,
        p_evzsesu_dat_jis,
        p_evzsesu_dat_pre_nab,
        p_evzsesu_dat_vyz,
        p_evzsesu_misto_pod,
        p_evzsesu_pr_forma,
        p_evzsesu_ss_dzd,
        p_evzsesu_vs_dzd,
        p_evzspid_cj_vz,
        p_evzspri_ac_ag,
        p_evzspri_ac_ver_zak,
        p_evzspri_c,
        p_evzspri_c_plan,
        p_evzspri_c_sch,
        p_evzspri_cj_vz,
        p_evzspri_dat_kos_p,
        p_evzspri_dat_kos_s,
        p_evzspri_dat_pri,
        p_evzspri_dat_real_p,
        p_evzspri_dat_real_s,
        p_evzspri_dat_sml_p,
        p_evzspri_dat_sml_s,
        p_evzspri_dat_uza_p,
        p_evzspri_dat_uza_s,
        p_evzspri_dat_zad_p,
        p_evzspri_dat_zad_s,
        p_evzspri_dat_zvz,
        p_evzspri_nazev,
        p_evzspri_priz_cast,
        p_evzspri_priz_dokonceno,
        p_evzspri_priz_kos,
        p_evzspri_priz_odlozen,
        p_evzspri_priz_real,
        p_evzspri_priz_s35,
        p_evzspri_priz_s40,
        p_evzspri_priz_s60,
        p_evzspri_priz_sml,
        p_evzspri_priz_uzavren,
        p_evzspri_priz_zad,
        p_ginsesu_dic,
        p_ginsesu_ico,
        p_ginsesu_rc,
        p_vas_wflspid_ixp,
        pos_c_ps,
        pos_priz_vlastni,
        pos_s_dgr,
        s_evzaaat_eva,
        s_evzspri_s_pokyn_zmen,
        s_front_end_filter,
        s_smlsiab_siat,
        s_wflspid_rho_akt
    }

    /// <summary>Filters of the document lists of a contract (019 GEvzMaska, GEvzspidAll*DokVZService).</summary>
    public enum FilDokladyDokEvz
    {
        IXP_PDP,
        IXS_PRI,
        ac_wfldpoz_poznamka,
        avz_vlast,
        cb01_evz,
        cb05_evz,
        cb06_evz,
        d_dat_prij_pod,
        evzsesu_pr_forma,
        ginsesu_dic,
        ginsesu_esu_txt,
        ginsesu_ico,
        ginsesu_rc,
        ginsesu_typ_esu,
        ginsesu_typ_org,
        posz_evz_stav,
        posz_typ_dp,
        s_evzspid_ixs_esu,
        s_evzspid_ixs_pri,
        s_smlsiab_siat,
        s_wflspid_rho_akt
    }

    /// <summary>Filters of the detail of a contract (019 GDetailVZService).</summary>
    public enum FilDetailVZ
    {
        Akce,
        Ixp,
        IxsKrk,
        IxsPri,
        Ixs_pri,
        KtgTyp,
        PriznakZobrazeniVsech,
        detVerProPc,
        ixsDetailVZ,
        ixsGin,
        p_akce,
        p_czk,
        p_ktgTyp,
        p_nadIxsPri,
        p_priz
    }

    /// <summary>Filters of the list of bidders (019 GUchazeciService, GEvzMaska).</summary>
    public enum FilDokladyUchazeciEvz
    {
        FilSeznamTyp,
        cb06_evz,
        p_evzsesu_dat_pre_nab,
        p_evzsesu_zmenu_provad,
        p_evzspri_nazev,
        p_evzspri_priz_dokonceno,
        p_evzspri_priz_kos,
        p_evzspri_priz_odlozen,
        p_evzspri_priz_sml,
        p_evzspri_priz_uzavren,
        p_evzspri_priz_zad,
        p_ginsesu_dic,
        p_ginsesu_esu_txt,
        p_ginsesu_ico,
        p_ginsesu_rc,
        p_ginsesu_typ_esu,
        p_ginsesu_typ_org,
        p_rej_forma,
        s_wflspid_rho_akt
    }

    /// <summary>Filters of the bidders of a contract (vas.evzsesu; 019 GDetEvzsesu: kabinka_misto is no column).</summary>
    public enum FilEvzsesu
    {
        Ixs_esu,
        Ixs_pri,
        kabinka_misto
    }

    /// <summary>The kinds of contract and document lists 019 GEvzMaska builds.</summary>
    public enum Typ_Seznam_Evzspid
    {
        Evzspnkn,
        POLE_DOKUMENTU,
        Pokyny_dohody_ostatni,
        Pridavky_dle_uctu,
        SeznamPublikovanychZM,
        Seznam_dokumentu_realizace,
        VSAktualiSe,
        dokvz,
        prehdokvz,
        pstrom,
        seznamvz
    }
}
