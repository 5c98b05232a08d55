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

namespace Telvovio.Wfl.Server
{
    public partial class GZverejneniSmluv
    {
        /// <summary>Typ agendy licenčního certifikátu zveřejnění smluv (1100/310, jak jej píší ostatní kusy).</summary>
        private const string GTYP_AP = "1100";
    }

    /// <summary>Konstanty zveřejnění smluv, které GZverejneniSmluv.6 jmenuje.</summary>
    internal static class GORIG_COMMON
    {
        /// <summary>Typ dokumentu žádosti o zveřejnění (ixs_typ), jak jej ostatní volání PodaniDokumentuZs předávají.</summary>
        public const string C_DOKUMENT_IXS_ZS = "000004000356";
    }
}
