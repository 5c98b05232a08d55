using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// This class represents the sslcekt table (columns as GReaderSslcekt reads them).
    /// </summary>
    [GTable("sslcekt")]
    public class GSslcektDto : IGDto
    {
        [GKey, GLength(2)]
        public GString typ_pripominky;

        [GLength(50)]
        public GString typ_pripominky_txt;

        public GInt16 k_v;

        [GLength(15)]
        public GString k_s;
    }
}
