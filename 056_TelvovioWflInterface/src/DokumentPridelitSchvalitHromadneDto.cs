/*
 * Extends GDokumentPridelitHromadneRequestDto with one more GRequired field, IxsFunSchvalovatel.
 * The response likewise reuses GDokumentPridelitHromadneResponseDto and hands the IGGroupResult to
 * its base.
 */
namespace Telvovio.Wfl.Interface
{
    using General;
    using General.ApplicationInterface;

    public class GDokumentPridelitSchvalitHromadneRequestDto : GDokumentPridelitHromadneRequestDto, IGDto
    {
        [GRequired(32175050)]
		public GString IxsFunSchvalovatel { get; set; }
    }

    public class GDokumentPridelitSchvalitHromadneResponseDto : GDokumentPridelitHromadneResponseDto, IGDto
    {
        public GDokumentPridelitSchvalitHromadneResponseDto() { }

        public GDokumentPridelitSchvalitHromadneResponseDto(IGGroupResult groupResult) : base(groupResult) { }
    }
}
