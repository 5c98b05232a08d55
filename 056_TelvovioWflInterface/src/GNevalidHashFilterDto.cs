/*
 * Pairs spis_pl, spis_znak and RokSkartace values, which start Null, with five bool switches that
 * start false, on the GListBaseDto base.
 */
namespace Telvovio.Wfl.Interface
{
    using General;

    public class GNevalidHashFilterDto : GListBaseDto
    {
        public GString spis_pl { get; set; } = GString.Null;

        public GString spis_znak { get; set; } = GString.Null;

        public GInt16 RokSkartace { get; set; } = GInt16.Null;

        public bool FiltrRokSkartace { get; set; }

        public bool FiltrSpisZnak { get; set; }

        public bool SkartZnak_A { get; set; }

        public bool SkartZnak_V { get; set; }

        public bool SkartZnak_S { get; set; }
    }
}
