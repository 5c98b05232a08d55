using Telvovio.Evz.Interface;

namespace Telvovio.Evz.Server
{
    /// <summary>
    /// The table aliases of 019's selects, each typed as the DTO of its table, so that nameof(FromAlias.evzspri.nazev)
    /// gives the alias and the column names (GCastiVZService).
    /// </summary>
    internal static class FromAlias
    {
        public static EvzspriDto evzspri;
    }
}
