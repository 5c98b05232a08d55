namespace Telvovio.General {
    /// <summary>
    /// Typed text kept exactly as it came (the original value and stack that the sanitization log
    /// stores as binary columns): a GString that is never cut to a column width.
    /// </summary>
    public class GRawString : GString {
        public GRawString() {
        }

        public GRawString(string value)
            : base(value) {
        }

        public static implicit operator GRawString(string value) {
            return new GRawString(value);
        }
    }
}
