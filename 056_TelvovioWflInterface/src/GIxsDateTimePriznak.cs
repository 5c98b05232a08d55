namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.Gin.Interface;

    /// <summary>
    /// Pokud priznak bude
    /// 0 = osobni doruceni atp.
    /// 1 = nova verze / datova zprava
    /// 2 = preneseni ukonu (Tady je nutne pouzit GIxsDateTime, protoze nebude k dispozici ixs)
    /// 3 = odstraneni z evid stavajici
    /// 4 = odstraneni celeho evid souboru
    /// </summary>
    public class GIxsDateTimePriznak : GIxsDateTime
    {

        /// <summary>
        /// Holds one of the codes 0 to 4 listed above. Nothing here checks the range, so any other
        /// value passes through unchanged.
        /// </summary>
        public GInt16 Priznak { get; set; }
    }
}
