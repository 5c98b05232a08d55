/*
 * Maps one row of the wflsepx table into public fields and properties of G-prefixed types, marked
 * with key, index, length and fragment attributes. Each member except ElektronickySoubor and
 * ElektronickySouborHistorie is assigned by GFragment to a group named by a FRAGMENT_* constant.
 * The closing *_COL constants come from nameof, so each equals its field name and follows it
 * through a rename.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using System.Diagnostics.CodeAnalysis;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// data transfer class for entity: wflsepx
    /// </summary>
    [GTable("wflsepx", DbRefresh = false, DbFromVersion = "390.0.0")]
    public class GPrilohaElektronickaDto : IGDtoWithCompositeKey
    {
        // Index IXP 
        [GKey]
        [GIxs(isDescendant: true)]
        public GString ixp;

        /// <summary>
        /// Second part of the composite key; the GKey on ixp carries no Order.
        /// </summary>
        [GKey(Order = 1)]
        [GIxs()]
        public GString ixb;

        /// <summary>
        /// Fragment names are plain strings, so callers must spell them exactly; BASE holds
        /// thirteen members, far more than any other fragment.
        /// </summary>
        public const string FRAGMENT_BASE = "BASE";

        [GFragment(FRAGMENT_BASE)]
        public GWflctelEnum typ_elp;

        [GFragment(FRAGMENT_BASE)]
        public GInt16 priz_ro;

        /// <summary>
        /// SERVICE groups dat_zmena and zmenu_prov, and only zmenu_prov is also marked GIxs.
        /// </summary>
        public const string FRAGMENT_SERVICE = "SERVICE";
        [GFragment(FRAGMENT_SERVICE)]
        public GDateTime dat_zmena;

        [GFragment(FRAGMENT_SERVICE), GIxs()]
        public GString zmenu_prov;

        /// <summary>
        /// aktivita belongs to BASE despite its position, because the attribute decides the group
        /// and declaration order does not.
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GGincaktEnum aktivita;

        public const string FRAGMENT_TEXT = "TEXT";
        [GLength(254)]
        [GFragment(FRAGMENT_TEXT)]
        public GString popis;

        [GFragment(FRAGMENT_BASE)]
        public GWflcsgnEnum s_sgn;


        [GLength(25)]
        [GFragment(FRAGMENT_BASE)]
        public GString kov_typ_soub;

        [GFragment(FRAGMENT_BASE)]
        public GWflcsezEnum stav_epx_zve;

        [GFragment(FRAGMENT_BASE)]
        public GWflcannEnum stav_ann;

        [GFragment(FRAGMENT_BASE)]
        [GIxs()]
        public GString ixb_nad_ann;

        [GFragment(FRAGMENT_BASE)]
        [GIxs()]
        public GString ixs_ulo_nad_ann;

        [GFragment(FRAGMENT_BASE)]
        public GSslcepkEnum priz_epk;

        [GFragment(FRAGMENT_BASE)]
        [GIxs()]
        public GString ixs_dpo;

        [GFragment(FRAGMENT_BASE)]
        public GInt16 priz_zver_bch;

        /// <summary>
        /// From here some members are properties rather than fields; they carry fragments but have
        /// no *_COL constant below.
        /// </summary>
        public const string FRAGMENT_PRIZNAK_ZVEREJNENI = "PRIZNAK_ZVEREJNENI";
        [GFragment(FRAGMENT_PRIZNAK_ZVEREJNENI)]
        public GInt16 je_zver { get; set; }

        public const string FRAGMENT_KATEGORIE_DUVODU_PODPISU_TXT = "KATEGORIE_DUVODU_PODPISU_TXT";
        [GLength(100)]
        [GFragment(FRAGMENT_KATEGORIE_DUVODU_PODPISU_TXT)]
        public GString ktg_duv_podp_txt { get; set; }
        /// <summary>
        /// Neither this nor the history array has a fragment or column attribute, and nothing here
        /// initializes them, so both may be null.
        /// </summary>
        public GElektronickySouborDto ElektronickySoubor { get; set; }

        public GElektronickySouborHistorieDto[] ElektronickySouborHistorie { get; set; }

        [GFragment(FRAGMENT_BASE)]
        public GInt16 s_schval;

        public const string FRAGMENT_SIGNATURE_POSITION_BINDINGS = "SIGNATURE_POSITION_BINDINGS";
        /// <summary>
        /// The array and its Txt counterpart sit in two separately named fragments.
        /// </summary>
        [GFragment(FRAGMENT_SIGNATURE_POSITION_BINDINGS)]
        public GSignaturePositionBinding[] SignaturePositionBindings { get; set; }

        public const string FRAGMENT_SIGNATURE_POSITION_BINDINGS_TXT = "SIGNATURE_POSITION_BINDINGS_TXT";
        [GFragment(FRAGMENT_SIGNATURE_POSITION_BINDINGS_TXT)]
        public GString SignaturePositionBindingsTxt { get; set; }
        public const string FRAGMENT_WFLSPID = "WFLSPID";
        [GFragment(FRAGMENT_WFLSPID)]
        public GWflspidDto Wflspid { get; set; }

        // Názvy sloupců (vas.wflsepx), jak je GPrilohaElektronickaService skládá do SELECTu
        public const string IXP_COL = nameof(ixp);
        /// <summary>
        /// There is one constant for each of the 18 fields, listed in an order that differs from
        /// declaration; for example, ixs_dpo comes third.
        /// </summary>
        public const string IXB_COL = nameof(ixb);
        public const string IXS_DPO_COL = nameof(ixs_dpo);
        public const string TYP_ELP_COL = nameof(typ_elp);
        public const string PRIZ_RO_COL = nameof(priz_ro);
        public const string DAT_ZMENA_COL = nameof(dat_zmena);
        public const string ZMENU_PROV_COL = nameof(zmenu_prov);
        public const string AKTIVITA_COL = nameof(aktivita);
        public const string POPIS_COL = nameof(popis);
        public const string S_SGN_COL = nameof(s_sgn);
        public const string KOV_TYP_SOUB_COL = nameof(kov_typ_soub);
        public const string STAV_EPX_ZVE_COL = nameof(stav_epx_zve);
        public const string STAV_ANN_COL = nameof(stav_ann);
        public const string IXB_NAD_ANN_COL = nameof(ixb_nad_ann);
        public const string IXS_ULO_NAD_ANN_COL = nameof(ixs_ulo_nad_ann);
        public const string PRIZ_EPK_COL = nameof(priz_epk);
        public const string PRIZ_ZVER_BCH_COL = nameof(priz_zver_bch);
        public const string S_SCHVAL_COL = nameof(s_schval);
    }
}
