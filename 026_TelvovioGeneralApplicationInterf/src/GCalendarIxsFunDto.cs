/*
 * Pairs an ixs_fun value, limited by GLength to 12, with por_cislo.
 */
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    public class GCalendarIxsFunDto : IGDto
    {
        [GLength(12, 0)]
        public GString ixs_fun;
        public GInt32 por_cislo;

    }
}
