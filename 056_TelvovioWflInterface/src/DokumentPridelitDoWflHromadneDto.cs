/*
 * Bulk request taking a GRequired GIxpDatZmena array and the targets IxsSuDo and IxsFunDo, both
 * GRequired. An optional Primo flag applies to the whole batch, and the results return as one
 * group result.
 */
namespace Telvovio.Wfl.Interface
{
    using General;
    using General.ApplicationInterface;

    public class GDokumentPridelitDoWflHromadneRequestDto : IGDto
    {
        [GRequired(32175070)]
        public GIxpDatZmena[] Dokumenty { get; set; }

        [GRequired(32175071)]
        public GString IxsSuDo { get; set; }

        [GRequired(32175072)]
        public GString IxsFunDo { get; set; }

        public GBoolean Primo { get; set; }
    }

    public class GDokumentPridelitDoWflHromadneResponseDto : GGroupResultResponseDto, IGDto
    {
        public GDokumentPridelitDoWflHromadneResponseDto() { }

        public GDokumentPridelitDoWflHromadneResponseDto(IGGroupResult groupResult) : base(groupResult) { }
    }
}
