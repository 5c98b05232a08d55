/*
 * Holds one record mapped through GTable under the name Seznam, the same name GRzavlekDto uses.
 * ixs_oko and prijmeni are required and have length limits, and no field is marked GKey.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    [GTable("Seznam", null)]
    public class GEvzsokoDto : IGDto
    {
        [GLength(12), GRequired]
        public GString ixs_oko;

        [GLength(16)]
        public GString zkratka;

        [GLength(100)]
        public GString nazev;

        [GLength(24)]
        public GString jmeno;

        [GLength(36), GRequired]
        public GString prijmeni;

        [GLength(35)]
        public GString tit_pred;

        [GLength(35)]
        public GString tit_za;

        [GRequired]
        public GInt16 aktivita;

        [GLength(50)]
        public GString poznamka;

        public GDate dat_od;

        public GDate dat_do;

        [GLength(12)]
        public GString ixs_ref;

        [GRequired]
        public GDateTime dat_zmena;

        [GLength(12), GRequired]
        public GString nazev_rf;

        public bool smazat;

        /// <summary>
        /// hlas starts empty, while smazat is a plain bool and starts false.
        /// </summary>
        public GString hlas = new GString("");
    }
}
