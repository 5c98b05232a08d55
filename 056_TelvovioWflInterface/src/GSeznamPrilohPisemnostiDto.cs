/*
 * Carries the columns of one SeznamPrilohPisemnostiRow as G-typed properties and copies them in
 * both directions. FromSeznamPrilohPisemnostiRow fills every property from a row.
 * ToSeznamPrilohPisemnostiRow writes every property back into a row that the caller supplies, so
 * the object keeps no link to either row. Both methods assign the same 54 properties in the same
 * order, so a From-then-To pass carries each column across. The public field enabled lies outside
 * that mapping.
 */
using Telvovio.General;
using System.Linq;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Names the typed data-set row type that this DTO maps to; both mapping methods below take
    /// this same row type as their parameter.
    /// </summary>
    [GModelProviderAttribute(typeof(SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiRow))]
    public class GSeznamPrilohPisemnostiDto : IGDto
    {
        /// <summary>
        /// A public field rather than a property, and neither mapping method reads or writes it, so
        /// its value never reaches a row and is not reset by FromSeznamPrilohPisemnostiRow.
        /// </summary>
        public GBoolean enabled;
        /// <summary>
        /// GLength attributes appear only on GString properties, each with its own number, such as
        /// 12 here and 254 on obsah_text.
        /// </summary>
        [GLength(12)]
        public GString ixp { get; set; }
        public GInt32 por_cislo { get; set; }
        public GInt16 por_cislo_uziv { get; set; }
        [GLength(254)]
        public GString obsah_text { get; set; }
        [GLength(100)]
        public GString poznamka { get; set; }
        public GDateTime dat_zmena { get; set; }
        [GLength(12)]
        public GString zmenu_prov { get; set; }
        public GInt16 s_ele { get; set; }
        [GLength(12)]
        public GString ixb { get; set; }
        public GInt16 aktivita { get; set; }
        [GLength(200)]
        public GString nazev_rf { get; set; }
        public GInt16 pocet { get; set; }
        public GInt16 s_sgn { get; set; }
        public GInt16 typ_elp { get; set; }
        public GInt16 priz_elp { get; set; }
        public GInt16 ktg_typ_pri { get; set; }
        [GLength(50)]
        public GString ktg_typ_pri_txt { get; set; }
        [GLength(50)]
        public GString soubor_pri { get; set; }
        public GInt16 dop_konv_pdf { get; set; }
        [GLength(25)]
        public GString kov_typ_soub { get; set; }
        [GLength(254)]
        public GString soubor { get; set; }
        public GInt64 velikost { get; set; }
        public GInt16 aktivita_wflsepx { get; set; }
        public GInt16 aktivita_wflsixb { get; set; }
        public GInt16 priz_arch_ver { get; set; }
        public GInt16 priz_plat_ver { get; set; }
        public GInt16 priz_check { get; set; }
        [GLength(12)]
        public GString ixs_fun_check { get; set; }
        public GInt16 je_zver { get; set; }
        public GInt16 je_zver_pos_ver { get; set; }
        public GDateTime posl_dat_zver { get; set; }
        [GLength(12)]
        public GString ixs_ulo { get; set; }
        [GLength(12)]
        public GString ixb_orig { get; set; }
        public GInt16 pronom_id { get; set; }
        public GInt32 je_ixs_ulo_pre { get; set; }
        /// <summary>
        /// ixs_ulo_pre, soubor_pre, soubor_pri_pre and velikost_pre have the same types and GLength
        /// values as ixs_ulo, soubor, soubor_pri and velikost, and the mappings copy each of them
        /// on its own line.
        /// </summary>
        [GLength(12)]
        public GString ixs_ulo_pre { get; set; }
        [GLength(254)]
        public GString soubor_pre { get; set; }
        [GLength(50)]
        public GString soubor_pri_pre { get; set; }
        public GInt64 velikost_pre { get; set; }
        public GInt16 priz_ro { get; set; }
        public GInt16 je_in_sgn { get; set; }
        public GInt16 je_in_cr { get; set; }
        public GInt16 epk_cnt { get; set; }
        public GInt16 m_vyber { get; set; }
        /// <summary>
        /// No GLength here, unlike every other GString property of this class.
        /// </summary>
        public GString m_err { get; set; }
        public GInt32 stav_epx_zve { get; set; }
        public GInt16 stav_ann { get; set; }
        public GDateTime dat_mpd { get; set; }
        public GInt32 poc_zadosti_rak { get; set; }
        public GInt16 priz_epk { get; set; }
        public GInt32 ktg_typ_pri_rsx { get; set; }
        [GLength(254)]
        public GString visual_sign { get; set; }
        [GLength(12)]
        public GString ixs_dpo { get; set; }
        [GLength(100)]
        public GString ktg_duv_podp_txt { get; set; }

        /// <summary>
        /// Overwrites every mapped property with the matching column of from, one plain assignment
        /// per column, in declaration order. There is no null check, so a null row throws
        /// NullReferenceException on the first read, before any property has changed. If a later
        /// assignment throws, the properties set before it keep their new values and the rest keep
        /// their old ones. The field enabled is left as it was.
        /// </summary>
        public void FromSeznamPrilohPisemnostiRow(SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiRow from)
        {
            this.ixp = from.ixp;
            this.por_cislo = from.por_cislo;
            this.por_cislo_uziv = from.por_cislo_uziv;
            this.obsah_text = from.obsah_text;
            this.poznamka = from.poznamka;
            this.dat_zmena = from.dat_zmena;
            this.zmenu_prov = from.zmenu_prov;
            this.s_ele = from.s_ele;
            this.ixb = from.ixb;
            this.aktivita = from.aktivita;
            this.nazev_rf = from.nazev_rf;
            this.pocet = from.pocet;
            this.s_sgn = from.s_sgn;
            this.typ_elp = from.typ_elp;
            this.priz_elp = from.priz_elp;
            this.ktg_typ_pri = from.ktg_typ_pri;
            this.ktg_typ_pri_txt = from.ktg_typ_pri_txt;
            this.soubor_pri = from.soubor_pri;
            this.dop_konv_pdf = from.dop_konv_pdf;
            this.kov_typ_soub = from.kov_typ_soub;
            this.soubor = from.soubor;
            this.velikost = from.velikost;
            this.aktivita_wflsepx = from.aktivita_wflsepx;
            this.aktivita_wflsixb = from.aktivita_wflsixb;
            this.priz_arch_ver = from.priz_arch_ver;
            this.priz_plat_ver = from.priz_plat_ver;
            this.priz_check = from.priz_check;
            this.ixs_fun_check = from.ixs_fun_check;
            this.je_zver = from.je_zver;
            this.je_zver_pos_ver = from.je_zver_pos_ver;
            this.posl_dat_zver = from.posl_dat_zver;
            this.ixs_ulo = from.ixs_ulo;
            this.ixb_orig = from.ixb_orig;
            this.pronom_id = from.pronom_id;
            this.je_ixs_ulo_pre = from.je_ixs_ulo_pre;
            this.ixs_ulo_pre = from.ixs_ulo_pre;
            this.soubor_pre = from.soubor_pre;
            this.soubor_pri_pre = from.soubor_pri_pre;
            this.velikost_pre = from.velikost_pre;
            this.priz_ro = from.priz_ro;
            this.je_in_sgn = from.je_in_sgn;
            this.je_in_cr = from.je_in_cr;
            this.epk_cnt = from.epk_cnt;
            this.m_vyber = from.m_vyber;
            this.m_err = from.m_err;
            this.stav_epx_zve = from.stav_epx_zve;
            this.stav_ann = from.stav_ann;
            this.dat_mpd = from.dat_mpd;
            this.poc_zadosti_rak = from.poc_zadosti_rak;
            this.priz_epk = from.priz_epk;
            this.ktg_typ_pri_rsx = from.ktg_typ_pri_rsx;
            this.visual_sign = from.visual_sign;
            this.ixs_dpo = from.ixs_dpo;
            // This is the last assignment. A property added to the class needs a line here and a
            // matching line in ToSeznamPrilohPisemnostiRow, or it drops out of the round trip
            // without any error.
            this.ktg_duv_podp_txt = from.ktg_duv_podp_txt;
        }

        /// <summary>
        /// Writes every mapped property into the row the caller passes in rather than creating one,
        /// so columns this method does not assign keep whatever values the row already had. A null
        /// argument throws NullReferenceException on the first write, before anything is changed.
        /// The assignments run in the same order as in FromSeznamPrilohPisemnostiRow, and enabled
        /// is not written.
        /// </summary>
        public void ToSeznamPrilohPisemnostiRow(SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiRow to)
        {
            to.ixp = this.ixp;
            to.por_cislo = this.por_cislo;
            to.por_cislo_uziv = this.por_cislo_uziv;
            to.obsah_text = this.obsah_text;
            to.poznamka = this.poznamka;
            to.dat_zmena = this.dat_zmena;
            to.zmenu_prov = this.zmenu_prov;
            to.s_ele = this.s_ele;
            to.ixb = this.ixb;
            to.aktivita = this.aktivita;
            to.nazev_rf = this.nazev_rf;
            to.pocet = this.pocet;
            to.s_sgn = this.s_sgn;
            to.typ_elp = this.typ_elp;
            to.priz_elp = this.priz_elp;
            to.ktg_typ_pri = this.ktg_typ_pri;
            to.ktg_typ_pri_txt = this.ktg_typ_pri_txt;
            to.soubor_pri = this.soubor_pri;
            to.dop_konv_pdf = this.dop_konv_pdf;
            to.kov_typ_soub = this.kov_typ_soub;
            to.soubor = this.soubor;
            to.velikost = this.velikost;
            to.aktivita_wflsepx = this.aktivita_wflsepx;
            to.aktivita_wflsixb = this.aktivita_wflsixb;
            to.priz_arch_ver = this.priz_arch_ver;
            to.priz_plat_ver = this.priz_plat_ver;
            to.priz_check = this.priz_check;
            to.ixs_fun_check = this.ixs_fun_check;
            to.je_zver = this.je_zver;
            to.je_zver_pos_ver = this.je_zver_pos_ver;
            to.posl_dat_zver = this.posl_dat_zver;
            to.ixs_ulo = this.ixs_ulo;
            to.ixb_orig = this.ixb_orig;
            to.pronom_id = this.pronom_id;
            to.je_ixs_ulo_pre = this.je_ixs_ulo_pre;
            to.ixs_ulo_pre = this.ixs_ulo_pre;
            to.soubor_pre = this.soubor_pre;
            to.soubor_pri_pre = this.soubor_pri_pre;
            to.velikost_pre = this.velikost_pre;
            to.priz_ro = this.priz_ro;
            to.je_in_sgn = this.je_in_sgn;
            to.je_in_cr = this.je_in_cr;
            to.epk_cnt = this.epk_cnt;
            to.m_vyber = this.m_vyber;
            to.m_err = this.m_err;
            to.stav_epx_zve = this.stav_epx_zve;
            to.stav_ann = this.stav_ann;
            to.dat_mpd = this.dat_mpd;
            to.poc_zadosti_rak = this.poc_zadosti_rak;
            to.priz_epk = this.priz_epk;
            to.ktg_typ_pri_rsx = this.ktg_typ_pri_rsx;
            to.visual_sign = this.visual_sign;
            to.ixs_dpo = this.ixs_dpo;
            // Round trip example: after FromSeznamPrilohPisemnostiRow(a) and then
            // ToSeznamPrilohPisemnostiRow(b), each of b's 54 mapped columns has been assigned from
            // the property that was filled from the same column of a.
            to.ktg_duv_podp_txt = this.ktg_duv_podp_txt;
        }
    }
}
