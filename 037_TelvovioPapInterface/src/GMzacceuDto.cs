using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    #region GMzacceuDto

    /// <summary>
    /// 'Číselník oboru služby' / 'Číselník zobrazení popisu oboru služby v endpointu pro celoživotní výuku' / 
    /// Nutno mirrorovat v atributu K_MZACCEU_nel
    /// Produkcni od  524.0.0
    /// </summary>
    [Telvovio.General.GTable("mzacceu", DbRefresh=false, DbFromVersion="524.0.0")]
    public class GMzacceuDto : Telvovio.General.IGDto
    {
        /// <summary>
        /// 'Číselník oboru služby', 
        /// </summary>
        [Telvovio.General.GKey]
        public Telvovio.General.GInt16 cis_ceu;
        /// <summary>
        /// 'Číselník zobrazení popisu oboru služby v endpointu pro celoživotní výuku', 
        /// The maximum length is 50.
        /// Nutno mirrorovat v atributu K_MZACCEU_nel
        /// </summary>
        [Telvovio.General.GLength(50, 0)]
        public Telvovio.General.GString cis_ceu_txt;
        /// <summary>
        /// The description column is limited to 254 characters, while the display text above it is
        /// limited to 50; both limits come from the length attributes.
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

    #endregion // GMzacceuDto    
} // namespace
