/*
 * Declares integer error numbers, each named GErr_ followed by exactly its own value, so code can
 * cite a number through a named member whose name also shows the value.
 */
namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Čísla chyb a jejich popisů modulu Wfl (GErr_číslo = číslo, pod kterým GResources hledá text).
    /// </summary>
    public static class GErrorE
    {
        /// <summary>
        /// The 29500xxx numbers come first and the 29550xxx numbers follow, each group in ascending
        /// order.
        /// </summary>
        public const int GErr_29500375 = 29500375;
        public const int GErr_29500376 = 29500376;
        public const int GErr_29500377 = 29500377;
        public const int GErr_29500378 = 29500378;
        public const int GErr_29500379 = 29500379;
        public const int GErr_29500380 = 29500380;
        public const int GErr_29500697 = 29500697;
        public const int GErr_29500699 = 29500699;
        public const int GErr_29500732 = 29500732;
        public const int GErr_29500733 = 29500733;
        public const int GErr_29550113 = 29550113;
        public const int GErr_29550114 = 29550114;
        public const int GErr_29550242 = 29550242;
        public const int GErr_29550267 = 29550267;
    }
}
