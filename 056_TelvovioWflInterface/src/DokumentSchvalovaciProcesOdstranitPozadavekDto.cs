/*
 * The request names one item by a GRequired Ixp and may add an IxsSpd. The response carries no
 * data.
 */
namespace Telvovio.Wfl.Interface
{
    using General;
    using General.ApplicationInterface;

    public class GDokumentSchvalovaciProcesOdstranitPozadavekRequestDto : IGDto
    {
        [GRequired(32175084)]
        [GIxs]
        public GString Ixp { get; set; }

        [GIxs(isUzivMandatory: false)]
        public GString IxsSpd { get; set; }
    }

    public class GDokumentSchvalovaciProcesOdstranitPozadavekResponseDto : IGDto { }
}
