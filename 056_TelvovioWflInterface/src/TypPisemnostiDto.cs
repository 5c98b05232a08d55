using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// DTO pro objekt typu písemnosti.
    /// </summary>
    public class TypPisemnostiDto : IGDto
    {
        /// <summary>
        /// Identifikátor typu písemnosti.
        /// </summary>
        public GString ixs_typ { get; set; }
    }
}
