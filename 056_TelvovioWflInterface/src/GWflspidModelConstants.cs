namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Fragment names of the document model (IGWflspidDto) without the FRAGMENT_ prefix, for
    /// [GFragment(nameof(X))] and fragment lists. Each equals the GWflspidStatic constant of the same name.
    /// </summary>
    public static class GWflspidModelConstants
    {
        public const string WFLSPID = GWflspidStatic.FRAGMENT_WFLSPID;
        public const string ZNEPRISTUPNENI = GWflspidStatic.FRAGMENT_ZNEPRISTUPNENI;
        public const string SPISOVNA = GWflspidStatic.FRAGMENT_SPISOVNA;
        public const string SPISOVNA_V_BALIKU = GWflspidStatic.FRAGMENT_SPISOVNA_V_BALIKU;
        public const string PRILOHA_HLAVNI = GWflspidStatic.FRAGMENT_PRILOHA_HLAVNI;
        public const string PRILOHY = GWflspidStatic.FRAGMENT_PRILOHY;
        public const string PRILOHY_ELEKTRONICKE = GWflspidStatic.FRAGMENT_PRILOHY_ELEKTRONICKE;
        public const string EPK = GWflspidStatic.FRAGMENT_EPK;
        public const string SKARTACNI_ZNAK = GWflspidStatic.FRAGMENT_SKARTACNI_ZNAK;
        public const string VECNA_SKUPINA = GWflspidStatic.FRAGMENT_VECNA_SKUPINA;
        public const string UZIVATELSKA_POZNAMKA = GWflspidStatic.FRAGMENT_UZIVATELSKA_POZNAMKA;
        public const string RAK = GWflspidStatic.FRAGMENT_RAK;
        public const string SPOUSTECI_UDALOST = GWflspidStatic.FRAGMENT_SPOUSTECI_UDALOST;
        public const string POZASTAVENI_SKARTACNI_OPERACE = GWflspidStatic.FRAGMENT_POZASTAVENI_SKARTACNI_OPERACE;
        public const string SPIS_STAV = GWflspidStatic.FRAGMENT_SPIS_STAV;
        public const string SERVISNI = GWflspidStatic.FRAGMENT_SERVISNI;
        public const string UZIVATELSKE_SLOUPCE_SEZNAM = GWflspidStatic.FRAGMENT_UZIVATELSKE_SLOUPCE_SEZNAM;
        public const string UZIVATELSKE_SLOUPCE_HLEDANI = GWflspidStatic.FRAGMENT_UZIVATELSKE_SLOUPCE_HLEDANI;
        public const string UZIVATELSKE_SLOUPCE_DETAIL = GWflspidStatic.FRAGMENT_UZIVATELSKE_SLOUPCE_DETAIL;
        public const string HISTORIE_ZMEN = GWflspidStatic.FRAGMENT_HISTORIE_ZMEN;
        public const string AKTUALNI_REDISTRIBUCE = GWflspidStatic.FRAGMENT_AKTUALNI_REDISTRIBUCE;
        public const string HISTORIE_REDISTRIBUCE = GWflspidStatic.FRAGMENT_HISTORIE_REDISTRIBUCE;
        public const string HISTORIE_POZNAMEK = GWflspidStatic.FRAGMENT_HISTORIE_POZNAMEK;
        public const string WFLSZNE = GWflspidStatic.FRAGMENT_WFLSZNE;
        public const string TYP_ENTITY_ICON = GWflspidStatic.FRAGMENT_TYP_ENTITY_ICON;
        public const string TECHNICKE_VLASTNOSTI_ICON = GWflspidStatic.FRAGMENT_TECHNICKE_VLASTNOSTI_ICON;
        public const string POZICE_SPIS_ICON = GWflspidStatic.FRAGMENT_POZICE_SPIS_ICON;
        public const string STAV_ZPRACOVANI_ICON = GWflspidStatic.FRAGMENT_STAV_ZPRACOVANI_ICON;
        public const string TERMIN_ICON = GWflspidStatic.FRAGMENT_TERMIN_ICON;
        public const string DILCI_TERMIN = GWflspidStatic.FRAGMENT_DILCI_TERMIN;
        public const string DOPLNUJICI_INFORMACE_ICON = GWflspidStatic.FRAGMENT_DOPLNUJICI_INFORMACE_ICON;
        public const string PRIZNAK_KOPIE = GWflspidStatic.FRAGMENT_PRIZNAK_KOPIE;
        public const string EPK_TXT = GWflspidStatic.FRAGMENT_EPK_TXT;
        public const string DATUM_VYRIZENI = GWflspidStatic.FRAGMENT_DATUM_VYRIZENI;
        public const string ZPUSOB_VYRIZENI = GWflspidStatic.FRAGMENT_ZPUSOB_VYRIZENI;
        public const string VLASTNICTVI = GWflspidStatic.FRAGMENT_VLASTNICTVI;
        public const string CO_JSEM_ZAC = GWflspidStatic.FRAGMENT_CO_JSEM_ZAC;
        public const string VLASTNIK_FUNKCE = GWflspidStatic.FRAGMENT_VLASTNIK_FUNKCE;
        public const string VLASTNIK_SPISOVY_UZEL = GWflspidStatic.FRAGMENT_VLASTNIK_SPISOVY_UZEL;
        public const string TYP_PISEMNOSTI = GWflspidStatic.FRAGMENT_TYP_PISEMNOSTI;
        public const string ZMENU_PROVEDL = GWflspidStatic.FRAGMENT_ZMENU_PROVEDL;
        public const string SPISOVY_PLAN = GWflspidStatic.FRAGMENT_SPISOVY_PLAN;
        public const string SPISOVY_ZNAK = GWflspidStatic.FRAGMENT_SPISOVY_ZNAK;
        public const string VLASTNIK_AGENDOVY_FUNKCE = GWflspidStatic.FRAGMENT_VLASTNIK_AGENDOVY_FUNKCE;
        public const string VLASTNIK_AGENDOVY_SPISOVY_UZEL = GWflspidStatic.FRAGMENT_VLASTNIK_AGENDOVY_SPISOVY_UZEL;
        public const string CISLO_JEDNACI = GWflspidStatic.FRAGMENT_CISLO_JEDNACI;
        public const string UMISTENI = GWflspidStatic.FRAGMENT_UMISTENI;
        public const string TYP_SPOUSTECI_UDALOSTI = GWflspidStatic.FRAGMENT_TYP_SPOUSTECI_UDALOSTI;
        public const string DOTCENE_SUBJEKTY = GWflspidStatic.FRAGMENT_DOTCENE_SUBJEKTY;
        public const string KLICOVA_SLOVA = GWflspidStatic.FRAGMENT_KLICOVA_SLOVA;
        public const string FORMULARE = GWflspidStatic.FRAGMENT_FORMULARE;
        public const string DORUCENI = GWflspidStatic.FRAGMENT_DORUCENI;
        public const string REDISTRIBUCE = GWflspidStatic.FRAGMENT_REDISTRIBUCE;
        public const string SOUVISEJICI = GWflspidStatic.FRAGMENT_SOUVISEJICI;
        public const string PRIZ_DUPLI = GWflspidStatic.FRAGMENT_PRIZ_DUPLI;
        public const string TYP_AGENDY = GWflspidStatic.FRAGMENT_TYP_AGENDY;
        public const string VLASTNOSTI = GWflspidStatic.FRAGMENT_VLASTNOSTI;
        public const string POZNAMKA_POSLEDNI = GWflspidStatic.FRAGMENT_POZNAMKA_POSLEDNI;
        public const string ICO_STATUS = GWflspidStatic.FRAGMENT_ICO_STATUS;
        public const string ULOZENO_LISTU = GWflspidStatic.FRAGMENT_ULOZENO_LISTU;
        public const string UROVEN_PRISTUPU = GWflspidStatic.FRAGMENT_UROVEN_PRISTUPU;
        public const string CISLO_JEDNACI_HISTORICKA = GWflspidStatic.FRAGMENT_CISLO_JEDNACI_HISTORICKA;
        public const string PRIZ_KONFLIKT_SKA = GWflspidStatic.FRAGMENT_PRIZ_KONFLIKT_SKA;
        public const string STAV_VYTEZENI_ELEKTRONICKEHO_OBRAZU = GWflspidStatic.FRAGMENT_STAV_VYTEZENI_ELEKTRONICKEHO_OBRAZU;
        public const string IXP_TSS = GWflspidStatic.FRAGMENT_IXP_TSS;
        public const string PERMISSIONS = GWflspidStatic.FRAGMENT_PERMISSIONS;
        public const string WFLSIXP = GWflspidStatic.FRAGMENT_WFLSIXP;
        public const string PERMISSIONS_ACTIONS = GWflspidStatic.FRAGMENT_PERMISSIONS_ACTIONS;
    }
}
