/*
 * Holds one row of the GGinsfunDataSet Seznam table, tied to GGinsfunDataSet.SeznamRow by the
 * GModelProvider attribute. Of its fourteen properties, thirteen are strings, each with a declared
 * GLength, and aktivita is the only GInt16. FromSeznamRow and ToSeznamRow copy all of them field
 * by field, each in one direction, in the same order.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;

namespace Telvovio.ControlsLogic.Interface
{
    [GModelProviderAttribute(typeof(GGinsfunDataSet.SeznamRow))]
    public class GReaderGinsfunDto : IGDto
    {
        /// <summary>
        /// Every ixs_ column in this class, six in all, has the same 12-character limit.
        /// </summary>
        [GLength(12)]
        public GString ixs_fun { get; set; }
        public GInt16 aktivita { get; set; }
        [GLength(12)]
        public GString ixs_su { get; set; }
        [GLength(25)]
        public GString nazev_su { get; set; }
        [GLength(25)]
        public GString nazev { get; set; }
        [GLength(12)]
        public GString ixs_ref { get; set; }
        [GLength(200)]
        public GString nazev_ref { get; set; }
        [GLength(12)]
        public GString ixs_zmp { get; set; }
        [GLength(25)]
        public GString cs_nazev { get; set; }
        [GLength(200)]
        public GString nazev_rf { get; set; }
        [GLength(12)]
        public GString ixs_spi { get; set; }
        [GLength(50)]
        public GString nazev_spi { get; set; }
        [GLength(12)]
        public GString ixs_orj { get; set; }
        [GLength(25)]
        public GString nazev_orj { get; set; }

        /// <summary>
        /// Replaces all fourteen properties from the row; the copy neither trims nor checks
        /// lengths, so the GLength limits are not applied at this point.
        /// </summary>
        public void FromSeznamRow(GGinsfunDataSet.SeznamRow from)
        {
            this.ixs_fun = from.ixs_fun;
            this.aktivita = from.aktivita;
            this.ixs_su = from.ixs_su;
            this.nazev_su = from.nazev_su;
            this.nazev = from.nazev;
            this.ixs_ref = from.ixs_ref;
            this.nazev_ref = from.nazev_ref;
            this.ixs_zmp = from.ixs_zmp;
            this.cs_nazev = from.cs_nazev;
            this.nazev_rf = from.nazev_rf;
            this.ixs_spi = from.ixs_spi;
            this.nazev_spi = from.nazev_spi;
            this.ixs_orj = from.ixs_orj;
            this.nazev_orj = from.nazev_orj;
        }
        /// <summary>
        /// Writes all fourteen properties into the caller's row; its column list must stay in step
        /// with FromSeznamRow so that a new property is copied both ways.
        /// </summary>
        public void ToSeznamRow(GGinsfunDataSet.SeznamRow to)
        {
            to.ixs_fun = this.ixs_fun;
            to.aktivita = this.aktivita;
            to.ixs_su = this.ixs_su;
            to.nazev_su = this.nazev_su;
            to.nazev = this.nazev;
            to.ixs_ref = this.ixs_ref;
            to.nazev_ref = this.nazev_ref;
            to.ixs_zmp = this.ixs_zmp;
            to.cs_nazev = this.cs_nazev;
            to.nazev_rf = this.nazev_rf;
            to.ixs_spi = this.ixs_spi;
            to.nazev_spi = this.nazev_spi;
            to.ixs_orj = this.ixs_orj;
            to.nazev_orj = this.nazev_orj;
        }
    }
}
