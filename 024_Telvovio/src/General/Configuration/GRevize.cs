using System;
using System.Linq;

namespace Telvovio.General {
    /// <summary>
    /// Revision of an installed application as written in its .tst file ("revize=..."): Revize is
    /// the whole text, Faze the phase code it starts with (the leading letters and digits, e.g.
    /// "GWAAPG05" of "GWAAPG05.482.1"). A product revision reads as 033's GGinisAppInstalInfo reads it:
    /// "GINPLM0" "322" "05" "X" "07" (phase, version, subversion, customer, revision of the customer's
    /// set), a licence code after the fifteen characters for a customer 'L' revision.
    /// </summary>
    [Serializable]
    public class GRevize {
        public GRevize(string revize) {
            Revize = (revize ?? string.Empty).Trim();
            Faze = new string(Revize.TakeWhile(char.IsLetterOrDigit).Take(8).ToArray());
        }

        public string Revize { get; }

        public string Faze { get; }

        /// <summary>
        /// Version of the revision (and of the database it needs): the three digits after the
        /// first seven characters ("GINPLM0322..." is 322), null when the revision has none.
        /// </summary>
        public int? VerzeDb => Verze;

        /// <summary>Version: characters 7–9 (null when the revision is shorter or they are no number).</summary>
        public int? Verze => Part(7, 3);

        public int? SubVerze => Part(10, 2);

        public int? SubVerzeRev => Part(13, 2);

        /// <summary>Verze*10000 + SubVerze*100 + SubVerzeRev (322, 5, 7 give 3220507).</summary>
        public int? CVerze => CVerzeShort + SubVerzeRev;

        public int? CVerzeShort => Verze * 10000 + SubVerze * 100;

        /// <summary>The customer mark, the 13th character ('X', 'Z', 'L' …), a space when the revision is shorter.</summary>
        public char Zakaznik => Revize.Length >= 13 ? Revize[12] : ' ';

        /// <summary>The kind of the revision, the phase's seventh character ("S" a set, as the Gdt SQL selects sets).</summary>
        public string TypRevize => Revize.Length > 6 ? Revize.Substring(6, 1) : "";

        /// <summary>The licence a customer 'L' revision is made for: the text after its fifteen characters.</summary>
        public string LicencePro => Revize.Length > 15 ? Revize.Substring(15).Trim('.', '_', ' ') : "";

        /// <summary>Not in a revision's text (a module's .tst holds it as licence_od=).</summary>
        public string LicenceOd => null;

        public string NadFaze => new GFaze(Faze).NadFaze;

        /// <summary>A set revision (TypRevize "S") is delivered per customer or licence (Varem), else the phase's kind.</summary>
        public GTypModuluEnum TypModulu => TypRevize == "S" ? GTypModuluEnum.Varem : new GFaze(Faze).TypModulu;

        /// <summary>The package a revision is distributed in: ".PE" for a customer's set, ".ZIP" for a module.</summary>
        public string FileExtension => TypModulu == GTypModuluEnum.Varem ? ".PE" : ".ZIP";

        /// <summary>The revision's package file: the revision with its extension ("GINPLM0322001X01.ZIP").</summary>
        public string FileName => Revize + FileExtension;

        /// <summary>The folder of the revision's phase under a version's EXE folder of the distribution portal.</summary>
        public string DistribucniPodAdresar => Faze;

        /// <summary>False for a licence revision ('L') of a customer's set that names no licence.</summary>
        public bool VerzeIsForVarFazeCorrect => TypModulu != GTypModuluEnum.Varem || Zakaznik != 'L' || LicencePro.Length > 0;

        private int? Part(int start, int length) =>
            Revize.Length >= start + length && int.TryParse(Revize.Substring(start, length), out int value) ? value : (int?)null;

        /// <summary>
        /// A revision text of the product (a distribution file's name without extension, a revision of a
        /// database row): an eight-character phase "G…", version, subversion, customer letter and revision.
        /// </summary>
        public static bool TryGetRevize(string text, out GRevize revize, out string error) {
            revize = new GRevize(text);
            error = null;
            if (revize.Revize.Length < 15 || !new GFaze(revize.Faze).IsGinisFaze)
                error = string.Format("Neplatná revize '{0}': chybí fáze nebo verze.", revize.Revize);
            else if (revize.CVerze == null || !char.IsLetter(revize.Zakaznik))
                error = string.Format("Neplatná revize '{0}': chybná verze, podverze, zákazník nebo revize.", revize.Revize);
            if (error == null)
                return true;
            revize = null;
            return false;
        }

        public static bool IsValidRevize(string text, out string error) => TryGetRevize(text, out _, out error);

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
