using Telvovio.General;
using Newtonsoft.Json;
using System;
using System.IO;

namespace Telvovio.Support.Sign
{
    /// <summary>
    /// Převod proudu (Stream) na JSON (pro serializaci ve webové službě)
    /// </summary>
    public class GJSONStreamConverter : JsonConverter
    {
        /// <summary>
        /// Umí převádět paměťové proudy (MemoryStream)
        /// </summary>
        /// <param name="objectType">Typ serializovaného objektu</param>
        /// <returns>true = umí převádět MemoryStream</returns>
        public override bool CanConvert(Type objectType)
        {
            return typeof(MemoryStream).IsAssignableFrom(objectType);
        }

        /// <summary>
        /// Načte serializovaná data a vrátí z nich proud (Stream)
        /// </summary>
        /// <param name="reader">Reader načítající serializovaná data</param>
        /// <param name="objectType">Typ serializovaného objektu</param>
        /// <param name="existingValue">Reference na existující objekt</param>
        /// <param name="serializer">Serializer pro rozparsovávání objektu</param>
        /// <returns>Proud (Stream)</returns>
        public override Object ReadJson(JsonReader reader, Type objectType, Object existingValue, JsonSerializer serializer)
        {
            // A JSON null gives null data, so the result is a null stream rather than an empty
            // one.
            Byte[] data = serializer.Deserialize<Byte[]>(reader);
            MemoryStream memoryStream = data != null ? new MemoryStream() : null;
            if (data != null)
            {
                // The stream is written to its end and is not rewound, so its Position equals
                // data.Length; a reader must seek to 0 before reading.
                memoryStream.Write(data, 0, data.Length);
            }
            return memoryStream;
        }

        /// <summary>
        /// Převede proud (Stream) na JSON data přidávaná do serializace
        /// </summary>
        /// <param name="writer">Writer, do kterého se zapisuje serializovaný objekt</param>
        /// <param name="value">Objekt proudu (Stream) k serializaci</param>
        /// <param name="serializer">Serializer objektu</param>
        public override void WriteJson(JsonWriter writer, Object value, JsonSerializer serializer)
        {
            // The stream is turned into a byte array, which the serializer then writes as a base64
            // string, for example three bytes become a four-character string.
            Byte[] data = GIOSupport.StreamToBytes((Stream) value);
            serializer.Serialize(writer, data);
        }
    }
}
