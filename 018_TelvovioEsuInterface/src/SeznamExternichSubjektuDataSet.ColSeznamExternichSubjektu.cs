/*
 * Adds two declarations to the partial SeznamExternichSubjektuDataSet class: an enum that names
 * the columns of the external-subject list with fixed integer values, and the delegate type for
 * handlers of row-change events on that list. The class derives from GDataSet and implements
 * GDataSetGenerator478. Neither member shown here contains any logic of its own.
 */
namespace Telvovio.Esu.Interface {
    using System.Xml.Serialization;
    using Telvovio.General;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SeznamExternichSubjektuDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        /// Members have explicit values that run without gaps from ixs_esu = 0 to pocet_oso_uda =
        /// 100, which makes 101 members in declaration order. Because every number is written out,
        /// a new member inserted in the middle needs its own free number. Reusing an existing
        /// number would give two names the same value, and any stored or compared int would then
        /// map to both.
        /// </summary>
        public enum ColSeznamExternichSubjektu {
            ixs_esu = 0,
            typ_esu = 1,
            typ_esu_txt = 2,
            nazev = 3,
            nazev_isds = 4,
            ico_isds = 5,
            zkratka = 6,
            poznamka = 7,
            typ_org_txt = 8,
            stupen_ver = 9,
            stupen_ver_txt = 10,
            stat = 11,
            stat_txt = 12,
            psc = 13,
            obec = 14,
            cast_obce = 15,
            ulice = 16,
            cor = 17,
            cpop = 18,
            adresa_kod = 19,
            pobox = 20,
            tel = 21,
            mail = 22,
            fax = 23,
            ob_jmeno = 24,
            typ_org = 25,
            aktivita = 26,
            ico = 27,
            dic = 28,
            rc = 29,
            jmeno = 30,
            prijmeni = 31,
            tit_pred = 32,
            tit_za = 33,
            esu_txt = 34,
            dat_zmena = 35,
            dat_mpd = 36,
            cnt_zo = 37,
            dat_nar = 38,
            dat_umrti = 39,
            url = 40,
            zmenu_prov = 41,
            zmenu_prov_rf = 42,
            revize = 43,
            dat_akt_rob = 44,
            dat_akt_ros = 45,
            prihlaseni_zmen_rob = 46,
            typ_upadku_txt = 47,
            ur_pri = 48,
            poc_adres = 49,
            poc_doruc = 50,
            bu_exist = 51,
            ixs_nad = 52,
            ixs_prev = 53,
            ixs_eko = 54,
            ixs_eko_nazev = 55,
            ixs_eko2 = 56,
            nazev_tooltip = 57,
            adresa_tooltip = 58,
            /// <summary>
            /// st0 to st7 take the eight consecutive values 59 to 66.
            /// </summary>
            st0 = 59,
            st1 = 60,
            st2 = 61,
            st3 = 62,
            st4 = 63,
            st5 = 64,
            st6 = 65,
            st7 = 66,
            typ_upadku = 67,
            typ_adr = 68,
            oc = 69,
            typ_adr_txt = 70,
            id_ds = 71,
            id_eu_gindexu = 72,
            id_gex = 73,
            dat_akt_info_o_ds = 74,
            dbstatus = 75,
            druh_stav_r_txt1 = 76,
            druh_stav_r_txt2 = 77,
            druh_stav_r_txt3 = 78,
            druh_stav_r_txt = 79,
            mi_jmeno = 80,
            mi_prijmeni = 81,
            uziv_sl_e = 82,
            ico_ds = 83,
            pr_forma = 84,
            pr_forma_ares = 85,
            sk_edesk_id = 86,
            euid = 87,
            lei = 88,
            eori = 89,
            seed_id = 90,
            id_eu = 91,
            rodne_jmeno = 92,
            m_vyber = 93,
            m_err = 94,
            pocet_ixs_eko = 95,
            pocet_ixs_prev = 96,
            pocet_id_int = 97,
            pocet_vaz_wfl = 98,
            pocet_ext_uz = 99,
            /// <summary>
            /// This is the highest value, so a member appended after it would get 101 even without
            /// an explicit number.
            /// </summary>
            pocet_oso_uda = 100
        }
        /// <summary>
        /// Handlers receive the sender and a SeznamExternichSubjektuRowChangeEvent. The attribute
        /// marks the delegate as produced by the GDataSetGenerator478 tool.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public delegate void SeznamExternichSubjektuRowChangeEventHandler(object sender, SeznamExternichSubjektuRowChangeEvent e);
    }
}
