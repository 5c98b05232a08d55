using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Telvovio.General {
    /// <summary>
    /// Phone numbers an SMS goes to, each in the full form prefix + digits (e.g. "+420" and nine
    /// digits). GetPhoneNumbers reads a list separated by commas or semicolons; a number without
    /// the prefix gets it, spaces and dashes are dropped, and a number that does not have the
    /// required digit count is left out.
    /// </summary>
    [Serializable]
    public class GPhoneNumbers : List<string>, ICloneable {
        private static readonly char[] Separators = { ',', ';' };

        public GPhoneNumbers() {
        }

        public GPhoneNumbers(IEnumerable<string> numbers)
            : base(numbers) {
        }

        public static GPhoneNumbers GetPhoneNumbers(string numbers, string prefix, int numberOfDigits) {
            GPhoneNumbers result = new GPhoneNumbers();
            result.InternationalPrefix = prefix ?? string.Empty;
            result.NumberOfDigits = numberOfDigits;
            if (string.IsNullOrEmpty(numbers))
                return result;
            foreach (string item in numbers.Split(Separators, StringSplitOptions.RemoveEmptyEntries)) {
                string normalized = Normalize(item, prefix, numberOfDigits);
                if (normalized != null && !result.Contains(normalized))
                    result.Add(normalized);
            }
            return result;
        }

        /// <summary>The prefix the numbers were read with (e.g. "+420").</summary>
        public string InternationalPrefix { get; set; } = string.Empty;

        /// <summary>The digit count of a number without the prefix.</summary>
        public int NumberOfDigits { get; set; }

        public static bool IsValidPhoneNumber(string number, string prefix, int numberOfDigits) {
            return Normalize(number, prefix, numberOfDigits) != null;
        }

        /// <summary>
        /// The number in the full form, or null when it is not a number of the given digit count
        /// (with or without the prefix).
        /// </summary>
        private static string Normalize(string number, string prefix, int numberOfDigits) {
            if (number == null)
                return null;
            prefix = prefix ?? string.Empty;
            string text = new string(number.Where(c => !char.IsWhiteSpace(c) && c != '-' && c != '(' && c != ')').ToArray());
            if (prefix.Length > 0 && text.StartsWith(prefix, StringComparison.Ordinal))
                text = text.Substring(prefix.Length);
            else if (text.StartsWith("00", StringComparison.Ordinal) && prefix.StartsWith("+", StringComparison.Ordinal)
                && text.StartsWith("00" + prefix.Substring(1), StringComparison.Ordinal))
                text = text.Substring(prefix.Length + 1);
            if (text.Length != numberOfDigits || !text.All(char.IsDigit))
                return null;
            return prefix + text;
        }

        public string ToString(string separator) {
            return string.Join(separator, this);
        }

        public override string ToString() {
            return ToString(";");
        }

        public object Clone() {
            return new GPhoneNumbers(this) { InternationalPrefix = InternationalPrefix, NumberOfDigits = NumberOfDigits };
        }
    }
}
