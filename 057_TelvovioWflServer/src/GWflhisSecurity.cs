namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Záznamy historie (wflhpis) o bezpečnostních úkonech s el. soubory.
    /// </summary>
    public static class GWflhisSecurity
    {
        /// <summary>
        /// Změna v historii (056 GWflczkt): uložení podepsaného souboru = podepsání el. přílohy, s časem podpisu
        /// (časovým razítkem) = podepsání s časovým razítkem.
        /// </summary>
        public enum LogSecurityActions : short
        {
            SavingSignedFile = 342,
            SavingSignedFileSgnTime = 346,
        }
    }
}
