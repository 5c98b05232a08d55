/*
 * Holds the criteria for an overview list on top of GSeznamFilterBaseDto. JeVeSpisovne,
 * FiltrDleData and IsPredavajiciSU start true. Aktivita starts at vsechny, StavSul at Neurceno,
 * and Referent as a new non-null object. DatVzniku stays null until assigned.
 */
using Telvovio.Wfl.Interface;
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GSpiPrehledFilterDto : GSeznamFilterBaseDto
    {
        /// <summary>
        /// Only StavSul carries the GFilter attribute among these properties.
        /// </summary>
        [GFilter]
        public SpicsulEnum StavSul { get; set; } = SpicsulEnum.Neurceno;

        public TypSeznamuSpisovny TypSeznamu { get; set; }

        public GString IxsSpi { get; set; } = GString.Null;

        public TypDokSpis TypDokSpisFiltr { get; set; }

        /// <summary>
        /// IxsFun and IxsUlm both declare GLength(12); the other string properties declare no
        /// length.
        /// </summary>
        [GLength(12)]
        public GString IxsFun { get; set; } = GString.Null;

        public GInt16 RokSkartace { get; set; } = GInt16.Null;

        public bool ZeSpisovny { get; set; }

        public bool JeVeSpisovne { get; set; } = true;

        public GIntervalDto<GDate> DatVzniku { get; set; }

        public GSuFunRefDto Referent { get; set; } = new GSuFunRefDto();

        public GString IxsSpiPredavajici { get; set; } = GString.Null;

        [GLength(12)]
        public GString IxsUlm { get; set; } = GString.Null;

        public bool FiltrDleData { get; set; } = true;

        public bool VcetneVnorenychULM { get; set; }

        public GString SpisPl { get; set; } = GString.Null;

        public GString SpisZnak { get; set; } = GString.Null;

        public TypAktivity Aktivita { get; set; } = TypAktivity.vsechny;

        public bool IsPredavajiciSU { get; set; } = true;

        public GInt16 RokKontrolySpousteciUdalosti { get; set; } = GInt16.Null;
    }
}
