using System;
using System.Text;

namespace Telvovio.General {
    /// <summary>
    /// Row identifiers (ixs) of GDbType.cIxp characters: the licence, the table's block mark and
    /// the table's running number in base 36, padded with zeros.
    /// (Written for the database layer; members that other parts call may be added beside.)
    /// </summary>
    public static partial class GIxsUtils {
        private const string Digits = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        /// <summary>
        /// The identifier for the running number a_max_int of a table with the block mark a_ix
        /// under the licence a_lic. Fails when the number does not fit.
        /// </summary>
        public static GString GenerateIxx(GString a_lic, string a_ix, GInt32 a_max_int) {
            if (a_max_int == null || a_max_int.IsNull || a_max_int.Value < 0) {
                throw new ArgumentException("The running number is missing or negative.", "a_max_int");
            }
            string prefix = (a_lic == null || a_lic.IsNull ? "" : a_lic.Value.Trim()) + (a_ix ?? "").Trim();
            int room = GDbType.cIxp - prefix.Length;
            string number = ToBase36(a_max_int.Value);
            if (room <= 0 || number.Length > room) {
                throw new OverflowException("The running number " + a_max_int.Value + " does not fit into an identifier after '" + prefix + "'.");
            }
            return new GString(prefix + number.PadLeft(room, '0'));
        }

        /// <summary>
        /// The check character of an identifier's first eleven characters (023 makes a local branch's
        /// ixs_lok as licence + "L000000" + check): the digits' base-36 values weighted by their position,
        /// modulo 36. The code names no algorithm; this one is the project's.
        /// </summary>
        public static string GetCheck(string a_ixs) {
            int sum = 0;
            for (int i = 0; i < a_ixs.Length; i++) {
                sum += (i + 1) * Math.Max(0, Digits.IndexOf(char.ToUpperInvariant(a_ixs[i])));
            }
            return Digits[sum % 36].ToString();
        }

        private static string ToBase36(int a_value) {
            if (a_value == 0) {
                return "0";
            }
            StringBuilder result = new StringBuilder();
            while (a_value > 0) {
                result.Insert(0, Digits[a_value % 36]);
                a_value /= 36;
            }
            return result.ToString();
        }
    }
}
