namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Filtry hledání dle externího identifikátoru (GWflSearch): identifikator ve spivdok/spivsps, ostatní ve spisinb.
    /// </summary>
    public enum ColHledaniDleExternihoIdentifikatoru
    {
        identifikator,
        doc_ext_id
    }
}
