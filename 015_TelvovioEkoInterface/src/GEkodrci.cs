namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Values of a schedule code list by year (vas.ekodrci).
    /// </summary>
    public static class GEkodrci
    {
        /// <summary>
        /// State of a value after the last synchronisation (s_akt_rzv): 0 none, new, changed, cancelled
        /// (3, as GRozCis lists the cancelled ones).
        /// </summary>
        public enum StavAktualizace : short
        {
            Nova = 1,
            Zmenena = 2,
            Zrusena = 3
        }
    }
}
