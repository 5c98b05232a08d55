namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Elektronické podání (vas.wflsinb).
    /// </summary>
    public static class GWflsin
    {
        /// <summary>
        /// Důvod smazání podání (wflsinb.typ_duv_del; 0 = podání nemazané). Kódy zvoleny.
        /// </summary>
        public enum TypDuvodu
        {
            ZDodac = 1,
            Smazat = 2,
            Smazano = 3
        }
    }
}
