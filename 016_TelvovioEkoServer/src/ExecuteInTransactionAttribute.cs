using System;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Označuje metodu serverové logiky, která běží v transakci (GRozvrh; členy rozhraní v GRozvrh.Gen.cs ji potvrdí nebo
    /// odvolají).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class ExecuteInTransactionAttribute : Attribute
    {
    }

    /// <summary>
    /// Verze serverové třídy (GRozvrh).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class VersionAttribute : Attribute
    {
        public VersionAttribute(long version)
        {
            Version = version;
        }

        public long Version { get; private set; }
    }
}
