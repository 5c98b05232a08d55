/*
 * Carries one verification-history record between WflhverRow and its callers as plain properties.
 * FromWflhverRow fills all 27 properties from a row, and ToWflhverRow writes the same 27 back.
 * Each property is paired with the row member of the same name, so calling one method after the
 * other reproduces the values. The object holds no other state and checks no value; whatever the
 * row or the caller supplies passes straight through.
 */
using Telvovio.General;
using static Telvovio.Wfl.Interface.GHistorieOvereniDS;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Containter of variables mapped on WFLHVER DataAccess
    /// </summary>
    [GModelProvider (typeof (WflhverRow))]
    public class GHistorieOvereniDto : IGDto
    {
        #region Properties
        /// <summary>
        /// Property names match WflhverRow columns one for one. Adding a column means adding a
        /// property here and a line in both copy methods; without those lines the new value is
        /// dropped on the way through.
        /// </summary>
        public GString ixs_ulo_orig { get; set; }
        public GString ixs_ulo_podp { get; set; }
        public GString ixs_cer { get; set; }
        public GDateTime dat_podpisu { get; set; }
        public GDateTime dat_over_k { get; set; }
        public GInt16 typ_sgn { get; set; }
        public GInt16 priz_verif { get; set; }
        public GInt16 stav_verif { get; set; }
        public GInt16 hu_sajn { get; set; }
        public GString poznamka { get; set; }
        public GInt16 priz_crl_akt { get; set; }
        public GString ixb_crl { get; set; }
        public GString id_crl { get; set; }
        public GInt16 aktivita { get; set; }
        public GDateTime dat_zmena { get; set; }
        public GString zmenu_prov { get; set; }
        /// <summary>
        /// por_cislo_hver and por_cislo_hver_nad are copied as independent values; neither method
        /// checks how they relate.
        /// </summary>
        public GInt32 por_cislo_hver { get; set; }
        public GInt32 por_cislo_hver_nad { get; set; }
        public GDateTime dat_crl { get; set; }
        public GString id_crl_in { get; set; }
        public GDateTime dat_crl_in { get; set; }
        public GDateTime dat_ocsp { get; set; }
        public GDateTime dat_ocsp_in { get; set; }
        public GInt16 zpus_over { get; set; }
        public GString cer_jmeno { get; set; }
        public GString soubor { get; set; }
        public GInt32 verze { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Overwrites every property of this object from the row, so earlier values here are lost.
        /// A null row throws NullReferenceException on the first assignment.
        /// </summary>
        public void FromWflhverRow (WflhverRow from)
        {
            this.ixs_ulo_orig = from.ixs_ulo_orig;
            this.ixs_ulo_podp = from.ixs_ulo_podp;
            this.ixs_cer = from.ixs_cer;
            this.dat_podpisu = from.dat_podpisu;
            this.dat_over_k = from.dat_over_k;
            this.typ_sgn = from.typ_sgn;
            this.priz_verif = from.priz_verif;
            this.stav_verif = from.stav_verif;
            this.hu_sajn = from.hu_sajn;
            this.poznamka = from.poznamka;
            this.priz_crl_akt = from.priz_crl_akt;
            this.ixb_crl = from.ixb_crl;
            this.id_crl = from.id_crl;
            this.aktivita = from.aktivita;
            this.dat_zmena = from.dat_zmena;
            this.zmenu_prov = from.zmenu_prov;
            this.por_cislo_hver = from.por_cislo_hver;
            this.por_cislo_hver_nad = from.por_cislo_hver_nad;
            this.dat_crl = from.dat_crl;
            this.id_crl_in = from.id_crl_in;
            this.dat_crl_in = from.dat_crl_in;
            this.dat_ocsp = from.dat_ocsp;
            this.dat_ocsp_in = from.dat_ocsp_in;
            this.zpus_over = from.zpus_over;
            this.cer_jmeno = from.cer_jmeno;
            this.soubor = from.soubor;
            this.verze = from.verze;
        }

        /// <summary>
        /// Writes every property into a row the caller must create beforehand. Properties never set
        /// on this object write their initial value over whatever the row held.
        /// </summary>
        public void ToWflhverRow (WflhverRow to)
        {
            to.ixs_ulo_orig = this.ixs_ulo_orig;
            to.ixs_ulo_podp = this.ixs_ulo_podp;
            to.ixs_cer = this.ixs_cer;
            to.dat_podpisu = this.dat_podpisu;
            to.dat_over_k = this.dat_over_k;
            to.typ_sgn = this.typ_sgn;
            to.priz_verif = this.priz_verif;
            to.stav_verif = this.stav_verif;
            to.hu_sajn = this.hu_sajn;
            to.poznamka = this.poznamka;
            to.priz_crl_akt = this.priz_crl_akt;
            to.ixb_crl = this.ixb_crl;
            to.id_crl = this.id_crl;
            to.aktivita = this.aktivita;
            to.dat_zmena = this.dat_zmena;
            to.zmenu_prov = this.zmenu_prov;
            to.por_cislo_hver = this.por_cislo_hver;
            to.por_cislo_hver_nad = this.por_cislo_hver_nad;
            to.dat_crl = this.dat_crl;
            to.id_crl_in = this.id_crl_in;
            to.dat_crl_in = this.dat_crl_in;
            to.dat_ocsp = this.dat_ocsp;
            to.dat_ocsp_in = this.dat_ocsp_in;
            to.zpus_over = this.zpus_over;
            to.cer_jmeno = this.cer_jmeno;
            to.soubor = this.soubor;
            to.verze = this.verze;
        }
        #endregion
    }
}
