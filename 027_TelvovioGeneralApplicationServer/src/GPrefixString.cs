using System;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// A name that prefixes other names (table alias, DTO member of linked data): appending a name
    /// puts a '.' between them, so alias "t" and column "Id" give "t.Id", while the empty (default)
    /// prefix leaves the name alone. <see cref="Prefix"/> gives the prefix with another separator
    /// ("scope__"), or nothing when empty.
    /// </summary>
    [Serializable]
    public struct GPrefixString
    {
        private const string m_csSeparator = ".";

        private readonly string m_sValue;

        public GPrefixString(string value)
        {
            m_sValue = value ?? string.Empty;
        }

        private bool IsEmpty
        {
            get { return string.IsNullOrEmpty(m_sValue); }
        }

        public string Prefix(string separator)
        {
            return IsEmpty ? string.Empty : m_sValue + separator;
        }

        public static GPrefixString operator +(GPrefixString prefix, string name)
        {
            return new GPrefixString(prefix.Prefix(m_csSeparator) + name);
        }

        public static implicit operator GPrefixString(string value)
        {
            return new GPrefixString(value);
        }

        public static explicit operator string(GPrefixString value)
        {
            return value.m_sValue ?? string.Empty;
        }

        public override string ToString()
        {
            return (string)this;
        }
    }
}
