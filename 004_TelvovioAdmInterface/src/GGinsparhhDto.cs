namespace Telvovio.Adm.Interface
{
    using Telvovio.General;
    
    /// <summary>
    /// Skupina parametrů +1 pro jedno-dvou.znakove konfigurace ICS v EXT3
    /// </summary>
    [GTable("ginsparhh", DbRefresh = false, DbFromVersion = "525.02.69.")]
    public class GGinsparhhDto : IGDto
    {
        /// <summary>
        /// Indikátor změny záznamu v rámci obnovovacího cyklu databáze: Plné obnovení 'F'=Fullrefresh, neupravovaná data též 'N', běžné obnovení celého ročníku 'P'=PartrefreshAll, při uzávěrkách 'X'=PartrefreshYaer  Dílčí velkoobjemová obnova skrze expirační cyklus u vybraných kategorií dat 'W'=PartRefreshLocation, DC relevantní obnova 'D', aktualizace pouze pro IS (dle struktury) 'S'
        /// </summary>
        [GRequired, GLength(1)]
        public GString iud;
        
        /// <summary>
        /// Datum provedení IUD operace, používá se ve automatické replikaci
        /// </summary>
        [GRequired]
        public GDateTime dat_iud;

        /// <summary>
        /// Identifikátor organizační jednotky, pod kterou se záznam se bude respektovat. Odkazuje na PK atribut  IXS_LPC z navazující tabulky GINSLPC – organizační slice. Pokud je hodnota záznamu pro setting celého GINu (PARAMETR=GLOBAL), pak může být vyplněna na nejvyšším stupni nebo může být prázdná. Pokud jsou hodnoty odlišné a ne NULL, pak vybraný setting je specifický pro danou organizační jednotku a po ní následující patře. Pokud je setting globální na organizační jednotku a není odlišný od globálního settingu, pak je v této configurace ICS na hodnotě tohoto settingu závislá.
        /// </summary>
        [GRequired, GLength(12)]
        public GString ixs_lpc;
        
        /// <summary>
        /// Úroveň nastavení Globální setting je -1, obecný setting je 0, profilové setting jsou nastaveny pomocí AccessKeys jsou potom vyšší
        /// </summary>
        [GRequired, GKey(Order=3)]
        public GInt16 uroven_cfg;
        
        /// <summary>
        /// Název konfiguračního zařízení – pokud je vyplněno NULL, tak se svazuje s konfiguračním zařízením aktivním pro danou úroveň (globální, obecná, profilová). Pokud je uveden název zařízení, svazuje se parametr s konkrétním zařízením - jsou pak konfigurace v rámci subsystémů odlišná. Konfigurace specificky na zařízení mají v SUBJECT kategoriech uvedeny svorky ICS\EXT3 jsou na ICS have "po", "bo" a "eo" configurače.
        /// </summary>
        [GRequired, GLength(40), GKey(Order=2)]
        public GString subj_cfg;

        /// <summary>
        /// Název konfigurační proměnné pro kterou se nastavuje fyzické misto třísměových cest obsluze, do kterých se registrační zařízení ICS může zapsat a do kterých se zapisují data. řádkově mohou existovat min 1 min 3 řádky (vstup, výstup, vnitřní), pokud není cesta specifikována, použijí se cesty uvedené v globálním nastavení v parametru IO_PATH1 do IO_PATH9 (ginsconf)
        /// </summary>
        [GRequired, GLength(15), GKey(Order=1)]
        public GString param;

        /// <summary>
        /// Hodnota konfigurační proměnné. Pokud je uvedeno NULL pak je parametr v konfiguraci specifikován, ale v důsledku opětovné editace navrácen do implicitního nastavení. Vztahuje se v té konfiguraci tam, kde se nastavuje. Podrhozenou cestou (aliasem) „\“ je naznačen adresář vytvořený v tomto případě pod adresářem IO_PATH1 - "F3GRE\BASE" . Pokud je v rámci ICS subsystém autorizován a bude komunikovat serverově s GINem, tak: Obsluha musí mít: nejen povoleno konverzi dokumentu na REG po 1. KROKu (Příjem do ostrého provozu) vytvořen nejen na EXT3 adresář (automaticky po instalaci pod adresářem IO_PATH1\MK1PUB) pro registraci odeslaného dokumentu na ICS vytvořený adresář BASE (IO_PATH1\MK1PUB\F3GRE\BASE) musí existovat alias - adresář v GINu existující - pod kterým se všechny odeslané dokumenty zapisují. Tento adresář není nutno zakládat - o jeho vytvoření se hlásí chyba (místo pro ručně ziskaný dokument) ve vlastní 3gre.ini. Pokud je subsystém autorizován, ale telekomunikační linka je mezi GIN a ICS načtena. Dokument je tak zaznamenán pod konkrétní osobou v systémem adresáři 3gmk1\pub. Vybraný dokument ppr. zasílaný e-mailem v ostrém provozu na GIN pod uživatelem, jehož dokumenty se konvertování v ICS kniha projde prací přes ICS Příjem. Necháme - li uživateli po tom načtený na svém PC téměř poslední osvědčený dokument, který se u něho v Moderním správci pošty, resp. i ve schránce jako první v seznamu zobrazí, spustí se v režimu na ICS novými chybami indikovanými ikonami konverze. Kopie provedeného dokumentu v tomto systémovém adresáři se zobrazuje v tabulce chyb jako chyba NEVYHODNOCENA. Všechny chybové hlášení je nutno zaznamenávat na GIN server. Není postačující se hlásit na ICS, kde se uvedeným chybami souboru založí záznam v db chyby na místní GIN. PS: jakoby se transakce prováděly ze dvou nezávislých procesů. Toto není v RBase předem definováno jako chyba a pokud není kniha ICS autorizován GIN serverem, proces začíná čekat vstřícně na fyzické příjmutí dokumentu na odpovídající ICS GIN (NEVYHODNOCENA). Ani v rámci autorizovaného řešení při převodu do REG nedojde k v sekvenční oknu s dosud otevřenou stavbou datové komunikace mezi EXTem a GINem. GIN server se zasáhne o chybu později – k uplynutí async komunikace. Autorizované řešení EXT1 bez GINu neexistuje.
        /// </summary>
        [GRequired, GLength(200)]
        public GString config;
        
        /// <summary>
        /// Textová hodnota konfigurační proměnné.  Pokud je uvedeno NULL pak je parametr v konfiguraci specifikován, ale v důsledku opětovné editace navrácen do nastavení.  Podrhozenou cestou (aliasem) „\“ je naznačen adresář IO_PATH_TXT1. Adresář se načte na konfiguraci do proměnné.
        /// </summary>
        [GRequired, GLength(200)]
        public GString config_txt;
        
        /// <summary>
        /// Indikátor aktivity, povolené hodnoty jsou ano = 1  a ne = 0
        /// </summary>
        [GRequired]
        public GInt16 aktivita;
        
        /// <summary>
        /// Datum poslední změny v databázi
        /// </summary>
        [GRequired, GKey]
        public GDateTime dat_zmena;
        
        /// <summary>
        /// Zkratka uživatele, který provedl poslední datovou změnu ve formuláři. Odkazuje na primární klíč (PK) uživatele v tabulce snümy (SNUMY).
        /// </summary>
        [GRequired, GLength(12)]
        public GString zmenu_prov;
        
        /// <summary>
        /// Parameterless constructor. The key parts are dat_zmena (marked with GKey and no Order),
        /// param at Order 1, subj_cfg at Order 2 and uroven_cfg at Order 3. dat_zmena being part of
        /// the key means that rows with the same parameter, device and level differ by their change
        /// time. iud must be a single character, and dat_iud is required alongside it. The
        /// description of uroven_cfg gives -1 for the global level and 0 for the general level,
        /// with higher values for profile levels. config and config_txt are limited to 200
        /// characters each.
        /// </summary>
        public GGinsparhhDto()
        {
        }
    }
}
