/*
 * Pairs a flag with a text value. The object converts implicitly to its flag, ToString joins both,
 * and the static helpers report a null object or, in IsNullOrEmpty, null or empty text.
 */
namespace Telvovio.Eko.Interface
{
    public class GNapovedaCheckResult
    {
        private bool boo;
        private string value = "";

        public GNapovedaCheckResult() { }
        public GNapovedaCheckResult(bool boo)
        {
            Boo = boo;
        }
        public GNapovedaCheckResult(bool boo, string val)
        {
            this.boo = boo;
            value = val;
        }

        /// <summary>
        /// The setter tests the stored text, not the incoming flag, so while Value is null every
        /// assignment stores false; the two-argument constructor writes the field directly and
        /// skips this test.
        /// </summary>
        public bool Boo { get { return boo; } set { if (this.value == null) { boo = false; } else boo = value; } }
        public string Value { get { return value; } set { this.value = value; } }
        public override string ToString()
        {
            // For example, value "abc" with flag true gives "abc ; switch=True".
            return value + " ; switch=" + boo.ToString();
        }
        public static implicit operator bool(GNapovedaCheckResult b) { return b.boo; }
        public static bool IsNullOrEmpty(GNapovedaCheckResult bs)
        {
            if (bs == null) return true;
            return string.IsNullOrEmpty(bs.value);
        }

        public static bool IsNull(GNapovedaCheckResult bs)
        {
            if (bs == null) return true;
            return false;
        }
    }
}
