/*
 * Single-item request where both Ixp and DatZmena are GRequired, unlike
 * GDokumentPridelitDoWflRequestDto, whose DatZmena is optional. The response returns a date
 * through GDatumZmenyResponseDto.
 */
namespace Telvovio.Wfl.Interface
{
    using General;
    using General.ApplicationInterface;

    public class GDokumentStopRedistribuceRequestDto : IGDto
    {
        [GRequired(32175052)]
        [GIxs]
        public GString Ixp { get; set; }
        
        [GRequired(32175053)]
        public GDateTime DatZmena { get; set; }
    }

    public class GDokumentStopRedistribuceResponseDto : GDatumZmenyResponseDto, IGDto
    {
        public GDokumentStopRedistribuceResponseDto() { }

        public GDokumentStopRedistribuceResponseDto(GDateTime datZmena) : base(datZmena) { }
    }
}
