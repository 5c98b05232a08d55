using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    #region GMzacdruDto

    /// <summary>
    /// Produkcni od  390.0.0
    /// </summary>
    [Telvovio.General.GTable("mzacdru", DbRefresh=false, DbFromVersion="390.0.0")]
    public class GMzacdruDto : Telvovio.General.IGDto
    {
        /// <summary>
        /// 101 - 'Dodávky' / 'Dodávky (zákon č. 137 2006 Sb.). Veřejná zakázka na dodávky (zákon č. 134 2016 Sb.)' / 'Dodávky'
        /// 102 - 'Služby' / 'Služby (zákon č. 137 2006 Sb.). Veřejná zakázka na služby (zákon č. 134 2016 Sb.)' / 'Služby'
        /// 103 - 'Stavební práce' / 'Stavební práce (zákon č. 137 2006 Sb.). Veřejná zakázka na stavební práce (zákon č. 134 2016 Sb.)' / 'Stavební práce'
        /// 104 - 'Koncese na služby' / '' / 'Koncese na služby'
        /// 105 - 'Koncese na stavební práce' / '' / 'Koncese na stavební práce'
        /// 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey]
        public Telvovio.General.GInt16 druh_zak;

        /// <summary>
        /// Produkcni od  390.0.0 do 390.2.44
        /// The maximum length is 254.
        /// </summary>
        [Telvovio.General.GLength(254, 0)]
        public Telvovio.General.GString druh_zak_txt;
        
        /// <summary>
        /// '0' - z produkce, 
        /// '1' - pridany systemovy zaznam, 
        /// 
        /// Produkcni od  390.0.0
        /// </summary>
        public Telvovio.General.GInt16 syst_ez;

        /// <summary>
        /// Popis
        /// Produkcni od  390.0.0 do 390.2.44
        /// The maximum length is 254.
        /// </summary>
        [Telvovio.General.GLength(254, 0)]
        public Telvovio.General.GString popis;
        /// <summary>
        /// kod verze zaznamu, 
        /// Produkcni od  390.0.0
        /// Vyhrazene kody: {1, 392, 393, 394}
        /// </summary>
        public Telvovio.General.GInt16 k_v;

        /// <summary>
        /// kod sestavy, 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GLength(15, 0)]
        public Telvovio.General.GString k_s;

        /// <summary>
        /// text XML, do ktereho se zaznam transformuje, 
        /// Produkcni od  390.0.0  db 390.2.54
        /// Maximalni delka textu je 254.
        /// </summary>
        [Telvovio.General.GLength(254, 0)]
        public Telvovio.General.GString k_xml;
    }

    #endregion // GMzacdruDto    
} // namespace
