namespace Telvovio.Adm.Interface
{
    using Telvovio.General;
    
    /// <summary>
    /// Tabulka r formulářů (dle WSDL)
    /// </summary>
    [GTable("ginsfrm", DbRefresh = false, DbFromVersion = "525.01.28.")]
    public class GGinsfrmDto : IGDto
    {
        /// <summary>
        /// Identifikační číslo v systému GIN
        /// </summary>
        [GKey, GRequired, GLength(12)]
        public GString ixs_frm;
        
        /// <summary>
        /// Název formuláře
        /// </summary>
        [GRequired, GLength(254)]
        public GString nazev;
        
        /// <summary>
        /// Identifikátor tématu (dle formátu ŘVD)
        /// </summary>
        [GLength(15)]
        public GString tema;
        
        /// <summary>
        /// Interní poznámka k formuláři
        /// </summary>
        [GLength(254)]
        public GString poznamka;
        
        /// <summary>
        /// První rok platnosti formuláře
        /// </summary>
        [GLength(6)]
        public GString rokmes_od;
        
        /// <summary>
        /// Poslední rok platnosti formuláře
        /// </summary>
        [GLength(6)]
        public GString rokmes_do;
        
        /// <summary>
        /// Jméno souboru, ze kterého je formulář načten
        /// </summary>
        [GLength(254)]
        public GString file_name;
        
        /// <summary>
        /// Číslo hlavní verze systému GIN, od níž je formulář funkční (meta-verze)
        /// </summary>
        public GInt16 xmeta_ver;
        
        /// <summary>
        /// Číslo dílčí verze systému GIN, od níž je formulář funkční (meta-verze)
        /// </summary>
        public GInt16 xmeta_subver_min;
        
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
        /// Identifikátor organizační jednotky (ÚSP/ÚS), pro kterou se id_frm stanovuje. Odkazuje na primární klíč (PK) v tabulce úkonů sectors (SECTORS).
        /// </summary>
        [GLength(12)]
        public GString ixs_xme;
        
        /// <summary>
        /// Kód vyhotovení 1- dokument vytvořen v listinné podobě 2- dokument převeden na informativní podobu 3- dokument vytvořen na el. úřadě
        /// </summary>
        [GRequired, GLength(10)]
        public GString form_vyst;
        
        /// <summary>
        /// Předepisuje obsahovou strukturu respektive formát archivovaného souboru (elektronického dokumentu). Možné hodnoty: PDF, PDF/A nebo prázdné pole. Prázdné pole znamená, že platné je nastavení v administraci související s provozovaným zařízením (nastavení dané zařízení, popřípadě nastavení obecné uvedené na záložce Spisová služba). Zobrazuje se, pokud je tato možnost v administraci povolena.
        /// </summary>
        [GLength(3)]
        public GString format_skup;
        
        /// <summary>
        /// Číselník formátů formulářů Uvádí se způsob uložení formuláře 1) jako rastrový 2) jako UniRaster 3) jako XML 4) PDF
        /// </summary>
        [GRequired]
        public GInt16 zpus_uloz;
        
        /// <summary>
        /// Uvádí informaci o oprávnění archivovat formulář (Ano/Ne) Do přístupových práv se promítne omezení na režim Rezim_servis zařízení – tyto režimy nemají přístup k formulářům, které nemají povolenou změnu. Ano = 1, Ne = 0.
        /// </summary>
        [GRequired]
        public GInt16 priz_zmeny;
        
        /// <summary>
        /// Pravidlo pro filtrování formulářů, jejichž položky odpovídají logickému výrazu - stromovému rozbalovacímu seznamu. Opravňují organizační jednotku k používání konkrétního formuláře nebo více formulářů vytvořením logického výrazu. K těmto formulářům pak uživatel kterého vyplní, archivuje ekniha atp v GIN mají přístup. Uvádí se za těchto podmínek: a) ve starší verzi xmeta systému GIN není exituje logická funkce, která je nyní použitá, je používán jiný operátor nebo vztah mezi dokumenty neduplikuje. V uvedených případech se chyba – uvede logická funkce vyžadující vyšší verzi GIN než je aktuální a zobrazí se upozornění o nemožnosti vyşší verzi použít a ukonční se import formulářů. b) není správná logická funkce – opravit c) není správná logická funkce – Ukonči publikaci bez importu. d) v logické funkci se uvedou dokumenty (formuláře), které pro setřídění uživatelem musí existovat v ISÚ (ginsreg). Chyba – převod nekonverguje. e) v logické funkci se odkazujě na položky formuláře, které nejsou v ISÚ Chyba – převod nelze provést.
        /// </summary>
        [GLength(254)]
        public GString filtr_frm;
        
        /// <summary>
        /// Typ průchodu formuláře p ( Povinný = 1) h ( Hodnocení = 2)
        /// </summary>
        public GInt16 ktg_typ_pri;
        
        /// <summary>
        /// Parameterless constructor leaves every field at its default, so the caller must fill the
        /// required fields before saving: the key ixs_frm, nazev, aktivita, dat_zmena, zmenu_prov,
        /// form_vyst, zpus_uloz and priz_zmeny. rokmes_od and rokmes_do hold at most 6 characters
        /// each, and format_skup at most 3, so a value such as "PDF/A" (5 characters) does not fit
        /// the declared length. The table is marked with DbRefresh = false and DbFromVersion
        /// "525.01.28.".
        /// </summary>
        public GGinsfrmDto()
        {
        }
    }
}
