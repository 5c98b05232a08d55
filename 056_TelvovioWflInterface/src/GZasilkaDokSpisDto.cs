using System;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Údaje dokumentu (spisu) zásilky: typ, značka, stav a kde je aktuálně (funkce, útvar a jeho název).
    /// </summary>
    [Serializable]
    public class GZasilkaDokSpisDto : IGDto
    {
        public GString ixp { get; set; }
        public GString ixs_typ { get; set; }
        public GString akt_znacka { get; set; }
        public GInt16 stav_pis { get; set; }
        public GString ixs_fun_akt { get; set; }
        public GString ixs_su_akt { get; set; }
        public GString nazev_su_akt { get; set; }
        public GInt16 status_pis { get; set; }
    }
}
