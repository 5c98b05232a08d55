/*
 * Request DTO naming the AI metadata to delete by a required storage identifier, ixs_ulo, and an
 * optional order number, por_cislo; constructors take raw values or copy both from a
 * GAIRecognizedItemDto.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Smazaní AI metadat
    /// </summary>
    public class GAIRecognizedItemDeleteRequestDto : IGDto
    {
        /// <summary>
        /// Identifikátor úložiště
        /// </summary>
        [GKey]
        [GIxs]
        [GRequired]
        public GString ixs_ulo { get; set; }

        /// <summary>
        /// Pořadí AI metadat ve skupině. Doplňte pokud je známo.
        /// </summary>
        [GKeyAttribute(Order = 1)]
        public GInt32 por_cislo { get; set; }

        public GAIRecognizedItemDeleteRequestDto()
        {
        }

        public GAIRecognizedItemDeleteRequestDto(GString ixs_ulo, GInt32 por_cislo)
            : this()
        {
            this.ixs_ulo = ixs_ulo;
            this.por_cislo = por_cislo;
        }

        /// <summary>
        /// Passes a null por_cislo, for when the order within the group is unknown.
        /// </summary>
        public GAIRecognizedItemDeleteRequestDto(GString ixs_ulo)
            : this(ixs_ulo, (GInt32)null)
        {
        }

        /// <summary>
        /// Copies both key values from the item, so a null item throws on property access.
        /// </summary>
        public GAIRecognizedItemDeleteRequestDto(GAIRecognizedItemDto item)
            : this(item.ixs_ulo, item.por_cislo)
        {
        }
    }
}
