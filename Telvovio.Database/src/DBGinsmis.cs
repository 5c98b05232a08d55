namespace Telvovio.Database
{
    /// <summary>
    /// Column names of the room list (table vas.ginsmis, 004's GGinsmisDataSet.Seznam).
    /// </summary>
    public static class DBGinsmis
    {
        public static class Seznam
        {
            public const string ico = "ico";
            public const string budova_kod = "budova_kod";
            public const string segment_kod = "segment_kod";
            public const string mistnost_kod = "mistnost_kod";
        }
    }
}
