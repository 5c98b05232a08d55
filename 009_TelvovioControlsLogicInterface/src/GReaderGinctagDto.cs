/*
 * Carries one row of the GGinctagDataSet Seznam table as a DTO, tied to GGinctagDataSet.SeznamRow
 * by the GModelProvider attribute. Its eight columns are copied one by one, from the row by
 * FromSeznamRow and back by ToSeznamRow.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;

namespace Telvovio.ControlsLogic.Interface
{
    [GModelProviderAttribute(typeof(GGinctagDataSet.SeznamRow))]
    public class GReaderGinctagDto : IGDto
    {
        public GInt16 typ_ag { get; set; }
        /// <summary>
        /// Unlike zkr_ag, this string declares no GLength, so no length limit is set for it here.
        /// </summary>
        public GString typ_ag_txt { get; set; }
        public GInt16 k_v { get; set; }
        public GInt16 typ_uct { get; set; }
        [GLength(3)]
        public GString zkr_ag { get; set; }
        public GInt16 ktg_ag { get; set; }
        public GInt16 priz_ext { get; set; }
        public GInt16 priz_ekovago { get; set; }

        /// <summary>
        /// Replaces every property from the given row, with no length check against zkr_ag's limit.
        /// </summary>
        public void FromSeznamRow(GGinctagDataSet.SeznamRow from)
        {
            this.typ_ag = from.typ_ag;
            this.typ_ag_txt = from.typ_ag_txt;
            this.k_v = from.k_v;
            this.typ_uct = from.typ_uct;
            this.zkr_ag = from.zkr_ag;
            this.ktg_ag = from.ktg_ag;
            this.priz_ext = from.priz_ext;
            this.priz_ekovago = from.priz_ekovago;
        }
        /// <summary>
        /// Fills an existing row owned by the caller; its column list matches FromSeznamRow.
        /// </summary>
        public void ToSeznamRow(GGinctagDataSet.SeznamRow to)
        {
            to.typ_ag = this.typ_ag;
            to.typ_ag_txt = this.typ_ag_txt;
            to.k_v = this.k_v;
            to.typ_uct = this.typ_uct;
            to.zkr_ag = this.zkr_ag;
            to.ktg_ag = this.ktg_ag;
            to.priz_ext = this.priz_ext;
            to.priz_ekovago = this.priz_ekovago;
        }
    }
}
