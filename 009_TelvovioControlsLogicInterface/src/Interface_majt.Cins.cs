/*
 * Declares four enumerations of filter fields. Each has explicit values that start at 0 with no
 * gaps. Nothing here has behaviour, so the numbers are the only contract.
 */
namespace Telvovio.ControlsLogic.Interface
{
    #region _gmajt

    /// <summary> Výčtový typ polí tabulek _MAJ. </summary>
    public enum FilterMajcdrm
    {
        drh_id          = 0,
        skupina_id      = 1,
        drh_txt         = 2,
        drh_zkr         = 3,
        mode_odp        = 4,
        distribuce      = 5,
        k_v             = 6,
        k_s             = 7,
        aktivita        = 8,
        dat_zmena       = 9,
        zmenu_prov      = 10,
        typ_rp          = 11,
        in_soubor       = 12,
    }

    public enum FilterMajcskm
    {
        /// <summary>
        /// skupina_id is 0 here but 1 in FilterMajcdrm, and mode_odp is 3 here against 4 there, so
        /// the shared names do not share numbers.
        /// </summary>
        skupina_id      = 0,
        skupina_txt     = 1,
        skupina_zkr     = 2,
        mode_odp        = 3,
        skupina_typ     = 4,
        distribuce      = 5,
        k_v             = 6,
        k_s             = 7,
        s_unique        = 8,
        aktivita        = 9,
        dat_zmena       = 10,
        zmenu_prov      = 11,
        c_min_dp        = 12,
        typ_dm          = 13,
    }

    public enum FilterMajscim
    {
        mat_cis         = 0,
        skp             = 1,
        nazev           = 2,
        aktivita        = 3,
        distribuce      = 4,
        cs_nazev        = 5,
        pmj_min         = 6,
        pmj_max         = 7,
        dan_typ         = 8,
        dat_zmena       = 9,
        zmenu_prov      = 10,
        typ_rp          = 11,
        mj              = 12
    }

    public enum FilterMajsmaj
    {
        ixs_maj     = 0,
        inv_cis     = 1,
        /// <summary>
        /// drh_id is 2 here and 0 in FilterMajcdrm.
        /// </summary>
        drh_id      = 2,
        ico         = 3,
        ucs         = 4,
        nks         = 5
    }
    #endregion
}
