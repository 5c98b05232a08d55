namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Message codes, each named Z plus its code (GSrvsprr).
    /// </summary>
    internal static class GAppZpravaEnum
    {
        public const int Z33000056 = 33000056;
        public const int Z33000058 = 33000058;
        public const int Z33000143 = 33000143;
        public const int Z33000144 = 33000144;
    }

    /// <summary>
    /// Message-table codes, each named Err plus its code (GSrvsprr).
    /// </summary>
    internal static class MsgTabEnum
    {
        public const int Err21300029 = 21300029;
        public const int Err33000016 = 33000016;
        public const int Err33000055 = 33000055;
    }
}
