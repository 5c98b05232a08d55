using Telvovio.General;

namespace Telvovio.Esu.Interface
{
    /// <summary>
    /// Dto pro overeni zda existuje edesk schranka.
    /// </summary>
    public class OverEDeskSchrankuInputDto : IGDto
    {
        /// <summary>
        /// ID e-desk schranky. Obsahuje identifikátor přidělený systémem DS.
        /// </summary>
        public GString eDeskId { get; set; }
    }
}
