namespace Telvovio.Adm.Server
{
    // The table and column names GGinsmis (rooms) builds its lookup rules and its archive links from. The
    // lookups (ValidatorIsInDb) take a table and its plain column names, bound by name; the archive links'
    // select joins two tables, so their columns are named with the table alias. The ico lookup is the one
    // GGinssbu makes for the same key (ekosico).

    internal static class CaTable { public const string Vas = "vas"; }

    internal static class CaJoin
    {
        public const string GinsbudAlias = "ginsbud";
        public const string GinssbuAlias = "ginssbu";
        public const string GinseloAlias = "ginselo";
        public const string GinskovAlias = "ginskov";
        public const string GincmisAlias = "gincmis";
        public const string GincaktAlias = "gincakt";
        public const string GinszmpAlias = "ginszmp";
        public const string GinllogAlias = "ginllog";
        public const string EkoSupplierAssociatedWithFinanceAccountIcoAlias = "ekosico";
        public const string GinsesuAlias = "ginsesu";
        public const string GinsrefAlias = "ginsref";
    }

    internal static class CaGinsbud { public const string Ico = "ico", Budova_kod = "budova_kod"; }
    internal static class CaGinssbu { public const string Ico = "ico", Budova_kod = "budova_kod", Segment_kod = "segment_kod"; }
    internal static class CaGinselo { public const string Ixs_elo = "ixs_elo"; }
    internal static class CaGinskov { public const string Kod_vyu = "kod_vyu"; }
    internal static class CaGincmis { public const string Mistnost_druh = "mistnost_druh"; }
    internal static class CaGincakt { public const string Aktivita = "aktivita"; }
    internal static class CaGinszmp { public const string Ixs_zmp = "ixs_zmp"; }
    internal static class CaGinllog { public const string Ixs_lpc = "ixs_lpc"; }
    internal static class CaEkoSupplierAssociatedWithFinanceAccount { public const string Ico = "ico"; }
    internal static class CaGinsesu { public const string Ixs_esu = "ixs_esu"; }
    internal static class CaGinsref { public const string Ixs_ref = "ixs_ref"; }

    internal static class CaSpivmis
    {
        public const string TableName = "spivmis";
        public const string Ixs_spi = "spivmis.ixs_spi", Ico = "spivmis.ico", Budova_kod = "spivmis.budova_kod",
            Segment_kod = "spivmis.segment_kod", Mistnost_kod = "spivmis.mistnost_kod";
    }

    internal static class CaSpisspi
    {
        public const string TableName = "spisspi", Alias = "spisspi";
        public const string Ixs_spi = "spisspi.ixs_spi";
    }

    /// <summary>Codes of the rooms' archive-link lookup refusal (our own block: no source gives them).</summary>
    internal enum CsTlsDbErrorEnum
    {
        tls_queryRecord = 33009909,
    }

    public partial class GGinsmis
    {
        /// <summary>The message of a refused lookup (our own code, as CsTlsDbErrorEnum).</summary>
        private const int viwCsError = 33009910;
    }
}
