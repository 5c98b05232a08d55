using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// DTO pro ListBox Umístění.
    /// </summary>
    public class UmisteniDto : IGDto
    {
        /// <summary>
        /// Pole pro fulltext cesta + název + poznámka.
        /// </summary>
        public GString umisteni_txt { get; set; }

        /// <summary>
        /// Poznámka.
        /// </summary>
        public GString poznamka { get; set; }       
    }
}
