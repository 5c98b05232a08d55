/*
 * Converts values to and from BSON for async tasks. Each value is wrapped in WrapperDto and
 * written with .NET type names for objects, so it can be rebuilt as its own type. Serialize
 * returns a stream rewound to the start. Deserialize unwraps the value and converts it to the
 * requested type when it comes back untyped or as a primitive of another type.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Bson;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Serialization for 
    /// Async Tasks
    /// </summary>
    public class GBSONSerializer : IGObject
    {
        public static Stream Serialize(object o)
        {
            // A null value gives a null stream rather than an empty document.
            if (o == null)
            {
                return null;
            }
            
            var wrapper = new WrapperDto { Dto = o };

            var result = new MemoryStream();
            JsonWriter bsonWriter = new BsonDataWriter(result);
            var jsonSerializer = JsonSerializer.Create(new JsonSerializerSettings { Converters = GCommon.Converters, TypeNameHandling = TypeNameHandling.Objects });
            jsonSerializer.Serialize(bsonWriter, wrapper);
            // Rewound so the caller reads the whole document from its first byte.
            result.Seek(0, SeekOrigin.Begin);

            return result;
        }

        public static object Deserialize(Byte[] bytes, Type toType)
        {
            if (bytes == null)
            {
                return null;
            }
            
            using (MemoryStream stream = new MemoryStream(bytes))
            {
                using (BsonDataReader bsonReader = new BsonDataReader(stream))
                {
                    var jsonSerializer = JsonSerializer.Create(new JsonSerializerSettings { Converters = GCommon.Converters, TypeNameHandling = TypeNameHandling.Objects });
                    // The wrapper restores the stored type; toType is used when the value
                    // comes back as a raw JToken or as a primitive of another type.
                    var result = (jsonSerializer.Deserialize(bsonReader, typeof(WrapperDto)) as WrapperDto).Dto;

                    if (result is JToken)
                    {
                        result = (result as JToken).ToObject(toType);
                    }
                    else if (result != null && toType != null && result.GetType().IsPrimitive && !toType.IsInstanceOfType(result))
                    {
                        // Example: a stored number that is read back as Int64 when toType is Int32
                        // is converted to Int32 here through a JToken.
                        result = JToken.FromObject(result).ToObject(toType);
                    }

                    return result;
                }
            }
        }

        /// <summary>
        /// The Dto property is typed object, so TypeNameHandling.Objects records the concrete type
        /// of the value inside it.
        /// </summary>
        private class WrapperDto : IGDto
        {
            public object Dto { get; set; }
        }
    }
}
