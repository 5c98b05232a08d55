/*
 * Acts as a filter for FilSpivzup through IGFilterDto<FilSpivzup>. The scalar criteria start at
 * Null, and the two date ranges start as fresh GIntervalDto<GDate> instances.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GDokSpisProDigitSpiDto : IGDto, IGFilterDto<FilSpivzup>
    {
        /// <summary>
        /// This property has no initializer, so it holds enum value 0 until it is set.
        /// </summary>
        public TypSeznamuProDigitalniSpisovnu typ { get; set; }
        [GLength(12)]
        public GString ixs_zup { get; set; } = GString.Null;
        /// <summary>
        /// Each new instance gets its own interval object, so the property is not null until
        /// something replaces it.
        /// </summary>
        public GIntervalDto<GDate> dat_prij_spi { get; set; } = new GIntervalDto<GDate>();
        public GIntervalDto<GDate> dat_vyriz { get; set; } = new GIntervalDto<GDate>();
        public GString spis_pl { get; set; } = GString.Null;
        public GString spis_znak { get; set; } = GString.Null;
        [GLength(12)]
        public GString ixs_su_od { get; set; } = GString.Null;
        [GLength(12)]
        public GString ixs_zmp_od { get; set; } = GString.Null;
    }
}
