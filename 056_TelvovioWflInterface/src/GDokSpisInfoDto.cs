/*
 * Extends GEntitaVeSpiInfoDto, and through it stav_sul, priz_vyp, s_fyz and s_ele, with ixp, three
 * identifiers marked GLength(12) and priz_spis, all starting as Null.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GDokSpisInfoDto : GEntitaVeSpiInfoDto
    {

        public GString ixp { get; set; } = GString.Null;

        [GLength(12)]
        public GString ixs_su_od { get; set; } = GString.Null;

        [GLength(12)]
        public GString ixs_fun { get; set; } = GString.Null;

        [GLength(12)]
        public GString ixs_spi { get; set; } = GString.Null;

        public GInt16 priz_spis { get; set; } = GInt16.Null;
    }
}
