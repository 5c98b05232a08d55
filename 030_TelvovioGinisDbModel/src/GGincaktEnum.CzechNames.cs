namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// The Czech names under which the other parts call the activity states. They are properties
    /// over the fields of GGincaktEnum.cs, so each state stays one shared instance.
    /// </summary>
    public partial class GGincaktEnum
    {
        public static GGincaktEnum Aktivni { get { return Active; } }
        public static GGincaktEnum Neaktivni { get { return Inactive; } }
        public static GGincaktEnum Navrh { get { return Draft; } }
    }
}
