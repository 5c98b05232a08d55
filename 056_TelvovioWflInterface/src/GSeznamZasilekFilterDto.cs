/*
 * Filter settings that extend GSeznamFilterBaseDto with enum selectors and optional string
 * identifiers.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GSeznamZasilekFilterDto : GSeznamFilterBaseDto
    {
        public TypSeznamuZasilek TypSeznamu { get; set; }

        /// <summary>
        /// Only Stav has an explicit default, Odeslane. The other enum properties start at their
        /// enum's zero value and the strings start at GString.Null.
        /// </summary>
        public ZasilkyFilter Stav { get; set; } = ZasilkyFilter.Odeslane;
        public ZasilkyFilterRed Redistribuce { get; set; }
        public GString IxsFunRedist { get; set; } = GString.Null;
        public GString IxsSuRedist { get; set; } = GString.Null;
        public ZasilkyFilterSdr Sdruzeni { get; set; }

        public TypDoruceniZasilkyEnum ZpDoruc { get; set; }
        public WflczpdEnum ZpusobDor { get; set; }
        public GString IdDorucenky { get; set; } = GString.Null;
    }
}
