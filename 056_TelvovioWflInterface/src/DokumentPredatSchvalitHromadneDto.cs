/*
 * Bulk request that joins a GIxpDatZmena array with IxsSuDo, IxsFunDo, UcelDist and
 * IxsFunSchvalovatel. Each of these is marked GRequired, so none of them can be left out.
 */
namespace Telvovio.Wfl.Interface
{
    using General;
    using General.ApplicationInterface;

    public class GDokumentPredatSchvalitHromadneRequestDto : IGDto
    {
        [GRequired(32175044)]
        public GIxpDatZmena[] Dokumenty { get; set; }

        [GRequired(32175028)]
        public GString IxsSuDo { get; set; }

        [GRequired(32175029)]
        public GString IxsFunDo { get; set; }

        [GRequired(32175024)]
        public GString UcelDist { get; set; }

        [GRequired(32175051)]
        public GString IxsFunSchvalovatel { get; set; }
    }

    /// <summary>
    /// Derives from GDokumentPredatHromadneResponseDto rather than straight from
    /// GGroupResultResponseDto, and hands the IGGroupResult to that base.
    /// </summary>
    public class GDokumentPredatSchvalitHromadneResponseDto : GDokumentPredatHromadneResponseDto, IGDto
    {
        public GDokumentPredatSchvalitHromadneResponseDto() { }

        public GDokumentPredatSchvalitHromadneResponseDto(IGGroupResult groupResult) : base(groupResult) { }
    }
}
