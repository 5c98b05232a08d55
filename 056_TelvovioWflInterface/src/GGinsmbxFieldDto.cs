using Telvovio.General;
using Telvovio.Ids2.Interface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Dto pro tabulku GINSMBX (od exportu datové schránky jen dílčí vlastnosti)
    /// </summary>
    [GTable("ginsmbx")]
    public class GGinsmbxFieldDto : IGDto
    {
        /// <summary>
        /// Sekundární id datové schránky
        /// </summary>
        [GKey]
        [GRequired]
        [GLength(100, isUnicode: false)]
        public GString mailbox;

        /// <summary>
        /// IČ datové schránky.
        /// </summary>
        [GLength(12, isUnicode: false)]
        public GString ixs_su;

        /// <summary>
        /// Název subjektu datové schránky.
        /// </summary>
        [GLength(50, isUnicode: false)]
        public GString nazev;
    }
}
