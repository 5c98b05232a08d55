/*
 * Holds counts for one ixp. Each is a GInt32 starting Null, so a missing count differs from zero.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GPoctyZasilekEntity : IGDto
    {

        public GString ixp { get; set; } = GString.Null;

        public GInt32 odeslane { get; set; } = GInt32.Null;

        public GInt32 vypravene { get; set; } = GInt32.Null;

        public GInt32 dorucene { get; set; } = GInt32.Null;

        public GInt32 celkem { get; set; } = GInt32.Null;
    }
}
