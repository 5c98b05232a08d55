/*
 * Holds a ZpusobDor enum choice and a TridVyp number, which starts Null.
 */
namespace Telvovio.Wfl.Interface
{
    using General;

    public class GProvedneVypraveniFilterDto : IGDto
    {
        public WflczpdEnum ZpusobDor { get; set; }

        public GInt32 TridVyp { get; set; } = GInt32.Null;
    }
}
