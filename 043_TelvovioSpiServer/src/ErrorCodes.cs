/*
 * Gathers the server's numeric error codes as internal constants, so code in this assembly refers
 * to each by name instead of repeating the number.
 */
namespace Telvovio.Spi.Server
{
    // The error codes GSpisovnaService names (ErrorCodes.E_NNN): each constant is the number its name carries.
    internal static class ErrorCodes
    {
        /// <summary>
        /// Being const, each value is built into every use; when adding a code, keep the digits in
        /// its name equal to its value, as every constant here does.
        /// </summary>
        public const int E_23900513 = 23900513;
        public const int E_23900652 = 23900652;
        public const int E_23900655 = 23900655;
        public const int E_32145022 = 32145022;
        public const int E_32145023 = 32145023;
        public const int E_32145024 = 32145024;
        public const int E_32145025 = 32145025;
        public const int E_32145038 = 32145038;
        public const int E_32145042 = 32145042;
        public const int E_32145043 = 32145043;
        public const int E_32145044 = 32145044;
        public const int E_32145045 = 32145045;
        public const int E_32145046 = 32145046;
    }
}
