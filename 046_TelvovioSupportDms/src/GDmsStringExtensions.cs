namespace Telvovio.Support.Dms
{
    /// <summary>
    /// Text helpers of the DMS back ends.
    /// </summary>
    public static class GDmsStringExtensions
    {
        /// <summary>Whether the text is null, empty or white space only.</summary>
        public static bool IsNullOrWhiteSpace(this string text)
        {
            return string.IsNullOrWhiteSpace(text);
        }
    }
}
