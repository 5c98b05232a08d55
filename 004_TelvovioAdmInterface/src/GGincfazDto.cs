using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Datova transferovaci trida pro tabulku GINCFAZ
    /// </summary>
    [GTable("gincfaz")]
    public class GGincfazDto : IGDto
    {
        /// <summary>
        /// klicová hodnota
        /// </summary>
        [GKey]
        [GRequired]
        [GLength(8)]
        public GString faze;

        /// <summary>
        /// dlouhe jmeno faze
        /// vazba na gincdat.gincdat.dat_typ = 6 - Ginis faze
        /// </summary>
        [GLength(50)]
        public GString faze_txt;

        /// <summary>
        /// odkaz na gincctau systemovy typ = atribut faze
        /// </summary>
        [GRequired]
        public GInt16 faze_typ;

        /// <summary>
        /// The phase version has no GRequired attribute, so it is optional at field level. The k_s
        /// comment below ties it to the phase type instead: for type 1, k_s must be non-zero and a
        /// version must be given. Code that validates a phase row must therefore check verze
        /// together with the type and k_s, not on its own. typ_ag lists 0 as versioned, 1 as
        /// subversioned and 2 as standalone, which is a different numbering from the 1, 2 and 3
        /// used in the k_s rule. Keep the two apart when mapping one to the other. GInt16 limits
        /// the stored value to the signed 16-bit range, up to 32767.
        /// </summary>
        public GInt16 verze;

        /// <summary>
        /// The phase subversion is also optional at field level because it has no GRequired
        /// attribute. By the k_s rule below, it is expected only for type 2, together with a
        /// non-zero k_s. Type 3 needs only a non-zero k_s, with neither verze nor sub_verze. A
        /// change to which types use versions or subversions must keep this rule, the k_s comment
        /// and any validation in step. Like verze, it is a GInt16 and cannot hold values above
        /// 32767.
        /// </summary>
        public GInt16 sub_verze;

        /// <summary>
        /// klic do ksu verze faze
        /// vazba na gincctau.typ_aut_txt
        /// </summary>
        public GInt16 k_v;

        /// <summary>
        /// klic do slovniku fazi; povinne pokud typ = 1: k_s&lt;&gt;0,verze, 2: k_s&lt;&gt;0,subverze, 3: k_s&lt;&gt;0
        /// vazba na gincconf.k_s
        /// </summary>
        [GLength(15)]
        public GString k_s;

        /// <summary>
        /// priznak aktivni faze 1 - je aktivni, 0 - neni aktivni
        /// vazba na gincctau.typ_aut_txt
        /// </summary>
        public GInt16 akt_faze;

        /// <summary>
        /// informacni text
        /// </summary>
        [GLength(254)]
        public GString vzkaz;

        /// <summary>
        /// datum posledniho prihlaseni uzivatele do Ginisu a zmeny
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;

        /// <summary>
        /// Uzivatel, ktery zmenu provedl
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// typ agendy faze: 0-verzovana,1-subverzovana,2-samostatna
        /// vazba na gincctau.typ_aut_txt
        /// </summary>
        [GRequired]
        public GInt16 typ_ag;

        /// <summary>
        /// datum prvni instalace
        /// </summary>
        [GRequired]
        public GDate dat_avi;

        /// <summary>
        /// datum uninstalace
        /// </summary>
        [GRequired]
        public GDate dat_do;

        /// <summary>
        /// konfigurace spojena s promennymi inicializacniho souboru
        /// </summary>
        [GLength(254)]
        public GString tavi;

        /// <summary>
        /// konfigurace pri uninstalazi
        /// </summary>
        [GLength(254)]
        public GString tstop;

        /// <summary>
        /// pocet instalovanych polozek
        /// </summary>
        [GRequired]
        public GInt16 pocet;

        /// <summary>
        /// aktivita polozky
        /// vazba na gincctau.typ_aut_txt
        /// </summary>
        [GRequired]
        public GInt16 aktivita;

        /// <summary>
        /// id uzivatele, ktery provedl poslední uninstalaci
        /// </summary>
        [GLength(12)]
        public GString uee;

        /// <summary>
        /// id implementatora, ktery provedl posledni uninstalaci
        /// </summary>
        [GLength(4)]
        public GString uei;

        /// <summary>
        /// subkomponenta
        /// </summary>
        [GLength(3)]
        public GString submodel;

        /// <summary>
        /// priznak licencni kontroly administratorem; odkaz na gincctau.typ_aut_txt
        /// </summary>
        [GRequired]
        public GInt16 priz_adm;

        /// <summary>
        /// priznak licencni kontroly externim systemem; odkaz na gincctau.typ_aut_txt
        /// </summary>
        [GRequired]
        public GInt16 priz_ext;

        /// <summary>
        /// expirace licence externich licenci; odpovida expiraci klicu stejnojmenneho parametru v ticketu
        /// vyjadrena v minutach
        /// </summary>
        [GRequired]
        public GInt32 exp_tic;

        /// <summary>
        /// priznak vytvoreni plln pri registraci klientu; odkaz na gincctau.typ_aut_txt
        /// </summary>
        [GRequired]
        public GInt16 priz_gentag;

        /// <summary>
        /// sirka pri prehlazeni tagu RPP; v bodech
        /// </summary>
        [GRequired]
        public GInt16 rpp_w_x;

        /// <summary>
        /// vyska pri prehlizeni tagu RPP; v bodech
        /// </summary>
        [GRequired]
        public GInt16 rpp_w_y;

        /// <summary>
        /// priznak uplnosti informaci: 0-plne, 1-chybi hodnoty, 2-moduly nemaji tag verzi
        /// </summary>
        [GRequired]
        public GInt16 priz_f;

        /// <summary>
        /// faze: v misto tag seznam.ini
        /// </summary>
        [GLength(254)]
        public GString faze_adr;

        /// <summary>
        /// faze: v misto tag seznam.ini
        /// </summary>
        [GLength(254)]
        public GString faze_exe;

        /// <summary>
        /// uroven uninstalace: 0-software, balicky se skipem, 1-uplna dezinstalace fazi, 2-hard deinstalace, 3-nesmazat
        /// odkaz na gincctau.typ_aut_txt
        /// </summary>
        [GRequired]
        public GInt16 priz_uninstall;

        /// <summary>
        /// agenda: povinna u ICATALOGu
        /// </summary>
        [GLength(3)]
        public GString agt;

        /// <summary>
        /// subsystem: povineny u ICATALOGu
        /// </summary>
        [GLength(4)]
        public GString subsyst;

        /// <summary>
        /// 0-ex se nezobrazuje, 1-ex se zobrazuje
        /// vazba na gincctau.typ_aut_txt
        /// </summary>
        [GRequired]
        public GInt16 priz_exu;

        /// <summary>
        /// 0-neni archivni, 1-je archivni
        /// vazba na gincctau.typ_aut_txt
        /// </summary>
        [GRequired]
        public GInt16 priz_arch;

        /// <summary>
        /// FKD: skutecny počet licencí daného typu na trhu
        /// </summary>
        [GRequired]
        public GInt32 pocet_lic;

        /// <summary>
        /// FKD: skutecny počet administratorských licencí daného typu na trhu
        /// </summary>
        [GRequired]
        public GInt32 pocet_adm;

        /// <summary>
        /// FKD: skutecny počet licencí daného typu na trhu
        /// </summary>
        [GRequired]
        public GInt32 pocet_prihl;

        /// <summary>
        /// FKD Zobrazovat - 1
        /// </summary>
        [GRequired]
        public GInt16 priz_zobr_lic;

        /// <summary>
        /// FKD: 0-NENÍ BSL, 1-JE BSL
        /// </summary>
        [GRequired]
        public GInt16 priz_bsl;

        /// <summary>
        /// FKD: sloupec je používán pro "zadání stanovených počtů licencí", 0 -očekává se zadání
        /// </summary>
        [GRequired]
        public GInt32 pocet_lic_srv;

        /// <summary>
        /// FKD: skutečý počet zmapovaných licencí infrastruktura
        /// </summary>
        [GRequired]
        public GInt32 pocet_skut_srv;

        /// <summary>
        /// FKD: krátká poznámka k mapování licencí a např.připravované verzi OQS, BSL
        /// </summary>
        [GLength(254)]
        public GString pozn_srv;
    }
}
