/*
 * Writes arrays of IGFilter elements as JSON arrays whose objects carry a "$type" property naming
 * the concrete filter class, and reads such arrays back by creating that class. WriteJson
 * serializes each filter with the caller's serializer, then adds the type name unless one is
 * already present. ReadJson loads the whole token, takes the type from each element and strips it
 * before deserializing, and returns an array of the declared element type. The two directions meet
 * only through the "$type" property and the type-name format produced by GetTypeName.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Čte a zapisuje pole filtrů požadavku. Filtry jsou v požadavku deklarované přes rozhraní
    /// (IGFilter) nebo generický typ, proto se každý filtr zapisuje se jménem svého typu ($type) a
    /// čte se podle něj; filtr bez jména typu se vytvoří jako prvek deklarovaného typu pole.
    /// </summary>
    public class GFiltersJsonConverter : JsonConverter
    {
        private const string TypeProperty = "$type";

        public override bool CanConvert(Type objectType)
        {
            // Only true arrays match, such as IGFilter[] or an array of a concrete filter type; a
            // List<IGFilter> is not claimed by this converter.
            return objectType.IsArray && typeof(IGFilter).IsAssignableFrom(objectType.GetElementType());
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteStartArray();
            foreach (object filter in (Array)value)
            {
                if (filter == null)
                {
                    writer.WriteNull();
                    continue;
                }
                JObject item = JObject.FromObject(filter, serializer);
                // The check prevents a second "$type" when the serializer already emitted one;
                // AddFirst keeps the name ahead of the filter's own properties.
                if (item.Property(TypeProperty) == null)
                {
                    item.AddFirst(new JProperty(TypeProperty, GetTypeName(filter.GetType())));
                }
                item.WriteTo(writer);
            }
            writer.WriteEndArray();
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            // If ReadJson is reached for a non-array type, elements default to IGFilter, so every
            // element must then carry a type name to pass the interface check below.
            Type elementType = objectType.IsArray ? objectType.GetElementType() : typeof(IGFilter);
            JToken token = JToken.Load(reader);
            // TypeNameHandling.All wraps arrays as { "$type": ..., "$values": [...] }.
            JArray array = token as JArray ?? (token[ "$values" ] as JArray) ?? new JArray();

            var filters = new List<object>();
            foreach (JToken item in array)
            {
                if (item.Type == JTokenType.Null)
                {
                    filters.Add(null);
                    continue;
                }
                Type filterType = elementType;
                // Both a missing property and a JSON null cast to a null string, so such an
                // element keeps the declared element type.
                string typeName = (string)item[TypeProperty];
                if (typeName != null)
                {
                    // Passing true makes an unknown name throw instead of quietly falling back to
                    // the element type; the property is then removed so the element deserializer
                    // does not see it as data.
                    filterType = Type.GetType(typeName, true);
                    ((JObject)item).Remove(TypeProperty);
                }
                // Example: an element of IGFilter[] with no "$type" reaches here with filterType
                // IGFilter and is rejected, because no instance of an interface can be created.
                if (filterType.IsInterface || filterType.IsAbstract)
                {
                    throw new JsonSerializationException("Filter without type name: " + item.ToString(Formatting.None));
                }
                filters.Add(item.ToObject(filterType, serializer));
            }

            // The list holds objects, so the typed array is filled one element at a time; a
            // resolved type that is not assignable to elementType makes SetValue throw.
            Array result = Array.CreateInstance(elementType, filters.Count);
            for (int i = 0; i < filters.Count; i++)
            {
                result.SetValue(filters[i], i);
            }
            return result;
        }

        private static string GetTypeName(Type type)
        {
            // The result has the form "Namespace.Type, AssemblyName", with no version or key,
            // which is the form Type.GetType resolves when reading.
            return type.FullName + ", " + type.Assembly.GetName().Name;
        }
    }
}
