/*
 * Mirrors one SeznamKrokuTrasyRow of a typed DataSet as a flat object of G-typed properties.
 * FromSeznamKrokuTrasyRow copies every column of a row into the matching property, and
 * ToSeznamKrokuTrasyRow writes every property back into a row the caller supplies, so the two
 * methods form a round trip. Both assign field by field in the same order. Adding a column means
 * adding the property and one line to each method, or its value is lost on that side of the trip.
 * Unlike GGenerujPdfSkFormDto, this class does not implement IGDto.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The attribute names the same row type that both mapping methods copy from and to.
    /// </summary>
    [GModelProvider(typeof(SeznamKrokuTrasyDataSet.SeznamKrokuTrasyRow))]
    public class GSeznamKrokuTrasyDto
    {
        public GString ixs_tra { get; set; }
        public GInt32 por_cislo { get; set; }
        public GString ixs_su { get; set; }
        public GString nazev_su { get; set; }
        public GString ixs_fun { get; set; }
        public GString nazev_fun_ref { get; set; }
        public GInt16 priz_pov { get; set; }
        public GInt16 priz_edit { get; set; }
        public GString nazev { get; set; }
        public GString poznamka { get; set; }
        public GInt16 aktivita { get; set; }
        public GDateTime dat_zmena { get; set; }
        public GString zmenu_prov { get; set; }
        public GString nazev_zmenu_prov { get; set; }
        public GInt32 poradi { get; set; }
        public GInt16 priz_pov_porad { get; set; }
        public GInt16 typ_krok { get; set; }
        public GString typ_krok_txt { get; set; }
        public GInt16 dnu_termin { get; set; }

        /// <summary>
        /// Overwrites all nineteen properties of this instance from the row, so any earlier values
        /// are replaced. The row must not be null, because the first read dereferences it.
        /// </summary>
        public void FromSeznamKrokuTrasyRow(SeznamKrokuTrasyDataSet.SeznamKrokuTrasyRow from)
        {
            this.ixs_tra = from.ixs_tra;
            this.por_cislo = from.por_cislo;
            this.ixs_su = from.ixs_su;
            this.nazev_su = from.nazev_su;
            this.ixs_fun = from.ixs_fun;
            this.nazev_fun_ref = from.nazev_fun_ref;
            this.priz_pov = from.priz_pov;
            this.priz_edit = from.priz_edit;
            this.nazev = from.nazev;
            this.poznamka = from.poznamka;
            this.aktivita = from.aktivita;
            this.dat_zmena = from.dat_zmena;
            this.zmenu_prov = from.zmenu_prov;
            this.nazev_zmenu_prov = from.nazev_zmenu_prov;
            this.poradi = from.poradi;
            this.priz_pov_porad = from.priz_pov_porad;
            this.typ_krok = from.typ_krok;
            this.typ_krok_txt = from.typ_krok_txt;
            this.dnu_termin = from.dnu_termin;
        }

        /// <summary>
        /// Fills an existing row rather than creating one, so adding that row to its table is left
        /// to the caller. Every column listed here is overwritten, and the row must not be null.
        /// </summary>
        public void ToSeznamKrokuTrasyRow(SeznamKrokuTrasyDataSet.SeznamKrokuTrasyRow to)
        {
            to.ixs_tra = this.ixs_tra;
            to.por_cislo = this.por_cislo;
            to.ixs_su = this.ixs_su;
            to.nazev_su = this.nazev_su;
            to.ixs_fun = this.ixs_fun;
            to.nazev_fun_ref = this.nazev_fun_ref;
            to.priz_pov = this.priz_pov;
            to.priz_edit = this.priz_edit;
            to.nazev = this.nazev;
            to.poznamka = this.poznamka;
            to.aktivita = this.aktivita;
            to.dat_zmena = this.dat_zmena;
            to.zmenu_prov = this.zmenu_prov;
            to.nazev_zmenu_prov = this.nazev_zmenu_prov;
            to.poradi = this.poradi;
            to.priz_pov_porad = this.priz_pov_porad;
            to.typ_krok = this.typ_krok;
            to.typ_krok_txt = this.typ_krok_txt;
            to.dnu_termin = this.dnu_termin;
        }
    }
}
