namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Kódy hlášení serverových služeb Wfl (chyby argumentů). Žádný soubor jejich čísla neuvádí:
    /// hodnoty jsou pořadové (použití jen v procesu, jako kód výjimky).
    /// </summary>
    public enum GWflServerMessages
    {
        SpisovyPlanService_LinkTo_InvalidArgument,
        SpisovyPlanService_ReadInvalidArgument,
        SpisovyPlanService_ExportInvalidArgument,
        SpisovyPlanService_ExportNS2023_InvalidArgument,
        UzivatelskaPoznamkaService_LinkTo_InvalidArgument,
        UzivatelskaPoznamkaService_LinkToPrihlaseny_InvalidArgument,
        UzivatelskaPoznamkaService_SelectInvalidArgument,
        UzivatelskaPoznamkaService_ReadInvalidArgument,
        UzivatelskaPoznamkaService_UpsertInvalidArgument
    }

    /// <summary>
    /// Skupiny hlášení Wfl (text výjimky); pořadové hodnoty jako u <see cref="GWflServerMessages"/>.
    /// </summary>
    public enum GWflGeneralMessages
    {
        WflServersMessages
    }
}
