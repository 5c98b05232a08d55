/*
 * Provides the fragment names as compile-time string constants. Each is built with nameof, so its
 * value is exactly its identifier; for example, SPIS_STAV is "SPIS_STAV". Because they are const,
 * they can be used as attribute arguments and switch cases. Their values are also copied into
 * every assembly that references them, so changing one requires rebuilding those assemblies.
 */
namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Fragment names of the document model (IGWflspidDto) without the FRAGMENT_ prefix, for
    /// [GFragment(nameof(X))] and fragment lists. Each equals its own name, as the GWflspidStatic constants do.
    /// </summary>
    public static class GWflspidModelConstants
    {
        /// <summary>
        /// Because the value comes from nameof, renaming a constant also changes the string it
        /// stands for; any code or stored data that spells the name out in full would stop
        /// matching.
        /// </summary>
        public const string WFLSPID = nameof(WFLSPID);
        public const string ZNEPRISTUPNENI = nameof(ZNEPRISTUPNENI);
        public const string SPISOVNA = nameof(SPISOVNA);
        /// <summary>
        /// SPISOVNA is a prefix of SPISOVNA_V_BALIKU; the two are separate values, and only an
        /// exact comparison keeps them apart.
        /// </summary>
        public const string SPISOVNA_V_BALIKU = nameof(SPISOVNA_V_BALIKU);
        public const string PRILOHA_HLAVNI = nameof(PRILOHA_HLAVNI);
        public const string PRILOHY = nameof(PRILOHY);
        public const string PRILOHY_ELEKTRONICKE = nameof(PRILOHY_ELEKTRONICKE);
        public const string EPK = nameof(EPK);
        public const string SKARTACNI_ZNAK = nameof(SKARTACNI_ZNAK);
        public const string VECNA_SKUPINA = nameof(VECNA_SKUPINA);
        public const string UZIVATELSKA_POZNAMKA = nameof(UZIVATELSKA_POZNAMKA);
        public const string RAK = nameof(RAK);
        public const string SPOUSTECI_UDALOST = nameof(SPOUSTECI_UDALOST);
        public const string POZASTAVENI_SKARTACNI_OPERACE = nameof(POZASTAVENI_SKARTACNI_OPERACE);
        public const string SPIS_STAV = nameof(SPIS_STAV);
        public const string SERVISNI = nameof(SERVISNI);
        /// <summary>
        /// The three UZIVATELSKE_SLOUPCE_ names are distinct constants; a fragment list that needs
        /// more than one of them must name each.
        /// </summary>
        public const string UZIVATELSKE_SLOUPCE_SEZNAM = nameof(UZIVATELSKE_SLOUPCE_SEZNAM);
        public const string UZIVATELSKE_SLOUPCE_HLEDANI = nameof(UZIVATELSKE_SLOUPCE_HLEDANI);
        public const string UZIVATELSKE_SLOUPCE_DETAIL = nameof(UZIVATELSKE_SLOUPCE_DETAIL);
        public const string HISTORIE_ZMEN = nameof(HISTORIE_ZMEN);
        public const string AKTUALNI_REDISTRIBUCE = nameof(AKTUALNI_REDISTRIBUCE);
        public const string HISTORIE_REDISTRIBUCE = nameof(HISTORIE_REDISTRIBUCE);
        public const string HISTORIE_POZNAMEK = nameof(HISTORIE_POZNAMEK);
        public const string WFLSZNE = nameof(WFLSZNE);
        /// <summary>
        /// The _ICON names are ordinary strings like the rest; nothing in this class groups them by
        /// that suffix.
        /// </summary>
        public const string TYP_ENTITY_ICON = nameof(TYP_ENTITY_ICON);
        public const string TECHNICKE_VLASTNOSTI_ICON = nameof(TECHNICKE_VLASTNOSTI_ICON);
        public const string POZICE_SPIS_ICON = nameof(POZICE_SPIS_ICON);
        public const string STAV_ZPRACOVANI_ICON = nameof(STAV_ZPRACOVANI_ICON);
        public const string TERMIN_ICON = nameof(TERMIN_ICON);
        public const string DILCI_TERMIN = nameof(DILCI_TERMIN);
        public const string DOPLNUJICI_INFORMACE_ICON = nameof(DOPLNUJICI_INFORMACE_ICON);
        public const string PRIZNAK_KOPIE = nameof(PRIZNAK_KOPIE);
        /// <summary>
        /// EPK_TXT is a fragment name of its own, separate from EPK; nothing in this class makes
        /// requesting EPK include it.
        /// </summary>
        public const string EPK_TXT = nameof(EPK_TXT);
        public const string DATUM_VYRIZENI = nameof(DATUM_VYRIZENI);
        public const string ZPUSOB_VYRIZENI = nameof(ZPUSOB_VYRIZENI);
        public const string VLASTNICTVI = nameof(VLASTNICTVI);
        public const string CO_JSEM_ZAC = nameof(CO_JSEM_ZAC);
        public const string VLASTNIK_FUNKCE = nameof(VLASTNIK_FUNKCE);
        public const string VLASTNIK_SPISOVY_UZEL = nameof(VLASTNIK_SPISOVY_UZEL);
        public const string TYP_PISEMNOSTI = nameof(TYP_PISEMNOSTI);
        public const string ZMENU_PROVEDL = nameof(ZMENU_PROVEDL);
        public const string SPISOVY_PLAN = nameof(SPISOVY_PLAN);
        public const string SPISOVY_ZNAK = nameof(SPISOVY_ZNAK);
        public const string VLASTNIK_AGENDOVY_FUNKCE = nameof(VLASTNIK_AGENDOVY_FUNKCE);
        public const string VLASTNIK_AGENDOVY_SPISOVY_UZEL = nameof(VLASTNIK_AGENDOVY_SPISOVY_UZEL);
        public const string CISLO_JEDNACI = nameof(CISLO_JEDNACI);
        public const string UMISTENI = nameof(UMISTENI);
        public const string TYP_SPOUSTECI_UDALOSTI = nameof(TYP_SPOUSTECI_UDALOSTI);
        public const string DOTCENE_SUBJEKTY = nameof(DOTCENE_SUBJEKTY);
        public const string KLICOVA_SLOVA = nameof(KLICOVA_SLOVA);
        public const string FORMULARE = nameof(FORMULARE);
        public const string DORUCENI = nameof(DORUCENI);
        public const string REDISTRIBUCE = nameof(REDISTRIBUCE);
        public const string SOUVISEJICI = nameof(SOUVISEJICI);
        /// <summary>
        /// Abbreviated names such as PRIZ_DUPLI stay exactly as written; their values equal the
        /// identifiers, abbreviations included.
        /// </summary>
        public const string PRIZ_DUPLI = nameof(PRIZ_DUPLI);
        public const string TYP_AGENDY = nameof(TYP_AGENDY);
        public const string VLASTNOSTI = nameof(VLASTNOSTI);
        public const string POZNAMKA_POSLEDNI = nameof(POZNAMKA_POSLEDNI);
        public const string ICO_STATUS = nameof(ICO_STATUS);
        public const string ULOZENO_LISTU = nameof(ULOZENO_LISTU);
        public const string UROVEN_PRISTUPU = nameof(UROVEN_PRISTUPU);
        public const string CISLO_JEDNACI_HISTORICKA = nameof(CISLO_JEDNACI_HISTORICKA);
        public const string PRIZ_KONFLIKT_SKA = nameof(PRIZ_KONFLIKT_SKA);
        public const string STAV_VYTEZENI_ELEKTRONICKEHO_OBRAZU = nameof(STAV_VYTEZENI_ELEKTRONICKEHO_OBRAZU);
        public const string IXP_TSS = nameof(IXP_TSS);
        /// <summary>
        /// PERMISSIONS and PERMISSIONS_ACTIONS below are two different values; nothing here makes
        /// one imply the other.
        /// </summary>
        public const string PERMISSIONS = nameof(PERMISSIONS);
        public const string WFLSIXP = nameof(WFLSIXP);
        /// <summary>
        /// Every value in the class is unique, since two const members cannot share an identifier
        /// and each value equals its identifier.
        /// </summary>
        public const string PERMISSIONS_ACTIONS = nameof(PERMISSIONS_ACTIONS);
    }
}
