using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Full detail of one approval request as shown in the history.
    /// </summary>
    public class GHistorieSchvalovaniKpiDetailDto : IGDto
    {
        /// <summary>
        /// Identifier with no comment of its own; passed through unchanged.
        /// </summary>
        public GString ixs_zmp { get; set; }
        //Funkcni misto do
        public GString ixs_fun_do_nazev { get; set; }
        //Disp. prostteredky
        public GString ixs_dpo { get; set; }
        //Priorita zadosti
        public GInt16 priorita { get; set; }
        //Zpusob vyrizeni
        public GInt16 zpus_vyriz { get; set; }
        //Historie
        public GInt16 hist { get; set; }
        //IXP dokumentu
        public GString ixp { get; set; }
        //Poradove cislo v ramci provedeni
        public GInt32 ser_cislo { get; set; }
        //Typ pozadavku
        public GInt32 typ_pozad_pod { get; set; }
        //Schvalena povoleni
        public GInt16 sch_pov { get; set; }
        //Stav prideleni spisu
        public GInt16 s_pri { get; set; }
        //Originator
        public GString ixs_sro { get; set; }
        //Activity performer
        public GString ixs_spd { get; set; }
        //Pracoviste odesilatele
        public GString ixs_fun_od { get; set; }
        //Pracoviste adresata
        public GString ixs_fun_komu { get; set; }
        //Aktivita
        public GInt16 aktivita { get; set; }
        //Activity performer (INT)
        public GInt32 aktivita_spd { get; set; }
        //Datum zadosti
        public GDateTime dat_pozad { get; set; }
        //Popis pracoviste odesilatele
        public GString fun_od_rf { get; set; }
        //Text typu zadosti
        public GString typ_pozad_pod_txt { get; set; }
        //Popis pracoviste adresata
        public GString fun_komu_rd { get; set; }
        /// <summary>
        /// Approval level of the request, used beside RequestLevel in the display item.
        /// </summary>
        public GInt32 sch_uroven { get; set; }
        //Planovany konec vyrizeni zadosti
        public GDateTime dat_vyriz_plan { get; set; }
        //Skutecny konec zadosti
        public GDateTime dat_vyrizeni { get; set; }
        //Vyrizeni zadosti
        public GString vyrizeni_txt { get; set; }

        
    }

    /// <summary>
    /// One display item of the approval history: position and level, texts, colour, icon and
    /// tooltip, plus the request detail.
    /// </summary>
    public class GHistorieSchvalovaniKpiDto : IGDto
    {
        /// <summary>
        /// Both counters start at zero, so an item never filled in still reports index 0 and level
        /// 0.
        /// </summary>
        public GInt32  RequestIndex = new GInt32(0);
        public GInt32  RequestLevel = new GInt32(0);
        
        /// <summary>
        /// Text fields start as empty GStrings, not null, so display code can read them without
        /// null checks.
        /// </summary>
        public GString ZpusobVyriz     = new GString("");
        public GString Title           = new GString("");
        public GString Text            = new GString("");
        public GString BackColor       = new GString("");
        public GString Icon            = new GString("");
        public GString Tooltip         = new GString("");

        /// <summary>
        /// Detail is created empty up front, so it is never null, though its fields may be.
        /// </summary>
        public GHistorieSchvalovaniKpiDetailDto Detail = new GHistorieSchvalovaniKpiDetailDto();
    }
}
