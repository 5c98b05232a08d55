/*
 * Lists the primitive value types; the StringEnumConverter attribute makes Json.NET write and read
 * them by member name rather than by number.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Telvovio.App.Server
{
    /// <summary>
    /// Enumeration of primitive range types
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum EslPrimitiveType
    {
        Null,
        String,
        Int16,
        Int32,
        Int64,
        Decimal,
        Date,
        Datetime,
        Boolean
    }
}
