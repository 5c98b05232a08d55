/*
 * Has five plain string members, each null until set, unlike the GString.Null defaults used by
 * neighbouring DTOs.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GDokSpisSimpleDto : IGDto
    {

        public string ixp { get; set; }

        public string nazev { get; set; }

        public string cj { get; set; }

        public string zp_vyriz { get; set; }

        public string spis_znak { get; set; }
    }
}
