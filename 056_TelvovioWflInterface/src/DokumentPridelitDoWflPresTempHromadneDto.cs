/*
 * Follows the plain bulk request but works over GWflIxpDatZmena entries. It keeps GRequired
 * IxsSuDo and IxsFunDo and has an optional CilStavRedi in place of Primo. The response wraps an
 * IGGroupResult.
 */
namespace Telvovio.Wfl.Interface
{
    using General;
    using General.ApplicationInterface;

    public class GDokumentPridelitDoWflPresTempHromadneRequestDto : IGDto
    {
        [GRequired(32175073)]
        public GWflIxpDatZmena[] Dokumenty { get; set; }

        [GRequired(32175074)]
        public GString IxsSuDo { get; set; }

        [GRequired(32175075)]
        public GString IxsFunDo { get; set; }

        public GInt16 CilStavRedi { get; set; }
    }

    public class GDokumentPridelitDoWflPresTempHromadneResponseDto : GGroupResultResponseDto, IGDto
    {
        public GDokumentPridelitDoWflPresTempHromadneResponseDto() { }

        public GDokumentPridelitDoWflPresTempHromadneResponseDto(IGGroupResult groupResult) : base(groupResult) { }
    }
}
