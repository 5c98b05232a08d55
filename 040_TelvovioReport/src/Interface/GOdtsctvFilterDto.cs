/*
 * Filter form of the ico, aktivita and dat_zmena columns; each is a public field wrapping its
 * column type in GBaseFilter.
 */
using Telvovio.General;

namespace Telvovio.Report.Interface
{
    public class GOdtsctvFilterDto : IGFilterDto<GOdtsctvFilter>, IGDto
    {
        [GFilter]
        public GBaseFilter<GString> ico;

        [GFilter]
        public GBaseFilter<GInt16> aktivita;

        [GFilter]
        public GBaseFilter<GDateTime> dat_zmena;
    }
}
