using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// readerova trida tabulky GINCDAT
    /// </summary>
    [GTable("gincdat")]
    public class GGincdatDto : IGDto
    {
        /// <summary>
        /// 1=ekonomika cislo, 2=ekonomika text, 3=ekonomika fakulativni
        /// 4=Ginis faze, 5=Ginis trasa cislo, 6=Ginis trasa text, 7=Ginis polozka cislo, 8=Ginis polozka text, 9=Ginis regulacni vyraz
        /// vazba na gincctau.typ_aut_txt
        /// </summary>
        [GKey]
        [GRequired]
        public GInt16 dat_typ;

        /// <summary>
        /// dlouhe jmeno faze
        /// </summary>
        [GLength(50)]
        public GString dat_typ_txt;

        /// <summary>
        /// vazba do ksu_ext
        /// </summary>
        public GInt16 k_v;

        /// <summary>
        /// vazba do slovniku textu 
        /// </summary>
        [GLength(15)]
        public GString k_s;
    }
}
