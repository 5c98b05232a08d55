/*
 * Bulk request whose only field is a GRequired GIxpDatZmena array. The response wraps an
 * IGGroupResult through GGroupResultResponseDto.
 */
namespace Telvovio.Wfl.Interface
{
    using General;
    using General.ApplicationInterface;

    public class GDokumentZrusitSchvaleniHromadneRequestDto : IGDto
    {
        [GRequired(32175062)]
        public GIxpDatZmena[] Dokumenty { get; set; }
    }

    public class GDokumentZrusitSchvaleniHromadneResponseDto : GGroupResultResponseDto, IGDto
    {
        public GDokumentZrusitSchvaleniHromadneResponseDto() { }

        public GDokumentZrusitSchvaleniHromadneResponseDto(IGGroupResult groupResult) : base(groupResult) { }
    }
}
