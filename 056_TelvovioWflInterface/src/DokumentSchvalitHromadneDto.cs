/*
 * Bulk request over a GIxpDatZmena array with IxsFunSchval and an optional DatSchval and Poznamka.
 * The response wraps an IGGroupResult.
 */
namespace Telvovio.Wfl.Interface
{
    using General;
    using General.ApplicationInterface;

    public class GDokumentSchvalitHromadneRequestDto : IGDto
    {
        [GRequired(32175060)]
		public GIxpDatZmena[] Dokumenty { get; set; }
        
        /// <summary>
        /// IxsFunSchval is marked GRequired, yet its GIxs check passes isUzivMandatory as false.
        /// Both attributes apply to this property.
        /// </summary>
        [GRequired(32175061)]
        [GIxs(isUzivMandatory: false)]
        public GString IxsFunSchval { get; set; }
        
        public GDateTime DatSchval { get; set; }
        
        public GString Poznamka { get; set; }
    }

    public class GDokumentSchvalitHromadneResponseDto : GGroupResultResponseDto, IGDto
    {
        public GDokumentSchvalitHromadneResponseDto() { }

        public GDokumentSchvalitHromadneResponseDto(IGGroupResult groupResult) : base(groupResult) { }
    }
}
