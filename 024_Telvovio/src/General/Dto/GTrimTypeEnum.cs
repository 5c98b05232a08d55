namespace Telvovio.General {
    /// <summary>
    /// How IGDto.TrimValues trims the texts of a DTO.
    /// </summary>
    public enum GTrimTypeEnum {
        /// <summary>Both ends trimmed; an empty result stays an empty text (not null).</summary>
        AND_TO_EMPTY_STRING
    }
}
