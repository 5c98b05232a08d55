using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// This class represents the sslceks table (columns as GReaderSslceks reads them).
    /// </summary>
    [GTable("sslceks")]
    public class GSslceksDto : IGDto
    {
        [GKey]
        public GInt16 stav_rizeni;

        [GLength(50)]
        public GString stav_rizeni_txt;

        public GInt16 k_v;

        [GLength(15)]
        public GString k_s;
    }
}
