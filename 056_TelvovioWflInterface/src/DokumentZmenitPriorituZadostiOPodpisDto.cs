/*
 * The request picks an item by a GRequired Ixp and a GInt32 SerCislo and sets a GInt16 Priorita.
 * It may also name IxsFunOd and IxsFunKomu, each checked by GIxs with isUzivMandatory set to
 * false.
 */
namespace Telvovio.Wfl.Interface
{
    using General;
    using General.ApplicationInterface;

    public class GDokumentZmenitPriorituZadostiOPodpisRequestDto : IGDto
    {
        [GRequired(32175081)]
        [GIxs]
        public GString Ixp { get; set; }

        public GInt32 SerCislo { get; set; }

        public GInt16 Priorita { get; set; }

        [GIxs(isUzivMandatory: false)]
        public GString IxsFunOd { get; set; }

        [GIxs(isUzivMandatory: false)]
        public GString IxsFunKomu { get; set; }
    }

    public class GDokumentZmenitPriorituZadostiOPodpisResponseDto : IGDto { }
}
