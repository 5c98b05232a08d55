using Telvovio.Ginis.DbModel;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// DTO pro tabulku ginsmbx
    /// </summary>
    [GTable("ginsmbx", DbRefresh = false, DbFromVersion = "386.0.0")]
    public class GGinsmbxAllDto : IGDto
    {
        /// <summary>
        /// Identifikátor schránky - UID(<= 11 ALFNUM znaků).     
        /// </summary>
        [GKey]
        [GLength(100)]
        public GString mailbox;

        /// <summary>
        /// Reference na správní úřední skupinu.
        /// </summary>
        [GLength(12)]
        public GString ixs_su;

        /// <summary>
        /// Typ komunikačního adresáře (1-schránka/2-POP3/3-SMTP/4-IMAP4/5-NNTP).
        /// </summary>
        public GInt16 typ_mbx;

        /// <summary>
        /// Jméno serveru pro SMTP a POP3.
        /// </summary>
        [GLength(50)]
        public GString server_name;

        /// <summary>
        /// Port serveru pro SMTP a POP3.
        /// </summary>
        public GInt16 port;

        /// <summary>
        /// Jméno lokální databáze (certifikát).
        /// </summary>
        [GLength(254)]
        public GString ldb;

        /// <summary>
        /// Jméno primární databáze.
        /// </summary>
        [GLength(254)]
        public GString pdb;

        /// <summary>
        /// Příznak, zda je schránka brána jako součást podatelny(276).
        /// </summary>
        public GInt16 priz_ba;

        /// <summary>
        /// AREW.
        /// </summary>
        public GInt16 aktivita;

        /// <summary>
        /// << waf_spol.
        /// </summary>
        public GDateTime dat_zmena;

        /// <summary>
        /// Změnu provedl.                                        ,YES,,12
        /// </summary>
        [GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// Uživatelský název.                                    ,YES,,50
        /// </summary>
        [GLength(50)]
        public GString nazev;

        /// <summary>
        /// Poznámka.                                             ,YES,,50
        /// </summary>
        [GLength(50)]
        public GString poznamka;

        /// <summary>
        /// Datum začátku blokace.                                ,YES,,7
        /// </summary>
        public GDateTime dat_start;

        /// <summary>
        /// Datum konce blokace.                                  ,YES,,7
        /// </summary>
        public GDateTime dat_stop;

        /// <summary>
        /// Krok inbound.                                         ,YES,,2
        /// </summary>
        public GInt16 krok_inb;

        /// <summary>
        /// Poslední chyba GOR                                    ,YES,,10
        /// </summary>
        public GInt32 gor_err;

        /// <summary>
        /// Poslední chyba DB                                     ,YES,,10
        /// </summary>
        public GInt32 db_err;

        /// <summary>
        /// Datum poslední chyby                                  ,YES,,7
        /// </summary>
        public GDateTime dat_err;

        /// <summary>
        /// Text poslední chyby                                   ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString txt_err;

        /// <summary>
        /// Lokalizace poslední chyby                             ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString lok_err;

        /// <summary>
        /// Text poslední chyby pro uživatele                     ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString txt_err_uziv;

        /// <summary>
        /// Jestli se SŘS automaticky zpracovává                  ,YES,,2
        /// </summary>
        public GInt16 priz_automat;

        /// <summary>
        /// Odkaz na uživatelský certifikát                       ,NO,,12
        /// </summary>
        [GLength(12)]
        public GString ixs_cer;

        /// <summary>
        /// Primární schránka pro úřad(v případě typ_mbx=1)       ,YES,,2
        /// </summary>
        public GInt16 priz_main;

        /// <summary>
        /// Typ automatického načítání SŘS z pomocné schránky     ,YES,,2
        /// </summary>
        public GInt16 typ_aute;

        /// <summary>
        /// Zda používat tuto DS pro vyhledání v ISDS             ,YES,,2
        /// </summary>
        public GInt16 priz_findbx;

        /// <summary>
        /// Odesílání poštovních zpráv s utajovanou informací     ,YES,,2
        /// </summary>
        public GInt16 priz_send_only;

        /// <summary>
        /// Datové schránky mající master práva v instituci       ,YES,,2
        /// </summary>
        public GInt16 priz_master;

        /// <summary>
        /// datový zdroj DB ORA,MSS                               ,YES,,3
        /// </summary>
        [GLength(3)]
        public GString typ_db;

        /// <summary>
        /// název administrativní DB iGIN32(Oracle) resp. servername  iGIN (SQL Server)  ,YES,,100
        /// </summary>
        [GLength(100)]
        public GString db_name;

        /// <summary>
        /// server name 32                                        ,YES,,100
        /// </summary>
        [GLength(100)]
        public GString servername32;

        /// <summary>
        /// Jméno lokální databáze (certifikát) pro SecureServer, komprimované (pro kryptológy)   ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString pds_ldb;

        /// <summary>
        /// Jméno primární databáze pro SecureServer, komprimované (pro kryptology)       ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString pds_pdb;

        /// <summary>
        /// Adresa Secure Serveru, kam se dodá šifrovaná PDB a LDB pokud je komprimované   ,YES,,254
        /// </summary>
        [GLength(254)]
        public GString pds_url;

        /// <summary>
        /// ID územního celku ISDS                                ,YES,,100
        /// </summary>
        [GLength(100)]
        public GString id_uzemi;

        /// <summary>
        /// interní označení typu datové schránky                 ,YES,,100
        /// </summary>
        [GLength(100)]
        public GString typ_isds;

        /// <summary>
        /// posední povedená operace s heslem                     ,YES,,7
        /// </summary>
        public GDateTime dat_chpasswd;

        /// <summary>
        /// datum vypršení platnosti přístupových údajů           ,YES,,7
        /// </summary>
        public GDateTime dat_exp_warn1;

        /// <summary>
        /// datum vypršení platnosti přístupových údajů           ,YES,,7
        /// </summary>
        public GDateTime dat_exp_warn2;

        /// <summary>
        /// datum vypršení platnosti přístupových údajů           ,YES,,7
        /// </summary>
        public GDateTime dat_exp;

        /// <summary>
        /// Příznak, zda je mozno čtení datové schránky           ,YES,,2
        /// </summary>
        public GInt16 priz_read;

        /// <summary>
        /// Příznak, zda je mozno zápis do datové schránky        ,YES,,2
        /// </summary>
        public GInt16 priz_write;

        /// <summary>
        /// Příznak, zda je mhledání v ad.distributoři          ,YES,,2
        /// </summary>
        public GInt16 priz_find;

        /// <summary>
        /// Příznak, zda je mhledání v ad.distributoři          ,YES,,2
        /// </summary>
        public GInt16 priz_work;

        /// <summary>
        /// Popis aktuální fáze krok_inbound                      ,YES,,8
        /// </summary>
        [GLength(8)]
        public GString faze_krok_inb;

        /// <summary>
        /// Reference na soukromý certifikát datové schránky      ,YES,,12
        /// </summary>
        [GLength(12)]
        public GString ixs_isu;

        /// <summary>
        /// Reference na začátek záměny práv v datové schránce    ,YES,,12
        /// </summary>
        [GLength(12)]
        public GString ixs_zmp_start;

        /// <summary>
        /// Reference na konec záměny práv v datové schránce      ,YES,,12
        /// </summary>
        [GLength(12)]
        public GString ixs_zmp_stop;

        /// <summary>
        /// Příznak, zda je časredukce ISDS - periodicky se do PN odesílají čerstvě změněné pdb (nutno mít zapnuté SSL v ISDS), je podporováno od DS.2011.08   ,YES,,2
        /// </summary>
        public GInt16 priz_ssl;

        /// <summary>
        /// Uděleno posledním spuštěním statistiky.    
        /// </summary>
        public GDateTime dat_posl_stazeni;
    }
}
