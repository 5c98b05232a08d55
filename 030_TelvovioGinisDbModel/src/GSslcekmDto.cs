using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// This class represents the sslcekm table (columns as GReaderSslcekm reads them).
    /// </summary>
    [GTable("sslcekm")]
    public class GSslcekmDto : IGDto
    {
        [GKey, GLength(4)]
        public GString typ_materialu;

        [GLength(50)]
        public GString typ_materialu_txt;

        public GInt16 k_v;

        [GLength(15)]
        public GString k_s;
    }
}
