using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// DTO pro stav dokumentu.
    /// </summary>
    public class DokStavDto : IGDto
    {
        /// <summary>
        /// Stav dokumentu.
        /// </summary>
        public GInt16 stav_pis { get; set; }
    }
}
