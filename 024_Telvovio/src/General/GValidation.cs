using System;

namespace Telvovio.General {
    /// <summary>
    /// Checks of identifiers that the clients and servers share.
    /// </summary>
    public static partial class GValidation {
        // Weights of a Czech account number's digits from the right (ČNB decree 169/2011).
        private static readonly int[] s_aiVahy = { 1, 2, 4, 8, 5, 10, 9, 7, 3, 6 };

        /// <summary>
        /// Czech account number "[prefix-]number": digits only, a prefix of at most 6 digits, a
        /// number of 2 to 10 digits, each part divisible by 11 by its weighted digit sum.
        /// prvniCast and druhaCast get the prefix ("" without a dash) and the number as written.
        /// </summary>
        public static bool ValidateAccountNumber(string cisloUctu, out string prvniCast, out string druhaCast) {
            prvniCast = string.Empty;
            druhaCast = string.Empty;
            if (string.IsNullOrWhiteSpace(cisloUctu)) {
                return false;
            }
            string cislo = cisloUctu.Trim();
            int pomlcka = cislo.IndexOf('-');
            if (pomlcka >= 0) {
                prvniCast = cislo.Substring(0, pomlcka);
                druhaCast = cislo.Substring(pomlcka + 1);
            } else {
                druhaCast = cislo;
            }
            if (prvniCast.Length > 6 || druhaCast.Length < 2 || druhaCast.Length > 10) {
                return false;
            }
            return Modulo11(prvniCast) && Modulo11(druhaCast);
        }

        private static bool Modulo11(string cislice) {
            int soucet = 0;
            for (int i = 0; i < cislice.Length; i++) {
                char c = cislice[cislice.Length - 1 - i];
                if (c < '0' || c > '9') {
                    return false;
                }
                soucet += (c - '0') * s_aiVahy[i];
            }
            return soucet % 11 == 0;
        }

        /// <summary>
        /// Variable symbol of a payment (VS) as 016 pads it: exactly 10 digits.
        /// </summary>
        public static bool ValidateVS(string vs) {
            if (vs == null || vs.Length != 10) {
                return false;
            }
            foreach (char c in vs) {
                if (c < '0' || c > '9') {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Czech company number (IČO): 8 digits, the last one the check digit of the first seven
        /// weighted 8…2: (11 - sum mod 11) mod 10. A null or empty value fails.
        /// </summary>
        public static bool ValidateICO8(GString ico) {
            string cislo = ico == null || ico.IsNull ? string.Empty : ico.Value;
            if (cislo.Length != 8) {
                return false;
            }
            int soucet = 0;
            for (int i = 0; i < 8; i++) {
                if (cislo[i] < '0' || cislo[i] > '9') {
                    return false;
                }
                if (i < 7) {
                    soucet += (cislo[i] - '0') * (8 - i);
                }
            }
            return (11 - soucet % 11) % 10 == cislo[7] - '0';
        }
    }
}
