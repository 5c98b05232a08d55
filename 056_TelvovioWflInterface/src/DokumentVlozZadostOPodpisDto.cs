/*
 * The request identifies one item by a GRequired Ixp and an optional GInt32 SerCislo. The response
 * is empty.
 */
namespace Telvovio.Wfl.Interface
{
    using General;
    using General.ApplicationInterface;

    public class GDokumentVlozZadostOPodpisRequestDto : IGDto
    {
        [GRequired(32175085)]
        [GIxs]
        public GString Ixp { get; set; }

        public GInt32 SerCislo { get; set; }
    }

    public class GDokumentVlozZadostOPodpisResponseDto : IGDto { }
}
