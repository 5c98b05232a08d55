/*
 * Serializable pair of an XML namespace prefix and namespace string, with a parameterless
 * constructor kept for serializers.
 */
using System;

namespace Telvovio.Security.Service
{
    [Serializable]
    public class SignaturePropertyNamespace
    {
        public string Namespace;
        public string Prefix;

        [Obsolete("Only for serialization purpose!")]
        public SignaturePropertyNamespace() { }

        /// <summary>
        /// Takes the prefix first and the namespace second, the reverse of the field order.
        /// </summary>
        public SignaturePropertyNamespace(string prefix, string nmspc)
        {
            Prefix = prefix;
            Namespace = nmspc;
        }
    }
}
