/*
 * The request adds an entry to one item, with Ixp and Zmena marked GRequired and Poznamka
 * optional. The response class has no members.
 */
namespace Telvovio.Wfl.Interface
{
    using General;
    using General.ApplicationInterface;

    public class GDokumentPridatZmenuDoHistorieRequestDto : IGDto
    {
        [GRequired(32175065)]
        [GIxs]
        public GString Ixp { get; set; }
        
        [GRequired(32175066)]
        public GString Zmena { get; set; }
        
        public GString Poznamka { get; set; }
    }

    public class GDokumentPridatZmenuDoHistorieResponseDto : IGDto
    {
    }
}
