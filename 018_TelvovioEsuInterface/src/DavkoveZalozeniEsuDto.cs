using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Esu.Interface
{
    /// <summary>
    /// Dto pro davkove zalozeni esu - vysledek overovani a zakladani ares.
    /// </summary>
    public class DavkoveZalozeniEsuDto : IGDto
    {
        /// <summary>
        /// Text nenulovych kodu chyb (pokud nejaka chyba nastala) jinak prazdny retezec.
        /// </summary>
        public GString TextChybyFatalni { get; set; }

        /// <summary>
        /// Text vysledku operace.
        /// </summary>
        public GString VyslednyText { get; set; }

        /// <summary>
        /// Seznam ICA novych subjektu.
        /// </summary>
        public List<int> Ica { get; set; }

        /// <summary>
        /// Seznam ICO subjektu, ktere nebylo mozne zalozit (nenasly se v aru nebo je dopracovani). 
        /// <para> Null pokud neni tato situace.</para>
        /// </summary>
        public List<DavkoveZalozeniEsuNezalozenaIcaDto> NezalozenaIca { get; set; }

        /// <summary>
        /// Není nulový pokud při zpracování ARESu spadly 
        /// nějaké neošetřené chyby.
        /// </summary>
        public GString ChyboveHlaseni { get; set; }
    }
}
