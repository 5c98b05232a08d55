using System.IO;
using System.Linq;

namespace Telvovio.General {
    /// <summary>
    /// The revision marker file of an installed application ("&lt;faze&gt;.tst"); Revize is read from
    /// its first "revize=" line (an empty revision when the file has none).
    /// </summary>
    public sealed class GTstFile {
        public GTstFile(string fileName) {
            string line = File.ReadAllLines(fileName).FirstOrDefault(l => l.StartsWith("revize="));
            Revize = new GRevize(line?.Split('=').Last());
        }

        public GRevize Revize { get; }
    }
}
