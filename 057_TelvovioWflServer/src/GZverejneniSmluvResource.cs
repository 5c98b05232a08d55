namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Texty hlášení zveřejnění smluv, které GZverejneniSmluv jmenuje jménem (GResources.GetResourceText).
    /// Kódy v kódu nejsou; čísla jsou naše vlastní, v pořadí prvního výskytu.
    /// </summary>
    internal enum Resource
    {
        NENI_URCEN_ZPUSOB_ZVEREJNENI,
        CERTIFIKAT_MA_NEPLATNOU_VERZI,
        CHYBI_INFORMACE_ZAKON,
        V_RESENI_JE_PROB_ZVEREJNENI,
        PRO_DANY_DOKUMENT_EXISTUJE_PLAN,
        ZMENA_NENI_POVOLENA,
        NELZE_VYTVORIT_NECITELNY_OBRAZEK,
        CHYBI_INFORMACE_ALTERNATIVNI_OBRAZEK,
        STAV_ZAZNAMU_SE_NEPODARILO_ZMENIT,
        NELZE_PROVEST_ZNEPRISTUPNENI,
        NELZE_NASTAVIT_STAVOVY_RADEK_ZVEREJNENI_SMLUV,
        I_DB_ERROR,
        NELZE_ULOZIT_PLAN_ZVEREJNENI,
        NELZE_NASTAVIT_PROTISTRANU,
        NELZE_VRATIT_SEZNAM,
    }
}
