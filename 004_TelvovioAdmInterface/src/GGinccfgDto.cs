using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Readerova trida tabulky GINCCFG
    /// </summary>
    [GTable("ginccfg")]
    public class GGinccfgDto : IGDto
    {
        /// <summary>
        /// klicova promenna: slovník ruzných konstant (mozno pouzit groupware vazba.. ). Nektere nehoduty se nemusi znovu pouzit pokud jsou uvedeny v ginvatrb.ginvatrb.param
        /// A tabulkach GINCCFG a GATROB. Je mozno zapsat libovolnou zkratku/konstantu, kazda konstanta musi existovat v ginctau a mit definovany svuj popis.
        /// </summary>
        [GKey]
        [GRequired]
        public GInt16 uroven_cfg;

        /// <summary>
        /// atributy libovolneho vyskytu
        /// </summary>
        [GLength(50)]
        public GString uroven_cfg_txt;

        /// <summary>
        /// klic v ksu ciselniku
        /// </summary>
        public GInt16 k_v;

        /// <summary>
        /// vazba do slovniku textu 
        /// </summary>
        [GLength(15)]
        public GString k_s;

        /// <summary>
        /// typ informace v konfiguraci
        /// </summary>
        [GRequired]
        public GInt16 typ_cfg;

        /// <summary>
        /// vazba na GINCCIS.GINCCIS.IXS_CIS pokud typ_cfg = CCT_GROUP_FUNC_POLDEF promenna by mela ukazovat na skupinu
        /// </summary>
        [GLength(12)]
        public GString ixs_cis;

        /// <summary>
        /// předpis pro administrátora, 1 - viditelný, 0 - není viditelný
        /// vazba na gincctau.typ_aut_txt
        /// </summary>
        [GRequired]
        public GInt16 aktivita_usr;
    }
}
