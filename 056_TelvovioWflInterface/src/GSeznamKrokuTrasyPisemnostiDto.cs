/*
 * Mirrors one SeznamKrokuTrasyPisemnostiRow as a flat object of G-typed properties, with From and
 * To methods that copy all thirty columns in one direction each. It shares many column names with
 * GSeznamKrokuTrasyDto but is not a superset of it: it adds ixp, the ref columns, priz_real, the
 * creation, realisation and term dates, ktg_krok, pracnost_krok and two extra ixs_fun columns. It
 * lacks typ_krok_txt and dnu_termin. Like that class, it does not implement IGDto, and a new
 * column needs a property plus a line in both methods.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Binds the class to the row type that FromSeznamKrokuTrasyPisemnostiRow reads and
    /// ToSeznamKrokuTrasyPisemnostiRow writes.
    /// </summary>
    [GModelProvider(typeof(SeznamKrokuTrasyPisemnostiDataSet.SeznamKrokuTrasyPisemnostiRow))]
    public class GSeznamKrokuTrasyPisemnostiDto
    {
        public GString ixp { get; set; }
        public GInt32 por_cislo { get; set; }
        public GString ixs_tra { get; set; }
        public GString nazev_trasy { get; set; }
        public GString ixs_su { get; set; }
        public GString nazev_su { get; set; }
        public GString ixs_fun { get; set; }
        public GString nazev_fun_ref { get; set; }
        public GString ixs_ref { get; set; }
        public GString nazev_ref { get; set; }
        public GString nazev_fun { get; set; }
        public GInt16 priz_pov { get; set; }
        public GInt16 priz_edit { get; set; }
        public GInt16 priz_real { get; set; }
        public GString nazev { get; set; }
        public GString poznamka { get; set; }
        public GDateTime dat_zadani { get; set; }
        public GDateTime dat_realizace { get; set; }
        public GInt16 aktivita { get; set; }
        public GDateTime dat_zmena { get; set; }
        public GString zmenu_prov { get; set; }
        public GString nazev_zmenu_prov { get; set; }
        public GInt32 poradi { get; set; }
        public GInt16 priz_pov_porad { get; set; }
        public GInt16 typ_krok { get; set; }
        /// <summary>
        /// The term here is a GDateTime, whereas GSeznamKrokuTrasyDto carries dnu_termin as a
        /// GInt16, so code moving data between the two classes cannot copy this field directly.
        /// </summary>
        public GDateTime dat_termin { get; set; }
        public GInt16 ktg_krok { get; set; }
        public GInt32 pracnost_krok { get; set; }
        public GString ixs_fun_akt { get; set; }
        public GString ixs_fun_vytvoril { get; set; }

        /// <summary>
        /// Replaces every property from the row in declaration order, so after the call this
        /// instance holds only the row's values. A null row fails on the first read.
        /// </summary>
        public void FromSeznamKrokuTrasyPisemnostiRow(SeznamKrokuTrasyPisemnostiDataSet.SeznamKrokuTrasyPisemnostiRow from)
        {
            this.ixp = from.ixp;
            this.por_cislo = from.por_cislo;
            this.ixs_tra = from.ixs_tra;
            this.nazev_trasy = from.nazev_trasy;
            this.ixs_su = from.ixs_su;
            this.nazev_su = from.nazev_su;
            this.ixs_fun = from.ixs_fun;
            this.nazev_fun_ref = from.nazev_fun_ref;
            this.ixs_ref = from.ixs_ref;
            this.nazev_ref = from.nazev_ref;
            this.nazev_fun = from.nazev_fun;
            this.priz_pov = from.priz_pov;
            this.priz_edit = from.priz_edit;
            this.priz_real = from.priz_real;
            this.nazev = from.nazev;
            this.poznamka = from.poznamka;
            this.dat_zadani = from.dat_zadani;
            this.dat_realizace = from.dat_realizace;
            this.aktivita = from.aktivita;
            this.dat_zmena = from.dat_zmena;
            this.zmenu_prov = from.zmenu_prov;
            this.nazev_zmenu_prov = from.nazev_zmenu_prov;
            this.poradi = from.poradi;
            this.priz_pov_porad = from.priz_pov_porad;
            this.typ_krok = from.typ_krok;
            this.dat_termin = from.dat_termin;
            this.ktg_krok = from.ktg_krok;
            this.pracnost_krok = from.pracnost_krok;
            this.ixs_fun_akt = from.ixs_fun_akt;
            this.ixs_fun_vytvoril = from.ixs_fun_vytvoril;
        }

        /// <summary>
        /// Writes all thirty properties into a row the caller already owns. Nothing is added to a
        /// table here, and every listed column in the target row is overwritten.
        /// </summary>
        public void ToSeznamKrokuTrasyPisemnostiRow(SeznamKrokuTrasyPisemnostiDataSet.SeznamKrokuTrasyPisemnostiRow to)
        {
            to.ixp = this.ixp;
            to.por_cislo = this.por_cislo;
            to.ixs_tra = this.ixs_tra;
            to.nazev_trasy = this.nazev_trasy;
            to.ixs_su = this.ixs_su;
            to.nazev_su = this.nazev_su;
            to.ixs_fun = this.ixs_fun;
            to.nazev_fun_ref = this.nazev_fun_ref;
            to.ixs_ref = this.ixs_ref;
            to.nazev_ref = this.nazev_ref;
            to.nazev_fun = this.nazev_fun;
            to.priz_pov = this.priz_pov;
            to.priz_edit = this.priz_edit;
            to.priz_real = this.priz_real;
            to.nazev = this.nazev;
            to.poznamka = this.poznamka;
            to.dat_zadani = this.dat_zadani;
            to.dat_realizace = this.dat_realizace;
            to.aktivita = this.aktivita;
            to.dat_zmena = this.dat_zmena;
            to.zmenu_prov = this.zmenu_prov;
            to.nazev_zmenu_prov = this.nazev_zmenu_prov;
            to.poradi = this.poradi;
            to.priz_pov_porad = this.priz_pov_porad;
            to.typ_krok = this.typ_krok;
            to.dat_termin = this.dat_termin;
            to.ktg_krok = this.ktg_krok;
            to.pracnost_krok = this.pracnost_krok;
            to.ixs_fun_akt = this.ixs_fun_akt;
            to.ixs_fun_vytvoril = this.ixs_fun_vytvoril;
        }
    }
}
