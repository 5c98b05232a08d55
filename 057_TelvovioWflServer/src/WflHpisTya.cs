namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// History change (wflhpis.zmena, the GWflczkt code list) that GOpravaMetadatDokSpis writes when it narrows a file's
    /// metadata; no file gives its code: chosen after the list's last (5006).
    /// </summary>
    public enum WflHpisTya : short
    {
        eUpresneniUsitiSpisu = 5007,
    }

    /// <summary>
    /// History change category (wflhpis.zmena_ktg, the GWflczme code list) of the same write; chosen after the list's last (5006).
    /// </summary>
    public enum WflHpisPlp : short
    {
        eDohledejSpis = 5007,
    }
}
