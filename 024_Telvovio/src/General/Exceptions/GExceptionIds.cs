/*
 * Holds error numbers that serve as exception codes and message-resource codes. Each constant is
 * named C followed by its own value, so C21300019 equals 21300019.
 */
namespace Telvovio.General {
    /// <summary>
    /// Numbers of the exceptions and of their texts, named after the number (C + number).
    /// </summary>
    public static class GExceptionIds {
        /// <summary>
        /// These are const, so their values are copied into every assembly that uses them at
        /// compile time. A changed value reaches other assemblies only after those are rebuilt.
        /// </summary>
        public const int C21300019 = 21300019;
        public const int C21300020 = 21300020;
        public const int C21300021 = 21300021;
        public const int C21300022 = 21300022;
        public const int C21300023 = 21300023;
        public const int C21300024 = 21300024;
        public const int C21300025 = 21300025;
        public const int C21300026 = 21300026;
        public const int C21300027 = 21300027;
        public const int C21300064 = 21300064;
        public const int C21300065 = 21300065;
        public const int C23200098 = 23200098;
        public const int C23200102 = 23200102;
        public const int C23200103 = 23200103;
        public const int C23200104 = 23200104;
        public const int C23200105 = 23200105;
        public const int C23200106 = 23200106;
        public const int C23200107 = 23200107;
        public const int C23200108 = 23200108;
        public const int C23200109 = 23200109;
        public const int C25000015 = 25000015;
        public const int C25000016 = 25000016;
    }
}
