/*
 * Carries two string identifiers as settable properties with no default value.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GSchvalPredpisInitKomuDto : IGDto
    {
        public GString IxsSro { get; set; }
        public GString IxsFun { get; set; }
    }
}
