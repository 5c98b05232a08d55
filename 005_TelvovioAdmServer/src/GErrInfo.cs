namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Message and error-location codes, each named G plus its code (GGinvsfu).
    /// </summary>
    internal static class GErrInfo
    {
        public const int G21300029 = 21300029;
        public const int G21300662 = 21300662;
        public const int G33000375 = 33000375;
        public const int G33000376 = 33000376;
        public const int G33000498 = 33000498;
        public const int G33000499 = 33000499;
        public const int G33000500 = 33000500;
        public const int G33001132 = 33001132;
        public const int G33001134 = 33001134;
    }
}
