using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// This class represents the sslceke table.
    /// </summary>
    [GTable("sslceke", DbRefresh = false, DbFromVersion = "524.0.0")]
    public class GSslcekeDto : IGDto
    {
        /// <summary>
        /// Primary key. Column name: "stav_materialu". Can't be null. Type is CHAR(4).
        /// </summary>
        [GKey, GLength(4)]
        public GString stav_materialu;

        /// <summary>
        /// Column name: "stav_materialu_txt". Type is CHAR(50).
        /// </summary>
        [GLength(50)]
        public GString stav_materialu_txt;

        /// <summary>
        /// Column name: "k_v". Type is SMALLINT(5).
        /// </summary>
        public GInt16 k_v;

        /// <summary>
        /// Column name: "k_s". Type is CHAR(15).
        /// </summary>
        [GLength(15)]
        public GString k_s;
    }
}
