/*
 * Read request in which only ixs_ulm is GRequired; all four fields start as their types' Null
 * values rather than null references.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GUlozneMistoReadRequestDto : IGDto
    {
        [GRequired]
        public GString ixs_ulm { get; set; } = GString.Null;


        public GInt16 priz_nad { get; set; } = GInt16.Null;


        public GString ixs_ulm_nad { get; set; } = GString.Null;


        public GDateTime dat_zmena { get; set; } = GDateTime.Null;
    }
}
