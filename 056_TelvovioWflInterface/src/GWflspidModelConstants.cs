namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Fragment names of the document model (IGWflspidDto) without the FRAGMENT_ prefix, for
    /// [GFragment(nameof(X))] and fragment lists. Each has the value of the GWflspidStatic constant of the same name.
    /// </summary>
    public static class GWflspidModelConstants
    {
        public const string WFLSPID = "WFLSPID";
        public const string ZNEPRISTUPNENI = "ZNEPRISTUPNENI";
        public const string SPISOVNA = "SPISOVNA";
        public const string SPISOVNA_V_BALIKU = "SPISOVNA_V_BALIKU";
        public const string PRILOHA_HLAVNI = "PRILOHA_HLAVNI";
        public const string PRILOHY = "PRILOHY";
        public const string PRILOHY_ELEKTRONICKE = "PRILOHY_ELEKTRONICKE";
        public const string EPK = "EPK";
        public const string SKARTACNI_ZNAK = "SKARTACNI_ZNAK";
        public const string VECNA_SKUPINA = "VECNA_SKUPINA";
        public const string UZIVATELSKA_POZNAMKA = "UZIVATELSKA_POZNAMKA";
        public const string RAK = "RAK";
        public const string SPOUSTECI_UDALOST = "SPOUSTECI_UDALOST";
        public const string POZASTAVENI_SKARTACNI_OPERACE = "POZASTAVENI_SKARTACNI_OPERACE";
        public const string SPIS_STAV = "SPIS_STAV";
        public const string SERVISNI = "SERVISNI";
        public const string UZIVATELSKE_SLOUPCE_SEZNAM = "UZIVATELSKE_SLOUPCE_SEZNAM";
        public const string UZIVATELSKE_SLOUPCE_HLEDANI = "UZIVATELSKE_SLOUPCE_HLEDANI";
        public const string UZIVATELSKE_SLOUPCE_DETAIL = "UZIVATELSKE_SLOUPCE_DETAIL";
        public const string HISTORIE_ZMEN = "HISTORIE_ZMEN";
        public const string AKTUALNI_REDISTRIBUCE = "AKTUALNI_REDISTRIBUCE";
        public const string HISTORIE_REDISTRIBUCE = "HISTORIE_REDISTRIBUCE";
        public const string HISTORIE_POZNAMEK = "HISTORIE_POZNAMEK";
        public const string WFLSZNE = "WFLSZNE";
        public const string TYP_ENTITY_ICON = "TYP_ENTITY_ICON";
        public const string TECHNICKE_VLASTNOSTI_ICON = "TECHNICKE_VLASTNOSTI_ICON";
        public const string POZICE_SPIS_ICON = "POZICE_SPIS_ICON";
        public const string STAV_ZPRACOVANI_ICON = "STAV_ZPRACOVANI_ICON";
        public const string TERMIN_ICON = "TERMIN_ICON";
        public const string DILCI_TERMIN = "DILCI_TERMIN";
        public const string DOPLNUJICI_INFORMACE_ICON = "DOPLNUJICI_INFORMACE_ICON";
        public const string PRIZNAK_KOPIE = "PRIZNAK_KOPIE";
        public const string EPK_TXT = "EPK_TXT";
        public const string DATUM_VYRIZENI = "DATUM_VYRIZENI";
        public const string ZPUSOB_VYRIZENI = "ZPUSOB_VYRIZENI";
        public const string VLASTNICTVI = "VLASTNICTVI";
        public const string CO_JSEM_ZAC = "CO_JSEM_ZAC";
        public const string VLASTNIK_FUNKCE = "VLASTNIK_FUNKCE";
        public const string VLASTNIK_SPISOVY_UZEL = "VLASTNIK_SPISOVY_UZEL";
        public const string TYP_PISEMNOSTI = "TYP_PISEMNOSTI";
        public const string ZMENU_PROVEDL = "ZMENU_PROVEDL";
        public const string SPISOVY_PLAN = "SPISOVY_PLAN";
        public const string SPISOVY_ZNAK = "SPISOVY_ZNAK";
        public const string VLASTNIK_AGENDOVY_FUNKCE = "VLASTNIK_AGENDOVY_FUNKCE";
        public const string VLASTNIK_AGENDOVY_SPISOVY_UZEL = "VLASTNIK_AGENDOVY_SPISOVY_UZEL";
        public const string CISLO_JEDNACI = "CISLO_JEDNACI";
        public const string UMISTENI = "UMISTENI";
        public const string TYP_SPOUSTECI_UDALOSTI = "TYP_SPOUSTECI_UDALOSTI";
        public const string DOTCENE_SUBJEKTY = "DOTCENE_SUBJEKTY";
        public const string KLICOVA_SLOVA = "KLICOVA_SLOVA";
        public const string FORMULARE = "FORMULARE";
        public const string DORUCENI = "DORUCENI";
        public const string REDISTRIBUCE = "REDISTRIBUCE";
        public const string SOUVISEJICI = "SOUVISEJICI";
        public const string PRIZ_DUPLI = "PRIZ_DUPLI";
        public const string TYP_AGENDY = "TYP_AGENDY";
        public const string VLASTNOSTI = "VLASTNOSTI";
        public const string POZNAMKA_POSLEDNI = "POZNAMKA_POSLEDNI";
        public const string ICO_STATUS = "ICO_STATUS";
        public const string ULOZENO_LISTU = "ULOZENO_LISTU";
        public const string UROVEN_PRISTUPU = "UROVEN_PRISTUPU";
        public const string CISLO_JEDNACI_HISTORICKA = "CISLO_JEDNACI_HISTORICKA";
        public const string PRIZ_KONFLIKT_SKA = "PRIZ_KONFLIKT_SKA";
        public const string STAV_VYTEZENI_ELEKTRONICKEHO_OBRAZU = "STAV_VYTEZENI_ELEKTRONICKEHO_OBRAZU";
        public const string IXP_TSS = "IXP_TSS";
        public const string PERMISSIONS = "PERMISSIONS";
        public const string WFLSIXP = "WFLSIXP";
        public const string PERMISSIONS_ACTIONS = "PERMISSIONS_ACTIONS";
    }
}
