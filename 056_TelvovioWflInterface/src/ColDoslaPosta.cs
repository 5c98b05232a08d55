namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Columns of the incoming-mail overviews (IGWfl.PrehledyDoslaPosta, PrehledyPredanaDoslaPosta).
    /// </summary>
    public enum ColDoslaPosta
    {
        CisloJedn,
        Poznamka
    }

    /// <summary>
    /// Columns of the list of documents put into a package (IGWfl.DokumentyVlozeneDoBaliku); no caller names one yet.
    /// </summary>
    public enum ColDokumentyVlozeneDoBaliku
    {
    }

    /// <summary>
    /// Columns of the electronic-intake lists (IGWfl.ElPodani*); no caller names one yet.
    /// </summary>
    public enum ColElPodani
    {
    }
}
