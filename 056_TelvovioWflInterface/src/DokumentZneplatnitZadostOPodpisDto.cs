/*
 * Uses the same fields as the priority request, a GRequired Ixp, SerCislo and optional IxsFunOd
 * and IxsFunKomu, but has no Priorita. The response carries no data.
 */
namespace Telvovio.Wfl.Interface
{
    using General;
    using General.ApplicationInterface;

    public class GDokumentZneplatnitZadostOPodpisRequestDto : IGDto
    {
        [GRequired(32175080)]
        [GIxs]
        public GString Ixp { get; set; }

        public GInt32 SerCislo { get; set; }

        [GIxs(isUzivMandatory: false)]
        public GString IxsFunOd { get; set; }
        
        [GIxs(isUzivMandatory: false)]
        public GString IxsFunKomu { get; set; }
    }

    public class GDokumentZneplatnitZadostOPodpisResponseDto : IGDto { }
}
