using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// A row of the gincpan code list (GGincpanDataSet.GincpanRow) as a search filter holds it (056 FiltracniPropertyObecneDto.Gincpan).
    /// </summary>
    [GModelProviderAttribute(typeof(GGincpanDataSet.GincpanRow))]
    public class GReaderGincpanDto : IGDto
    {
        public GInt16 priz_an { get; set; }
        [GLength(50)]
        public GString priz_an_txt { get; set; }
        [GLength(1)]
        public GString priz_an_c1 { get; set; }
        public GInt16 typ_adr { get; set; }
        [GLength(50)]
        public GString typ_adr_txt { get; set; }
        public GInt16 k_v { get; set; }
    }
}
