namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Text helpers of the Gin server (the document property services call them on plain texts).
    /// </summary>
    internal static class GGinStringExtensions
    {
        /// <summary>Whether the text is null, empty or white space only.</summary>
        public static bool IsNullOrWhiteSpace(this string text)
        {
            return string.IsNullOrWhiteSpace(text);
        }
    }
}
