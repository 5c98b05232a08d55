namespace Telvovio.Database
{
    /// <summary>
    /// Column names of the building list (table vas.ginsbud, 004's GGinsbudDataSet.Seznam).
    /// </summary>
    public static class DBGinsbud
    {
        public static class Seznam
        {
            public const string ico = "ico";
            public const string budova_kod = "budova_kod";
        }
    }
}
