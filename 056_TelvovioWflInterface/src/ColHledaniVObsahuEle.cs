namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Navrácené sloupce pro agendu Hledání v obsahu EL - HledaniVObsahuEle.
    /// </summary>
    public enum ColHledaniVObsahuEle
    {
        /// <summary>
        /// The only member, with the implicit value 0. The trailing comma is allowed and adds no
        /// member.
        /// </summary>
        typ_elp,
        dat_vlo,
    }
}
