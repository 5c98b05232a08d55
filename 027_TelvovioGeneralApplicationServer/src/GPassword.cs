/*
 * Checks passwords against server-wide rules. The constructor loads the rules once through
 * GCoreServerLogic and turns the requirement string into a minimum length and a set of required
 * character classes. KontrolaSilyHeslaGinis collects every broken rule as resource text and joins
 * them into one message. PasswordStrength reports only the computed score, the classes used and
 * the character errors. Both rest on ComputePasswordStrength, which scores a password by character
 * class and position, while the private helpers look for three equal characters and
 * three-character rising or falling runs.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Telvovio.General.ApplicationInterface;
using System.Reflection;
using Telvovio.General.ApplicationServer;

namespace Telvovio.General.ApplicationServer
{
    public class GPassword : GAppLogic, IGPassword
    {
        /// <summary>
        /// Score the password must reach; KontrolaSilyHeslaGinis compares it with the result of
        /// ComputePasswordStrength.
        /// </summary>
        public int MinStrength { get; set; }
        public int MinLength { get; set; }

        /// <summary>
        /// Character classes that must all appear; None means no class is required.
        /// </summary>
        public PasswordCharType UsedChars { get; set; }
        public bool TestForbidden { get; set; }
        public bool TestRepeat { get; set; }
        public bool TestSequence { get; set; }

        private static Assembly ThisAssembly
        {
            get { return typeof(GPassword).Assembly; }
        }

        [System.Security.SecuritySafeCritical]
        public GPassword()
        {
            int f_min_control;
            string f_required;
            bool f_test_forbidden;
            bool f_test_repeat;
            bool f_test_seq;

            new GCoreServerLogic().GetPasswordParameters(out f_min_control, out f_required, out f_test_forbidden, out f_test_repeat, out f_test_seq);

            int minLength;
            PasswordCharType usedChars;
            // The requirement string is upper-cased before parsing, so lower-case letters in the
            // configuration act like their upper-case forms.
            ParseRequirements(f_required.ToUpper(), out minLength, out usedChars);

            MinStrength = f_min_control;
            MinLength = minLength;
            UsedChars = usedChars;
            TestForbidden = f_test_forbidden;
            TestRepeat = f_test_repeat;
            TestSequence = f_test_seq;
        }
        #region IGPassword methods

        private const string _DENIED_CHARS = "#[]{}(),;?*!@ \t";

        /// <summary>
        /// Returns true only when no rule fails; otherwise chyba holds all messages joined by
        /// single spaces. Errors from ComputePasswordStrength itself, such as non-ASCII or
        /// discouraged characters, are in the same list, so they also make the check fail.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        public bool KontrolaSilyHeslaGinis(string heslo, out string chyba)
        {
            chyba = string.Empty;
            PasswordCharType charsUsed;
            List<string> charsError;
            if (MinStrength > ComputePasswordStrength(heslo, out charsUsed, out charsError))
            {
                charsError.Add(this.GetResourceText(31400001/*Heslo nemá dostatečnou silu.*/));
            }
            if (heslo.Length < MinLength)
            {
                charsError.Add(this.GetResourceText(31400002/*Heslo je kratší než {0} znaků.*/, MinLength));
            }
            // Only required classes are reported: a class missing from charsUsed but not in
            // UsedChars is ignored, and each missing required class adds its own message with that
            // value's description.
            if (UsedChars != PasswordCharType.None && (UsedChars & charsUsed) != UsedChars)
            {
                foreach (PasswordCharType f_passs_char_type in Enum.GetValues(typeof(PasswordCharType)))
                {
                    if ((UsedChars & f_passs_char_type) != PasswordCharType.None && (charsUsed & f_passs_char_type) == PasswordCharType.None)
                    {
                        charsError.Add(this.GetResourceText(31400003/*Heslo neobsahuje {0}."*/, f_passs_char_type.GetDescription()));
                    }
                }
            }
            // Each optional test runs only when its switch from the password parameters is on; the
            // forbidden-password lookup is done by the server logic.
            if (TestForbidden && new GCoreServerLogic().IsForbiddenPassword(heslo))
            {
                charsError.Add(GResources.GetResourceText(ThisAssembly, 23230070, true));
            }
            string repeation;
            if (TestRepeat && ContainsRepeation(heslo, out repeation))
            {
                charsError.Add(GResources.GetResourceText(ThisAssembly, 23230071, repeation));
            }
            // Rising and falling runs are tested independently, so one password can add both
            // messages.
            if (TestSequence)
            {
                string sequence;
                if (ContainsGrowingSequence(heslo, out sequence))
                {
                    charsError.Add(GResources.GetResourceText(ThisAssembly, 23230072, sequence));
                }
                if (ContainsFallingSequence(heslo, out sequence))
                {
                    charsError.Add(GResources.GetResourceText(ThisAssembly, 23230073, sequence));
                }
            }
            if (charsError.Any())
            {
                chyba += string.Join(" ", charsError);
            }
            return !charsError.Any();
        }

        /// <summary>
        /// Always fills passwdStrength and zastoupeni. It returns -1 with the joined character
        /// errors, or 1 with an empty errorText. MinStrength, MinLength and the required classes
        /// are not checked here.
        /// </summary>
        public int PasswordStrength(string password, ref string errorText, ref int passwdStrength, ref string zastoupeni)
        {
            PasswordCharType charsUsed;
            List<string> charsError;
            passwdStrength = ComputePasswordStrength(password, out charsUsed, out charsError);
            zastoupeni = ZastoupeniFromBitField(charsUsed);
            if (charsError.Count > 0)
            {
                errorText = String.Join(" ", charsError);
                return -1;
            }
            errorText = "";
            return 1;
        }

        #endregion
        /// <summary>
        /// Walks the password from its last character to its first. A character whose class (digit,
        /// symbol, upper, lower) differs from the previous classified character adds a class bonus
        /// and marks that class in charsUsed. Every character also adds a bonus by position.
        /// Example "aB3": '3' gives 4+1, 'B' 1+1 and 'a' 2+1, a total of 10, with charsUsed L, U
        /// and N.
        /// </summary>
        public static int ComputePasswordStrength(string password, out PasswordCharType charsUsed, out List<string> charsError)
        {
            int passwordStrength = 0;
            string notAllowed = "";
            charsUsed = PasswordCharType.None;
            charsError = new List<string>();
            PasswordCharType previousBitField = PasswordCharType.None;
            // charIndex-- > 0 tests the old value and then decrements, so the body sees indices
            // Length-1 down to 0, and an empty password scores 0.
            for (int charIndex = password.Length; charIndex-- > 0; )
            {
                char c = password[charIndex];
                if (c > 127)
                {
                    // One message is added per non-ASCII character; the Distinct step after the
                    // loop leaves a single copy.
                    charsError.Add(GResources.GetResourceText(typeof(GPassword).Assembly, 31400004/*Heslo nesmí obsahovat znaky mimo základní sadu ASCII.*/, true));
                }
                else if (_DENIED_CHARS.Contains(c))
                {
                    if (!notAllowed.Contains(c))
                    {
                        // Prepending while walking backwards lists each discouraged character
                        // once, in left-to-right order of its last occurrence; "a#b(" yields "#(".
                        notAllowed = c + notAllowed;
                    }
                }
                else if (char.IsDigit(c))
                {
                    // A run of characters of the same class earns the class bonus only once: "111"
                    // gets 4 for the class, not 12. previousBitField is not changed by
                    // discouraged, non-ASCII or unclassified characters, so "1#1" also earns only
                    // one digit bonus.
                    if (previousBitField != PasswordCharType.N) //kontrola, zda plus nebránit (resp. nebonusovat), pokud se znaky často opakují
                    {
                        charsUsed |= PasswordCharType.N;
                        previousBitField = PasswordCharType.N;
                        passwordStrength += 4;
                    }
                }
                else if (char.IsSymbol(c))
                {
                    // char.IsSymbol covers math, currency and modifier symbols such as '+', '$' or
                    // '^'. Punctuation such as '.' or '-' falls through every branch and earns
                    // only the position bonus.
                    if (previousBitField != PasswordCharType.S)
                    {
                        charsUsed |= PasswordCharType.S;
                        previousBitField = PasswordCharType.S;
                        passwordStrength += 8;
                    }
                }
                else if (char.IsUpper(c))
                {
                    if (previousBitField != PasswordCharType.U)
                    {
                        charsUsed |= PasswordCharType.U;
                        previousBitField = PasswordCharType.U;
                        passwordStrength++;
                    }
                }
                else if (char.IsLower(c) && previousBitField != PasswordCharType.L)
                {
                    charsUsed |= PasswordCharType.L;
                    previousBitField = PasswordCharType.L;
                    passwordStrength += 2;
                }
                // The position bonus depends on the index from the start: 1 for indices 0-3, 2 for
                // 4-5, 4 for 6-7, 8 for 8-13 and 32 from 14 on. An 8-character password therefore
                // collects 16, and each character past the 14th adds 32.
                passwordStrength += charIndex < 4 ? 1 : charIndex < 6 ? 2 : charIndex < 8 ? 4 : charIndex < 14 ? 8 : 32;
            }
            if (charsError.Count() > 0)
            {
                charsError = charsError.Distinct().ToList();
            }
            // The discouraged-character message is added after deduplication and lists all
            // collected characters in one text.
            if (notAllowed.Length > 0) //kontrola za cyklem pro zrychlení
            {
                charsError.Add(GResources.GetResourceText(typeof(GPassword).Assembly, 31400005/*Nedoporučujeme použít {0}. Kvůli různým prohlížečům a jeho rozdílům v překódování těchto klávesových znaků muže dojít k problémům. */, notAllowed));
            }
            return passwordStrength;
        }
        #region Private methods

        /// <summary>
        /// Each 'A' raises the minimum length to 15 and each 'W' to 8; Math.Max keeps the larger,
        /// so "WA" and "AW" both give 15. Every other character is parsed alone as a
        /// PasswordCharType name with None as the fallback and OR-ed into the required set.
        /// </summary>
        private static void ParseRequirements(string requirements, out int minLength, out PasswordCharType usedChars)
        {
            minLength = 0;
            usedChars = PasswordCharType.None;
            for (int i = 0; i < requirements.Length; i++)
            {
                if (requirements[i] == 'A')
                {
                    minLength = Math.Max(minLength, 15);
                    continue;
                }
                if (requirements[i] == 'W')
                {
                    minLength = Math.Max(minLength, 8);
                    continue;
                }
                usedChars |= GCommon.ParseEnum<PasswordCharType>(requirements.Substring(i, 1), PasswordCharType.None);
            }
        }


        /// <summary>
        /// Concatenates the names of the enum values whose bits are all set in bitField, in the
        /// order Enum.GetValues returns them.
        /// </summary>
        private static string ZastoupeniFromBitField(PasswordCharType bitField)
        {
            string ret = string.Empty;
            foreach (PasswordCharType bit in Enum.GetValues(typeof(PasswordCharType)))
            {
                if ((bitField & bit) == bit)
                {
                    ret += bit.ToString();
                }
            }
            return ret;
        }

        /// <summary>
        /// Metoda kontroluje přítomnost opakování tří shodných znaků ve stringu.
        /// </summary>
        /// <param name="password"></param>
        /// <returns></returns>
        private static bool ContainsRepeation(string password, out string repeation)
        {
            // Returns the first run of three identical characters; "ab111c" gives "111".
            // Comparison is by exact char, so "aAa" is not a run.
            repeation = string.Empty;
            for (int i = 0; i < password.Length; i++)
            {
                if ((i + 2 < password.Length) && password[i + 1] == password[i] && password[i + 2] == password[i])
                {
                    repeation = password.Substring(i, 3);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Metoda kontroluje přítomnost tří znaků v rostoucí posloupnosti.
        /// </summary>
        /// <param name="password">Řetězec pro kontrolu</param>
        private static bool ContainsGrowingSequence(string password, out string sequence)
        {
            sequence = string.Empty;
            for (int i = 0; i < password.Length; i++)
            {
                // Start characters that are not letters or digits are skipped, and so are the last
                // two positions, which cannot begin a three-character run.
                if (char.IsLetterOrDigit(password[i]) && (i + 2 < password.Length)) //posledních 2 znaků zbytečné kontrolovat
                {
                    // The upper bounds keep the run from reaching past '9' or 'z': a digit start
                    // must be below '8' and a letter start below 'y'. Example: "x1234" matches at
                    // '1' and returns "123".
                    if ((char.IsDigit(password[i]) && password[i] < '8') || (char.IsLetter(password[i]) && password[i] < 'y'))
                    {
                        if (password[i + 1] == password[i] + 1 && password[i + 2] == password[i] + 2)
                        {
                            sequence = password.Substring(i, 3);
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Metoda kontroluje přítomnost tří znaků v klesající posloupnosti.
        /// </summary>
        /// <param name="password">Řetězec pro kontrolu</param>
        private static bool ContainsFallingSequence(string password, out string sequence)
        {
            sequence = string.Empty;
            for (int i = 0; i < password.Length; i++)
            {
                if (char.IsLetterOrDigit(password[i]) && (i + 2 < password.Length))
                {
                    // The lower bounds mirror the rising test: a digit start must be above '1' and
                    // a letter start above 'B', so runs such as "321" or "cba" match.
                    if ((char.IsDigit(password[i]) && password[i] > '1') || (char.IsLetter(password[i]) && password[i] > 'B'))
                    {
                        if (password[i + 1] == password[i] - 1 && password[i + 2] == password[i] - 2)
                        {
                            sequence = password.Substring(i, 3);
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        #endregion
    }
}
