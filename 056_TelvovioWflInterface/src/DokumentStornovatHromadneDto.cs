/*
 * Bulk request that pairs a GRequired GIxpDatZmena array with one GRequired Duvod used for the
 * whole batch. The response carries the IGGroupResult through GGroupResultResponseDto.
 */
namespace Telvovio.Wfl.Interface
{
    using General;
    using General.ApplicationInterface;

    public class GDokumentStornovatHromadneRequestDto : IGDto
    {
        [GRequired(32175063)]
        public GIxpDatZmena[] Dokumenty { get; set; }

        [GRequired(32175064)]
        public GString Duvod { get; set; }
    }

    public class GDokumentStornovatHromadneResponseDto : GGroupResultResponseDto, IGDto
    {
        public GDokumentStornovatHromadneResponseDto() { }

        public GDokumentStornovatHromadneResponseDto(IGGroupResult groupResult) : base(groupResult) { }
    }
}
