using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    #region GMzactysDto

    /// <summary>
    /// Produkcni od  390.0.0
    /// </summary>
    [Telvovio.General.GTable("mzactys", DbRefresh=false, DbFromVersion="390.0.0")]
    public class GMzactysDto : Telvovio.General.IGDto
    {
        /// <summary>
        /// 101 - 'Dohoda s jedním' / 'Uzavření rámcové dohody s jedním dodavatelem (zákon č. 134 2016 Sb.)' / 'Dohoda s jedním'
        /// 102 - 'Dohoda s více' / 'Uzavření rámcové dohody s více dodavateli (zákon č. 134 2016 Sb.)' / 'Dohoda s více'
        /// 103 - 'Jednorázová' / 'Uzavření smlouvy' / 'Jednorázová'
        /// 104 - 'Koncese' / 'Uzavření koncesní smlouvy' / 'Koncese'
        /// 105 - 'Rámcová s jedním' / 'Rámcová smlouva s jedním dodavatelem (zákon č. 137 2006 Sb.)' / 'Rámcová s jedním'
        /// 106 - 'Rámcová s více' / 'Rámcová smlouva s více dodavateli (zákon č. 137 2006 Sb.)' / 'Rámcová s více'
        /// 
        /// Produkcni od  390.0.0
        /// </summary>
        [Telvovio.General.GKey]
        public Telvovio.General.GInt16 typ_sml;

        /// <summary>
        /// Produkcni od  390.0.0 do 390.2.44
        /// The maximum length is 254.
        /// </summary>
        [Telvovio.General.GLength(254, 0)]
        public Telvovio.General.GString typ_sml_txt;
        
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

    #endregion // GMzactysDto    
} // namespace
