namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Links of synchronised code lists (vas.ekovrcc).
    /// </summary>
    public static class GEkovrcc
    {
        /// <summary>
        /// Activity of a link (aktivita): allowed (100).
        /// </summary>
        public enum RecordStatus : short
        {
            Povolena = 100
        }
    }
}
