namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Kind of an electronic file of a document as wflsixb.priz_elp holds it (GWflEle.OznacZeJeDokumentPodepsany).
    /// </summary>
    public enum PrizElpIxbEnum
    {
        Dokument = 1,
        Podpis = 2,
        CasoveRazitko = 3
    }
}
