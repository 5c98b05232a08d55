/*
 * Holds integer error and resource numbers as constants, each named by an underscore followed by
 * its own value, so a name always equals its number. Being const, the values are fixed at compile
 * time in the code that uses them.
 */
namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Error and resource numbers that GVecnaSkupinaService names by their value (_n is n).
    /// </summary>
    public static class GErrCod
    {
        /// <summary>
        /// The leading underscore is needed because a C# identifier cannot start with a digit; keep
        /// name and value equal when adding one.
        /// </summary>
        public const int _26200009 = 26200009;
        public const int _26200020 = 26200020;
        public const int _26230147 = 26230147;
        public const int _32125010 = 32125010;
        public const int _32125012 = 32125012;
        public const int _32125013 = 32125013;
        public const int _32125014 = 32125014;
        public const int _32125015 = 32125015;
        public const int _32125016 = 32125016;
        public const int _32125017 = 32125017;
        public const int _32125018 = 32125018;
        public const int _32125019 = 32125019;
        public const int _32125020 = 32125020;
        public const int _32125021 = 32125021;
        public const int _32125022 = 32125022;
        public const int _32125023 = 32125023;
        public const int _32125024 = 32125024;
        public const int _32125025 = 32125025;
        public const int _32125051 = 32125051;
        public const int _32125052 = 32125052;
        public const int _32125053 = 32125053;
        public const int _32125054 = 32125054;
    }
}
