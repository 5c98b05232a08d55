/*
 * Plain record keyed by soubor, which is marked with GKey; the other properties hold string,
 * GInt32 and GDateTime values, with no logic.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    public class GGinsfilDto : IGDto
    {
        [GKey]
        public string soubor { get; set; }
        public string faze { get; set; }
        public GInt32 velikost { get; set; }
        public GDateTime datum { get; set; }
        public GDateTime dat_zmena { get; set; }
        public string nazev_rf { get; set; }
        public string cesta { get; set; }
        public GInt32 problem { get; set; }
    }
}
