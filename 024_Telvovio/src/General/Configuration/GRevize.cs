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

        public override string ToString() => Revize;
    }
}
