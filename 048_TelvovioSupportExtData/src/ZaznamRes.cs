using System.Runtime.Serialization;

namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// Záznam subjektu v registru ekonomických subjektů (RES).
    /// </summary>
    [DataContract]
    public sealed class ZaznamRes
    {
    }
}
