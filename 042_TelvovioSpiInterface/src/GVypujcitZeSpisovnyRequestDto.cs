/*
 * Single-item request with a GRequired Ixs plus GRequired PrizSubVyp and Rezim, completed by four
 * non-required GIxs identifiers, LicZast, PorZast, DatVraceni and Duvod.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    public class GVypujcitZeSpisovnyRequestDto : IGDto
    {
        [GRequired]
        [GIxs]
        public GString Ixs { get; set; }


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


        /// <summary>
        /// Důvod výpůjčky
        /// </summary>
        public GString Duvod { get; set; }

        public GVypujcitZeSpisovnyRequestDto() { }

        /// <summary>
        /// Assigns all eleven properties in declaration order; seven parameters are GString and
        /// three GInt16, so swapped arguments of the same type compile without complaint.
        /// </summary>
        public GVypujcitZeSpisovnyRequestDto(GString ixs, GInt16 prizSubVyp, GInt16 rezim, GString ixsSpi, GString ixsSu, GString ixsFun, GString ixsEsu, GString licZast, GInt16 porZast, GDateTime datVraceni, GString duvod) : this()
        {
            Ixs = ixs;
            PrizSubVyp = prizSubVyp;
            Rezim = rezim;
            IxsSpi = ixsSpi;
            IxsSu = ixsSu;
            IxsFun = ixsFun;
            IxsEsu = ixsEsu;
            LicZast = licZast;
            PorZast = porZast;
            DatVraceni = datVraceni;
            Duvod = duvod;
        }
    }
}
