/*
 * Describes one row of the table named rzaskpu, keyed by the GInt16 kpr_urc, as public fields with
 * no behavior.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    /// <summary>
    /// The GTable attribute also sets DbRefresh to false and gives a DbFromVersion value.
    /// </summary>
    [GTable("rzaskpu", DbRefresh = false, DbFromVersion = "390.0.0")]
    public class GRzaskpuDto : IGDto
    {
        /// <summary>
        /// GKey marks kpr_urc as the key of this row.
        /// </summary>
        [GKey]
        public GInt16 kpr_urc;
        [GLength(20)]
        public GString zkratka;
        [GLength(150)]
        public GString nazev;
        [GLength(254)]
        public GString poznamka;
        public GInt16 aktivita;
        public GDateTime dat_zmena;
        [GLength(12)]
        public GString zmenu_prov;
        /// <summary>
        /// nazev_rf has no GLength limit, and hlas starts as an empty GString rather than null.
        /// </summary>
        public GString nazev_rf;
        public GString hlas = new GString("");
    }
}
