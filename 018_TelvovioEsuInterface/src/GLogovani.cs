using Telvovio.General;

namespace Telvovio.Esu.Interface
{
    /// <summary>
    ///     Trida pro zalogovani dotazu do PSR IDS
    /// </summary>
    public class GLogovani : IGDto
    {
        /// <summary>
        ///     IXP zastupce
        /// </summary>
        public GString Ixp { get; set; }
        /// <summary>
        ///     Duvod hledani
        /// </summary>
        public DuvodHledaniEsu DuvodHledani { get; set; }
        /// <summary>
        ///     AktZnacka
        /// </summary>
        public GString AktZnacka { get; set; }
        /// <summary>
        ///     DuvodHledaniTxt
        /// </summary>
        public GString DuvodHledaniTxt { get; set; }
    }
}
