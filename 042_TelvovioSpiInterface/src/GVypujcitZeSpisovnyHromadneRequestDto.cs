/*
 * Bulk form of GVypujcitZeSpisovnyRequestDto that takes many identifiers in Ixss instead of one
 * Ixs. Only Ixss, PrizSubVyp and Rezim are GRequired; the four GIxs identifiers, LicZast, PorZast,
 * DatVraceni and Duvod are not, and there are no constructors.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    public class GVypujcitZeSpisovnyHromadneRequestDto : IGDto
    {
        [GRequired]
        public GString [] Ixss { get; set; }

        [GRequired]
        public GInt16 PrizSubVyp { get; set; }


        [GRequired]
        public GInt16 Rezim { get; set; }


        [GIxs]
        public GString IxsSpi { get; set; }


        [GIxs]
        public GString IxsSu { get; set; }


        [GIxs]
        public GString IxsFun { get; set; }


        [GIxs]
        public GString IxsEsu { get; set; }


        public GString LicZast { get; set; }


        public GInt16 PorZast { get; set; }


        public GDateTime DatVraceni { get; set; }


        public GString Duvod { get; set; }
    }
}
