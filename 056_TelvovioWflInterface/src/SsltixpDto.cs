/*
 * Flat record that mirrors GSsltixpDataSet.SsltixpRow. FromSsltixpRow copies a row into the
 * object, and ToSsltixpRow copies the object back into a row. Both methods copy the same members,
 * in the same order, from log_por_cislo to skar_lhuta, and only these; the object is a carrier
 * between the typed data row and callers that work with G-typed values.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class SsltixpDto : IGDto
    {
        public GInt32 log_por_cislo { get; set; }
        [GLength(12)]
        public GString ixp { get; set; }
        public GInt16 vyber { get; set; }
        public GDateTime dat_zmena { get; set; }
        [GLength(100)]
        public GString nazev { get; set; }
        [GLength(50)]
        public GString znacka_odes { get; set; }
        [GLength(254)]
        public GString esu_txt { get; set; }
        public GInt16 ucel_dist { get; set; }
        public GInt16 stav_dist { get; set; }
        public GInt16 priz_spis { get; set; }
        public GInt16 stav_pis { get; set; }
        public GInt16 typ_esu { get; set; }
        public GInt16 typ_ag { get; set; }
        [GLength(12)]
        public GString ixs_fun_akt { get; set; }
        [GLength(12)]
        public GString ixs_fun_do { get; set; }
        [GLength(100)]
        public GString nazev_su { get; set; }
        public GInt32 poradi { get; set; }
        public GInt16 s_ele { get; set; }
        public GInt16 s_sgn { get; set; }
        public GInt16 priz_view_ssl { get; set; }
        /// <summary>
        /// uzo and skar_znak are both marked GLength(1).
        /// </summary>
        [GLength(1)]
        public GString uzo { get; set; }
        public GDateTime dat_pod { get; set; }
        public GInt16 priz_cj { get; set; }
        [GLength(12)]
        public GString ixs_cj { get; set; }
        [GLength(50)]
        public GString cj_spis { get; set; }
        [GLength(10)]
        public GString spis_znak { get; set; }
        [GLength(50)]
        public GString stav_pis_txt { get; set; }
        public GDate dat_vyriz { get; set; }
        public GInt16 vastmp { get; set; }
        public GInt32 err_code { get; set; }
        [GLength(254)]
        public GString err_txt { get; set; }
        public GDate dat_vyriz_cj { get; set; }
        public GInt16 s_init_vspis { get; set; }
        public GInt16 s_vyriz_vspis { get; set; }
        public GInt16 s_schval { get; set; }
        public GInt16 s_fyz { get; set; }
        public GInt16 puvod { get; set; }
        [GLength(12)]
        public GString ixp_spis { get; set; }
        [GLength(5)]
        public GString spis_pl { get; set; }
        [GLength(1)]
        public GString skar_znak { get; set; }
        public GInt16 skar_lhuta { get; set; }
        /// <summary>
        /// typ_spis, s_prij, typ_entity_ico and vybraneDokumenty are outside the row mapping. After
        /// FromSsltixpRow they keep whatever values the object held before, and ToSsltixpRow never
        /// writes them to the row.
        /// </summary>
        public GInt16 typ_spis { get; set; }
        public GInt16 s_prij { get; set; }
        /// <summary>
        /// The only member whose type is not one of the G-prefixed value wrappers.
        /// </summary>
        public TypEntityIco typ_entity_ico { get; set; }

        public GString vybraneDokumenty { get; set; }

        /// <summary>
        /// Overwrites each mapped member of this object with the row's value; the row is only read.
        /// A null row throws NullReferenceException at the first read. Each assignment needs the
        /// row's column type to convert to the member's type, so a changed column type that no
        /// longer converts stops this method from compiling.
        /// </summary>
        public void FromSsltixpRow(GSsltixpDataSet.SsltixpRow from)
        {
            log_por_cislo = from.log_por_cislo;
            ixp = from.ixp;
            vyber = from.vyber;
            dat_zmena = from.dat_zmena;
            nazev = from.nazev;
            znacka_odes = from.znacka_odes;
            esu_txt = from.esu_txt;
            ucel_dist = from.ucel_dist;
            stav_dist = from.stav_dist;
            priz_spis = from.priz_spis;
            stav_pis = from.stav_pis;
            typ_esu = from.typ_esu;
            typ_ag = from.typ_ag;
            ixs_fun_akt = from.ixs_fun_akt;
            ixs_fun_do = from.ixs_fun_do;
            nazev_su = from.nazev_su;
            poradi = from.poradi;
            s_ele = from.s_ele;
            s_sgn = from.s_sgn;
            priz_view_ssl = from.priz_view_ssl;
            uzo = from.uzo;
            dat_pod = from.dat_pod;
            priz_cj = from.priz_cj;
            ixs_cj = from.ixs_cj;
            cj_spis = from.cj_spis;
            spis_znak = from.spis_znak;
            stav_pis_txt = from.stav_pis_txt;
            dat_vyriz = from.dat_vyriz;
            vastmp = from.vastmp;
            err_code = from.err_code;
            err_txt = from.err_txt;
            dat_vyriz_cj = from.dat_vyriz_cj;
            s_init_vspis = from.s_init_vspis;
            s_vyriz_vspis = from.s_vyriz_vspis;
            s_schval = from.s_schval;
            s_fyz = from.s_fyz;
            puvod = from.puvod;
            ixp_spis = from.ixp_spis;
            spis_pl = from.spis_pl;
            skar_znak = from.skar_znak;
            skar_lhuta = from.skar_lhuta;
        }

        /// <summary>
        /// Reverse of FromSsltixpRow: writes each mapped member into the given row and leaves the
        /// row's other columns as they were. The two member lists must stay in step, since a member
        /// added to only one of them is lost on a round trip.
        /// </summary>
        public void ToSsltixpRow(GSsltixpDataSet.SsltixpRow to)
        {
            to.log_por_cislo = log_por_cislo;
            to.ixp = ixp;
            to.vyber = vyber;
            to.dat_zmena = dat_zmena;
            to.nazev = nazev;
            to.znacka_odes = znacka_odes;
            to.esu_txt = esu_txt;
            to.ucel_dist = ucel_dist;
            to.stav_dist = stav_dist;
            to.priz_spis = priz_spis;
            to.stav_pis = stav_pis;
            to.typ_esu = typ_esu;
            to.typ_ag = typ_ag;
            to.ixs_fun_akt = ixs_fun_akt;
            to.ixs_fun_do = ixs_fun_do;
            to.nazev_su = nazev_su;
            to.poradi = poradi;
            to.s_ele = s_ele;
            to.s_sgn = s_sgn;
            to.priz_view_ssl = priz_view_ssl;
            to.uzo = uzo;
            to.dat_pod = dat_pod;
            to.priz_cj = priz_cj;
            to.ixs_cj = ixs_cj;
            to.cj_spis = cj_spis;
            to.spis_znak = spis_znak;
            to.stav_pis_txt = stav_pis_txt;
            to.dat_vyriz = dat_vyriz;
            to.vastmp = vastmp;
            to.err_code = err_code;
            to.err_txt = err_txt;
            to.dat_vyriz_cj = dat_vyriz_cj;
            to.s_init_vspis = s_init_vspis;
            to.s_vyriz_vspis = s_vyriz_vspis;
            to.s_schval = s_schval;
            to.s_fyz = s_fyz;
            to.puvod = puvod;
            to.ixp_spis = ixp_spis;
            to.spis_pl = spis_pl;
            to.skar_znak = skar_znak;
            to.skar_lhuta = skar_lhuta;
        }
    }
}
