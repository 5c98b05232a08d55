namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Message codes of the list factory, named with their number (CODE_0nnnnnnnn_USE).
    /// </summary>
    internal static class DlgGinisTexty
    {
        internal static class _MSG
        {
            public const int CODE_021300613_GENERAL = 21300613;
            public const int CODE_021300616_GENERAL = 21300616;
            public const int CODE_033000151_ENINSFUN = 33000151;
            public const int CODE_033000785_GENERAL = 33000785;
            public const int CODE_033000963_ENINSFUN = 33000963;
        }
    }

    /// <summary>
    /// Resource codes of the list captions, named with their number.
    /// </summary>
    internal static class MessageId
    {
        public const int CODE_029802343_GENERAL = 29802343;
        public const int CODE_029802550_GENERAL = 29802550;
        public const int CODE_029808392_GENERAL = 29808392;
        public const int CODE_029808463_GENERAL = 29808463;
    }
}
