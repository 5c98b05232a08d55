using Telvovio.Ginis.DbModel;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Dto pro tabulku ginvblu - Blog - konfigurace uživatelských skupin
    /// </summary>
    [GTable("ginvblu", DbRefresh = false, DbFromVersion = "384.0.0")]
    public class GBlogKonfigSkupinyDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// Reference na ginsusr                                                      
        /// </summary>
        [GLength(12)]
        [GKey]
        public GString ixs_usr;

        /// <summary>
        /// Klíč blogu ginvblb.                                                       
        /// </summary>
        [GKey(Order = 1)]
        [GLength(12)]
        public GString ixs_blg;

        /// <summary>
        /// AREW                                                                      
        /// </summary>
        public GInt16 aktivita;

        /// <summary>
        /// << waf_spol
        /// </summary>
        public GDateTime dat_zmena;

        /// <summary>
        /// Změnu provedl                                                             
        /// </summary>
        [GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// Reference na řádek skupiny v ginsusc
        /// </summary>
        [GLength(12)]
        public GString ixs_usr_txt;
    }
}
