/*
 * The request has a GRequired Ixp and a GInt16 PravaSpis. The optional IxsSpd and Ixb are both
 * checked by GIxs with isUzivMandatory set to false. The response is empty.
 */
namespace Telvovio.Wfl.Interface
{
    using General;
    using General.ApplicationInterface;

    public class GDokumentSchvalovaciProcesVlozPredpisDoEpkRequestDto : IGDto
    {
        [GRequired(32175089)]
        [GIxs]
        public GString Ixp { get; set; }

        [GIxs(isUzivMandatory: false)]
        public GString IxsSpd { get; set; }

        [GIxs(isUzivMandatory: false)]
        public GString Ixb { get; set; }

        public GInt16 PravaSpis { get; set; }
    }

    public class GDokumentSchvalovaciProcesVlozPredpisDoEpkResponseDto : IGDto { }
}
