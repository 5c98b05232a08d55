using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// This class represents the sslcekp table (columns as GReaderSslcekp reads them).
    /// </summary>
    [GTable("sslcekp")]
    public class GSslcekpDto : IGDto
    {
        [GKey, GLength(3)]
        public GString typ_pril;

        [GLength(50)]
        public GString typ_pril_txt;

        public GInt16 k_v;

        [GLength(15)]
        public GString k_s;
    }
}
