/*
 * The request names one item by a GRequired Ixp and an optional GInt32 SerCislo. The response
 * carries no data.
 */
namespace Telvovio.Wfl.Interface
{
    using General;
    using General.ApplicationInterface;

    public class GDokumentOdstranitZadostOPodpisRequestDto : IGDto
    {
        [GRequired(32175082)]
        [GIxs]
        public GString Ixp { get; set; }

        public GInt32 SerCislo { get; set; }
    }

    public class GDokumentOdstranitZadostOPodpisResponseDto : IGDto { }
}
