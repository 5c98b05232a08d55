using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// DTO pro Ixs su Vlastníka
    /// </summary>
    public class IxsSuVlastnikDto : IGDto
    {
        /// <summary>
        /// Identifikátor správního útvaru SU.
        /// </summary>
        public GString ixs_su { get; set; }
    }
}
