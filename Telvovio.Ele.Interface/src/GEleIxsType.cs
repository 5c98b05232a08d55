namespace Telvovio.Ele.Interface
{
    /// <summary>
    /// Kinds of the identifiers (ixs) that the DTOs of the electronic files hold, given to
    /// GIxsAttribute as its field type.
    /// </summary>
    public static class GEleIxsType
    {
        public const int NONE = 0;
        /// <summary>An electronic document (ixb).</summary>
        public const int IXB = 1;
        /// <summary>The parent electronic document (ixb_nad).</summary>
        public const int IXB_STAV = 2;
        /// <summary>A stored file (ixs_ulo).</summary>
        public const int ULO = 3;
        /// <summary>A user (zmenu_prov).</summary>
        public const int PRO = 4;
        /// <summary>A certificate or signer record.</summary>
        public const int PAR = 5;
        /// <summary>A function place (group).</summary>
        public const int GRP = 6;
        public const int ALL = 7;
    }
}
