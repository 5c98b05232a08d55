// Stand-in for the product's GCover (covering and uncovering of hidden strings: passwords kept in
// the configuration and the database). Hidden strings are not decoded in this build: both methods
// throw NotSupportedException, as GWin32 does.
using System;

namespace Telvovio.General {
    /// <summary>
    /// Covers and uncovers hidden strings. In this build it refuses: hidden strings are not
    /// decoded and no new ones are made.
    /// </summary>
    public static class GCover {
        private const string NotDecodedMessage = "Hidden strings are not decoded in this build.";

        /// <summary>Hides a string (refused in this build).</summary>
        public static string Cover(string text) {
            throw new NotSupportedException(NotDecodedMessage);
        }

        /// <summary>Unhides a hidden string (refused in this build).</summary>
        public static string Uncover(string hidden) {
            throw new NotSupportedException(NotDecodedMessage);
        }
    }
}
