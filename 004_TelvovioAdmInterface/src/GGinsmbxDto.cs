namespace Telvovio.Adm.Interface
{
    using Telvovio.General;
    
    /// <summary>
    /// Schránka datových zpráv - jeden interface pro ISDS mail a ISS
    /// </summary>
    [GTable("ginsmbx", DbRefresh = false, DbFromVersion = "386.02.32.")]
    public class GGinsmbxDto : IGDto
    {
        /// <summary>
        /// Identifikátor datové schránky
        /// </summary>
        [GKey, GRequired, GLength(100)]
        public GString mailbox;
        
        /// <summary>
        /// Identifikátor ÚSP (primární úřad) uživatele, který je oprávněný užívat (povolen) ke schránce
        /// </summary>
        [GLength(12)]
        public GString ixs_su;
        
        /// <summary>
        /// Typ poštovní schránky (0 - ISS, 1 - ISDS)
        /// </summary>
        [GRequired]
        public GInt16 typ_mbx;
        
        /// <summary>
        /// DNS jméno serveru
        /// </summary>
        [GLength(50)]
        public GString server_name;
        
        /// <summary>
        /// Portové číslo serveru, na kterém běží ISDS
        /// </summary>
        public GInt16 port;
        
        /// <summary>
        /// Jméno DB pro příjem
        /// </summary>
        [GLength(254)]
        public GString ldb;
        
        /// <summary>
        /// Jméno DB pro odeslání
        /// </summary>
        [GLength(254)]
        public GString pdb;
        
        /// <summary>
        /// Příznak oprávnění k Book a Account
        /// </summary>
        [GRequired]
        public GInt16 priz_ba;
        
        /// <summary>
        /// Indikátor aktivity. Povolené hodnoty jsou: "1" aktivní "0" – pasivní
        /// </summary>
        [GRequired]
        public GInt16 aktivita;
        
        /// <summary>
        /// Datum a čas poslední změny záznamu v databázi
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;
        
        /// <summary>
        /// Zkratka uživatele, který provedl poslední datovou změnu ve formuláři. Odkazuje na primární klíč (PK) uživatele v tabulce snümy (SNUMY).
        /// </summary>
        [GRequired, GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// Název schránky, nepoužívá se
        /// </summary>
        [GLength(50)]
        public GString nazev;
        
        /// <summary>
        /// Poznámka ke schránce
        /// </summary>
        [GLength(50)]
        public GString poznamka;
        
        /// <summary>
        /// Zahájení údajů
        /// </summary>
        public GDateTime dat_start;
        
        /// <summary>
        /// Nepoužívaný atribut
        /// </summary>
        public GDateTime dat_stop;
        
        /// <summary>
        /// Krok inbox: 0 = nepoužíván, 1 = INBOX1, ..., 3 = INBOX3
        /// </summary>
        [GRequired]
        public GInt16 krok_inb;
        
        /// <summary>
        /// Číslo chyby GINCHYB odeslané s ISDS funkci pro nastavení chyby do GINu
        /// </summary>
        public GInt32 gor_err;
        
        /// <summary>
        /// Číslo chyby odeslané s ISDS funkci pro nastavení chyby do GINu
        /// </summary>
        public GInt32 db_err;
        
        /// <summary>
        /// Datum a čas chyby odeslané s ISDS funkci pro nastavení chyby do GINu
        /// </summary>
        public GDateTime dat_err;
        
        /// <summary>
        /// Text chyby odeslané s ISDS funkci pro nastavení chyby do GINu
        /// </summary>
        [GLength(254)]
        public GString txt_err;
        
        /// <summary>
        /// Místo vzniku chyby odeslané s ISDS funkci pro nastavení chyby do GINu
        /// </summary>
        [GLength(254)]
        public GString lok_err;
        
        /// <summary>
        /// Text chyby odeslané s ISDS funkci pro nastavení chyby do GINu (po překladu)
        /// </summary>
        [GLength(254)]
        public GString txt_err_uziv;
        
        /// <summary>
        /// Spuštěn automaticky spouštěč IsdsSvc, 0 nemá, 1 má příznak.
        /// </summary>
        [GRequired]
        public GInt16 priz_automat;
        
        /// <summary>
        /// Vzdálený certifikát pro odesílání - uloženo v ginscer
        /// </summary>
        [GLength(12)]
        public GString ixs_cer;

        /// <summary>
        /// Určuje do kterého Inboxu se bude zpráva zprostředkovávat
        /// </summary>
        [GRequired]
        public GInt16 priz_main;
        
        /// <summary>
        /// Typ autentizace schránky - 1 (login/heslo) 2 (certifikát)
        /// </summary>
        [GRequired]
        public GInt16 typ_aute;
        
        /// <summary>
        /// Příznak findbox - 0 vyhledává datové schránky a provádí jejich synchronizaci v rámci AIS, 1 nevyhledává a neprovádí synchronizaci datových schránek v AIS
        /// </summary>
        [GRequired]
        public GInt16 priz_findbx;

        /// <summary>
        /// Send only school bez příjmu zpráv
        /// </summary>
        [GRequired]
        public GInt16 priz_send_only;
        
        /// <summary>
        /// Priznak k urceni isds v rezimu replikace v master serveru (serveru, kde se stahuji zpravy z isds)
        /// </summary>
        [GRequired]
        public GInt16 priz_master;
        
        /// <summary>
        /// Databázový server přenesený z destinace
        /// </summary>
        [GLength(3)]
        public GString typ_db;
        
        /// <summary>
        /// Jméno DB serveru
        /// </summary>
        [GLength(100)]
        public GString db_name;
        
        /// <summary>
        /// Jméno 32 serveru
        /// </summary>
        [GLength(100)]
        public GString servername32;
        
        /// <summary>
        /// Jméno DB pro příjem v PDS (proměnná se vyplňuje hodnotou GINSMBX.LDB pokud v PDS destinaci nebude definován specifický název pro DB přijatých dokumentů)
        /// </summary>
        [GLength(254)]
        public GString pds_ldb;
        
        /// <summary>
        /// Jméno DB pro odeslání v PDS (proměnná se vyplňuje hodnotou GINSMBX.PDB pokud v destinaci PDS nebude definován specifický název pro DB k odesláníRecord locking sítě
        /// </summary>
        [GLength(254)]
        public GString pds_pdb;
        
        /// <summary>
        /// URL adresa PDS API pro ISDS se používá v případě volání funkce load_sztjid_link
        /// </summary>
        [GLength(254)]
        public GString pds_url;
        
        /// <summary>
        /// Indentifikátor území pro PDS destination (instituce bude odesílat a přijímat datové zprávy na Portal občana nebo související státní korporace)
        /// </summary>
        [GLength(100)]
        public GString id_uzemi;
        
        /// <summary>
        /// Typ ISDS: datové schránky ISDS systém.
        /// </summary>
        [GLength(100)]
        public GString typ_isds;
        
        /// <summary>
        /// Pole GIN zvolená pro aplikaci standardu o datových schránkách od AIS ISDS destinace (ginschre)
        /// </summary>
        public GDateTime dat_chpasswd;
        
        /// <summary>
        /// Datum prvního upozornění na expiraci hesla
        /// </summary>
        public GDateTime dat_exp_warn1;
        
        /// <summary>
        /// Datum druhého upozornění na expiraci hesla
        /// </summary>
        public GDateTime dat_exp_warn2;
        
        /// <summary>
        /// Datum expirace hesla
        /// </summary>
        public GDateTime dat_exp;
        
        /// <summary>
        /// Povoleno zobrazovat Datové zprávy
        /// </summary>
        [GRequired]
        public GInt16 priz_read;
        
        /// <summary>
        /// Povoleno odesílat Datové zprávy
        /// </summary>
        [GRequired]
        public GInt16 priz_write;
        
        /// <summary>
        /// Povoleno hledat datové schránky
        /// </summary>
        [GRequired]
        public GInt16 priz_find;
        
        /// <summary>
        /// Required flag stored next to priz_read, priz_write and priz_find. Like them, it must be
        /// filled before the mailbox row is saved.
        /// </summary>
        [GRequired]
        public GInt16 priz_work;
        
        /// <summary>
        /// Fáze INBOXu v databázi - odesílaný destinací
        /// </summary>
        [GLength(8)]
        public GString faze_krok_inb;

        /// <summary>
        /// Identifikátor ÚSP uživatele, ke kterémuj je datová schránka přiřazena
        /// </summary>
        [GLength(12)]
        public GString ixs_isu;
        
        /// <summary>
        /// Zpracovatelský řetězec pro odesílání zaslaný destinací se vztahuje k PK atributu IXS_ZMP z navazující tabulky GINSMSP – parametry používané pro zpracování dat. Rozšíření: Odkazuje na ginszmzs, pokud je dstsrv nbo dstmbx null (záložka fronta, která do pamtí načte záznamy ze zadávací fronty. Tento parametr je unitverzalni i pro hromadne odeslani datových zpráv ze souboru.
        /// </summary>
        [GLength(12)]
        public GString ixs_zmp_start;
        
        /// <summary>
        /// Zpracovatelský řetězec pro příjem zaslaný destinací se vztahuje  k PK atributu IXS_ZMP z navazující tabulky GINSMSP – parametry používané pro zpracování dat.
        /// </summary>
        [GLength(12)]
        public GString ixs_zmp_stop;

        /// <summary>
        /// Nepoužívá se
        /// </summary>
        [GRequired]
        public GInt16 priz_ssl;
        
        /// <summary>
        /// Datum a čas poslední akce prováděné zprostředkovatelem v ISDS se schránkou
        /// </summary>
        public GDateTime dat_posl_stazeni;
        
        /// <summary>
        /// Identifikátor CAM ode(CFG) oauthSlice 
        /// </summary>
        [GLength(12)]
        public GString ixs_oap;
        
        /// <summary>
        /// Parameterless constructor. The key is mailbox, limited to 100 characters. Many flags are
        /// required, including typ_mbx, priz_ba, krok_inb, priz_automat, priz_main, typ_aute,
        /// priz_findbx, priz_send_only, priz_master, priz_ssl and the read, write, find and work
        /// flags. The descriptions give typ_mbx 0 for ISS and 1 for ISDS, and typ_aute 1 for login
        /// and password and 2 for a certificate. The error fields gor_err, db_err, dat_err,
        /// txt_err, lok_err and txt_err_uziv are all optional.
        /// </summary>
        public GGinsmbxDto()
        {
        }
    }
    
    /// <summary>
    /// Extends the mailbox record with one extra field. It carries no GTable attribute of its own,
    /// and it has no attributes on its added member.
    /// </summary>
    public class GGinsmbxExtDto : GGinsmbxDto
    {
        /// <summary>
        /// Text that goes alongside ixs_su. It has no length or required attribute.
        /// </summary>
        public GString ixs_su_txt;
    }
}
