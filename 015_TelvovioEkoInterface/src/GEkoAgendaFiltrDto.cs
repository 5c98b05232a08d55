using System;
using System.Collections.Generic;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Datová položka IGDto pro filtr agendy Kniha pohledávek a závazků
    /// </summary>
    [Serializable]
    public class GEkoAgendaFiltrDto : IGFilterDto<GEkoAgendaFiltrEnum>
    {
        /// <summary>
        /// Filtr na skupinu knih
        /// </summary>
        [GFilter(FilterEnumVal = "typ_ag")]
        public GBaseFilter<GInt16> typ_ag { get; set; }

        /// <summary>
        /// Filtr na název skupiny knih
        /// </summary>
        [GFilter(FilterEnumVal = "nazev")]
        public GBaseFilter<GString> nazev { get; set; }

        /// <summary>
        /// Filtr na zkratka skupiny knih
        /// </summary>
        [GFilter(FilterEnumVal = "zkratka")]
        public GBaseFilter<GString> zkratka { get; set; }

        /// <summary>
        /// Funkce na validaci filtru
        /// </summary>
        /// <param name="groups">Skupiny validace</param>
        public IEnumerable<GValidationResult> Validate(string[] groups)
        {
            // There are no validation rules, so this always returns an empty sequence and every
            // filter passes.
            yield break;
        }
    }
}
