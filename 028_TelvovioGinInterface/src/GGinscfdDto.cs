using Telvovio.General;
using System;
using System.Xml.Serialization;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// DTO pro tabulku ginscfd
    /// </summary>
    [GTable("ginscfd", DbRefresh = false, DbFromVersion = "386.0.0")]
    public class GGinscfdDto : IGDto
    {
        /// <summary>
        ///                                                       ,YES,,66533
        /// </summary>
        public GInt16 cs_db;

        /// <summary>
        /// typ instalace                                         ,YES,,3
        /// </summary>
        public GInt16 typ_inst;

        /// <summary>
        /// Příznak spuštění archivu (kontroloval je Ikar)        ,YES,,2
        /// </summary>
        public GInt16 priz_archiv;

        /// <summary>
        ///                                                       ,YES,,2
        /// </summary>
        public GInt16 priz_blob;

        /// <summary>
        /// stav DB                                               ,YES,,2
        /// </summary>
        public GInt16 stav_db;

        /// <summary>
        /// v případě stav_db >0 je zde upomínka, jakou akci má   ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString vzkaz;

        /// <summary>
        /// << waf_spol                                           ,YES,,7
        /// </summary>
        public GDateTime dat_zmena;

        /// <summary>
        /// Změnu provedl.                                        ,YES,,12
        /// </summary>
        [GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// Povolit/zakázat administrátorské činnosti uživatelům  ,YES,,2
        /// </summary>
        public GInt16 priz_adm;

        /// <summary>
        ///                                                       ,YES,,7
        /// </summary>
        public GDateTime dat_avi;

        /// <summary>
        ///                                                       ,YES,,7
        /// </summary>
        public GDateTime dat_do;

        /// <summary>
        ///                                                       ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString tavi;

        /// <summary>
        ///                                                       ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString tstop;

        /// <summary>
        /// Příznak, zda je instalace v Režimu EČ_DA(3)           ,YES,,2
        /// </summary>
        public GInt16 s_eko;

        /// <summary>
        /// Příznak, zda se bude ověřovat obsah LIC               ,YES,,2
        /// </summary>
        public GInt16 s_ssl;

        /// <summary>
        /// Příznak, zda je instalace v pre-partu pro testování   ,YES,,2
        /// </summary>
        public GInt16 s_reg;

        /// <summary>
        /// Verze studia v DB                                     ,YES,,5
        /// </summary>
        public GInt16 verze_db;

        /// <summary>
        /// Číslo verze studia v DB                               ,YES,,5
        /// </summary>
        public GInt16 sub_verze_db;

        /// <summary>
        /// Potvrzení složení hesla                               ,YES,,0
        /// </summary>
        [GLength(50)]
        public GString pwstat;

        /// <summary>
        /// doplňkový řetězec pro šifrování licence               ,YES,,4
        /// </summary>
        [GLength(4)]
        public GString lic;

        /// <summary>
        /// Klíč tabulky                                          ,YES,,2
        /// </summary>
        [GKey]
        public GInt16 jeden;

        /// <summary>
        /// Název hlavní databáze pro zprovoznění na serveru      ,YES,,18
        /// </summary>
        [GLength(18)]
        public GString xxdb;

        /// <summary>
        /// Poznámka u konfigurace                                ,YES,,50
        /// </summary>
        [GLength(50)]
        public GString poznamka;

        /// <summary>
        /// Cesta k adresáři s image BLOBŮ.                       ,YES,,20
        /// </summary>
        [GLength(20)]
        public GString blobsp;

        /// <summary>
        /// Text zobrazovaný  při logonu v době blokace 16bit     ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString vzkaz_16;

        /// <summary>
        /// Text zobrazovaný  při logonu v době blokace 32bit     ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString vzkaz_32;

        /// <summary>
        /// Text zobrazovaný  při logonu v době blokace WWW       ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString vzkaz_ww;

        /// <summary>
        /// Příznak, zda je v databázi odchozí correspondence     ,YES,,2
        /// </summary>
        public GInt16 priz_ftx;

        /// <summary>
        /// Příznak, zda je v databázi elektronická pošta         ,YES,,2
        /// </summary>
        public GInt16 priz_ele;

        /// <summary>
        /// Příznak, zda je v databázi elektronické podpisy       ,YES,,2
        /// </summary>
        public GInt16 priz_eps;

        /// <summary>
        /// Typ instalace na server                               ,YES,,2
        /// </summary>
        public GInt16 typ_srv;

        /// <summary>
        /// Název projektu kvuli mozné editaci CFD na strne klienta,YES,,16
        /// </summary>
        [GLength(16)]
        public GString projekt;

        /// <summary>
        /// dokumentace jsou touto konfigurací povoleny           ,YES,,2
        /// </summary>
        public GInt16 priz_d;

        /// <summary>
        /// funkce jsou touto konfigurací povoleny                ,YES,,2
        /// </summary>
        public GInt16 priz_f;

        /// <summary>
        /// verze serveru                                         ,YES,,50
        /// </summary>
        [GLength(50)]
        public GString zmenaa;

        /// <summary>
        /// datový zdroj DB ORA,MSS                               ,YES,,3
        /// </summary>
        [GLength(3)]
        public GString typ_db;

        /// <summary>
        ///                                                       ,YES,,100
        /// </summary>
        [GLength(100)]
        public GString db_name;

        /// <summary>
        ///                                                       ,YES,,100
        /// </summary>
        [GLength(100)]
        public GString servername;

        /// <summary>
        /// E-mail pro monitorování chyb aplikace                 ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString err_mail;

        /// <summary>
        /// Číslo verze studia v DB                               ,YES,,5
        /// </summary>
        public GInt16 sub_verze_dbo;

        /// <summary>
        /// Blokace Editace dokumentů v odesílání                         ,YES,,2
        /// </summary>
        public GInt16 priz_edit_do;

        /// <summary>
        /// Počet interaktivních uživatelů pro blokaci    AUT    adz      ,YES,,2
        /// </summary>
        public GInt16 int_blok_aut;

        /// <summary>
        /// Název projektu dat. obs. AIS pro spuštění     AIS    rdb      ,YES,,18
        /// </summary>
        [GLength(18)]
        public GString rrdb;

        /// <summary>
        /// datum od kdy je SW AIS pouze v režimu test    AIS    adz      ,YES,,7
        /// </summary>
        public GDateTime dat_test_od;

        /// <summary>
        /// Text pro AIS v době zkušebního provozu od     AIS    adz      ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString vzkaz_test;

        /// <summary>
        /// Cesta k vodoznaku                                     ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString vodotisk;

        /// <summary>
        /// Povolení Event_PodaniPotvrzeni                        ,YES,,2
        /// </summary>
        public GInt16 s_gor_event;

        /// <summary>
        /// Výpis systému pro lokalizaci a generaci resourců      ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString cfg_uda;

        /// <summary>
        /// Povolení opravy a editace přesunutých PODs            ,YES,,2
        /// </summary>
        public GInt16 s_prep;

        /// <summary>
        /// Číslo verze studia v ADZ DB                           ,YES,,5
        /// </summary>
        public GInt16 sub_verze_adz;

        /// <summary>
        /// Typ klonu - A(Archiv)/D(Duplo) v oboru A-Z            ,YES,,1
        /// </summary>
        [GLength(1)]
        public GString tyi;

        /// <summary>
        /// Instalovaná kultura Ginisu v této DB                  ,YES,,2
        /// </summary>
        public GInt16 kultura;

        /// <summary>
        /// Gin typ instalace - Manager(1) - Mapper(2) - Spooler(3),YES,,3
        /// </summary>
        [GLength(3)]
        public GString gin_typ_inst;

        /// <summary>
        /// datum restartu Mapperu kvůli Memory leak              ,YES,,7
        /// </summary>
        public GDateTime dat_last_reboot;

        /// <summary>
        /// Přerušit (2) normální aktivitu AIS v MAPPERu          ,YES,,2
        /// </summary>
        public GInt16 netest_akt_adz;

        /// <summary>
        /// Příznak zda je DB s novým pořadím sloupců v GGINCZE   ,YES,,2
        /// </summary>
        public GInt16 priz_new_db;

        /// <summary>
        /// Příznak zda je povoleno odesílání upomínek AvizaEO    ,YES,,2
        /// </summary>
        public GInt16 priz_mail_adl;

        /// <summary>
        ///                                                   AAA ,YES,,100
        /// </summary>
        [GLength(100)]
        public GString db_name_test;

        /// <summary>
        ///                                                   AAA ,YES,,100
        /// </summary>
        [GLength(100)]
        public GString servername_test;

        /// <summary>
        /// Kontrlou RGT byly přerušeny aktivity Ginisu           ,YES,,2
        /// </summary>
        public GInt16 revize_adz;

        /// <summary>
        /// Spuštěn v clusteru?                                   ,YES,,2
        /// </summary>
        public GInt16 priz_cluster;

        /// <summary>
        /// Název projektu pro zprovoznění NSS v AIS              ,YES,,18
        /// </summary>
        [GLength(18)]
        public GString pnsdb;

        /// <summary>
        /// jednoúčelové PIN pro archiv v novém AIS               ,YES,,18
        /// </summary>
        [GLength(18)]
        public GString pnsxxdb;

        /// <summary>
        /// Stav instalace AAA v DB                               ,YES,,3
        /// </summary>
        [GLength(3)]
        public GString stat_sis_aaa;

        /// <summary>
        /// Parametr multikulturality                             ,YES,,2
        /// </summary>
        public GInt16 priz_multikult;

        /// <summary>
        /// Barva prvního řádku v detailu slzky GGINCF0 - Mandant ,YES,,10
        /// </summary>
        public GInt32 pruh_barva;

        /// <summary>
        /// Mandant - zkrácený název                              ,YES,,25
        /// </summary>
        [GLength(25)]
        public GString pruh_zkratka;

        /// <summary>
        /// Příznak uvolnění menších než je aktuální datum        ,YES,,2
        /// </summary>
        public GInt16 priz_min_rgt;

        /// <summary>
        /// E-mailová adresa                                      ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString mail_adl;

        /// <summary>
        /// Telefonní číslo                                       ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString tel_adl;

        /// <summary>
        /// Poznámka                                              ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString pozn_adl;

        /// <summary>
        /// Adresa pro uložení XML zpráv, Histarchiv              ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString url_histxml;

        /// <summary>
        /// Adresa pro online verzi webu Gordicu                  ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString url_telvovio;

        /// <summary>
        /// Webová adresa VS Výpis z Informačního systému veřejn  ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString url_vsprava;

        /// <summary>
        /// Adresa pro automatické stahování aktualizací          ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString ftp_dist;

        /// <summary>
        /// Adresa pro automatické stahování LDB do IstallManageru,YES,,254
        /// </summary>
        [GLength(254)]
        public GString ftp_dist_ldb;

        /// <summary>
        /// Adresa pro automatické stahování PDB do InstallManageru,YES,,254
        /// </summary>
        [GLength(254)]
        public GString ftp_dist_pdb;

        /// <summary>
        /// Adresa pro uložení DEBUG zpráv, Histarchiv            ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString url_histxmldebug;

        /// <summary>
        /// E-mailová adresa                                      ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString mail_adl_info;

        /// <summary>
        /// E-mailová adresa                                      ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString mail_chyby;

        /// <summary>
        /// Telefonní číslo                                       ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString tel_chyby;

        /// <summary>
        /// Poznámka                                              ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString pozn_chyby;

        /// <summary>
        /// Webová adresa programu TV na vzdálenou správu         ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString url_teamviewer;

        /// <summary>
        /// Název projektu originální DB pro ELIS                 ,YES,,18
        /// </summary>
        [GLength(18)]
        public GString klon_id;

        /// <summary>
        /// Název projektu pro zprovoznění HH v AIS               ,YES,,18
        /// </summary>
        [GLength(18)]
        public GString hhdb;

        /// <summary>
        /// Datum vzniku DB - instalace prvního zakazníka          ,YES,,7
        /// </summary>
        public GDateTime dat_vznik_db;

        /// <summary>
        /// řetězec kontrolující časovou nepržvědomnost při testu ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString crc_lic;

        /// <summary>
        /// Limitovaný počet licencí READ  - použito pro demo    ,YES,,10
        /// </summary>
        public GInt32 pocet_lic_r;

        /// <summary>
        /// Limitovaný počet licencí CREATE-použito pro demo     ,YES,,10
        /// </summary>
        public GInt32 pocet_lic_t;

        /// <summary>
        /// Limitovaný počet licencí ALL   - použito pro demo    ,YES,,10
        /// </summary>
        public GInt32 pocet_lic_m;

        /// <summary>
        /// Limitovaný počet licencí SYSTEM- použito pro demo    ,YES,,10
        /// </summary>
        public GInt32 pocet_lic_s;

        /// <summary>
        /// Datum posledního resetu počtu licencí (denní)         ,YES,,7
        /// </summary>
        public GDateTime dat_ldcl;

        /// <summary>
        /// Soupis opravených BUGů v rámci posledního DBuilderu   ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString pbug;

        /// <summary>
        /// Kódování GDZ 16: A=ANSI, U=UTF8, 3=UTF32              ,YES,,1
        /// </summary>
        [GLength(1)]
        public GString edi;

        /// <summary>
        /// Priznak, jestli je db v Unicode, nejlépe binárně       ,YES,,2
        /// </summary>
        public GInt16 priz_unicode;

        /// <summary>
        /// << waf_post                                           ,YES,,7
        /// </summary>
        public GDateTime dat_mpd;

        /// <summary>
        /// Priznak, jestli uživatel vystupuje z Azure            ,YES,,2
        /// </summary>
        public GInt16 priz_azure;

        /// <summary>
        /// Odpojit po (vteřinách)                                ,YES,,10
        /// </summary>
        public GInt32 idle_ping;

        /// <summary>
        /// Odpojovat idle uživatele? 1 - ano/2 - ne              ,YES,,2
        /// </summary>
        public GInt16 priz_disconnect;

        /// <summary>
        /// Audituje volání BSE BusinessObjectů? 1 - Ano / 2 - ne ,YES,,2
        /// </summary>
        public GInt16 priz_session_audit;

        /// <summary>
        /// Smazat ze SW ESU PDB po uplynutí demo SW (DEM_???)     ,YES,,2
        /// </summary>
        public GInt16 priz_demo_del_esu;

        /// <summary>
        /// Dovolí sem převzít anonymní neschválené práce (todo i i po přepojení!),YES,,10
        /// </summary>
        public GInt32 sessid_anon;

        /// <summary>
        /// ID instalace pro multitenant                          ,NO,,36
        /// </summary>
        [GLength(36)]
        public GString db_guid;

        /// <summary>
        /// proměnná je zapojena (1= MULTITENANT/ 2= MONOLIT      ,YES,,2
        /// </summary>
        public GInt16 priz_multitenant;

        /// <summary>
        /// př. jestli je mohou upravovat objekty GINSFIL         ,NO,,2
        /// </summary>
        public GInt16 priz_ginsfil;

        /// <summary>
        /// př. jestli mohou upravovat a přecházet mezi zdroji    ,NO,,2
        /// </summary>
        public GInt16 priz_ginssou;

        /// <summary>
        /// Uzamčení Ginisu pro zákazníky                         ,YES,,2
        /// </summary>
        public GInt16 priz_vyvoj;

        /// <summary>
        /// datum změny                                       AAA ,YES,,7
        /// </summary>
        public GDateTime dat_zmena_lock;

        /// <summary>
        /// Změnu provedl.                                    AAA ,YES,,12
        /// </summary>
        [GLength(12)]
        public GString zmenu_prov_lock;

        /// <summary>
        /// datum změny                                       AAA ,YES,,7
        /// </summary>
        public GDateTime dat_zmena_vzkaz;

        /// <summary>
        /// Změnu provedl.                                    AAA ,YES,,12
        /// </summary>
        [GLength(12)]
        public GString zmenu_prov_vzkaz;

        /// <summary>
        /// Povolí možnost publikovat GDZ starší než v DB         ,YES,,2
        /// </summary>
        public GInt16 gdz_nocheckversion;

        /// <summary>
        /// Povolení OTP Autentifikace                            ,YES,,2
        /// </summary>
        public GInt16 priz_totp;

        /// <summary>
        /// Mají se ukládat pro Contained uživatele údaje: Oborový klíč atd-historie AIS  ,YES,,2
        /// </summary>
        public GInt16 p_contained_users;

        /// <summary>
        /// Adresa pro odkaz na LMS                               ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString url_skoleni;

        /// <summary>
        /// Režim při načítání povolených typů certifikátů
        /// </summary>
        public GInt16 rezim_lic_cert;
    }
}
