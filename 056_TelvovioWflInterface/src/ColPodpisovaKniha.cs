namespace Telvovio.Wfl.Interface
{
    public enum ColPodpisovaKniha
    {
        /// <summary>
        /// Numbering is implicit from zero: ser_cislo is 0 and ixs_usl is 19. Keep the order if
        /// positions are relied on.
        /// </summary>
        ser_cislo, ixp, ixs_fun_od, ixs_fun_komu, typ_pozad_pod, typ_pozad_pod_txt, dat_pozad, dat_vyriz_plan, zpus_vyriz, vyrizeni_txt, dat_vyrizeni, dat_zmena, zmenu_prov, ixs_lpc, ixs_su_od, ixs_sro, ixs_ssa, typ_ag_prim, ixs_spd, ixs_usl,
        priz_spis // the column GPodpisovaKniha filters the history of requests on (wflhzps.priz_spis <> 0)
    }
}
