using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Dto pro tabulku ginsaiv. Oborový identifikátor AIS vrácený AIS.Výpis z informačního systému veřejné správy.
    /// </summary>
    [GTable("ginsaiv", DbRefresh = false, DbFromVersion = "390.0.0")]
    public class GGinsaivDto : IGDto
    {
        /// <summary>
        /// FRAGMENT_KEY 
        /// </summary>
        public const string FRAGMENT_KEY = "KEY"; 

        /// <summary>
        /// FRAGMENT_BASE 
        /// </summary>
        public const string FRAGMENT_BASE = "BASE";

        /// <summary>
        /// FRAGMENT_SERVICE 
        /// </summary>
        public const string FRAGMENT_SERVICE = "SERVICE";

        /// <summary>
        /// Klíč záznamu.
        /// </summary>
        [GKey]
        [GIxs]
        [GFragment(FRAGMENT_KEY)]
        public GString ixs_aiv;

        /// <summary>
        /// IČO poskytovatele služby.
        /// </summary>
        [GLength(10)]
        [GFragment(FRAGMENT_BASE)]
        public GString ico;

        /// <summary>
        /// Typy poskytovatelů služek v rámci AIS.                ,YES,,1
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GGincaivEnum aiv_poskyt;

        /// <summary>
        /// << gin_smrfla Reference na operátora poskytovatele služby.,NO,,12
        /// </summary>
        [GIxs]
        [GFragment(FRAGMENT_BASE)]
        public GString ixs_oap;

        /// <summary>
        /// AREW                                                  ,YES,,2
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GGincaktEnum aktivita;

        /// <summary>
        /// datum změny                                           ,YES,,7
        /// </summary>
        [GFragment(FRAGMENT_SERVICE)]
        public GDateTime dat_zmena;

        /// <summary>
        /// Změnu provedl.                                        ,YES,,12
        /// </summary>
        [GIxs]
        [GFragment(FRAGMENT_SERVICE)]
        public GString zmenu_prov;
    }
}
