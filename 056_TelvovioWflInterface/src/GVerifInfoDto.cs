/*
 * One verification outcome: a certificate id, the prizVerif and stavVerif enums with description
 * fields that start empty rather than Null, and huSajn.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GVerifInfoDto : IGDto
    {

        public GString ixsCer { get; set; } = GString.Null;

        public PrizVerif prizVerif { get; set; }

        public GString prizVerifPopis = (GString)string.Empty;

        public StavVerif stavVerif { get; set; }

        public GString stavVerifPopis = (GString)string.Empty;

        public WflchusnEnum huSajn { get; set; }
    }
}
