/*
 * Bulk form of the request, taking an array of GIxpDatZmena entries and one shared Duvod, both
 * GRequired. The response passes an IGGroupResult to GGroupResultResponseDto, so results for the
 * batch come back as one group result.
 */
namespace Telvovio.Wfl.Interface
{
    using General;
    using General.ApplicationInterface;

    public class GDokumentOdmitnutiRedistribuceHromadneRequestDto : IGDto
    {
        [GRequired(32175059)]
        public GIxpDatZmena[] Dokumenty { get; set; }
        
        [GRequired(32175058)]
        public GString Duvod { get; set; }
    }

    public class GDokumentOdmitnutiRedistribuceHromadneResponseDto : GGroupResultResponseDto, IGDto
    {
        public GDokumentOdmitnutiRedistribuceHromadneResponseDto() { }

        public GDokumentOdmitnutiRedistribuceHromadneResponseDto(IGGroupResult groupResult) : base(groupResult) { }
    }
}
