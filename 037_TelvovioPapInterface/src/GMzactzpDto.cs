using Telvovio.General;

namespace Telvovio.Pap.Interface
{

    #region GMzactzpDto

    /// <summary>
    /// 'Typ xml zprávy pro uživatelské zprávy' / 'Text do textové zprávy' / 'Max délka je 254'
    /// Produkcni od  524.0.0
    /// </summary>
    [Telvovio.General.GTable("mzactzp", DbRefresh=false, DbFromVersion="524.0.0")]
    public class GMzactzpDto : Telvovio.General.IGDto
    {
        /// <summary>
        /// 'Typ xml zprávy pro uživatelské zprávy', 
        /// </summary>
        [Telvovio.General.GKey]
        public Telvovio.General.GInt16 typ_zpra;
        /// <summary>
        /// 'Text do textové zprávy', 
        /// The maximum length is 254.
        /// </summary>
        [Telvovio.General.GLength(254, 0)]
        public Telvovio.General.GString typ_zpra_txt;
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

    #endregion // GMzactzpDto    
} // namespace
