namespace Telvovio.General {
    /// <summary>
    /// How IGDto.TrimValues trims the texts of a DTO.
    /// </summary>
    public enum GTrimTypeEnum {
        /// <summary>Both ends trimmed; an empty result stays an empty text (not null).</summary>
        AND_TO_EMPTY_STRING,
        /// <summary>Texts left as they are.</summary>
        None,
        /// <summary>Both ends trimmed.</summary>
        Both,
        /// <summary>The end trimmed (the padding of a CHAR column).</summary>
        Right,
        /// <summary>Spaces and tabs trimmed at both ends; line breaks kept.</summary>
        WhiteSpacePreserveSenseOfLine
    }
}
