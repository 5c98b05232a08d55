/*
 * Bulk request over GWflIxpDatZmena entries, a different element type from the GIxpDatZmena arrays
 * in the nearby bulk requests. IxsSuOd and IxsFunOd are GRequired, and the response wraps a group
 * result.
 */
namespace Telvovio.Wfl.Interface
{
    using General;
    using General.ApplicationInterface;

    public class GDokumentPrevzitDoWflPresTempHromadneRequestDto : IGDto
    {
        [GRequired(32175076)]
		public GWflIxpDatZmena[] Dokumenty { get; set; }

        [GRequired(32175077)]
        public GString IxsSuOd { get; set; }

        [GRequired(32175078)]
        public GString IxsFunOd { get; set; }

        /// <summary>
        /// CilStavRedi has no GRequired attribute, so a caller may leave it unset.
        /// </summary>
        public GInt16 CilStavRedi { get; set; }
    }

    public class GDokumentPrevzitDoWflPresTempHromadneResponseDto : GGroupResultResponseDto, IGDto
    {
        public GDokumentPrevzitDoWflPresTempHromadneResponseDto() { }

        public GDokumentPrevzitDoWflPresTempHromadneResponseDto(IGGroupResult groupResult) : base(groupResult) { }
    }
}
