/*
 * Bulk request whose only field is a GRequired GIxpDatZmena array. The response passes an
 * IGGroupResult to GGroupResultResponseDto, the shared base of these bulk responses.
 */
namespace Telvovio.Wfl.Interface
{
    using General;
    using General.ApplicationInterface;

    public class GDokumentStopRedistribuceHromadneRequestDto : IGDto
    {
        [GRequired(32175057)]
        public GIxpDatZmena[] Dokumenty { get; set; }
    }

    public class GDokumentStopRedistribuceHromadneResponseDto : GGroupResultResponseDto, IGDto
    {
        public GDokumentStopRedistribuceHromadneResponseDto() { }

        public GDokumentStopRedistribuceHromadneResponseDto(IGGroupResult groupResult) : base(groupResult) { }
    }
}
