namespace Telvovio.Wfl.Server
{
    public partial class GZverejneniSmluv : GWflCommon
    {
        /// <summary>Typ agendy licenčního certifikátu zveřejnění smluv (1100/310, jak jej píší ostatní kusy).</summary>
        private const string GTYP_AP = "1100";
    }

    /// <summary>Konstanty zveřejnění smluv, které GZverejneniSmluv.Kontroly jmenuje.</summary>
    internal static class GORIG_COMMON
    {
        /// <summary>Typ dokumentu žádosti o zveřejnění (ixs_typ), jak jej ostatní volání PodaniDokumentuZs předávají.</summary>
        public const string C_DOKUMENT_IXS_ZS = "000004000356";
    }
}
