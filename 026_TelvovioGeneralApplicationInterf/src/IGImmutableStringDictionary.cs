using System.Collections.Generic;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Neměnný slovník řetězců; ToDictionary vrací jeho měnitelnou kopii.
    /// </summary>
    public interface IGImmutableStringDictionary : IReadOnlyDictionary<string, string>
    {
        Dictionary<string, string> ToDictionary();
    }
}
