using System.Runtime.Serialization;

namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// Stavy registrací subjektu ve zdrojích ARES.
    /// </summary>
    [DataContract]
    public sealed class SeznamRegistraci
    {
        /// <summary>
        /// Stav registrace v DPH (AKTIVNI, NEEXISTUJICI, ...)
        /// </summary>
        [DataMember(Name = "stavZdrojeDph", EmitDefaultValue = false)]
        public string StavZdrojeDph { get; set; }
    }
}
