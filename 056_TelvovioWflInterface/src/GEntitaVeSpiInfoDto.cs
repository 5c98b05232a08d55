/*
 * Forms a two-level chain. GEntitaVeSpiBaseDto adds stav_sul and priz_vyp, both starting at 0, to
 * s_fyz and s_ele, and GEntitaVeSpiInfoDto then adds ixs_zup and nazev.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GEntitaVeSpiInfoDto : GEntitaVeSpiBaseDto
    {

        public GString ixs_zup { get; set; } = GString.Null;

        public GString nazev { get; set; } = GString.Null;
    }

    public class GEntitaVeSpiBaseDto : GFormaEntityDto
    {

        public GInt16 stav_sul { get; set; } = new GInt16(0);

        public GInt16 priz_vyp { get; set; } = new GInt16(0);
    }
}
