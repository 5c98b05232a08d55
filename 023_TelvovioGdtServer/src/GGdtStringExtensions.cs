namespace Telvovio.Gdt.Server {
    /// <summary>
    /// Text helpers of the Gdt server (044, which references this part, has its own in the evaluation engine).
    /// </summary>
    internal static class GGdtStringExtensions {
        /// <summary>Whether the text is null, empty or white space only.</summary>
        public static bool IsNullOrWhiteSpace(this string text) {
            return string.IsNullOrWhiteSpace(text);
        }
    }
}
