using Telvovio.Ginis.DbModel;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// DTO pro tabulku ginvblg - Blog - editoři záznamu
    /// </summary>
    [GTable("ginvblg", DbRefresh = false, DbFromVersion = "384.0.0")]
    public class GBlogEditoriDto : IGDtoWithCompositeKey
    {

        /// <summary>
        /// Reference na funkčních míst                                               
        /// </summary>
        [GLength(12)]
        [GKey]
        public GString ixs_fun;

        /// <summary>
        /// Klíč blogu ginvblb.                                                       
        /// </summary>
        [GKey(Order = 1)]
        [GLength(12)]
        public GString ixs_blg;

        /// <summary>
        /// arw                                                                       
        /// </summary>
        public GGincaktEnum aktivita;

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
        /// The only member without a length or key attribute; the key is ixs_fun plus ixs_blg, with
        /// ixs_blg as Order 1.
        /// </summary>
        public GString nazev_ref;
    }
}
