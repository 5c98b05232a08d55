namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Filter columns of the documents put into a package (IGWflLists.DokumentyVlozeneDoBaliku); a
    /// member names the spiszup column it filters.
    /// </summary>
    public enum ColDokumentyVlozeneDoBaliku
    {
    }
}
