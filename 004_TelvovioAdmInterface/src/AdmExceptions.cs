namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Resource codes of the admin exception texts; each member is named by its code
    /// (the server passes them as the resource code of GException and its kin).
    /// </summary>
    public static class AdmExceptions
    {
        public const int _21300031 = 21300031;
        public const int _21300032 = 21300032;
        public const int _21300318 = 21300318;
    }
}
