using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    #region GMzacddnDto

    /// <summary>
    /// 'Číselník druhů dokumentace', 
    /// Produkcni od  524.0.0
    /// </summary>
    [Telvovio.General.GTable("mzacddn", DbRefresh=false, DbFromVersion="524.0.0")]
    public class GMzacddnDto : Telvovio.General.IGDto
    {
        /// <summary>
        /// 'Číselník druhů dokumentace', 
        /// </summary>
        [Telvovio.General.GKey]
        public Telvovio.General.GInt16 druh_dn;
        /// <summary>
        /// 'Číselník zobrazení popisu druhu dokumentace v endpointu pro celoživotní výuku', 
        /// The maximum length is 50.
        /// </summary>
        [Telvovio.General.GLength(50, 0)]
        public Telvovio.General.GString druh_dn_txt;
        /// <summary>
        /// The description column is limited to 254 characters, while the display text above it is
        /// limited to 50.
        /// </summary>
        [Telvovio.General.GLength(254, 0)]
        public Telvovio.General.GString popis;
        /// <summary>
        /// kod verze zaznamu, 
        /// Vyhrazene kody: {1, 392, 393, 394}
        /// </summary>
        public Telvovio.General.GInt16 k_v;
        /// <summary>
        /// kod sestavy
        /// </summary>
        [Telvovio.General.GLength(15, 0)]
        public Telvovio.General.GString k_s;
        /// <summary>
        /// text XML, do ktereho se zaznam transformuje, 
        /// The maximum length is 254.
        /// Styly: [C-] - nepouzivat, material pro vypocet
        /// </summary>
        [Telvovio.General.GLength(254, 0)]
        public Telvovio.General.GString k_xml;
    }

    #endregion // GMzacddnDto    
} // namespace
