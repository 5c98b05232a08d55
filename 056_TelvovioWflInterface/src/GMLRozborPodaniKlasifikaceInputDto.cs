/*
 * Bundles a TypPrijmuPodani value, one GMLRozborPodaniDto row and a list of
 * GMLRozborPodaniPrilohyDto items; nothing initializes the list, so it may be null.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    public class GMLRozborPodaniKlasifikaceInputDto:IGDto
    {
        public TypPrijmuPodani ZpusobDor { get; set; }
        public GMLRozborPodaniDto DtoModelu { get; set; }
        public List<GMLRozborPodaniPrilohyDto> PrilohyList { get; set; }

    }
}
