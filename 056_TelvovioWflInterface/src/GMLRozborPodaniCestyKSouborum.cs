/*
 * Carries three string values as a plain IGDto with no logic; each property starts null until set.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GMLRozborPodaniCestyKSouborum : IGDto
    {
        public string cesaScvSouboruSDaty { get; set; }
        public string cestaSouboruSModelemTypDokumentu { get; set; }
        public string cestaSouboruSModelemRedistribuce { get; set; }
    }
}
