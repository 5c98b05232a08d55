/*
 * Single-item request with GRequired Ixp, IxsSuDo and IxsFunDo, plus an optional DatZmena and a
 * GBoolean Primo. The response reports a date through GDatumZmenyResponseDto.
 */
namespace Telvovio.Wfl.Interface
{
    using General;
    using General.ApplicationInterface;

    public class GDokumentPridelitDoWflRequestDto : IGDto
    {
        [GRequired(32175067)]
        [GIxs]
        public GString Ixp { get; set; }
        
        public GDateTime DatZmena { get; set; }
        
        [GRequired(32175068)]
        public GString IxsSuDo { get; set; }
        
        [GRequired(32175069)]
        public GString IxsFunDo { get; set; }
        
        public GBoolean Primo { get; set; }
    }

    public class GDokumentPridelitDoWflResponseDto : GDatumZmenyResponseDto, IGDto
    {
        public GDokumentPridelitDoWflResponseDto() { }

        /// <summary>
        /// Passes datZmena to the base constructor and then sets DatZmena again on this instance.
        /// </summary>
        public GDokumentPridelitDoWflResponseDto(GDateTime datZmena) : base(datZmena)
        {
            this.DatZmena = datZmena;
        }
    }
}
