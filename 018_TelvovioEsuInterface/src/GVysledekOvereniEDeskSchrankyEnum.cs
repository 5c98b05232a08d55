namespace Telvovio.Esu.Interface
{
    /// <summary>
    /// Result of checking whether an e-desk box exists (OverEDeskSchrankuOutputDto.vysledek); the members 057's
    /// dispatch (GWflUPSR) tells apart.
    /// </summary>
    public enum GVysledekOvereniEDeskSchrankyEnum
    {
        OK,
        OVM_NEEXISTUJE,
        OVM_NEPODPORUJE_ESD_TYP_NELZE_RIZENI_VIA_EDESK,
        OVM_NEPODPORUJE_ESD_TYP_NELZE_RIZENI_VIA_OVM,
        ESD_TYP_NEEXISTUJE_V_GENERICKYCH_PRIPADECH,
        UZIVATEL_OVM_NED_NEMA_EDESK_SCHRANKU,
        OSTATNI_CHYBY_VALIDACE_PRIPADU_OSTATNI,
    }
}
