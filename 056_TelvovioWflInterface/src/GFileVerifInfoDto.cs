/*
 * Holds a file's verification result. The signature part starts as Nepodepsano/PodpisNenalezen and
 * the timestamp part as Nepodepsano/CasoveRazitkoNenalezeno, so a fresh object reports nothing
 * found.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GFileVerifInfoDto : IGDto
    {
        public GVerifInfoDto overeniElPodpis { get; set; } = new GVerifInfoDto { prizVerif = PrizVerif.Nepodepsano, stavVerif = StavVerif.PodpisNenalezen };

        public GVerifInfoDto overeniCasRazitka { get; set; } = new GVerifInfoDto { prizVerif = PrizVerif.Nepodepsano, stavVerif = StavVerif.CasoveRazitkoNenalezeno };

        public GDateTime datVerif = new GDateTime();
    }
}
