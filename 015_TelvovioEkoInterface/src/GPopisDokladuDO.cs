using System;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Description (text) of a document in one phase, as GPopisDokladu joins it from its rows of at most 254 characters.
    /// </summary>
    [Serializable]
    public class GPopisDokladuDO
    {
        public GString ixp;
        public GString faze;
        public GInt16 por_cislo;
        public GString text;
        public TypPopisuDokladu typPopisu;
        public TypFormatuDokladu format;
        public GInt16 aktivita;
        public GDateTime dat_zmena;
    }
}
