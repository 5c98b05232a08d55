/*
 * The request needs only a GRequired Ixp and, unlike the sibling request, has no SerCislo. The
 * response is empty.
 */
namespace Telvovio.Wfl.Interface
{
    using General;
    using General.ApplicationInterface;

    public class GDokumentOdstranitZadostOPodpisNepovinneRequestDto : IGDto
    {
        [GRequired(32175083)]
        [GIxs]
        public GString Ixp { get; set; }
    }

    public class GDokumentOdstranitZadostOPodpisNepovinneResponseDto : IGDto { }
}
