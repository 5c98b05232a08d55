using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    /// <summary>
    /// Nezbytné parametry pro příznakové předpřiřazení w interface pro otevření okna IN
    /// </summary>
    public class GNovyBalikOptionsDto : IGDto
    {
        /// <summary>
        /// Musí se jednat o balík SpisovnyIn, nemusí to souviset s požadavkem pro založení spise ve spisovně, je to pro to připojení od webulu do spisovny (standartně je označen OUT)
        /// </summary>
        public bool VeSpisovne { get; set; }
        /// <summary>
        /// Neřešíme právo pro ukládání balíků s daným IN, protože akce a jejich pravo je již hodnoceno dříve.
        /// </summary>
        public GString IxsZup { get; set; } = GString.Null;
        /// <summary>
        /// Jsou to IXPS od spisovny, pokud je jeden přiřazen v balíku nelze jej měnit, jsou tam práva
        /// </summary>
        public List<GString> IxpsProVlozeni { get; set; }
        /// <summary>
        /// Není volitelný
        /// </summary>
        public bool SpisovyZnakDisabled { get; set; }
        /// <summary>
        /// Null means no record is preselected for the package.
        /// </summary>
        public GString IxpProPrednastaveniBaliku { get; set; } = GString.Null;
        /// <summary>
        /// Dělá se předpřiřazeni podle práv, takov když je BLS na kopie kvůli akci se musí tvořit nový balík
        /// </summary>
        public bool CloseAfterSave { get; set; }
    }
}
