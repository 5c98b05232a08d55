using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// trida obsahuje data pro utility.js - proceduru vypsat()
    /// </summary>
    public class GWflListUtilsRetDto : IGDto
    {
        /// <summary>
        /// data pro sumare pri tisku
        /// </summary>
        [GTypeScript(Type = "any")]
        public IGGroupResult GroupResult { get; set; }

        /// <summary>
        /// Declared as boolean for the TypeScript side, although the member itself is a GBoolean.
        /// </summary>
        [GTypeScript(Type = "boolean")]
        public GBoolean PrintProtocol { get; set; }

        /// <summary>
        /// alternativni klice pro dopisovani do ruzneho zahlavi
        /// </summary>
        [GTypeScript(Type = "any")]
        public List<GIxpDatZmenaPrizSpis> AlternativeIxpArray { get; set; }

        /// <summary>
        /// list s nove vytvorenymi dokumentymi pri generovani tisku
        /// </summary>
        [GTypeScript(Type = "any")]
        public ArrayList IxpNewDok { get; set; }
    }

    /// <summary>
    /// traida pro navratove hodnoty funkce isZpisDataVeSpisu
    /// </summary>
    public class GZjistiInfoZIxsUloDto : IGDto
    {
        /// <summary>
        /// alt.klic dokumentu
        /// </summary>
        public GString ixb { get; set; }

        /// <summary>
        /// verze el. dokumentu
        /// </summary>
        public GInt32 verzeElDokumentu { get; set; }

        /// <summary>
        /// viz E_TypeElp
        /// </summary>
        public GInt16 typElp { get; set; }

    }
}
