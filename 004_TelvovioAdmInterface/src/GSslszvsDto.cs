using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Settlement method row keyed by up to 15 characters; the ICO is required on every row.
    /// </summary>
    [GTable("sslszvs", DbRefresh=false, DbFromVersion="386.02.30.")]
    public class GSslszvsDto : IGDto
    {
        public const string MD_ZP_VYRIZ_TXT = "zp_vyriz_txt";

        #region KEY
        [GKey, GRequired, GLength(15)               ] public GString zp_vyriz;       //KEY zpusob vyrizeni
        #endregion
        [GRequired                                  ] public GInt16 aktivita;       //aktivita
        [GRequired                                  ] public GDateTime dat_zmena;   //datum zmeny zaznamu
        [GRequired, GLength(12)                     ] public GString  zmenu_prov;   //provedeno (zmenu zapsal uzivatel: XXXXXXXXXXXX)
        [GLength(50)                                ] public GString  zp_vyriz_txt; //text k zpusobu vyrizeni
        [GRequired                                  ] public GInt16   priz_cj_only; //spisovy znak jen pro evidenci
        [GRequired                                  ] public GInt16   priz_vycet;
        [GRequired, GLength(10)                     ] public GString  ico        ;  // ICO
    }
}
