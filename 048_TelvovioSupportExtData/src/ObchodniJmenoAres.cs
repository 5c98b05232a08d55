using System.Runtime.Serialization;

namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// Obchodní jméno subjektu v dalších údajích ARES.
    /// </summary>
    [DataContract]
    public sealed class ObchodniJmenoAres
    {
    }
}
