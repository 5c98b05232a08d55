namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Filter columns of the lists of electronic submissions (IGWflLists.ElPodani*); a member names
    /// the wflsinb column it filters.
    /// </summary>
    public enum ColElPodani
    {
    }
}
