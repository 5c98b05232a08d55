/*
 * Carries one row of the GGinspodDataSet Seznam table as a DTO, tied to GGinspodDataSet.SeznamRow
 * by the GModelProvider attribute. Six string columns with declared lengths and the GInt16
 * aktivita are copied field by field by the two methods.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;

namespace Telvovio.ControlsLogic.Interface
{
    [GModelProviderAttribute(typeof(GGinspodDataSet.SeznamRow))]
    public class GReaderGinspodDto : IGDto
    {
        [GLength(12)]
        public GString ixs_su { get; set; }
        public GInt16 aktivita { get; set; }
        [GLength(254)]
        public GString poznamka { get; set; }
        [GLength(16)]
        public GString zkratka { get; set; }
        [GLength(25)]
        public GString nazev { get; set; }
        [GLength(100)]
        public GString ofic_nazev { get; set; }
        [GLength(25)]
        public GString cs_nazev { get; set; }

        /// <summary>
        /// Overwrites all seven properties from the given row, with no trimming to the declared
        /// lengths.
        /// </summary>
        public void FromSeznamRow(GGinspodDataSet.SeznamRow from)
        {
            this.ixs_su = from.ixs_su;
            this.aktivita = from.aktivita;
            this.poznamka = from.poznamka;
            this.zkratka = from.zkratka;
            this.nazev = from.nazev;
            this.ofic_nazev = from.ofic_nazev;
            this.cs_nazev = from.cs_nazev;
        }
        /// <summary>
        /// Fills a row the caller supplies; the same seven columns as FromSeznamRow, in the same
        /// order.
        /// </summary>
        public void ToSeznamRow(GGinspodDataSet.SeznamRow to)
        {
            to.ixs_su = this.ixs_su;
            to.aktivita = this.aktivita;
            to.poznamka = this.poznamka;
            to.zkratka = this.zkratka;
            to.nazev = this.nazev;
            to.ofic_nazev = this.ofic_nazev;
            to.cs_nazev = this.cs_nazev;
        }
    }
}
