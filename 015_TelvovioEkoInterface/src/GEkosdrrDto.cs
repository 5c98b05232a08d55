/*
 * Holds one row of the ekosdrr table as public fields: GTable names the table, and GKey marks the
 * four fields that together form the key. The other fields are 24 from/to string pairs, one for
 * each of the fourteen ue levels a to n and the ten te levels 0 to 9. Two one-character level
 * markers and an aktivita number follow them.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Access restriction of an organisation's year (ekosdrr): per unit and book type (drd) the allowed ranges of each account and text level (_0 from, _1 to), as 016's GOmezeniPristupuServis reads and saves it.
    /// </summary>
    [GTable("ekosdrr")]
    public class GEkosdrrDto : IGDto
    {
        [GKey] public GInt16 rok;
        /// <summary>
        /// Lengths 10 for ico and 12 for ucs match the MaxLength of those columns in
        /// GEkosdsrDataSet, so change them together.
        /// </summary>
        [GKey, GLength(10)] public GString ico;
        [GKey, GLength(12)] public GString ucs;
        [GKey] public GInt16 drd;
        /// <summary>
        /// Each level has a pair: uea_0 holds the lower bound and uea_1 the upper.
        /// GEkosdrrInDataSet carries one uea value per entry instead of a pair.
        /// </summary>
        public GString uea_0;
        public GString uea_1;
        public GString ueb_0;
        public GString ueb_1;
        public GString uec_0;
        public GString uec_1;
        public GString ued_0;
        public GString ued_1;
        public GString uee_0;
        public GString uee_1;
        public GString uef_0;
        public GString uef_1;
        public GString ueg_0;
        public GString ueg_1;
        public GString ueh_0;
        public GString ueh_1;
        public GString uei_0;
        public GString uei_1;
        public GString uej_0;
        public GString uej_1;
        public GString uek_0;
        public GString uek_1;
        public GString uel_0;
        public GString uel_1;
        public GString uem_0;
        public GString uem_1;
        public GString uen_0;
        public GString uen_1;
        public GString te0_0;
        public GString te0_1;
        public GString te1_0;
        public GString te1_1;
        public GString te2_0;
        public GString te2_1;
        public GString te3_0;
        public GString te3_1;
        public GString te4_0;
        public GString te4_1;
        public GString te5_0;
        public GString te5_1;
        public GString te6_0;
        public GString te6_1;
        public GString te7_0;
        public GString te7_1;
        public GString te8_0;
        public GString te8_1;
        public GString te9_0;
        public GString te9_1;
        /// <summary>
        /// One character each, like uroven and uroven2 in GEkosdsrDataSet.
        /// </summary>
        [GLength(1)] public GString uroven;
        [GLength(1)] public GString uroven2;
        public GInt16 aktivita;
    }
}
