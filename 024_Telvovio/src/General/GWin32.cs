// Stand-in for the product's GWin32 (hiding and unhiding of the strings the code keeps covered:
// passwords, keys, the debug-mode password). Hidden strings are not decoded in this build: every
// hiding or unhiding method throws NotSupportedException, so nothing that needs a hidden string
// (the debug mode among others) opens.
using System;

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

        /// <summary>Hides a string in the form the database keeps (refused in this build).</summary>
        public static string ToGinisCoverString(string text) {
            throw new NotSupportedException(NotDecodedMessage);
        }

        /// <summary>Unhides a string in the form the database keeps (refused in this build).</summary>
        public static string FromGinisCoverString(string hidden) {
            throw new NotSupportedException(NotDecodedMessage);
        }
    }
}
