/*
 * Holds one row of data as flat public fields and copies it to and from a GObsahBalikuDto. The
 * parameterless constructor leaves every field at its default, while the other constructor fills
 * fields through FromGObsahBalikuDto. FromGObsahBalikuDto and ToGObsahBalikuDto mirror each other
 * over the same sixty fields. A From followed by a To onto a second GObsahBalikuDto therefore
 * carries those sixty values across unchanged. The remaining members are left alone by both
 * methods and hold only what a caller assigns directly.
 */
using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Interface
{
    /// <summary>
    /// The attribute names GObsahBalikuDto, the same type that both copy methods read from and
    /// write to.
    /// </summary>
    [GModelProvider(typeof(GObsahBalikuDto))]
    public class GBalikPisemnostDto : IGDto
    {
        public GString ixp;
        public GString ixs_zup;
        public GInt16 priz_zup;
        public GInt16 priz_spis;
        public GString ixp_spis;
        public GInt16 stav_sul;
        public GInt16 priz_vyp;
        public GInt16 priz_skn;
        public GString spis_pl;
        public GString spis_znak;
        public GString skar_znak;
        public GInt16 skar_lhuta;
        public GString nazev;
        public GString akt_znacka;
        public GString poznamka;
        public GString ixs_su_od;
        public GString ixs_spi;
        public GString ixs_fun;
        public GDate dat_vyriz;
        public GDateTime dat_pod;
        public GDateTime dat_skartace;
        public GDateTime dat_prij_spi;
        public GDateTime dat_zmena;
        public GString zmenu_prov;
        public GString poz_skar;
        public GDate dat_uzav;
        public GInt16 status_pis;
        public GString obsah_text;
        public GString ixs_zmp_od;
        public GInt16 skar_lhuta_spra;
        public GInt16 s_uzav;
        public GString ixs_lpc;
        public GInt16 s_ele;
        public GInt16 s_fyz;
        public GInt16 priz_neevid;
        public GInt32 k_v;
        public GInt16 stav_k_f;
        public GString ixb_sip;
        public GInt16 stav_ext_spi;
        public GString id_ext_spi;
        public GInt16 stav_ext_arch;
        public GString id_ext_arch;
        public GInt16 typ_duv_del;
        public GString ixb_neevid;
        public GInt16 rok_skartace;
        public GString ixb_nda_4;
        public GString ixb_nda_4_a;
        public GInt16 typ_spis;
        public GInt16 priz_pos_na;
        public GString poznamka_pos;
        public GString nazev_zmenu_prov;
        public GInt16 typ_ag;
        public GDate dat_zmena_wflspid;
        public GDate dat_zmena_wflspidxx;
        public GString uzo;
        public GString stav_ext_arch_txt;
        public GString priz_pos_na_txt;
        public GInt32 doctype_bitmap;
        public GInt16 m_vyber;
        public GString m_err;
        /// <summary>
        /// wflspid_priz_spis, stav_sul_txt and priz_vyp_txt are declared here, but neither copy
        /// method reads or writes them, so they keep whatever the caller sets.
        /// </summary>
        public GInt16 wflspid_priz_spis;
        public GString stav_sul_txt;
        public GString priz_vyp_txt;
        /// <summary>
        /// These three properties are also outside both copy methods; Permissions in particular
        /// stays null unless a GBalikPisemnostPermissionDto is assigned to it.
        /// </summary>
        public TypEntityIco typ_entity_ico { get; set; }
        public GString ixs_vyl { get; set; }
        public GBalikPisemnostPermissionDto Permissions { get; set; }

        /// <summary>
        /// Leaves every field at its type default; fields can then be set directly or through
        /// FromGObsahBalikuDto.
        /// </summary>
        public GBalikPisemnostDto()
        {
        }

        /// <summary>
        /// Delegates to FromGObsahBalikuDto, so a null argument gives an object identical to one
        /// built by the parameterless constructor.
        /// </summary>
        public GBalikPisemnostDto(GObsahBalikuDto obsahBaliku)
        {
            FromGObsahBalikuDto(obsahBaliku);
        }

        /// <summary>
        /// Overwrites the sixty mapped fields with the source's values. On null it returns at once
        /// without throwing and leaves this object unchanged. Fields outside the mapping keep their
        /// current values, so on a reused instance they can still hold data from an earlier source.
        /// </summary>
        public void FromGObsahBalikuDto(GObsahBalikuDto from)
        {
            if (from == null) return;
            this.ixp = from.ixp;
            this.ixs_zup = from.ixs_zup;
            this.priz_zup = from.priz_zup;
            this.priz_spis = from.priz_spis;
            this.ixp_spis = from.ixp_spis;
            this.stav_sul = from.stav_sul;
            this.priz_vyp = from.priz_vyp;
            this.priz_skn = from.priz_skn;
            this.spis_pl = from.spis_pl;
            this.spis_znak = from.spis_znak;
            this.skar_znak = from.skar_znak;
            this.skar_lhuta = from.skar_lhuta;
            this.nazev = from.nazev;
            this.akt_znacka = from.akt_znacka;
            this.ixs_su_od = from.ixs_su_od;
            this.ixs_spi = from.ixs_spi;
            this.ixs_fun = from.ixs_fun;
            this.dat_vyriz = from.dat_vyriz;
            this.dat_pod = from.dat_pod;
            this.dat_skartace = from.dat_skartace;
            this.dat_prij_spi = from.dat_prij_spi;
            this.dat_zmena = from.dat_zmena;
            this.zmenu_prov = from.zmenu_prov;
            this.poz_skar = from.poz_skar;
            this.dat_uzav = from.dat_uzav;
            this.status_pis = from.status_pis;
            this.obsah_text = from.obsah_text;
            this.ixs_zmp_od = from.ixs_zmp_od;
            this.skar_lhuta_spra = from.skar_lhuta_spra;
            this.s_uzav = from.s_uzav;
            this.ixs_lpc = from.ixs_lpc;
            this.s_ele = from.s_ele;
            this.s_fyz = from.s_fyz;
            this.priz_neevid = from.priz_neevid;
            this.k_v = from.k_v;
            this.stav_k_f = from.stav_k_f;
            this.ixb_sip = from.ixb_sip;
            this.stav_ext_spi = from.stav_ext_spi;
            this.id_ext_spi = from.id_ext_spi;
            this.stav_ext_arch = from.stav_ext_arch;
            this.id_ext_arch = from.id_ext_arch;
            this.typ_duv_del = from.typ_duv_del;
            this.ixb_neevid = from.ixb_neevid;
            this.rok_skartace = from.rok_skartace;
            this.ixb_nda_4 = from.ixb_nda_4;
            this.ixb_nda_4_a = from.ixb_nda_4_a;
            this.typ_spis = from.typ_spis;
            this.priz_pos_na = from.priz_pos_na;
            this.poznamka_pos = from.poznamka_pos;
            this.nazev_zmenu_prov = from.nazev_zmenu_prov;
            this.typ_ag = from.typ_ag;
            this.dat_zmena_wflspid = from.dat_zmena_wflspid;
            this.dat_zmena_wflspidxx = from.dat_zmena_wflspidxx;
            this.uzo = from.uzo;
            this.stav_ext_arch_txt = from.stav_ext_arch_txt;
            this.priz_pos_na_txt = from.priz_pos_na_txt;
            this.doctype_bitmap = from.doctype_bitmap;
            this.m_vyber = from.m_vyber;
            this.m_err = from.m_err;
            // poznamka is copied last, out of declaration order; each assignment is independent,
            // so the order has no effect on the result.
            this.poznamka = from.poznamka;
        }

        /// <summary>
        /// Writes the same sixty fields into an existing target and overwrites what they held,
        /// without touching the target's other members. A null target makes the call a no-op, and
        /// the caller gets no indication that nothing was written.
        /// </summary>
        public void ToGObsahBalikuDto(GObsahBalikuDto to)
        {
            if (to == null) return;
            to.ixp = this.ixp;
            to.ixs_zup = this.ixs_zup;
            to.priz_zup = this.priz_zup;
            to.priz_spis = this.priz_spis;
            to.ixp_spis = this.ixp_spis;
            to.stav_sul = this.stav_sul;
            to.priz_vyp = this.priz_vyp;
            to.priz_skn = this.priz_skn;
            to.spis_pl = this.spis_pl;
            to.spis_znak = this.spis_znak;
            to.skar_znak = this.skar_znak;
            to.skar_lhuta = this.skar_lhuta;
            to.nazev = this.nazev;
            to.akt_znacka = this.akt_znacka;
            to.ixs_su_od = this.ixs_su_od;
            to.ixs_spi = this.ixs_spi;
            to.ixs_fun = this.ixs_fun;
            to.dat_vyriz = this.dat_vyriz;
            to.dat_pod = this.dat_pod;
            to.dat_skartace = this.dat_skartace;
            to.dat_prij_spi = this.dat_prij_spi;
            to.dat_zmena = this.dat_zmena;
            to.zmenu_prov = this.zmenu_prov;
            to.poz_skar = this.poz_skar;
            to.dat_uzav = this.dat_uzav;
            to.status_pis = this.status_pis;
            to.obsah_text = this.obsah_text;
            to.ixs_zmp_od = this.ixs_zmp_od;
            to.skar_lhuta_spra = this.skar_lhuta_spra;
            to.s_uzav = this.s_uzav;
            to.ixs_lpc = this.ixs_lpc;
            to.s_ele = this.s_ele;
            to.s_fyz = this.s_fyz;
            to.priz_neevid = this.priz_neevid;
            to.k_v = this.k_v;
            to.stav_k_f = this.stav_k_f;
            to.ixb_sip = this.ixb_sip;
            to.stav_ext_spi = this.stav_ext_spi;
            to.id_ext_spi = this.id_ext_spi;
            to.stav_ext_arch = this.stav_ext_arch;
            to.id_ext_arch = this.id_ext_arch;
            to.typ_duv_del = this.typ_duv_del;
            to.ixb_neevid = this.ixb_neevid;
            to.rok_skartace = this.rok_skartace;
            to.ixb_nda_4 = this.ixb_nda_4;
            to.ixb_nda_4_a = this.ixb_nda_4_a;
            to.typ_spis = this.typ_spis;
            to.priz_pos_na = this.priz_pos_na;
            to.poznamka_pos = this.poznamka_pos;
            to.nazev_zmenu_prov = this.nazev_zmenu_prov;
            to.typ_ag = this.typ_ag;
            to.dat_zmena_wflspid = this.dat_zmena_wflspid;
            to.dat_zmena_wflspidxx = this.dat_zmena_wflspidxx;
            to.uzo = this.uzo;
            to.stav_ext_arch_txt = this.stav_ext_arch_txt;
            to.priz_pos_na_txt = this.priz_pos_na_txt;
            to.doctype_bitmap = this.doctype_bitmap;
            to.m_vyber = this.m_vyber;
            to.m_err = this.m_err;
            to.poznamka = this.poznamka;
        }
    }
}
