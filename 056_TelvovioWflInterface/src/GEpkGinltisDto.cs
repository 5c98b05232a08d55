/*
 * A serializable holder for four values, each a G wrapper that stays null until it is set; the
 * class has no behaviour of its own.
 */
using System;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Poslední záznam logu ginltis funkce.
    /// </summary>
    [Serializable]
    public class GEpkGinltisDto : IGDto
    {
        public GInt16 stav_call_tis { get; set; }
        public GInt16 typ_tis { get; set; }
        public GString poznamka { get; set; }
        public GDateTime dat_zmena { get; set; }
    }
}
