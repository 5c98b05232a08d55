/*
 * Row shape of table gincaiv: a GInt16 key aiv_poskyt with its text of up to 100 characters, a
 * GInt16 k_v and a 15-character k_s.
 */
using Telvovio.General;
namespace Telvovio.Ginis.DbModel
{
    [GTable("gincaiv", DbRefresh = false, DbFromVersion = "390.0.0")]
    public class GGincaivDto : IGDto
    {
        [GKey]
        public GInt16 aiv_poskyt;
        [GLength(100)]
        public GString aiv_poskyt_txt;
        public GInt16 k_v;
        [GLength(15)]
        public GString k_s;
    }
}
