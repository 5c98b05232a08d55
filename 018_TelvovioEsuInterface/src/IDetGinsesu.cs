/*
 * Static helpers that turn database column names into display labels and build the lines of an
 * envelope address from separate name and address fields. Each Obalka method returns one line. It
 * joins trimmed field values with spaces, slashes or separators and cuts any result longer than 50
 * characters to 50. When it cuts, it sets the shared ref flag to true. The flag is only ever set,
 * never reset, so the caller must initialise it and can read it after building all lines.
 * ObalkaCislo supplies the house-number part used by the street and municipality lines.
 */
using Telvovio.General;
using System;

namespace Telvovio.Esu.Interface
{
    public class IDetGinsesu
    {
        /// <summary>
        /// Any of three cases counts as no record: a null reference, a GString whose IsNull is set,
        /// or the one fixed sentinel value. The null check comes first, so the member accesses
        /// never run on a null reference.
        /// </summary>
        public static bool IsNullEsu(GString ixs_esu)
        {
            return (ixs_esu == null) || ixs_esu.IsNull || (ixs_esu.Value == "0000SE00000M");
        }

        /// <summary>
        /// Maps a column name to its label through independent equality checks; the keys are all
        /// distinct, so at most one matches. Matching is exact and case-sensitive, so "Nazev" is
        /// not mapped. An unknown name falls through and is returned unchanged, e.g. "foo" gives
        /// "foo". Both "typ" and "typ_esu" give the same label.
        /// </summary>
        public static string DejNazevDBSloupceTxt(string dbSloupec)
        {
            string nazev = string.Empty;
            if (dbSloupec == "nazev") { nazev = "Název"; }
            if (dbSloupec == "ob_jmeno") { nazev = "Obchodní jméno"; }
            if (dbSloupec == "jmeno") { nazev = "Jméno"; }
            if (dbSloupec == "prijmeni") { nazev = "Příjmení"; }
            if (dbSloupec == "rod_prijmeni") { nazev = "Rodné příjmení"; }
            if (dbSloupec == "obec") { nazev = "Obec"; }
            if (dbSloupec == "ulice") { nazev = "Ulice"; }
            if (dbSloupec == "cast_obce") { nazev = "Část obce"; }
            if (dbSloupec == "psc") { nazev = "PSČ"; }
            if (dbSloupec == "cor") { nazev = "Číslo orientační"; }
            if (dbSloupec == "cpop") { nazev = "Číslo popisné"; }
            if (dbSloupec == "stat") { nazev = "Stát"; }
            if (dbSloupec == "ico") { nazev = "IČO"; }
            if (dbSloupec == "[ico]") { nazev = "IČO (pokud bude vyplněno IČO, pak se hledá pouze dle této položky)"; }
            if (dbSloupec == "rc") { nazev = "RČ"; }
            if (dbSloupec == "typ") { nazev = "Typ"; }
            if (dbSloupec == "typ_esu") { nazev = "Typ"; }
            if (dbSloupec == "id_ds") { nazev = "IDDS"; }
            if (dbSloupec == "id_gex") { nazev = "IDGEX"; }
            if (dbSloupec == "tit_pred") { nazev = "Titul před"; }
            if (dbSloupec == "tit_za") { nazev = "Titul za"; }
            if (dbSloupec == "dat_nar") { nazev = "Datum narození"; }
            if (dbSloupec == "misto_nar") { nazev = "Místo narození"; }
            if (dbSloupec == "mail") { nazev = "Email"; }
            if (dbSloupec == "tel") { nazev = "Telefon"; }
            if (dbSloupec == "prizdph") { nazev = "Plátce DPH"; }
            if (dbSloupec == "dic") { nazev = "DIČ"; }
            if (dbSloupec == "dic_sk_dph") { nazev = "DIČ skupiny plátce DPH"; }
            if (dbSloupec == "dat_zaniku") { nazev = "Datum ukončení"; }
            if (dbSloupec == "adresa_kod") { nazev = "Kód UIR"; }
            if (nazev.Equals(string.Empty))
            {
                nazev = dbSloupec;
            }
            return nazev;
        }
        /// <summary>
        /// Builds the name line. Types 10 and 30 use the cleaned business name. Any other type
        /// joins title before, first name, surname and title after, adding a space between two
        /// neighbouring parts only when both are present.
        /// </summary>
        public static string ObalkaJmeno(GString ObchodniJmeno, GInt16 TypEsu, GString TitulPred, GString Jmeno,
        GString Prijmeni, GString TitulZa, ref bool dosloKOriznutiObalkoveAdresy)
        {
            string jmeno = string.Empty;
            string obJmeno = ObchodniJmeno.BaseValueTrimmed;
            // Several escaped and literal line-break forms, and underscores, become spaces. The
            // two-part escaped sequences are replaced before the single ones, so a literal
            // backslash-r-backslash-n yields one space rather than two.
            obJmeno = obJmeno.Replace("~r~n", " ");
            obJmeno = obJmeno.Replace("\\r\\n", " ");
            obJmeno = obJmeno.Replace("\r\n", " ");
            obJmeno = obJmeno.Replace("\\n", " ");
            obJmeno = obJmeno.Replace("\\r", " ");
            obJmeno = obJmeno.Replace("\n", " ");
            obJmeno = obJmeno.Replace("_", " ");
            if ((TypEsu == 10) || (TypEsu == 30))
            {
                if (!ObchodniJmeno.IsNullOrEmpty) { jmeno = obJmeno; }
            }
            else
            {
                if (!TitulPred.IsNullOrEmpty) { jmeno += TitulPred.BaseValueTrimmed; }
                if (!TitulPred.IsNullOrEmpty && !Jmeno.IsNullOrEmpty) { jmeno += " "; }
                if (!Jmeno.IsNullOrEmpty) { jmeno += Jmeno.BaseValueTrimmed; }
                if (!Jmeno.IsNullOrEmpty && !Prijmeni.IsNullOrEmpty) { jmeno += " "; }
                if (!Prijmeni.IsNullOrEmpty) { jmeno += Prijmeni.BaseValueTrimmed; }
                if (!Prijmeni.IsNullOrEmpty && !TitulZa.IsNullOrEmpty) { jmeno += " "; }
                if (!TitulZa.IsNullOrEmpty) { jmeno += TitulZa.BaseValueTrimmed; }
            }
            // If the chosen parts are all empty, the cleaned business name is used instead. A
            // person record with no name parts still gets a line when a business name exists.
            if (jmeno == string.Empty) { jmeno = obJmeno; }
            // A line over 50 characters keeps only its first 50 and sets the flag; e.g. a
            // 62-character name returns its first 50.
            if (jmeno.Length > 50)
            {
                dosloKOriznutiObalkoveAdresy = true;
                jmeno = jmeno.Substring(0, 50);
            }
            return jmeno;
        }
        /// <summary>
        /// Short street line. It gives street plus number when a street exists. Otherwise it gives
        /// district plus number when the district and municipality compare unequal by the GString
        /// != operator, else an empty string. With neither street nor district the result is empty
        /// even when a number exists.
        /// </summary>
        public static string ObalkaUliceCislo(GString Ulice, GString CisloPopisne, GString CisloOrientacni, GString CastObce, GString Obec, ref bool dosloKOriznutiObalkoveAdresy)
        {
            string uliceCislo = string.Empty;
            if (!Ulice.IsNullOrEmpty)
            {
                // An empty number leaves a trailing space, which counts toward the 50-character
                // limit.
                uliceCislo = Ulice.BaseValueTrimmed + " " + ObalkaCislo(CisloPopisne, CisloOrientacni);
            }
            else if (!CastObce.IsNullOrEmpty)
            {
                if (Obec != CastObce)
                {
                    uliceCislo = CastObce.BaseValueTrimmed + " " + ObalkaCislo(CisloPopisne, CisloOrientacni);
                }
                else
                {
                    uliceCislo = "";
                }
            }
            if (uliceCislo.Length > 50)
            {
                uliceCislo = uliceCislo.Substring(0, 50);
                dosloKOriznutiObalkoveAdresy = true;
            }
            return uliceCislo;
        }
        /// <summary>
        /// Longer street line that also covers addresses without a street. Priority: street and
        /// number; then district, prefixed by the municipality under the condition below; then
        /// municipality and number; then a P.O. box; otherwise empty.
        /// </summary>
        public static string ObalkaUliceCisloObec(GString Ulice, GString CisloPopisne, GString CisloOrientacni, GString CastObce, GString Obec, GString Posta, GString PoBox, ref bool dosloKOriznutiObalkoveAdresy)
        {
            string uliceCislo = string.Empty;
            if (!Ulice.IsNullOrEmpty)
            {
                uliceCislo = Ulice.BaseValueTrimmed + " " + ObalkaCislo(CisloPopisne, CisloOrientacni);
            }
            else if (!CastObce.IsNullOrEmpty)
            {
                // The municipality prefix is added only when the municipality is non-empty and,
                // ignoring case, differs from both the district and the post office name. Example:
                // municipality "Brno", district "Zidenice", post office "Brno 15" and numbers 12
                // and 4 give "Brno Zidenice 12/4". With post office "Brno" the result is "Zidenice
                // 12/4".
                if ((Obec.BaseValueTrimmed.ToUpper() != CastObce.BaseValueTrimmed.ToUpper()) && (Obec.BaseValueTrimmed.ToUpper() != Posta.BaseValueTrimmed.ToUpper()) && !Obec.IsNullOrEmpty)
                {
                    uliceCislo = Obec.BaseValueTrimmed + " " + CastObce.BaseValueTrimmed + " " + ObalkaCislo(CisloPopisne, CisloOrientacni);
                }
                else
                {
                    uliceCislo = CastObce.BaseValueTrimmed + " " + ObalkaCislo(CisloPopisne, CisloOrientacni);
                }
            }
            else if (!Obec.IsNullOrEmpty && ObalkaCislo(CisloPopisne, CisloOrientacni) != string.Empty)
            {
                // This case is taken only when the number is non-empty. A municipality without a
                // number falls through to the P.O. box case.
                uliceCislo = Obec.BaseValueTrimmed + " " + ObalkaCislo(CisloPopisne, CisloOrientacni);
            }
            else if (!PoBox.IsNullOrEmpty)
            {
                uliceCislo = "P.O.Box " + PoBox.BaseValueTrimmed;
            }
            if (uliceCislo.Length > 50)
            {
                dosloKOriznutiObalkoveAdresy = true;
                uliceCislo = uliceCislo.Substring(0, 50);
            }
            return uliceCislo;
        }
        /// <summary>
        /// Municipality line, paired with the street line. With both street and district it gives
        /// "municipality - district" under the checks below, else the district alone; if the two
        /// compare equal, the municipality alone. Without a street but with a district equal to the
        /// municipality, the number goes here, matching the empty street line ObalkaUliceCislo
        /// returns then.
        /// </summary>
        public static string ObalkaObec(GString Ulice, GString CastObce, GString Obec, GString CisloPopisne, GString CisloOrientacni, ref bool dosloKOriznutiObalkoveAdresy)
        {
            string obec = string.Empty;
            if (!Ulice.IsNullOrEmpty && !CastObce.IsNullOrEmpty)
            {
                if (Obec != CastObce)
                {
                    // The containment test keeps the name from repeating: municipality "Praha 4"
                    // with district "Praha" contains the district, so the line becomes just
                    // "Praha".
                    if (!Obec.IsNullOrEmpty && (Obec.BaseValueTrimmed.IndexOf(CastObce.BaseValueTrimmed) == -1) && (Obec.BaseValueTrimmed.Length + 2 + CastObce.BaseValueTrimmed.Length <= 50))
                    {
                        obec = Obec.BaseValueTrimmed + " - " + CastObce.BaseValueTrimmed;
                    }
                    else
                    {
                        obec = CastObce.BaseValueTrimmed;
                    }
                }
                else
                {
                    obec = Obec.BaseValueTrimmed;
                }
            }
            else if (Ulice.IsNullOrEmpty && !CastObce.IsNullOrEmpty && CastObce == Obec)
            {
                obec = Obec.BaseValueTrimmed + " " + ObalkaCislo(CisloPopisne, CisloOrientacni);
            }
            else
            {
                obec = Obec.BaseValueTrimmed;
            }
            // With neither street nor district the number goes on this line, e.g. municipality
            // "Lhota" with number 25 gives "Lhota 25". An empty number leaves a trailing space.
            if (Ulice.IsNullOrEmpty && CastObce.IsNullOrEmpty)
            {
                obec = obec + " " + ObalkaCislo(CisloPopisne, CisloOrientacni);
            }
            if (obec.Length > 50)
            {
                obec = obec.Substring(0, 50);
                dosloKOriznutiObalkoveAdresy = true;
            }
            return obec;
        }
        /// <summary>
        /// Joins the two numbers as "12/4" when both are present. Otherwise it concatenates them,
        /// giving whichever one exists or an empty string. No length limit applies here, because
        /// callers cut the whole line.
        /// </summary>
        public static string ObalkaCislo(GString CisloPopisne, GString CisloOrientacni)
        {
            string cislo = string.Empty;
            if (!CisloPopisne.IsNullOrEmpty && !CisloOrientacni.IsNullOrEmpty)
            {
                cislo = CisloPopisne.BaseValueTrimmed + "/" + CisloOrientacni.BaseValueTrimmed;
            }
            else
            {
                cislo = CisloPopisne.BaseValueTrimmed + CisloOrientacni.BaseValueTrimmed;
            }
            return cislo;
        }
        /// <summary>
        /// Trimmed post office name, or empty when missing, cut to 50 characters.
        /// </summary>
        public static string ObalkaPouzePosta(GString Posta, ref bool dosloKOriznutiObalkoveAdresy)
        {
            string posta = string.Empty;
            if (!Posta.IsNullOrEmpty)
            {
                posta = Posta.BaseValueTrimmed;
            }
            if (posta.Length > 50)
            {
                posta = posta.Substring(0, 50);
                dosloKOriznutiObalkoveAdresy = true;
            }
            return posta;
        }
        /// <summary>
        /// Post line. Without a post office, the municipality is used instead. With one, the post
        /// office is followed by ", municipality" only when all of these hold: the municipality and
        /// street both exist, the names differ ignoring case, the post office text does not contain
        /// the municipality, and the pair fits the length check. Otherwise the post office stands
        /// alone, e.g. post office "Olomouc 9" with municipality "Olomouc" stays "Olomouc 9".
        /// </summary>
        public static string ObalkaPosta(GString Obec, GString Ulice, GString Posta, ref bool dosloKOriznutiObalkoveAdresy)
        {
            string posta = string.Empty;
            if (!Posta.IsNullOrEmpty)
            {
                if (!Obec.IsNullOrEmpty && !Ulice.IsNullOrEmpty && Obec.BaseValueTrimmed.ToUpper() != Posta.BaseValueTrimmed.ToUpper() && (Posta.BaseValueTrimmed.IndexOf(Obec.BaseValueTrimmed) < 0) && (Posta.BaseValueTrimmed.Length + 2 + Obec.BaseValueTrimmed.Length <= 50))
                {
                    posta = Posta.BaseValueTrimmed + ", " + Obec.BaseValueTrimmed;
                }
                else
                {
                    posta = Posta.BaseValueTrimmed;
                }
            }
            else
            {
                posta = Obec.BaseValueTrimmed;
            }
            if (posta.Length > 50)
            {
                dosloKOriznutiObalkoveAdresy = true;
                posta = posta.Substring(0, 50);
            }
            return posta;
        }
    }
}
