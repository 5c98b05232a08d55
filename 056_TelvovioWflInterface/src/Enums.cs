namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Every Col* and Fil* enum here depends on member order. A member's ordinal is its column or
    /// field position, and the trailing comment gives that index and the matching name. Adding,
    /// removing or reordering a member shifts every index after it. For example, a new member at
    /// the top of ColWflsesx would turn ixb from 1 into 2.
    /// </summary>
    public enum ColWflsesx
    {
        ixs,    // 0 IxSeznam
        ixb,    // 1 IxDokument
        typ_elp,    // 2 TypElPodani
        typ_ag,    // 3 TypAg
        dat_zmena,    // 4 DatZmena
        zmenu_prov,    // 5 ZmenuProvedl
        aktivita,    // 6 Aktivita
        popis,    // 7 Popis
    }

    /// <summary>
    /// Positions 0 through 41. The trailing name of a member does not always match it word for
    /// word; the ordinal is what counts.
    /// </summary>
    public enum ColWflsinb
    {
        ixb,    // 0 IxDokument
        mailbox,    // 1 Mailbox
        uidl,    // 2 Uidl
        message_id,    // 3 MessageId
        mail_to,    // 4 MailTo
        mail_from,    // 5 MailFrom
        dat_pod,    // 6 DatPodani
        stav_inb,    // 7 StavInBox
        zpusob_dor,    // 8 ZpusobDorucovaniStr
        priz_elp,    // 9 PrizElPodani
        aktivita,    // 10 Aktivita
        dat_zmena,    // 11 DatZmena
        zmenu_prov,    // 12 ZmenuProvedl
        poznamka,    // 13 Poznamka
        ixs_fun,    // 14 IxSFO
        ixs_su,    // 15 IxSSU
        ixp,    // 16 IxDoklad
        ixb_nad,    // 17 IxDokumentNadrazeny
        priz_rozl,    // 18 PrizogenProRozliseni
        epod_s_odp,    // 19 PodaniSOdpovedi
        dat_prij,    // 20 DatPrijeti
        dat_zprac,    // 21 DatZpracovani
        dat_odp,    // 22 DatXX10
        priz_neodp,    // 23 PrizNeodpovezeno
        typ_ed,    // 24 TypElektronickeDoruceniKod
        priz_automat,    // 25 PrizAutomatickeZpracovani
        id_vnitr_adr,    // 26 IdVnitrniAdresy
        utvar,    // 27 Utvar
        motorinb,    // 28 IdMotoru
        znacka_odes,    // 29 ZnackaOdesilatele
        priz_dovl_rukou,    // 30 PrizDoVlastnichRukou
        k_rukam,    // 31 KRukam
        id_ds_odes,    // 32 OdesIdDS
        typ_ds_odes,    // 33 OdesTypDS
        zakon_rok,    // 34 XK2wd
        zakon_cislo,    // 35 Cislo
        paragraf,    // 36 OdstPara
        odstavec,    // 37 Text
        pismeno,    // 38 Pismeno
        sp_zn_odes,    // 39 OdesSpZn
        znacka_nase,    // 40 NaseZnacka
        sp_zn_nase,    // 41 NaseSpZn
    }

    /// <summary>
    /// 47 positions, 0 through 46. Indexes past rezim_nakl (46) have no member.
    /// </summary>
    public enum ColWflspid
    {
        ixp,    // 0 IxDoklad
        lic,    // 1 Cislo
        spis_pl,    // 2 SpisovyPlan
        spis_znak,    // 3 SpisovyZnak
        ixp_spis,    // 4 IxDokladSpis
        priz_spis,    // 5 PrizZaradovatDoSpisu
        ixs_fun_akt,    // 6 IxSFO
        ixs_su_akt,    // 7 IxSSU
        nazev,    // 8 Nazev
        akt_znacka,    // 9 ChnlAktualniZnacka
        stav_dist,    // 10 StavDistribuce
        stav_pis,    // 11 StavPisemnosti
        typ_ag,    // 12 TypAg
        ktg_typ,    // 13 KtgTyp
        ixs_typ,    // 14 IxSTypDokumentu
        s_prij,    // 15 SignatPrijal
        s_ssl,    // 16 SignatPredalDoSpisSluzby
        s_ele,    // 17 SignatVypravna
        s_fyz,    // 18 SignatFyzickyDorucil
        misto_vzniku,    // 19 MistoVytvoreniDokumentu
        s_sgn,    // 20 SignatSignaturnik
        dat_pod,    // 21 DatumPodpisu
        priz_view_ssl,    // 22 PrizLzeZobrazitVeSpisovesluzbe
        uzo,    // 23 UzoCislo
        dat_zmena,    // 24 Datum
        s_uloz,    // 25 SignatUlozil
        dat_uloz,    // 26 DatumUlozeni
        s_odes,    // 27 SignatVypraval
        dat_vyriz,    // 28 DatVyrizeni
        ixs_su_wfl,    // 29 IxSSU_Wfl_typ_ag
        ixs_fun_wfl,    // 30 IxSFO_Wfl_typ_ag
        priz_cj,    // 31 PrizRychleZaznamenani
        dat_mpd0,    // 32 DatumMpd0
        vfp_naz_prj,    // 33 SVFPNazevProjektu
        vfp_nazev,    // 34 VFPNazevReferenta
        intddav_id_ext,    // 35 IntddavIdExt
        barcode,    // 36 Barcode
        typ_spis,    // 37 TypSpisu
        poc_listu,    // 38 PocetListu
        poc_stran,    // 39 PocetStran
        poc_priloh,    // 40 PocetPriloh
        poc_kop,    // 41 PocetKopii
        poc_listu_priloh,    // 42 PocetListuPriloh
        ulozeno_listu,    // 43 PocetUlozenychListu
        zp_vyriz,    // 44 ZpusobVyrizeni
        stupen_utaj,    // 45 StupenUtajeni
        rezim_nakl,    // 46 Zpetna doucenka a odchozi r.l.
    }

    /// <summary>
    /// The member at position 15 keeps its slot even though its name marks it as no longer used.
    /// Removing it would shift positions 16 through 26 down by one.
    /// </summary>
    public enum ColWflspio
    {
        ixp,    // 0 IxDoklad
        lic,    // 1 Cislo
        por_cislo,    // 2 PoradovyIdPobocky
        stat,    // 3 ZkratkaStat
        psc,    // 4 PSC
        dat_odes,    // 5 DatumPredani
        znacka_odes,    // 6 ZnackaOdesilatele
        dat_ze_dne,    // 7 ZeDne
        pod_cis,    // 8 PodaciCislo
        zpusob_dor,    // 9 ZpusobDorucovani
        druh_zas,    // 10 Druh
        druh_zas_zach,    // 11 DruhZachazeni
        dat_predani,    // 12 DatumOtevreni
        dat_prij_pod,    // 13 DatumVlozeni
        ixs_esu,    // 14 IxSDorucovaciSluzba
        esu_txt_ZRUSENO_nove_se_dotahuje_z_GINSESU,    // 15 ZkratkaDorucovaciSluzba
        poc_listu,    // 16 PocetListu
        poc_priloh,    // 17 PocetPriloh
        poc_stran,    // 18 PocetStran
        poc_kop,    // 19 PocetKopii
        poznamka,    // 20 Poznamka
        ixb_epod,    // 21 IxDokumentElektronickePodani
        ixs_su_pod,    // 22 IxSSUKteryPodaniPrijal
        zast_txt,    // 23 Jmeno
        lic_zast,    // 24 Cislo
        por_zast,    // 25 PoradovyIdPobocky
        spio,    // 26 SubjektPotvrzeni
    }

    public enum ColWflspri
    {
        ixp,    // 0 IxDoklad
        por_cislo,    // 1 Poradi
        obsah_text,    // 2 Nazev
        poznamka,    // 3 Poznamka
        dat_zmena,    // 4 Datum
        zmenu_prov,    // 5 ZmenuProvedl
        s_ele,    // 6 SignatVpravna
        aktivita,    // 7 Aktivita
        pocet,    // 8 PocetKopii
        ixb,    // 9 IxDokument
        ktg_typ_pri,    // 10 KtgTyp
        por_cislo_uziv,    // 11 Poradi
        // sloupce vas.wflspri, které 057 GWflspri/GZverejneniSmluv vybírají
        st_utaj_id, typ_prilohy, ixs_car, forma_prilohy, stav_epx_zve,
    }

    public enum ColWflvpif
    {
        ixp,    // 0 IxDoklad
        ixs,    // 1 IxSeznam
        ix,    // 2 Ix
        typ_prist,    // 3 TypPriloha
        aktivita,    // 4 Aktivita
        dat_zmena,    // 5 DatZmena
        zmenu_prov,    // 6 ZmenuProvedl
    }

    public enum ColWflvpis
    {
        typ_vpp,    // 0 TypVpp
        ixp_1,    // 1 IxDoklad1
        ixp_2,    // 2 IxDoklad2
        aktivita,    // 3 Aktivita
        priz_epk,    // 4 PrizEpk
    }

    public enum ColWflvpisDotcSubj
    {
        typ_ag,    // 0 TypAg
        typ_vazby,    // 1 TypVazby
    }

    public enum ColWflvspe
    {
        ixp,    // 0 IxDoklad
        ixs_esu,    // 1 IxSESUdaje
        esu_txt,    // 2 ESUdaje
        typ_vazby,    // 3 TypVazby
        por_zast,    // 4 PoradoveCislo
        lic_zast,    // 5 Cislo
        s_init_esu,    // 6 SignatPridalEsu
        s_vyriz_esu,    // 7 SignatVyridilEsu
        poznamka,    // 8 Poznamka
        aktivita,    // 9 Aktivita
        por_cislo,    // 10 Poradi
        ixs_dva,    // 11 IxSDruhVztahu
        ixp_spis,    // 12 IxDoklad
    }

    public enum ColWflvtyp
    {
        typ_vpp,    // 0 TypVpp
        ixs_typ1,    // 1 IxSTypDokumentu1
        ixs_typ2,    // 2 IxSTypDokumentu2
        aktivita,    // 3 Aktivita
    }

    /// <summary>
    /// Undefined is 3, not 0. An uninitialised DatabaseTypeEnum therefore reads as SqlServer, not
    /// Undefined.
    /// </summary>
    public enum DatabaseTypeEnum
    {
        SqlServer = 0,
        Oracle = 1,
        Informix = 2,
        Undefined = 3,
    }

    public enum DetailCjKeyEnum
    {
        ixs_cj,
        ixp_vyriz,
        ixp_init,
        ixs
    }

    /// <summary>
    /// No explicit values, so BezTerminu (0) is the default. The other members follow their
    /// declared order, and reordering them changes their numbers.
    /// </summary>
    public enum DilciTerminEnum
    {
        BezTerminu,
        ViceJak15PredTerminem,
        MeneJak15PredTerminem,
        MeneJak5PredTerminem,
        PoTerminu,
        Bez,
        StavNemaTermin,
        TERM_NENI
    }

    /// <summary>
    /// The explicit numbers 10, 20, 30 and 40 must match the constants the distribution side uses,
    /// as the comments above explain. Neurceno sits far apart at 1000, so it can never be mistaken
    /// for a real type. Note that default(DoplnujiciInformaceIco) is 0, which is not a named
    /// member.
    /// </summary>
    public enum DoplnujiciInformaceIco
    {
        // vhodne pro porovnávání v XSL
        Neurceno = 1000,

        // konstanty v databázi musí souhlasit s typy, které používá distribuce
        // v případě chybějící konstanty v distribuci, by došlo k vynulování v databázi podle distribuce
        // původní hodnota se ztratí, lepší tedy brát odtud
        Iniciacni = 10,
        Vyrizujici = 20,
        Matersky = 30,
        Kopie = 40,
    }

    /// <summary>
    /// Neurceno is first and so is the default at 0. Stored or compared numbers shift if the
    /// members are reordered.
    /// </summary>
    public enum DruhZachazeniProPocty
    {
        Neurceno,
        Obycejne,
        Doporucene,
        Dodejka,
        DoVlRukou,
        DoVlRukouAZastup,
        Dorucovaci,
        OtevrenaRockadaSIECK,
        PodatelnaProZachazeni,
        Pozadovane,
        VlastniRockade,
        Vypraveci,
        // druhy zacházení, které čte GSsltode (druh_zas_zach)
        Fyzicke, DopisOnline, DopisAsistance, Elektronicke, EGovernmentGINIS, Archivace
    }

    /// <summary>
    /// NebylRozpoznan is 0, so a format check that never ran reads as "not recognised".
    /// </summary>
    public enum ElektronickySouborFormatKArchivaci
    {
        NebylRozpoznan,
        FormatVhodnyKArchivaci,
        FormatNeniVhodnyKArchivaci,
    }

    /// <summary>
    /// Typ podpisu v historii ověření (wflhver.typ_sgn): 057 GWflEle zapisuje 2 podpis, 3 časové razítko.
    /// </summary>
    public enum ESignType
    {
        Cades = 2,
        Timestamp = 3,
    }

    /// <summary>
    /// Způsob podpisu XML souboru (parametr gin_sgn_xmlsgn, 057 GWflEle); kódy žádný soubor neuvádí (zvoleno: výchozí 0).
    /// </summary>
    public enum ODeslSXAdESType
    {
        ExternalSignatureEtsiEn = 0,
        Enveloped = 1,
        ExternalSignaturePkcs7 = 2,
    }

    /// <summary>
    /// Zdroj souboru předávaného DKS k převodu (GConParams.gconSouZdroj, jen v procesu).
    /// </summary>
    public enum GDksAccordType
    {
        Pdf,
    }

    public enum ElpCasRazitkoEnum
    {
        Podpis,
        CasoveRazitko,
        SamostatneCasoveRazitko,
        // druhy, které 057 GWflspri předává (jen v procesu)
        CurrentTime, UserTime, Undefined, Yes,
        // viditelnost razítka, kterou 057 GWflEle předává (jen v procesu)
        Bez, Visible, Hidden,
        // druhy ověření a časových razítek, které 057 GWflSecurity předává (jen v procesu)
        TYPE_NONE, TYPE_PRG, CasRazitkoNeniArchivniNeniExterni, CasRazitkoNeniArchivniExterni, CasRazitkoArchivni,
    }

    /// <summary>
    /// The explicit values 0 to 3 give Ne as the default. The three Ano members widen or narrow the
    /// scope, and no member combines them.
    /// </summary>
    public enum EpkSupervisorEnum
    {
        Ne = 0,
        AnoCelyUrad = 1,
        AnoSpisUzel = 2,
        AnoPodrizeneSpisUzel = 3,
        // 057 GElectronicSignatureBookRequestService: the reorganisation views; no file gives their codes
        Reorg = 4,
        Duplikovane = 5,
    }

    /// <summary>
    /// The values are spaced out (0, 5, 10, 20 … 60) and are not contiguous. Code must compare
    /// against named members, not step through values by adding one. A value that is not listed,
    /// such as 15, still casts without error but matches no member.
    /// </summary>
    public enum FKStavKontroly
    {
        neurceno = 0,
        nepodana = 5,
        navrh = 10,
        probiha = 20,
        povoleno = 30,
        zamitnuto = 40,
        ukoncenaPlatnost = 50,
        zrusenyPredpis = 55,
        stornovano = 60,
        // stavy kontroly, které počítá 057 GFinancniKontrolaService.GetStavIdColumn (jen v procesu)
        V_Pripravě, Připraven_Ke_Schválení, Vráceno_Na_RF, Schválen, Zaevidován, Zamítnut, Dokončen, Stornován,
    }

    /// <summary>
    /// EKOH is negative (-1) and the others start at 0, 110, 160 and 170. Unlike
    /// GFinancniKontrolaTypKontroly, FK, UK and PK here carry the numbers 110, 160 and 170.
    /// </summary>
    public enum FKTypProcesu
    {
        EKOH = -1,   // ohlášení 
        EKO = 0,    // enterprise 
        FK = 110,
        UK = 160,
        PK = 170,
        // kontrola vlastního dokumentu (ixp = ixp_zdroj; 057 GFinancniKontrolaService); kód neuvádí žádný soubor: zvolen další volný
        Kontrola = 171,
    }

    public enum FilElSoubory
    {
        ixp,    // 0 IXDOKLAD
        ixb,    // 1 IXDOKUMENT
        aktivita,    // 2 AKTIVITA
    }

    public enum FilKlicSlov
    {
        typ_ag,    // 0 TYP_AG
        ixp,    // 1 IXDOKLAD
        ixs_su,    // 2 IXSFO
        kl_slovo,    // 3 KL_SLOVO
        aktivita,    // 4 AKTIVITA
        exists_wfllpre,    // 5 IXDOKLAD_1
        aktivita_wflitag,    // 6 AKTIVITA_1
    }

    public enum FilKontrolaHash
    {
        spis_pl,    // 0 SPIS_PL
        spis_znak,    // 1 SPIS_ZNAK
        rok_skartace,    // 2 ROK_SKARTACE
        S_skart_znak,    // 3 S_SKART_ZNAK
        A_skart_znak,    // 4 A_SKART_ZNAK
        V_skart_znak,    // 5 V_SKART_ZNAK
        c_typ_elp_filtr,    // 6 (057 GKontrolaHash)
    }

    public enum FilNepridelene
    {
        s_pio,    // 0 SIGNAT_PRIJAL
        ixs_fun_akt,    // 1 IXSFO
        dat_pod,    // 2 DAT_PODPISU
        dat_zmena,    // 3 DATUM
        s_odes,    // 4 SIGNAT_VYPRAVNA
        stav_pis,    // 5 STAV_PISEMNOSTI,
        None,
        PopisZasilkySeVseObsahuAOdeslany,
        PriznSpisuError
    }

    public enum FilPracovniStul
    {
        ixp,    // 0 IXDOKLAD
        dat_zmena,    // 1 DATUM
        nazev,    // 2 NAZEV
        akt_znacka,    // 3 CHNL_AKTUALNI_ZNACKA
        misto_vzniku,    // 4 MISTO_VZNIKU
        stav_dist,    // 5 STAV_DISTRIBUCE
        priz_spis,    // 6 PRIZ_ZARADOVAT_DO_SPISU
        stav_pis,    // 7 STAV_PISEMNOSTI
        typ_ag,    // 8 TYP_AG
        ixs_fun_akt,    // 9 IXSFO
        s_prij,    // 10 SIGNAT_PRIJAL
        s_ssl,    // 11 SIGNAT_PREDAL_DO_SPISSLUZBY
        s_ele,    // 12 SIGNAT_VPRAVNA
        s_sgn,    // 13 SIGNAT_SIGNATURNIK
        priz_view_ssl,    // 14 PRIZ_LZE_ZOBRAZIT_DO_SS
        uzo,    // 15 UZO_CISLO
        dat_pod,    // 16 DAT_PODPISU
        priz_cj,    // 17 PRIZ_RYCHLE_ZAZNAMENANI
        ixs_typ,    // 18 IXSTYP
        s_odes,    // 19 SIGNAT_VYPRAVNA
        typ_spis,    // 20 TYP_SPISU
        dat_vyriz,    // 21 DAT_VYRIZENI
        filtrNeaktivni,    // 22 FILTR_NEAKTIVNI
        spis_znak,    // 23 SPIS_ZNAK
        st_utaj_id,    // 24 IXS_STP,
        CsAktZnacka,
        PredmetTextu,
        SkartacniRizeni
    }

    public enum FilPrilohyEMailu
    {
        lic,    // 0 CISLO
        por_cislo,    // 1 PORADOVY_ID_POBOCKY
        pri_cislo,    // 2 PORADOVE_CISLO
        ixb,    // 3 IXDOKUMENT
        nazev,    // 4 NAZEV
        s_sign,    // 5 S_SIGN
        s_crypt,    // 6 S_CRYPT
    }

    public enum FilSeznamDokIrp
    {
        ixp,    // 0 IXDOKLAD
        dat_zmena,    // 1 DATUM
        nazev,    // 2 NAZEV
        akt_znacka,    // 3 CHNL_AKTUALNI_ZNACKA
        misto_vzniku,    // 4 MISTO_VZNIKU
        stav_dist,    // 5 STAV_DISTRIBUCE
        priz_spis,    // 6 PRIZ_ZARADOVAT_DO_SPISU
        stav_pis,    // 7 STAV_PISEMNOSTI
        typ_ag,    // 8 TYP_AG
        ixs_fun_akt,    // 9 IXSFO
        s_prij,    // 10 SIGNAT_PRIJAL
        s_ssl,    // 11 SIGNAT_PREDAL_DO_SPISSLUZBY
        s_ele,    // 12 SIGNAT_VPRAVNA
        s_sgn,    // 13 SIGNAT_SIGNATURNIK
        priz_view_ssl,    // 14 PRIZ_LZE_ZOBRAZIT_DO_SS
        uzo,    // 15 UZO_CISLO
        dat_pod,    // 16 DAT_PODPISU
        priz_cj,    // 17 PRIZ_RYCHLE_ZAZNAMENANI
        ixs_typ,    // 18 IXSTYP,
        CsAktZnacka,
        PredmetTextu
    }

    public enum FilSeznamNavazanychEDokumentu
    {
        ixb_orig,    // 0 IxDokumentOriginal
        ixb_elp,    // 1 IxDokumentNavazujici
        priz_elp,    // 2 PrizElNavaznostiPeka
        ixs_ulo,    // 3 IXS_ULO (057 GWflEle)
    }

    /// <summary>
    /// ixs_su and ixs_fun (10 and 11) share a trailing name. Keep both in their order.
    /// </summary>
    public enum FilSpitkon
    {
        ixs_zup,    // 0 IXS_ZUP
        spis_pl,    // 1 SPIS_PL
        spis_znak,    // 2 SPIS_ZNAK
        rok_skartace,    // 3 ROK_SKARTACE
        S_skart_znak,    // 4 S_SKART_ZNAK
        A_skart_znak,    // 5 A_SKART_ZNAK
        V_skart_znak,    // 6 V_SKART_ZNAK
        filtr,    // 7 FILTR
        typ_ag,    // 8 XX20
        ixs_ulm,    // 9 IXS_ULM
        ixs_su,    // 10 IXSFO
        ixs_fun,    // 11 IXSFO
        // 057 GKontrolaMetadat482's check filters (another generation; no file gives their codes)
        VybranePisemnosti, Typ, VeSpisech, BezPripadu, TypSpt, OznacitSpt, MaxOznacitSpt, Jednani, Sablony, Akty, Spisy, Vypravny,
    }

    public enum FilSsldfor
    {
        ixs_for,    // 0 IXSFOR
        ixs_pro,    // 1 IXSPRO
        ixs_stv,    // 2 IXSSTV
        ixs_vla,    // 3 IXSVLA
        vyraz,    // 4 VYRAZ
        priz_expr,    // 5 PRIZ_EXPR
        aktivita,    // 6 AKTIVITA
        poznamka,    // 7 POZNAMKA
        dat_zmena,    // 8 DATUM
        zmenu_prov,    // 9 ZMENU_PROVEDL
    }

    public enum FilSslsump
    {
        umisteni,    // 0 UMISTENI
    }

    public enum FilVecnaSkupina
    {
        ixp,    // 0 IXDOKLAD
        dat_zmena,    // 1 DATUM
        nazev,    // 2 NAZEV
        akt_znacka,    // 3 CHNL_AKTUALNI_ZNACKA
        misto_vzniku,    // 4 MISTO_VZNIKU
        stav_dist,    // 5 STAV_DISTRIBUCE
        priz_spis,    // 6 PRIZ_ZARADOVAT_DO_SPISU
        stav_pis,    // 7 STAV_PISEMNOSTI
        typ_ag,    // 8 TYP_AG
        ixs_fun_akt,    // 9 IXSFO
        s_prij,    // 10 SIGNAT_PRIJAL
        s_ssl,    // 11 SIGNAT_PREDAL_DO_SPISSLUZBY
        s_ele,    // 12 SIGNAT_VPRAVNA
        s_sgn,    // 13 SIGNAT_SIGNATURNIK
        priz_view_ssl,    // 14 PRIZ_LZE_ZOBRAZIT_DO_SS
        uzo,    // 15 UZO_CISLO
        dat_pod,    // 16 DAT_PODPISU
        priz_cj,    // 17 PRIZ_RYCHLE_ZAZNAMENANI
        spis_pl,    // 18 SPIS_PL,
        cs_akt_znacka
    }

    public enum FilWflcdpr
    {
        duvod_pri,    // 0 IXDUVOD
        duvod_pri_txt,    // 1 DUVOD
        k_v,    // 2 JEHO_PORADI
        k_s,    // 3 SERVISNI
        aktivita,    // 4 AKTIVITA
        dat_zmena,    // 5 DAT_ZMENA
        zmenu_prov,    // 6 ZMENU_PROVEDL
    }

    public enum FilWfldtraEnum
    {
        ixs_tra,    // 0 IXSTRA
        por_cislo,    // 1 JEHO_PORADI
        ixs_su,    // 2 IXSSU
        ixs_fun,    // 3 IXSFUNKCE
        priz_pov,    // 4 PRIZ_POVINNY
        priz_edit,    // 5 PRIZ_EDITOVATELNY
        nazev,    // 6 NAZEV
        poznamka,    // 7 POZNAMKA
        aktivita,    // 8 AKTIVITA
        dat_zmena,    // 9 DAT_ZMENA
        zmenu_prov,    // 10 ZMENU_PROVEDL
        poradi,    // 11 OMOTORDK
        priz_pov_porad,    // 12 JE_PEVNY_PORADOVY_POVINNY
        typ_krok,    // 13 TYP_KROKU
        dnu_termin,    // 14 DNU_TERMIN
    }

    public enum FilWfldtrpEnum
    {
        ixp,    // 0 IXP
        por_cislo,    // 1 JEHO_PORADI
        ixs_tra,    // 2 IXSTRA
        ixs_su,    // 3 IXSSU
        ixs_fun,    // 4 IXSFUNKCE
        priz_pov,    // 5 PRIZ_POVINNY
        priz_edit,    // 6 PRIZ_EDITOVATELNY
        priz_real,    // 7 PRIZ_REALIZOVANY
        nazev,    // 8 NAZEV
        poznamka,    // 9 POZNAMKA
        dat_zadani,    // 10 DAT_ZADANI
        dat_realizace,    // 11 DAT_REALIZACE
        aktivita,    // 12 AKTIVITA
        dat_zmena,    // 13 DAT_ZMENA
        zmenu_prov,    // 14 ZMENU_PROVEDL
        poradi,    // 15 O_MOTORIG
        priz_pov_porad,    // 16 JE_PEVNY_PORADOVY_POVINNY
        typ_krok,    // 17 TYP_KROKU
        dat_termin,    // 18 TERMIN
        ktg_krok,    // 19 KTG_KROK
        pracnost_krok,    // 20 PRACNOST_KROK
        priz_akt_krok,    // 21 JE_AKTUALNI_KROK
        ixs_fun_akt,    // 22 IXSFUNKCE
    }

    public enum FilWflltpo
    {
        dat_od,    // 0 DAT_OD
        dat_do,    // 1 DAT_DO
    }

    public enum FilWflsinb
    {
        ixb,    // 0 IXDOKUMENT
        ixp,    // 1 IXDOKLAD
        ixs_su,    // 2 IXSFO
        ixs_fun,    // 3 IXSFO
        dat_prij,    // 4 DAT_PRIJETI
        dat_zmena,    // 5 DATUM
        stav_inb,    // 6 STAV_INB_INT
        typ_duv_del,    // 7 TYP_DUVODU_DELETE
    }

    public enum FilWflspda
    {
        ixb,    // 0 IXDOKUMENT
        dat_dav,    // 1 DATUM_DAV
        ixs_su_pod,    // 2 IXSSU_POD
        nazev_soub,    // 3 NAZEV_SOUBORU
    }

    public enum FilWflspid
    {
        ixp,    // 0 IXDOKLAD
        dat_zmena,    // 1 DATUM
        dat_pod,    // 2 DAT_PODPISU
        dat_vyriz,    // 3 DAT_VYRIZENI
        typ_ag,    // 4 TYP_AG
        ixs_ext,    // 5 IXSEXTERV
        stav_pis,    // 6 STAV_PISEMNOSTI
        ixs_typ,    // 7 IXSTYP
        ixs_su_akt,    // 8 IXSFO
        ixs_fun_akt,    // 9 IXSFO,
        MojeAgendaZalozeny
    }

    public enum FilWflsulo
    {
        ixs_ulo,    // 0 IXULOHA
        dat_del,    // 1 DAT_DEL
    }

    public enum FilWflvpda
    {
        ixb,    // 0 IXDOKUMENT
        pod_cislo,    // 1 JEHO_PORADI
    }

    /// <summary>
    /// Positions 0 through 36. The four members from 33 to 36 all note the same trailing name and
    /// differ only by their own names.
    /// </summary>
    public enum FilZasilky
    {
        ixp,    // 0 IXDOKLAD
        lic,    // 1 CISLO
        por_cislo,    // 2 PORADOVY_ID_POBOCKY
        dat_pod,    // 3 DATUM
        dat_odes,    // 4 DAT_ODESLANI
        pod_cislo,    // 5 PODACI_CISLO
        id_dorucenky,    // 6 ID_DORUCENKY
        esu_txt,    // 7 ESUDAJ
        zast_txt,    // 8 JMENO_NAZEV
        s_dor,    // 9 SIGNAT_DORUCOVATEL
        dat_potvrz,    // 10 DAT_POTVRZENI
        priz_red,    // 11 PRIZ_DILCI_DODEJKA
        priz_obal,    // 12 PRIZ_ZPETNA_DUCENKA
        sxs_obal,    // 13 STOV_ZBO
        cj,    // 14 CISLO_JEDNACI
        spis_zn,    // 15 SPIS_ZNAK
        dat_ulozeni,    // 16 DATUM_ULOZENI
        esu_stat,    // 17 STAT
        esu_cs_obec,    // 18 CS_OBEC
        id_datove_zpravy,    // 19 ID_DATOVE_ZPRAVY
        priz_doruc,    // 20 PRIZ_DORUCENO
        akt_znacka,    // 21 CHNL_AKTUALNI_ZNACKA
        umisteni,    // 22 CHNL_UMISTENI
        spis_pl,    // 23 SPIS_PL
        spis_znak,    // 24 SPIS_ZNAK
        zpusob_dor,    // 25 ZPUSOB_DORUCOVANI_STR
        druh_zas,    // 26 DRUH
        komb_sluzeb,    // 27 ID_KOMB_SLUZEB
        typ_obs_ob,    // 28 OBS_TYP_ODB
        ixs_esu,    // 29 IXSESUDAJE
        nazev,    // 30 NAZEV
        poznamka,    // 31 POZNAMKA
        dor_sluzba,    // 32 DORUCOVACI_SLUZBA
        start_ixs_su,    // 33 IXSFO
        start_ixs_fun,    // 34 IXSFO
        akt_ixs_su,    // 35 IXSFO
        akt_ixs_fun,    // 36 IXSFO,
        Adresat,
        CisloJednaci,
        FunkceEsu,
        KompletID,
        ObecEsu,
        PodaciOperator,
        RozvrhovanoDo,
        RozvrhovanoOd,
        StatEsu,
        Zn
    }

    /// <summary>
    /// neurceno is 0 and the default. The container kinds after it take their numbers from their
    /// order.
    /// </summary>
    public enum FileContainerType
    {
        neurceno,
        zip,
        pdf,
        ASiC,
        zfo,
        eml,
        msg,
        isdocx
    }

    public enum FilterDokSpis
    {
        ixp,    // 0 IXDOKLAD
        dat_zmena,    // 1 DAT_ZMENA
        dat_pod,    // 2 DAT_PODPISU
        dat_vyriz,    // 3 DAT_VYRIZENI
        typ_ag,    // 4 TYP_AG
        ixs_ext,    // 5 IXSEXTERV
        stav_pis,    // 6 STAV_PISEMNOSTI
        ixs_typ,    // 7 IXSTYP
        ixs_su_akt,    // 8 IXSFO
        ixs_fun_akt,    // 9 IXSFO
        DatumPoslOdesl,
        DatumOdeslani,
    }

    public enum FilterElPodaniNezpracovana
    {
        vlastni,    // 0 VLASTNI
        stav,    // 1 STAV
        datum,    // 2 DATUM
    }

    public enum FilterGWflshpz
    {
        ixs_hpz,    // 0 IXSHPZ
        nazev,    // 1 NAZEV
        popis,    // 2 POPIS
        kod_stand_zak,    // 3 KOD_STAND_ZAK
        kod_dopln_slu,    // 4 KOD_DOPLN_SLU
        k_s,    // 5 SERVISNI
        aktivita,    // 6 AKTIVITA
        dat_zmena,    // 7 DAT_ZMENA
        zmenu_prov,    // 8 ZMENU_PROVEDL
    }

    public enum FilterGWflsksl
    {
        komb_sluzeb,    // 0 ID_KOMB_SLUZEB
        komb_sluzeb_txt,    // 1 KOMB_SLUZEB_TXT
        zkratka,    // 2 ZKRATKA
        nazev,    // 3 NAZEV
        aktivita,    // 4 AKTIVITA
        dat_zmena,    // 5 DAT_ZMENA
        zmenu_prov,    // 6 ZMENU_PROVEDL
        filtr_format,    // 7 FILTR_FORMAT
    }

    public enum FilterGinsmbxField
    {
        mailbox,
        typ_mbx,
    }

    public enum FilterSeznamPlan
    {
        ixp_orig,    // 0 IxDokumentOriginal
        ixs_zpv,    // 1 IxSZPV
    }

    public enum FilterSeznamZZ
    {
        typ_ag,    // 0 XX20
        ixp_zve,    // 1 IxDokladZverejneni
        ixs_zve,    // 2 IXSZVE
        ixs_zpv,    // 3 PodaniSOdpovedi
        operace,    // 4 Operace
    }

    public enum FilterSeznamZs
    {
        ixp_orig,    // 0 IxDokumentOriginal
        ixp_zve,    // 1 IxDokladZverejneni
        ixs_zve,    // 2 IXSZVE
        ixs_zpv,    // 3 PodaniSOdpovedi
        operace,    // 4 Operace
        stav_zadosti,    // 5 PrizStavZadostiInspekceZivotnihopodinky
        // filtry, které 057 GZverejneniSmluv.VytvorWhere převádí na sloupce
        ZszpOrig, ZszpZve, ZszpZveZs, ZszpZveZpv,
        // plán zveřejnění (wflvstz.plan_zve) dokumentu a způsobu zveřejnění žádosti (057 GZverejneniSmluv.ZrusitZverejneni)
        planZverejneni,
    }

    public enum FilterWflRpp
    {
        ixs_rpp,    // 0 IxSRPP
        nazev_rp,    // 1 NAZEV
        aktivita,    // 2 AKTIVITA
    }

    public enum FilterWfldprj
    {
        ixp,    // 0 IXP
        lic,    // 1 LIC
        por_cislo,    // 2 POR_CISLO
        id_dorucenky,    // 3 ID_DORUCENKY
    }

    public enum FilterWflhsop
    {
        ixs_ulo,    // 0 IXS_ULO
        soubor_orig_hash,    // 1 SOUBOR_ORIG_HASH
    }

    public enum FilterWfllevn
    {
        id_dz,    // 0 IX
    }

    public enum FilterWfllmab
    {
        lic,    // 0 XX11
        por_cislo,    // 1 POR_CISLO
    }

    public enum FilterWfllmai
    {
        correlation_id,    // 0 CORRELATION_ID
        ixp,    // 1 IXP
    }

    public enum FilterWflssou
    {
        ixs_ulo,    // 0 IXS_ULO
        soubor_hash512,    // 1 SOUBOR_HASH512
    }

    public enum FilterWflvdfk
    {
        ixp,    // 0 IXP
        ixp_zdroj,    // 1 IXP_ZDROJ
        aktivita,    // 2 AKTIVITA
        rok,    // 3 ROK
        ixs_typ,    // 4 IXSTYP
        ktg_typ,    // 5 KTG_TYP
        stav_vyriz,    // 6 STAV_VYRIZ
        radek_dfk,    // 7 RADEK_DFK
        /// <summary>
        /// The last position, 8, has no trailing name.
        /// </summary>
        passive_history,    // 8
    }

    public enum FilterWflvdor
    {
        ixp,    // 0 IXP
        lic,    // 1 LIC
        por_cislo,    // 2 POR_CISLO
    }

    public enum FilterWflvshp
    {
        ixp,    // 0 IXP
        lic,    // 1 LIC
        por_cislo,    // 2 POR_CISLO
    }

    public enum FilterWflvsou
    {
        ixs_ulo,    // 0 IXS_ULO
        soubor_hash512_1,    // 1 SOUBOR_HASH512_1
        soubor_hash512_2,    // 2 SOUBOR_HASH512_2
    }

    /// <summary>
    /// Positions 0 through 21. Several members share a trailing name (IXSSU at 2, 4 and 5), so pick
    /// the field by member name.
    /// </summary>
    public enum FilterZasilka
    {
        ixp,    // 0 IXP
        id_dorucenky,    // 1 ID_DORUCENKY
        akt_ixs_su,    // 2 IXSSU
        start_ixs_fun,    // 3 IXSFUNKCE
        start_ixs_su,    // 4 IXSSU
        ixs_su_do,    // 5 IXSSU
        cj,    // 6 CJ
        sxs_obal,    // 7 SXS_OBAL
        priz_obal,    // 8 PRIZ_ZPETNA_DUCENKA
        dat_pod,    // 9 DAT_PROJ_SMER
        dat_odes,    // 10 DATUM_ODESL
        dat_prevz,    // 11 DATUM_PREVZETI
        s_dor,    // 12 S_DOR
        dat_zmena,    // 13 DATUM
        zpusob_dor,    // 14 ZPUSOB_DORUC_STR
        datumOd,    // 15 DATUMOD
        datumDo,    // 16 DATUMDO
        ZasilkyFilter,    // 17 ZasilkyFilter
        IxsTyp,    // 18 IXSTYP
        TypSeznamuZasilek,    // 19 TypSeznamuZasilek
        lic_mail,    // 20 LIC
        por_cislo_mail,    // 21 POR_CISLO,
        DatumDoruceni_Do,
        DatumDoruceni_Od,
        FltrSxOd,
        SXSOdDo,
        TypSeznamu,
        TypSeznamuPodtyp
    }

    public enum FilterZasilkyList
    {
        vlastni,    // 0 VLASTNI
        stav,    // 1 STAV
        datum,    // 2 DATUM
    }

    public enum FilterZverejneni
    {
        ixp_orig,    // 0 IxDokumentOriginal
        ixp_zve,    // 1 IxDokladZverejneni
        ixs_zve,    // 2 IXSZVE
        ixs_zpv,    // 3 PodaniSOdpovedi
        operace,    // 4 Operace
        stav_zadosti,    // 5 PrizStavZadostiOZ
    }

    /// <summary>
    /// These three filter enums all use 0 for Vsechny, so the default means no filtering. The other
    /// values are spaced by 10.
    /// </summary>
    public enum FiltrDlePodpisuEnum
    {
        Vsechny = 0,
        Podepsane = 10,
        Nepodepsane = 20
    }

    public enum FiltrDleVlastnictviEnum
    {
        Vsechny = 0,
        Vlastni = 10,
        Nerozdelene = 20,
        Moje = 21,
        Nezpracovane = 22
    }

    /// <summary>
    /// Same layout as the two filters above: Vsechny at 0, then 10 and 20.
    /// </summary>
    public enum FiltrDleZpracovaniEnum
    {
        Vsechny = 0,
        Manual = 10,
        Automat = 20,
    }

    public enum FiltrSeznamAutKonverzi
    {
        ixp_rak,    // 0 IxDokumentRelevantni
        typ_ak,    // 1 TypAgKonverze
        dat_kon,    // 2 DatDokonceniKonverze
        ixs_zmp_kon,    // 3 IxSZmpKonverze
        oznaceni_vstupu,    // 4 OznUmisteniProVstup
        aktivita,    // 5 Aktivita
        poznamka,    // 6 Poznamka
        dat_zmena,    // 7 Datum
        zmenu_prov,    // 8 ZmenuProvedl
        ixs_su_zad,    // 9 IxSSUZadatele
        ixs_fun_zad,    // 10 IxSFOZadatele
        ixs_fun_akt,    // 11 IxSFOAktualniFunkce
        stav_zadosti,    // 12 StavZadosti
        ixp_vstup,    // 13 IxDokladVstup
        pocet_chyb_pok,    // 14 PocetChybPokusu
    }

    /// <summary>
    /// The ordinal selects the layout: 0 is day first, while 1 and 2 are year first. Reordering the
    /// members changes which layout a stored number means.
    /// </summary>
    public enum FormatDateType
    {
        ddMMyyyy,  // 0
        yyyyMMdd,   // 1
        yyyyMMddhhmmss, // 2
    }

    public enum GApprovalProcessDbRequestTypeFilter
    {
        Pripravovane,
        Aktivni,
        Historicke,
    }

    public enum GAttachment2Filter
    {
        ixp,    // 0 IXP
        aktivita,    // 1 AKTIVITA
    }

    /// <summary>
    /// A 64-bit bit mask in which each named bit switches off one attachment function, as the
    /// comments on the members say. The base type must stay long: bits from 0x100000000 upward do
    /// not fit in an int. Combine members with bitwise OR and test them with AND. None (0) leaves
    /// every function enabled.
    /// </summary>
    public enum GAttachmentPermissionsEnum : long
    {
        /// <summary>
        /// The bit values skip from 0x20000 (RemoveContainer) to 0x100000 (Edit), so 0x40000 and
        /// 0x80000 are not assigned. Reusing a bit that already has a name would make two functions
        /// switch off together.
        /// </summary>
        None = 0,
        // vypnout anonymizaci
        Anonymize = 0x1,
        // vypnout odstranění přílohy
        Remove = 0x2,
        // vypnout přejmenování přílohy
        Rename = 0x4,
        // vypnout deaktivaci  - mazání
        Deactivate = 0x8,
        // vypnout tisk průvodky
        PrintGrr = 0x10,
        // vypnout možnost všech elektronických dokumentů
        AddElDokument = 0x20,
        // vypnout možnost přidat konverzi
        AddElDokumentSKonverzi = 0x40,
        // vypnout možnost otevřít soubor přílohy
        Open = 0x80,
        // vypnout otevření elektronického dokumentu
        OpenElDokumenty = 0x100,
        // vypnout zveřejnění
        Publish = 0x200,
        // vypnout zveřejnění na úřední desku
        PublishOnUredniDeska = 0x400,
        // vypnout ověření 
        Verify = 0x800,
        // vypnout funkci Převést do PDF
        ConvertToPDF = 0x1000,
        // vypnout funkci Převést do PDF s dolozkou
        ConvertToPDFSDolozkou = 0x2000,
        // vypnout elektronická podepisování
        Sign = 0x4000,
        // vypnout nastavení OCR 
        OCR = 0x8000,
        // vypnout otevření historie ověření
        VerifyHistory = 0x10000,
        // vypnout odstranění kontejneru
        RemoveContainer = 0x20000,
        // vypnout možnost otevření editoru pro editaci
        Edit = 0x100000,
        // vypnout možností otevření příloha pro editaci a uzamknout ji
        OpenAndLock = 0x200000,
        // vypnout znemožnění odemknutí editovaného souboru 
        Unlock = 0x400000,
        // vypnout označení dokumentu jako oblíbený
        MarkAsFavorite = 0x800000,
        // vypnout výměnu souborů v oblíbených dokumentech
        ExchangeFavorite = 0x1000000,
        // vypnout možnost odstranit elektronický dokument
        RemoveEle = 0x2000000,
        // vypnout možnost deaktivovat elektronický dokument
        DeactivateEle = 0x4000000,
        // vypnout možnost přidat přílohu do el.dokumentu, která se převezme do dokladu
        AddAttachment = 0x8000000,
        // vypnout možnost označit elektronický dokument pro zveřejnění
        PublishSelect = 0x10000000,
        // vypnout možnost odebrat elektronický dokument ze zveřejnění
        PublishUnSelect = 0x20000000,
        // vypnout možnost označit dokument ke stáhnutí z masterserveru
        MarkUnPublish = 0x40000000,
        /// <summary>
        /// 0x80000000 is the top bit of a 32-bit value. Converting the mask to int here would make
        /// it negative, and any higher bit would be lost, so keep every conversion at long.
        /// </summary>
        MarkForEpk = 0x80000000,
        // vypnout možnost stáhnou všechny soubory, které jsou na úloze
        DownloadAll = 0x100000000,
        // vypnout možnost nastavit pozici na podpisu
        SignatureLocation = 0x200000000,
        // vypnout možnost časového razítka
        AddTimeStamp = 0x400000000,
        // vypnout možnost vytažení pdf formuláže
        VytezitPdfForm = 0x800000000,
        // vypnout možnost vytažení pdf
        VytezitPdf = 0x1000000000,
        // vypnout možnost změny pozice elektronického dokumentu (obj. a pom. v přílohách)
        ChangeUserOrder = 0x2000000000,
        // vypnout možnost doplnit formulářová pole
        DoplnitFormularovaPole = 0x4000000000,
        // vypnout možnost odpojit elektronický dokument
        Odpojit = 0x8000000000,
        // vypnout možnost přesunout elektronický dokument
        Presunout = 0x10000000000,
        // vypnout možnost editovat příznak utajení elektronického dokumentu
        EditStUtajId = 0x20000000000,
        // vypnout možnost spustit WFL ePK
        ApprovalProcess = 0x40000000000,
        // vypnout možnost manuálně schválit dokument v rámci procesu kontroly el. dokumentů
        Schvalit = 0x80000000000,
        // vypnout možnost zveřejnění schémat 1.2 a 2.0 elektronických diplomů do Blockchain databáze
        PublishBchDiplomaChain = 0x100000000000,
        // seznam verzí přílohy (GWflsesxService)
        ListVersions = 0x200000000000,
        // odstranění verzí přílohy (GWflsesxService)
        DeleteVersions = 0x400000000000,
    }

    /// <summary>
    /// Sha256Only takes the implicit value 1, one more than Sha1Only. CheckAll is set apart at 10,
    /// so adding members after Sha256Only would take 2, 3 and so on, not 11.
    /// </summary>
    public enum GCheckHashTypeEnum
    {
        Sha1Only = 0,
        Sha256Only,
        CheckAll = 10
    }

    public enum GCheckHashUloFilter
    {
        date,    // 0 DATE
        type_date,    // 1 TYPE_DATE
        doc_type,    // 2 DOC_TYPE
        another,    // 3 ANOTHER
    }

    public enum GCisloJednaciFilter
    {
        ixs_cj,    // 0 IXSCJ
    }

    /// <summary>
    /// Enum, který definuje zdroj pro ColorPicker na formuláři.
    /// </summary>
    public enum GColorpickerTypeEnum
    {
        Doc,
        Request,
    }

    public enum GDatovaZpravaFilter
    {
        id_dz,    // 0 ID_DZ
    }

    public enum GDetailAutKonverzeFilter
    {
        /// <summary>
        /// The only member, at 0.
        /// </summary>
        IxpVstup,    // 0 
    }

    public enum GDokSpisFilter
    {
        ixp,    // 0 IXP
    }

    public enum GDokumentEpkFilter
    {
        ixp,    // 0 IXP
        priz_sys,    // 1 PRIZ_SYS
        aktivita,    // 2 AKTIVITA
        Por_Cislo,    // 3 POR_CISLO (057 GDokumentEpkService)
    }

    public enum GDoruceniZasilkyFilter
    {
        Sxs,    // 0 SXS
    }

    public enum GDotceneSubjektyFilter
    {
        ixp,    // 0 IXP
        ixs_esu,    // 1 IXSESUDAJE
        typ_vazby,    // 2 TYP_VAZBY
        s_init_esu,    // 3 SIGNAT_PRIDAL_ESU
        s_vyriz_esu,    // 4 SIGNAT_VYRIDIL_ESU
        poznamka,    // 5 POZNAMKA
        dat_zmena,    // 6 DATUM
        zmenu_prov,    // 7 ZMENU_PROVEDL
        aktivita,    // 8 AKTIVITA
        por_cislo,    // 9 KLIC
        lic_zast,    // 10 LIC_ZAST
        por_zast,    // 11 POR_ZAST
        ixs_dva,    // 12 IXS_DVA
        ixs_lpc,    // 13 IXS_LPC
        mvi,    // 14 MALEVELKE_I
    }

    /// <summary>
    /// Max is 0, so the default selects the maximum.
    /// </summary>
    public enum GEPkSerCisloMaxEnum
    {
        Max = 0,
        Min = 1
    }

    public enum GElSouboryFilter
    {
        ixb,    // 0 IXDOKUMENT
        ixp,    // 1 IXDOKLAD
        ixs_ulo,    // 2 IXS_ULO
        ixs_ska,    // 3 IXS_SKA
        aktivita,    // 4 AKTIVITA
        bezPronomId,    // 5 BEZ_PRONOM_ID
    }

    /// <summary>
    /// Positions 0 through 70. Several trailing names repeat, such as IXSFO at 18 and 19, so the
    /// member name, not the trailing note, tells the fields apart.
    /// </summary>
    public enum GElektronickePodaniFilter
    {
        ixb,    // 0 IXDOKUMENT
        mailbox,    // 1 MAILBOX
        uidl,    // 2 UIDL
        message_id,    // 3 MESSAGE_ID
        mail_to,    // 4 MAIL_TO
        mail_from,    // 5 MAIL_FROM
        dat_pod,    // 6 DAT_PODPISU
        stav_inb,    // 7 STAV_INB_INT
        zpusob_dor,    // 8 ZPUSOB_DORUCOVANI_STR
        priz_elp,    // 9 PRIZ_ELP
        ixs_cer,    // 10 IXS_CER
        priz_verif,    // 11 PRIZ_VER
        hu_sajn,    // 12 HU_SAJN
        dat_verif,    // 13 XX01
        aktivita,    // 14 AKTIVITA
        dat_zmena,    // 15 DAT_ZMENA
        zmenu_prov,    // 16 ZMENU_PROVEDL
        poznamka,    // 17 POZNAMKA
        ixs_fun,    // 18 IXSFO
        ixs_su,    // 19 IXSFO
        ixp,    // 20 IXP
        ixb_nad,    // 21 IXB_NAD
        priz_rozl,    // 22 PRIZ_ROZL
        epod_s_odp,    // 23 PODANI_S_ODPOVEDI
        stav_verif,    // 24 STAV_VER
        dat_prij,    // 25 DAT_PRIJETI
        dat_zprac,    // 26 DAT_ZPRACOVANI
        dat_odp,    // 27 DAT_ODPOV
        priz_verif_c,    // 28 PRIZ_VERIF_C
        stav_verif_c,    // 29 STAV_VERIF_C
        ixs_cer_c,    // 30 IXS_CER_C
        hu_sajn_c,    // 31 HU_SAJN_C
        priz_neodp,    // 32 XX10
        typ_ed,    // 33 TYP_ED_KOD
        priz_automat,    // 34 PRIZ_AUTOM
        id_vnitr_adr,    // 35 ID_VNITR_ADR
        utvar,    // 36 UTVAR
        motorinb,    // 37 IDMOTORU
        znacka_odes,    // 38 ZNACKA_ODES
        zakon_dz,    // 39 ZAKON_DZ
        paragraf_dz,    // 40 PARAGRAF_DZ
        odstavec_dz,    // 41 ODSTAVEC_DZ
        priz_dovl_rukou,    // 42 PRIZ_DOVL_RUKOU
        k_rukam,    // 43 K_RUKAM
        id_ds_odes,    // 44 ODES_ID
        typ_ds_odes,    // 45 ODES_TYP
        zakon_rok,    // 46 XK2WD
        zakon_cislo,    // 47 CISLO
        paragraf,    // 48 ODST_PARA
        odstavec,    // 49 TEXT
        pismeno,    // 50 PISMENO
        sp_zn_odes,    // 51 ODES_SP_ZN
        znacka_nase,    // 52 NASE_ZNACKA
        sp_zn_nase,    // 53 NASE_SP_ZN
        dat_mpd0,    // 54 DATUMMPD0
        duvod_chyby,    // 55 DUVOD_CHYBY
        typ_duv_del,    // 56 TYP_DUVODU_DELETE
        dat_podpisu,    // 57 DAT_USPESNEHO_PODPISU
        dat_over_k,    // 58 DAT_OVER_K
        correlation_id,    // 59 CORRELATION_ID
        business_id,    // 60 BUSINESS_ID
        reference_id,    // 61 REFERENCE_ID
        message_type,    // 62 MESSAGE_TYPE
        ixs_fsk,    // 63 IXS_FSK
        ixs_esu,    // 64 IXSESUDAJE
        ixs_exu,    // 65 IXSUS
        ixb_el_pod_nad,    // 66 IXB_FILTER
        ixs_typ,    // 67 IXSTYP
        original,    // 68 ORIGINAL
        priz_odpoved,    // 69 POR_CISLO
        duvod_stor,    // 70 DUVOD_STOR
    }

    /// <summary>
    /// Positions 0 through 51. GElektronickySouborHistorieFilter has a ser_cislo at 1 and leaves
    /// out priz_check, so the positions line up again only from 30 on. Do not use one enum's
    /// ordinal to index the other.
    /// </summary>
    public enum GElektronickySouborFilter
    {
        ixb,    // 0 IXDOKUMENT
        typ_soub,    // 1 TYP_SOUB
        typ_zip,    // 2 TYP_ZIP
        ixs_ulo,    // 3 IXULOHA
        soubor,    // 4 SOUBOR
        soubor_pri,    // 5 SOUBOR_PRI
        popis,    // 6 POPIS
        dat_zmena,    // 7 DAT_ZMENA
        zmenu_prov,    // 8 ZMENU_PROVEDL
        velikost,    // 9 VELIKOST
        typ_srv,    // 10 TYP_SRV
        id_dms,    // 11 ID_DMS
        kategorie_int,    // 12 KATEGORIE_INT
        kategorie_exp,    // 13 KATEGORIE_EXP
        dat_exp,    // 14 Datum exportu
        priz_multi,    // 15 PRIZ_MULTI
        ixb_nad,    // 16 IXDOKUMENT_NAD
        aktivita,    // 17 AKTIVITA
        priz_elp,    // 18 PRIZ_ELP
        id_mail,    // 19 ID_MAIL
        ixs_cer,    // 20 IXSQUALT
        hu_sajn,    // 21 HU_SAJN
        priz_verif,    // 22 PRIZ_VERIF
        popis_dms,    // 23 POPIS_DMS
        priz_verif_c,    // 24 PRIZ_VERIF_C
        stav_verif_c,    // 25 STAV_VERIF_C
        ixs_cer_c,    // 26 IXS_CER_C
        hu_sajn_c,    // 27 HU_SAJN_C
        stav_verif,    // 28 STAV_VERIF
        priz_check,    // 29 PRIZ_CHECK
        ixs_fun_check,    // 30 IXS_FUN_CHECK
        dat_check_in,    // 31 DAT_CHECK_IN
        dat_check_out,    // 32 DAT_CHECK_OUT
        soubor_h,    // 33 SOUBOR_H
        alg_h,    // 34 ALG_H
        kov_typ_soub,    // 35 KOV_TYP_SOUB
        priz_system,    // 36 PRIZ_SYSTEM
        soubor_h2,    // 37 SOUBOR_H2
        alg_h2,    // 38 ALG_H2
        dat_mpd,    // 39 DAT_MPD
        ixs_ulo_nad,    // 40 IXULOHANAD
        subdir,    // 41 IXULOHANAD_TEC
        priz_plat_ver,    // 42 PRIZ_PLAT_VER
        priz_arch_ver,    // 43 PRIZ_ARCH_VER
        pronom_id,    // 44 PRONOM_ID
        stav_ltv,    // 45 STAV_LTV
        dat_max_crl,    // 46 DAT_MAX_CRL
        dat_komplet_ltv,    // 47 DAT_KOMPLEtNI_LTV
        dat_over_rozh,    // 48 DAT_OVER_ROZH
        ixs_ulo_elpod,    // 49 IXS_ULO_ELPOD
        dat_over_rozh_typ,    // 50 DAT_OVER_ROZH_TYP
        pronom_id_plugin,    // 51 PRONOM_ID_PLUGIN
    }

    /// <summary>
    /// Same name can sit at a different position here than in GElektronickySouborFilter. For
    /// example, typ_soub is 2 here and 1 there.
    /// </summary>
    public enum GElektronickySouborHistorieFilter
    {
        ixb,    // 0 IXDOKUMENT
        ser_cislo,    // 1 SER_CISLO
        typ_soub,    // 2 TYP_SOUB
        typ_zip,    // 3 TYP_ZIP
        ixs_ulo,    // 4 IXULOHA
        soubor,    // 5 SOUBOR
        dat_zmena,    // 6 DAT_ZMENA
        zmenu_prov,    // 7 ZMENU_PROVEDL
        soubor_pri,    // 8 SOUBOR_PRI
        popis,    // 9 POPIS
        velikost,    // 10 VELIKOST
        typ_srv,    // 11 TYP_SRV
        id_dms,    // 12 ID_DMS
        kategorie_int,    // 13 KATEGORIE_INT
        kategorie_ext,    // 14 KATEGORIE_EXP
        dat_exp,    // 15 DAT_EXP
        priz_multi,    // 16 PRIZ_MULTI
        ixb_nad,    // 17 IXDOKUMENT_NAD
        aktivita,    // 18 AKTIVITA
        priz_elp,    // 19 PRIZ_ELP
        id_mail,    // 20 ID_MAIL
        ixs_cer,    // 21 IXSQUALT
        hu_sajn,    // 22 HU_SAJN
        priz_verif,    // 23 PRIZ_VERIF
        popis_dms,    // 24 POPIS_DMS
        priz_verif_c,    // 25 PRIZ_VERIF_C
        stav_verif_c,    // 26 STAV_VERIF_C
        ixs_cer_c,    // 27 IXS_CER_C
        hu_sajn_c,    // 28 HU_SAJN_C
        stav_verif,    // 29 STAV_VERIF
        ixs_fun_check,    // 30 IXS_FUN_CHECK
        dat_check_in,    // 31 DAT_CHECK_IN
        dat_check_out,    // 32 DAT_CHECK_OUT
        soubor_h,    // 33 SOUBOR_H
        alg_h,    // 34 ALG_H
        kov_typ_soub,    // 35 KOV_TYP_SOUB
        priz_system,    // 36 PRIZ_SYSTEM
        soubor_h2,    // 37 SOUBOR_H2
        alg_h2,    // 38 ALG_H2
        dat_mpd,    // 39 DAT_MPD
        ixs_ulo_nad,    // 40 IXULOHANAD
        subdir,    // 41 IXULOHANAD_TEC
        priz_plat_ver,    // 42 PRIZ_PLAT_VER
        priz_arch_ver,    // 43 PRIZ_ARCH_VER
        pronom_id,    // 44 PRONOM_ID
        stav_ltv,    // 45 STAV_LTV
        dat_max_crl,    // 46 DAT_MAX_CRL
        dat_komplet_ltv,    // 47 DAT_KOMPLEtNI_LTV
        dat_over_rozh,    // 48 DAT_OVER_ROZH
        ixs_ulo_elpod,    // 49 IXS_ULO_ELPOD
        dat_over_rozh_typ,    // 50 DAT_OVER_ROZH_TYP
        pronom_id_plugin,    // 51 PRONOM_ID_PLUGIN
    }

    public enum GEnumDisplayModeRP
    {
        New,
        Edit,
        Show
    }

    /// <summary>
    /// OrigValue is 0, so a new record status defaults to unchanged until it is set. NewDokVeSpisu
    /// (4) is a status in its own right, apart from New (2).
    /// </summary>
    public enum GEnumRpRecordStatus
    {
        OrigValue = 0,
        Edited = 1,
        New = 2,
        Deleted = 3,
        NewDokVeSpisu = 4,
    }

    /// <summary>
    /// NotRunning is 0 and so is the default. HistoricalProcess stands for a process that ran
    /// before, apart from ActiveProcess.
    /// </summary>
    public enum GEpkExistInEpkEnum
    {
        /// <summary>
        /// WFL ePK neběží pro daný doklad.
        /// </summary>
        NotRunning,
        /// <summary>
        /// WFL ePk běží pro daný doklad.
        /// </summary>
        ActiveProcess,
        /// <summary>
        /// WFL ePK byl spuštěn pro daný doklad.
        /// </summary>
        HistoricalProcess,
    }

    /// <summary>
    /// Priorities rise with their ordinal from Low (0) to Critical (3), so they can be compared
    /// with &lt; and &gt;.
    /// </summary>
    public enum GEpkPriorityEnum
    {
        Low,
        Medium,
        High,
        Critical,
    }

    /// <summary>
    /// The working steps run from 0 to 4 in order, and Chyba stands apart at 99. A check such as
    /// "value &gt; Dokonceni" therefore also matches Chyba.
    /// </summary>
    public enum GEpkProgressEnum
    {
        Nespusteno = 0,
        Spusteni = 1,
        Kompletace = 2,
        Podepsani = 3,
        Dokonceni = 4,
        Chyba = 99,
    }

    /// <summary>
    /// Indetermined (0) and Default (99) both carry the comment "Neurčeno". They are still
    /// different values, so a check for one does not match the other.
    /// </summary>
    public enum GEpkSignType
    {
        /// <summary>
        /// Neurčeno
        /// </summary>
        Indetermined = 0,
        /// <summary>
        /// Osobní certifikát
        /// </summary>
        PersonalCert = 1,
        /// <summary>
        /// Pečet
        /// </summary>
        Seal = 2,
        /// <summary>
        /// Neurčeno
        /// </summary>
        Default = 99,
    }

    /// <summary>
    /// Values are in steps of 10, starting from 0 for no action.
    /// </summary>
    public enum GEpkWflcsaeEnum
    {
        BezAkce = 0,
        KonverzeFormulareSpojeniSObrazem = 10,
        KonverzeObrazuDoPDF = 20,
    }

    /// <summary>
    /// Start and end activities come in pairs, 10 apart (10/20, 30/40, 60/70), with
    /// SuccessfulSigning at 50 between them. Interruption at 99 is outside this order.
    /// </summary>
    public enum GEpkWflcvyaEnum
    {
        NotRunning = 0,
        CompleteConfigStart = 10,
        CompleteConfigEnd = 20,
        CompletitionVisualSignatureStart = 30,
        CompletitionVisualSignatureEnd = 40,
        SuccessfulSigning = 50,
        FinishSettlementStart = 60,
        FinishSettlementEnd = 70,
        /// <summary>
        /// Aktivita představující přerušený proces epk.
        /// </summary>
        Interruption = 99,
        Async = 100,
    }

    public enum GExpirationOfSignaturesFilter
    {
        skar_znak,    // 0 SKAR_ZNAK
        spis_uzel,    // 1 SPIS_UZEL
        typ_doc,    // 2 TYP_DOC
        vyrizeni,    // 3 VYRIZENI
        expirace,    // 4 EXPIRACE
    }

    public enum GExpirationOfTimeStampsFilter
    {
        skar_znak,    // 0 SKAR_ZNAK
        spis_uzel,    // 1 SPIS_UZEL
        typ_doc,    // 2 TYP_DOC
        vyrizeni,    // 3 VYRIZENI
        date_expirace,    // 4 DATE_EXPIRACE
    }

    public enum GFileDataSearchTemplateType
    {
        Jmeno,
        ICO,
        DIC,
        DatumNarozeni,
        Bydliste,
        Sidlo,
        Telefon,
        Email,
        DatovaSchranka,
        CastkaSDph,
        CastkaBezDph,
        DodavatelNazev,
        OdberatelNazev,
        CisloFaktury,
        VariabilniSymbol,
        DatumSplatnosti,
        DatumZdanitelnehoPlneni,
        DatumVystaveni,
        Vec,
    }

    public enum GFileFormatCheckFilter
    {
        hist_konv,    // 0 HIST_KONV
        date,    // 1 DATE
        type_date,    // 2 TYPE_DATE
        pronom_id,    // 3 PRONOM_ID
        validator,    // 4 VALIDATOR
        typ_doc_radio,    // 5 TYP_DOC_RADIO
        typ_doc_radio_check,    // 6 TYP_DOC_RADIO_CHECK
    }

    public enum GFilterUPSRZpravy
    {
        ixs_psk,    // 0 IXS_PSK
        zadost_id,    // 1 ZADOST_ID
        aktivita,    // 2 AKTIVITA
        ixs_ulo,    // 3 IXULOHA
        por_cislo,    // 4 PORADI
        ixs_ulo_pri,    // 5 IXS_ULO_PRI
        poznamka,    // 6 POZNAMKA
    }

    /// <summary>
    /// Typ finanční kontroly.
    /// </summary>
    public enum GFinancniKontrolaTypKontroly
    {
        // v rámci Controlu muí být neměnné
        /// <summary>
        /// Typa kontroly FK.
        /// </summary>
        FK = 0,

        /// <summary>
        /// Typa kontroly UK.
        /// </summary>
        UK = 1,

        /// <summary>
        /// Typa kontroly PK.
        /// </summary>
        PK = 2,
    }
}
