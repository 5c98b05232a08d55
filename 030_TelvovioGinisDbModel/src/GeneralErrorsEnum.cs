namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// Error codes of this model: a code-list entry lacks a value that only some entries carry
    /// (GGincobjEnumShort). The numbers lie in the 213009xx block, which no other part uses.
    /// </summary>
    public enum GeneralErrorsEnum
    {
        /// <summary>The object type has no Ix column.</summary>
        enumIxNenalezen = 21300901,
        /// <summary>The object type has no segment id.</summary>
        enumIdSegNenalezen = 21300902,
        /// <summary>The object type has no key of the "undetermined" record.</summary>
        enumKodProkladuNenalezen = 21300903,
        /// <summary>The object type has no key of the "unclassified" record.</summary>
        enumIxsNezarazenoNenalezen = 21300904,
    }

    /// <summary>
    /// Message texts of the errors above.
    /// </summary>
    public enum MessageCodeEnum
    {
        /// <summary>
        /// The general message with two parameters (here the entry text and the missing member),
        /// the same text the administration server gives for a code-list entry without a value.
        /// </summary>
        GENERAL_ERROR_RESX = 21300079,
    }
}
