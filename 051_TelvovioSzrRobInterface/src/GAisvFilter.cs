namespace Telvovio.SzrRob.Interface
{
    /// <summary>
    /// Field numbers to filtr available Aisv codes table options
    /// </summary>
    public enum GAisvFilter
    {
        /// <summary>
        /// Odeber zrušené položky
        /// </summary>
        aktivita = 0,
    }
}
