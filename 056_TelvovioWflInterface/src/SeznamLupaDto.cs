/*
 * Holds one row of SeznamLupaDataSet as GString, GDateTime and GInt16 properties, with
 * GModelProvider naming the SeznamLupaRow type. FromSeznamLupaRow copies 27 columns from a row
 * into the DTO, and ToSeznamLupaRow writes the same 27 back into a row. Neither method touches the
 * six members typ_spis_nazev, vsk_nazev, vsk_spis_znak, spis_znak, nazev_su_akt and nazev_fun_akt.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    [GModelProvider(typeof(SeznamLupaDataSet.SeznamLupaRow))]
    public class SeznamLupaDto : IGDto
    {
        /// <summary>
        /// These first four members, together with nazev_su_akt and nazev_fun_akt, are not copied
        /// by either row method.
        /// </summary>
        public GString typ_spis_nazev { get; set; }

        public GString vsk_nazev { get; set; }

        public GString vsk_spis_znak { get; set; }

        public GString spis_znak { get; set; }

        public GString ixp { get; set; }

        public GString akt_znacka { get; set; }

        public GString sp_znacka { get; set; }

        public GString nazev { get; set; }

        public GDateTime dat_pod { get; set; }

        public GDateTime dat_zmena { get; set; }

        public GInt16 stav_pis { get; set; }

        public GInt16 priz_spis { get; set; }

        public GInt16 typ_spis { get; set; }

        public GInt16 s_ele { get; set; }

        public GInt16 s_sgn { get; set; }

        public GInt16 s_fyz { get; set; }

        public GInt16 s_prij { get; set; }

        public GInt16 s_schval { get; set; }

        public GInt16 puvod { get; set; }

        public GInt16 typ_ag { get; set; }

        public GString ixp_spis_prir { get; set; }

        public GString nazev_su { get; set; }

        public GString nazev_su_akt { get; set; }

        public GString nazev_fun { get; set; }

        public GString nazev_fun_akt { get; set; }

        public GString ixs_typ { get; set; }

        public GString ixs_su_akt { get; set; }

        public GString misto_vzniku { get; set; }

        public GString nazev_typ { get; set; }

        public GString uziv_sl_1 { get; set; }

        public GString uziv_sl_2 { get; set; }

        public GString uziv_sl_3 { get; set; }

        public GString uziv_sl_4 { get; set; }

        /// <summary>
        /// Overwrites the 27 mapped members from the row; a null row throws NullReferenceException
        /// on the first read. Unmapped members keep their previous values, so reusing one DTO for
        /// several rows can leave a stale value in, say, nazev_su_akt.
        /// </summary>
        public void FromSeznamLupaRow(SeznamLupaDataSet.SeznamLupaRow from)
        {
            this.ixp = from.ixp;
            this.akt_znacka = from.akt_znacka;
            this.sp_znacka = from.sp_znacka;
            this.nazev = from.nazev;
            this.dat_pod = from.dat_pod;
            this.dat_zmena = from.dat_zmena;
            this.stav_pis = from.stav_pis;
            this.priz_spis = from.priz_spis;
            this.typ_spis = from.typ_spis;
            this.s_ele = from.s_ele;
            this.s_sgn = from.s_sgn;
            this.s_fyz = from.s_fyz;
            this.s_prij = from.s_prij;
            this.s_schval = from.s_schval;
            this.puvod = from.puvod;
            this.typ_ag = from.typ_ag;
            this.ixp_spis_prir = from.ixp_spis_prir;
            this.nazev_su = from.nazev_su;
            this.nazev_fun = from.nazev_fun;
            this.ixs_typ = from.ixs_typ;
            this.ixs_su_akt = from.ixs_su_akt;
            this.misto_vzniku = from.misto_vzniku;
            this.nazev_typ = from.nazev_typ;
            this.uziv_sl_1 = from.uziv_sl_1;
            this.uziv_sl_2 = from.uziv_sl_2;
            this.uziv_sl_3 = from.uziv_sl_3;
            this.uziv_sl_4 = from.uziv_sl_4;
        }

        /// <summary>
        /// Writes the same 27 members into an existing row, in the same order as FromSeznamLupaRow;
        /// a null row throws NullReferenceException. A member added to only one of the two methods
        /// is copied in one direction only.
        /// </summary>
        public void ToSeznamLupaRow(SeznamLupaDataSet.SeznamLupaRow to)
        {
            to.ixp = this.ixp;
            to.akt_znacka = this.akt_znacka;
            to.sp_znacka = this.sp_znacka;
            to.nazev = this.nazev;
            to.dat_pod = this.dat_pod;
            to.dat_zmena = this.dat_zmena;
            to.stav_pis = this.stav_pis;
            to.priz_spis = this.priz_spis;
            to.typ_spis = this.typ_spis;
            to.s_ele = this.s_ele;
            to.s_sgn = this.s_sgn;
            to.s_fyz = this.s_fyz;
            to.s_prij = this.s_prij;
            to.s_schval = this.s_schval;
            to.puvod = this.puvod;
            to.typ_ag = this.typ_ag;
            to.ixp_spis_prir = this.ixp_spis_prir;
            to.nazev_su = this.nazev_su;
            to.nazev_fun = this.nazev_fun;
            to.ixs_typ = this.ixs_typ;
            to.ixs_su_akt = this.ixs_su_akt;
            to.misto_vzniku = this.misto_vzniku;
            to.nazev_typ = this.nazev_typ;
            to.uziv_sl_1 = this.uziv_sl_1;
            to.uziv_sl_2 = this.uziv_sl_2;
            to.uziv_sl_3 = this.uziv_sl_3;
            to.uziv_sl_4 = this.uziv_sl_4;
        }
    }
}
