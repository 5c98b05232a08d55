using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// DTO pro Ixs Fun Vlastník
    /// </summary>
    public class IxsFunVlastnikDto : IGDto
    {
        /// <summary>
        /// Identifikátor správního útvaru FUN.
        /// </summary>
        public GString ixs_fun { get; set; }
    }
}
