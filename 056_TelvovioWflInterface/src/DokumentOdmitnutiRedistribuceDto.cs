/*
 * Request and response pair for a single item. The request names the item by Ixp and adds a
 * DatZmena and a Duvod, all three marked GRequired. The response takes its date handling from
 * GDatumZmenyResponseDto.
 */
namespace Telvovio.Wfl.Interface
{
    using General;
    using General.ApplicationInterface;

    public class GDokumentOdmitnutiRedistribuceRequestDto : IGDto
    {
        [GRequired(32175055)]
        [GIxs]
        public GString Ixp { get; set; }
        
        [GRequired(32175056)]
        public GDateTime DatZmena { get; set; }
        
        [GRequired(32175054)]
        public GString Duvod { get; set; }
    }

    public class GDokumentOdmitnutiRedistribuceResponseDto : GDatumZmenyResponseDto, IGDto
    {
        public GDokumentOdmitnutiRedistribuceResponseDto() { }

        public GDokumentOdmitnutiRedistribuceResponseDto(GDateTime datZmena) : base(datZmena) { }
   }
}
