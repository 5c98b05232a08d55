using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Neměnný slovník řetězců (gpc kontextu serveru): naplní se jednou (Initialize), pak se jen čte;
    /// ToDictionary vrací jeho měnitelnou kopii, ToImmutableDictionary jeho obsah.
    /// </summary>
    public interface IGImmutableStringDictionary : IImmutableDictionary<string, string>, IDictionary<string, string>, IDictionary
    {
        /// <summary>One lookup for both dictionary contracts this one joins (callers would see two).</summary>
        new bool TryGetValue(string key, out string value);
        new bool ContainsKey(string key);
        new string this[string key] { get; }
        bool IsInitialized { get; }
        void Initialize(IDictionary<string, string> dictionary);
        void Initialize(ImmutableDictionary<string, string> dictionary);
        ImmutableDictionary<string, string> ToImmutableDictionary();
        Dictionary<string, string> ToDictionary();
    }
}
