namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    /// <summary>
    /// Univerzalni DTO nahrazujici System.Collections.Generic.KeyValuePair kvuli serverove serializaci
    /// </summary>
    public class GDictionaryDto : IGDto
    {

        /// <summary>
        /// Key defaults to GString.Null while Value defaults to an empty string, so an unset entry
        /// has no key but a non-null value.
        /// </summary>
        public GString Key { get; set; } = GString.Null;

        public GString Value { get; set; } = (GString)string.Empty;
    }
}
