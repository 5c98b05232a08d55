/*
 * Holds two ML-suffixed and two Ulozene-suffixed strings side by side, plus the TypPrijmuPodani
 * value; the strings start null and the enum starts at its default.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GMLRozborPodaniZapisVysledkuDto:IGDto
    {
        public string TypDokumentuML { get; set; }
        public string RedistribuceML { get; set; }
        public string TypDokumentuUlozene { get; set; }
        public string RedistribuceUlozene { get; set; }
        public TypPrijmuPodani ZpusobDor { get; set; }
    }
}
