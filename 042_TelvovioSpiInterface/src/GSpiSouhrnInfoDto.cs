/*
 * Summary counters added to GSpiSouhrnInfoBaseDto, split into two groups by the existing comments.
 * Every counter is a GInt32 that starts as GInt32.Null rather than a number, so unfilled counters
 * keep that value. The object holds no logic: whoever fills it sets each counter separately.
 */
using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Interface
{
    public class GSpiSouhrnInfoDto : GSpiSouhrnInfoBaseDto
    {
        //Spiky
        public GInt32 VypujckyKeVraceniPoTerminu { get; set; } = GInt32.Null;
        public GInt32 VypujckyKeVraceniDnes { get; set; } = GInt32.Null;

        public GInt32 VypujckyKeVraceniDoTriDnu { get; set; } = GInt32.Null;

        public GInt32 ZadostiOVypujceniKeSchvaleni { get; set; } = GInt32.Null;
        public GInt32 ZadostiOVypujceniSchvaleneKVypujceni { get; set; } = GInt32.Null;

        //SÚ
        public GInt32 KUlozeniDokSpis { get; set; } = GInt32.Null;
        public GInt32 BalikyVeVlastnictvi { get; set; } = GInt32.Null;
        public GInt32 KUlozeniBaliku { get; set; } = GInt32.Null;
        public GInt32 SkartNavrhu { get; set; } = GInt32.Null;
        public GInt32 KPrevzetiBaliku { get; set; } = GInt32.Null;

        public GInt32 KPrevzetiBalikuZJineSpisovny { get; set; } = GInt32.Null;
        public GInt32 KeSkartRizeniBaliku { get; set; } = GInt32.Null;
        /// <summary>
        /// This counter sits next to KeSkartRizeniBaliku as a separate value. Nothing here derives
        /// one from the other, so a filler must set both.
        /// </summary>
        public GInt32 KeSkartRizeniBalikuINeuzavrene { get; set; } = GInt32.Null;
        public GInt32 KeSkartRizeniSamostDokSpis { get; set; } = GInt32.Null;

        public GInt32 BezSpoustecichUdalostiBaliku { get; set; } = GInt32.Null;
        public GInt32 BezSpoustecichUdalostiDokSpisVBaliku { get; set; } = GInt32.Null;

        public GInt32 BezSpoustecichUdalostiSamostDokSpis { get; set; } = GInt32.Null;

    }
}
