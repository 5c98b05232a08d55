using System.Data.Common;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Readerova trida pro tabulku GINCTAU
    /// </summary>
    [GTable("ginctau")]
    public class GReaderGinctauDto : IGDto
    {
        /// <summary>
        /// Databazove jmeno typu
        /// </summary>
        [GKey]
        [GRequired]
        public GInt16 typ_aut;

        /// <summary>
        /// Popis typu
        /// </summary>
        [GLength(50)]
        public GString typ_aut_txt;
    }
}
