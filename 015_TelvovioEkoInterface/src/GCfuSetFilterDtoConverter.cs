/*
 * Maps GCfuSetFilterDto to and from JSON as a plain object whose property names are keys and whose
 * values are GIntervalDto<GString> intervals; reading rebuilds the DTO entry by entry, and writing
 * emits its Polozky member.
 */
using Telvovio.General;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Telvovio.Eko.Interface
{
	class GCfuSetFilterDtoConverter : JsonConverter<GCfuSetFilterDto>, IGObject
	{
		#region Public methods

		public override GCfuSetFilterDto ReadJson(JsonReader reader, Type objectType, GCfuSetFilterDto existingValue, bool hasExistingValue, JsonSerializer serializer)
		{
			var retVal = new GCfuSetFilterDto();
			var d = serializer.Deserialize<Dictionary<string, GIntervalDto<GString>>>(reader);

			// A JSON null gives an empty GCfuSetFilterDto rather than null, and existingValue is
			// never used.
			if(d != null)
			{
				// přidání do proxy slovníku
				foreach(var kv in d)
				{
					retVal.Add(kv.Key, kv.Value);
				}
			}

			return retVal;
		}

		public override void WriteJson(JsonWriter writer, GCfuSetFilterDto value, JsonSerializer serializer)
		{
			serializer.Serialize(writer, value.Polozky);
		}

		#endregion
	}
}
