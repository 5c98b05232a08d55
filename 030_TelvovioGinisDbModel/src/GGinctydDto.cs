using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// Výčtový seznam číselníku Typ dne v inclube
    /// </summary>
    [GTable("ginctyd", DbRefresh = false, DbFromVersion = "525.0.0")]
    public class GGinctydDto : IGDto
    {
        /// <summary>
        /// The key is a 16-bit day type code; its text is limited to 50 characters.
        /// </summary>
        [GKey]
        public GInt16 typ_dne;
        [GLength(50, 0)]
        public GString typ_dne_txt;
        public GInt16 KeyValueCopy;
        [GLength(15, 0)]
        public GString ShortCode;
    }
}
