namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// The Czech name under which the other parts call the active state.
    /// </summary>
    public partial class GGincaktEnumShort
    {
        public static GGincaktEnumShort Aktivni { get { return Active; } }
    }
}
