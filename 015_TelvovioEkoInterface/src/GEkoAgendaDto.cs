using System;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Datová položka IGDto pro seznam/detail agendy Kniha pohledávek a závazků
    /// </summary>
    [Serializable]
    public class GEkoAgendaDto : GEkoSouctyKnihDto
    {
        /// <summary>
        /// Skupina knih
        /// </summary>
        public GInt16 typ_ag { get; set; }

        /// <summary>
        /// Název skupiny knih
        /// </summary>
        public GString nazev { get; set; } = GString.Null;

        /// <summary>
        /// Zkratka skupiny knih
        /// </summary>
        public GString zkratka { get; set; } = GString.Null;
    }
}
