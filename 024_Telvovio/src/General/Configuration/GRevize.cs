using System;
using System.Linq;

namespace Telvovio.General {
    /// <summary>
    /// Revision of an installed application as written in its .tst file ("revize=..."): Revize is
    /// the whole text, Faze the phase code it starts with (the leading letters and digits, e.g.
    /// "GWAAPG05" of "GWAAPG05.482.1").
    /// </summary>
    [Serializable]
    public class GRevize {
        public GRevize(string revize) {
            Revize = (revize ?? string.Empty).Trim();
            Faze = new string(Revize.TakeWhile(char.IsLetterOrDigit).ToArray());
        }

        public string Revize { get; }

        public string Faze { get; }

        /// <summary>
        /// Version of the revision (and of the database it needs): the three digits after the
        /// first seven characters ("GINPLM0322..." is 322), 0 when the revision has none.
        /// </summary>
        public int VerzeDb => Revize.Length >= 10 && int.TryParse(Revize.Substring(7, 3), out int verze) ? verze : 0;

        public override string ToString() => Revize;

        /// <summary>The phase of a revision: its phase code, at most eight characters.</summary>
        public static string GetFaze2FromRevize(string revize) {
            string faze = new GRevize(revize).Faze.ToUpperInvariant();
            return faze.Length > 8 ? faze.Substring(0, 8) : faze;
        }

        /// <summary>
        /// The phase of a program from its executable name ("G3212345.EXE" is phase "GIN12345", other
        /// eight-character names are their phase), or null for another name.
        /// </summary>
        public static string GetFazeForExeName(string exeName) {
            string name = System.IO.Path.GetFileNameWithoutExtension(exeName ?? string.Empty).ToUpperInvariant();
            if (name.Length != 8 || name[0] != 'G')
                return null;
            return name.StartsWith("G32") ? "GIN" + name.Substring(3) : name;
        }
    }
}
