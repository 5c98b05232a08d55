/*
 * Carries one row of the GGincstuDataSet Seznam table as a DTO, tied to GGincstuDataSet.SeznamRow
 * by the GModelProvider attribute. FromSeznamRow and ToSeznamRow move all nine columns field by
 * field, in the same order and with no conversion or checks. Only the two string columns declare a
 * GLength limit.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;

namespace Telvovio.ControlsLogic.Interface
{
    [GModelProviderAttribute(typeof(GGincstuDataSet.SeznamRow))]
    public class GReaderGincstuDto : IGDto
    {
        public GInt16 st_utaj_id { get; set; }
        [GLength(50)]
        public GString st_utaj_id_txt { get; set; }
        public GInt16 k_v { get; set; }
        public GInt16 aktivita { get; set; }
        [GLength(5)]
        public GString zkratka { get; set; }
        public GInt16 st_utaj_id_orig { get; set; }
        public GInt16 rezim_nakl { get; set; }
        public GInt16 stupen_utaj { get; set; }
        public GInt16 st_utaj_id_rsx { get; set; }

        /// <summary>
        /// Overwrites every property of this instance from the given row; this method and
        /// ToSeznamRow list the same columns, so a property added to the class must be added to
        /// both to survive a round trip.
        /// </summary>
        public void FromSeznamRow(GGincstuDataSet.SeznamRow from)
        {
            this.st_utaj_id = from.st_utaj_id;
            this.st_utaj_id_txt = from.st_utaj_id_txt;
            this.k_v = from.k_v;
            this.aktivita = from.aktivita;
            this.zkratka = from.zkratka;
            this.st_utaj_id_orig = from.st_utaj_id_orig;
            this.rezim_nakl = from.rezim_nakl;
            this.stupen_utaj = from.stupen_utaj;
            this.st_utaj_id_rsx = from.st_utaj_id_rsx;
        }
        /// <summary>
        /// Writes into a row supplied by the caller rather than creating one, so the caller chooses
        /// which row receives the values.
        /// </summary>
        public void ToSeznamRow(GGincstuDataSet.SeznamRow to)
        {
            to.st_utaj_id = this.st_utaj_id;
            to.st_utaj_id_txt = this.st_utaj_id_txt;
            to.k_v = this.k_v;
            to.aktivita = this.aktivita;
            to.zkratka = this.zkratka;
            to.st_utaj_id_orig = this.st_utaj_id_orig;
            to.rezim_nakl = this.rezim_nakl;
            to.stupen_utaj = this.stupen_utaj;
            to.st_utaj_id_rsx = this.st_utaj_id_rsx;
        }
    }
}
