namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// The Czech names under which the other parts call the yes/no values.
    /// </summary>
    public partial class GGincpanEnumShort
    {
        public static GGincpanEnumShort Ano { get { return Yes; } }
        public static GGincpanEnumShort Ne { get { return No; } }
    }
}
