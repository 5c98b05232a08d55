namespace Telvovio.Wfl.Interface
{
    public enum ColWflhzps
    {
        /// <summary>
        /// aktivita is first with the value 0, and ixp is 1. hist is last at 18.
        /// </summary>
        aktivita, ixp, ser_cislo, ixs_fun_od, ixs_fun_komu, typ_pozad_pod, typ_pozad_pod_txt, dat_pozad, zpus_vyriz, vyriz_txt, dat_vyrizeni, dat_zmena, zmenu_prov, ixs_lpc, ixb_el_obrazu, ser_cislo_el_obrazu, typ_pozad_pod_v, ixs_spd, hist,
        // the signature-book filter on the request's state (1: settled requests) that GPodpisovaKniha reads itself
        EpkPriznakTypu
    }
}
