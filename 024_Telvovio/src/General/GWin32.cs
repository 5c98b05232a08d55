// Stand-in for the product's GWin32 (hiding and unhiding of the strings the code keeps covered:
// passwords, keys, the debug-mode password). Hidden strings are not decoded in this build: every
// hiding or unhiding method throws NotSupportedException, so nothing that needs a hidden string
// (the debug mode among others) opens. ToGinisCoverString/FromGinisCoverString are this project's
// own reversible encoding of stored values (passwords in the database, vault values, DKS tokens);
// they decode nothing the code keeps covered.
using System;
using System.Text;

namespace Telvovio.General {
    /// <summary>
    /// Covers and uncovers hidden strings. In this build it refuses: hidden strings are not
    /// decoded and no new ones are made.
    /// </summary>
    public class GWin32 {
        private const string NotDecodedMessage = "Hidden strings are not decoded in this build.";

        public GWin32() {
        }

        /// <summary>Unhides a string hidden by the product (refused in this build).</summary>
        public string F51(string hidden) {
            throw new NotSupportedException(NotDecodedMessage);
        }

        /// <summary>Hides a string in the form that F51 unhides (refused in this build).</summary>
        public string F15(string text) {
            throw new NotSupportedException(NotDecodedMessage);
        }

        /// <summary>Hides a string (refused in this build).</summary>
        public string Cover(string text) {
            throw new NotSupportedException(NotDecodedMessage);
        }

        /// <summary>Unhides a string hidden by <see cref="Cover"/> (refused in this build).</summary>
        public string Uncover(string hidden) {
            throw new NotSupportedException(NotDecodedMessage);
        }

        /// <summary>Marks a value encoded by <see cref="ToGinisCoverString"/> (this project's own form).</summary>
        private const string CoverMark = "~G~";

        /// <summary>Marks a value kept plain (005 Wflsozv stores it as given).</summary>
        private const string PlainMark = "~D~";

        /// <summary>
        /// Encodes a stored value in this project's own reversible form (mark + Base64 of UTF-8);
        /// FromGinisCoverString gives the text back. Null and empty stay as they are.
        /// </summary>
        public static string ToGinisCoverString(string text) {
            if (string.IsNullOrEmpty(text)) {
                return text;
            }
            return CoverMark + Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        /// <summary>
        /// Gives back a value encoded by ToGinisCoverString; a value marked ~D~ is plain after the
        /// mark, and a value in neither form is taken as plain; none (null) gives an empty string.
        /// </summary>
        public static string FromGinisCoverString(string hidden) {
            if (string.IsNullOrEmpty(hidden)) {
                return string.Empty;
            }
            if (hidden.StartsWith(PlainMark, StringComparison.Ordinal)) {
                return hidden.Substring(PlainMark.Length);
            }
            if (!hidden.StartsWith(CoverMark, StringComparison.Ordinal)) {
                return hidden;
            }
            return Encoding.UTF8.GetString(Convert.FromBase64String(hidden.Substring(CoverMark.Length)));
        }
    }
}
