using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Smazaní skupiny AI metadat
    /// </summary>
    public class GAIRecognizedItemGroupDeleteRequestDto : IGDto
    {
        /// <summary>
        /// Identifikátor úložiště
        /// </summary>
        [GKey]
        [GIxs]
        [GRequired]
        public GString ixs_ulo { get; set; }

        /// <summary>
        /// Klíč skupiny AI metadat. Pokud není zadaná, jsou vymazány všechny skupiny dokumentu.
        /// </summary>
        [GKeyAttribute(Order = 1)]
        public GInt32 por_cislo_skupina { get; set; }

        public GAIRecognizedItemGroupDeleteRequestDto()
        {
        }

        public GAIRecognizedItemGroupDeleteRequestDto(GString ixs_ulo, GInt32 por_cislo_skupina)
            : this()
        {
            this.ixs_ulo = ixs_ulo;
            this.por_cislo_skupina = por_cislo_skupina;
        }

        /// <summary>
        /// A null group number makes the request delete every group of the document, not just one.
        /// </summary>
        public GAIRecognizedItemGroupDeleteRequestDto(GString ixs_ulo)
            : this(ixs_ulo, (GInt32)null)
        {
        }

        /// <summary>
        /// Takes only the group's key fields, so the request targets that one group. The item must
        /// not be null.
        /// </summary>
        public GAIRecognizedItemGroupDeleteRequestDto(GAIRecognizedItemGroupDto item)
            : this(item.ixs_ulo, item.por_cislo_skupina)
        {
        }
    }
}
