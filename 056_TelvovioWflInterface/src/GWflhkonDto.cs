using Telvovio.General;
using Telvovio.Ids2.Interface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Dto pro tabulku WFLHKON
    /// </summary>
    [GTable("wflhkon")]
    public class GWflhkonDto : IGDto
    {
        /// <summary>
        /// Referenční značka .
        /// </summary>
        [GKey]
        [GRequired]
        [GLength(12, isUnicode: false)]
        public GString ixs_ulo_vysl;

        /// <summary>
        /// Referenční značka vstupního podání.
        /// </summary>
        [GRequired]
        [GLength(12, isUnicode: false)]
        public GString ixs_ulo;

        /// <summary>
        /// Datum konverze
        /// </summary>
        [GRequired]
        public GDateTime dat_konv;

        /// <summary>
        /// Plugin konverze
        /// </summary>
        [GRequired]
        public GInt16 konv_plugin;

        /// <summary>
        /// Podrobnost konverze od pluginu
        /// </summary>
        [GLength(254, isUnicode: false)]
        public GString konv_plugin_pozn;

        /// <summary>
        /// Datum poslední změny
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;

        /// <summary>
        /// Referenční značka operátora ke kterému je vztah.
        /// </summary>
        [GRequired]
        [GLength(12, isUnicode: false)]
        public GString zmenu_prov;
    }
}
