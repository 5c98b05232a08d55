/*
 * Pairs a key with display text; ToString shows the text, or an empty string when the text is
 * null.
 */
namespace Telvovio.WinForms.Controls
{
    public struct GCbItem<TKey>
    {
        public TKey Key;

        public string Value;

        public GCbItem(TKey key, string value)
        {
            Key = key;
            Value = value;
        }

        public override string ToString()
        {
            return Value ?? "";
        }
    }
}
