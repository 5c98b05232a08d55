/*
 * Reads and writes application-server messages as JSON through one shared Json.NET serializer that
 * writes a "$type" name on every object and, on reading, resolves each name only through a binder
 * that allows a fixed set of type families. Deserialize wraps the stream in a reader that carries
 * the call context, so that converters can look up the declared return, in-argument and
 * out-argument types while a message is read. The nested converters handle members declared as
 * plain object, placing each value by its JSON path, and carry single DataRow values together with
 * enough of their table to rebuild it.
 */
using Telvovio.App.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Xml.Serialization;

namespace Telvovio.General.ApplicationInterface
{
    [SecurityCritical]
    public class AppServerJsonMessageSerializer : IAppServerMessageSerializer
    {
	    
	    private JsonSerializer serializer;
	    
	    public AppServerJsonMessageSerializer()
	    {
		    serializer = new JsonSerializer();
		    // With TypeNameHandling.All, every object and typed array is written with a "$type"
		    // name (arrays as {"$type":..., "$values":[...]}), and the binder below checks each
		    // name on read.
		    serializer.TypeNameHandling = TypeNameHandling.All;
		    serializer.SerializationBinder = new GMessageBinder();
		    serializer.NullValueHandling = NullValueHandling.Ignore;
	    }

	    public String MimeType
	    {
		    [SecurityCritical]
		    get { return "application/json"; }
	    }

	    [SecurityCritical]
	    T IAppServerMessageSerializer.Deserialize<T>(Stream stream, AppServerMessageSerializerContext context)
	    {
		    // Disposing the reader also closes the StreamReader and the caller's stream, since
		    // Json.NET closes its input by default.
		    using (var reader = new GJsonReader(new StreamReader(stream), context))
		    {
			    return serializer.Deserialize<T>(reader);
		    }
	    }

	    [SecurityCritical]
	    void IAppServerMessageSerializer.Serialize(Stream stream, GAppServerTransportBase message, AppServerMessageSerializerContext context)
	    {
		    // The writers are flushed but not disposed, because disposing a StreamWriter would
		    // also close the caller's stream.
		    var streamWriter = new StreamWriter(stream);
		    var jsonWriter = new JsonTextWriter(streamWriter);
		    serializer.Serialize(jsonWriter, message);
		    jsonWriter.Flush();
		    streamWriter.Flush();
	    }

	    /// <summary>
	    /// A "$type" of a message names only the project's own types, or the framework's values,
	    /// collections, data sets and exceptions that the messages carry.
	    /// </summary>
	    private class GMessageBinder : DefaultSerializationBinder
	    {
		    public override Type BindToType(string assemblyName, string typeName)
		    {
			    // The type is resolved first and judged afterwards, so a rejected name still shows
			    // its full type name in the exception.
			    Type type = base.BindToType(assemblyName, typeName);
			    if (!IsMessageType(type))
			    {
				    throw new JsonSerializationException("Type " + type.FullName + " is not carried by a message");
			    }
			    return type;
		    }

		    private static bool IsMessageType(Type type)
		    {
			    if (type.IsArray)
			    {
				    // An array passes or fails by its element type, so Foo[][] is judged as Foo.
				    return IsMessageType(type.GetElementType());
			    }
			    // A generic type needs every type argument to pass as well as the type itself: for
			    // List<Foo> with Foo from a Telvovio assembly, Foo passes, and List<> passes
			    // through its System.Collections.Generic namespace.
			    if (type.IsGenericType && !type.GetGenericArguments().All(IsMessageType))
			    {
				    return false;
			    }
			    return type.Assembly.GetName().Name.StartsWith("Telvovio") || type.IsValueType
				    || type == typeof(Object) || type == typeof(String) || type == typeof(Type)
				    || (type.Namespace ?? String.Empty).StartsWith("System.Collections")
				    || typeof(Exception).IsAssignableFrom(type) || typeof(DataSet).IsAssignableFrom(type) || typeof(DataTable).IsAssignableFrom(type);
		    }
	    }

	    public class GJsonReader : JsonTextReader
		{
			
			/// <summary>
			/// Set once when the reader is made; GJsonConverterRetOut casts its reader to
			/// GJsonReader to read this context.
			/// </summary>
			public AppServerMessageSerializerContext context;
			
			public GJsonReader(TextReader reader, AppServerMessageSerializerContext context) : base(reader)
			{
				this.context = context;
			}
		}

	    [SecurityCritical]
		public class GJsonConverterRetOut : JsonConverter
		{
			
			public GJsonConverterRetOut()
			{
			}
			
			[SecuritySafeCritical]
			public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
			{
				// Never called by JsonSerializer type unknown is serialized as object
			}
			
			[SecuritySafeCritical]
			public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
				JsonSerializer serializer)
			{
				var context = ((GJsonReader)reader).context;
				// The path tells which slot is being read: "retval" takes the context's return
				// type, and "inargs[...]" or "outargs[...]" take the type at that index. The
				// "$values" forms are the same slots when the array was written with a type
				// wrapper. Path "inargs.$values[1]" gives "1]" after the prefix, "1" after
				// TrimEnd, and so Types[1]. With no type list, or an index past its end, the value
				// is read as null, and any other path throws.
				if (reader.Path == "retval")
				{
					return serializer.Deserialize(reader, context.ReturnType);
				}
				else if (reader.Path.StartsWith("outargs["))
				{
					if (context.OutArgsTypes == null)
					{
						return null;
					}
					var j = int.Parse(reader.Path.Substring("outargs[".Length).TrimEnd(']'));
					if (j >= context.OutArgsTypes.Length)
					{
						return null;
					}
					return serializer.Deserialize(reader, context.OutArgsTypes[j]);
				}
				else if (reader.Path.StartsWith("outargs.$values["))
				{
					if (context.OutArgsTypes == null)
					{
						return null;
					}
					var j = int.Parse(reader.Path.Substring("outargs.$values[".Length).TrimEnd(']'));
					if (j >= context.OutArgsTypes.Length)
					{
						return null;
					}
					return serializer.Deserialize(reader, context.OutArgsTypes[j]);
				}
				else if (reader.Path.StartsWith("inargs["))
				{
					if (context.Types == null)
					{
						return null;
					}
					var j = int.Parse(reader.Path.Substring("inargs[".Length).TrimEnd(']'));
					if (j >= context.Types.Length)
					{
						return null;
					}
					return serializer.Deserialize(reader, context.Types[j]);
				}
				else if (reader.Path.StartsWith("inargs.$values["))
				{
					if (context.Types == null)
					{
						return null;
					}
					var j = int.Parse(reader.Path.Substring("inargs.$values[".Length).TrimEnd(']'));
					if (j >= context.Types.Length)
					{
						return null;
					}
					return serializer.Deserialize(reader, context.Types[j]);
				}

				throw new Exception("ReadJson internal error");
			}

			public override bool CanRead
			{
				[SecuritySafeCritical]
				get { return true; }
			}

			public override bool CanWrite
			{
				[SecuritySafeCritical]
				get { return false; }
			}
			
			[SecuritySafeCritical]
			public override bool CanConvert(Type objectType)
			{
				// Only members declared exactly as object reach this converter, which is why it
				// works out the concrete type from the path.
				if (objectType == typeof(Object))
				{
					return true;
				}
				return false;
			}
		}
		
		[SecurityCritical]
		public class GJsonConverterDs : JsonConverter
		{
			private class DsObject
			{
				public Type DataTableType;
				public Dictionary<string, Type> Columns;
				public Object[] Items;
				public Dictionary<object, object> ExtendedProperties;
			}
			
			public GJsonConverterDs()
			{
			}
			
			[SecuritySafeCritical]
			public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
			{
				var row = (DataRow)value;
				var obj = new DsObject()
				{
					DataTableType = row.Table.GetType(),
					Items = row.ItemArray
				};
				
				var table = (DataTable)Activator.CreateInstance(obj.DataTableType);
				// For a typed row whose name maps to its table's name (an OrdersRow to an
				// OrdersDataTable), the table type is left out and ReadJson derives it again from
				// the row type.
				if (row.GetType().AssemblyQualifiedName.Replace("Row", "DataTable") == obj.DataTableType.AssemblyQualifiedName)
				{
					obj.DataTableType = null;
				}
				
				// A fresh table of the same type holds only its built-in columns, so when the
				// counts differ, only the columns that the fresh table lacks are written, with
				// their data types.
				if (table.Columns.Count != row.Table.Columns.Count)
				{
					obj.Columns = new Dictionary<string, Type>();
					foreach (DataColumn c in row.Table.Columns)
					{
						if (!table.Columns.Contains(c.ColumnName))
						{
							obj.Columns.Add(c.ColumnName, c.DataType);
						}
					}
				}

				if (row.Table.ExtendedProperties.Count > 0)
				{
					obj.ExtendedProperties = new Dictionary<object, object>();
					foreach (DictionaryEntry item in row.Table.ExtendedProperties)
					{
						obj.ExtendedProperties.Add(item.Key, item.Value);
					}
				}

				serializer.Serialize(writer, obj);
			}
			
			[SecuritySafeCritical]
			public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
				JsonSerializer serializer)
			{
				var obj = (DsObject)serializer.Deserialize(reader, typeof(DsObject));
				// The inverse of the naming rule in WriteJson: "Row" in the requested row type's
				// qualified name becomes "DataTable".
				if (obj.DataTableType == null)
				{
					var typeName = objectType.AssemblyQualifiedName.Replace("Row", "DataTable");
					obj.DataTableType = Type.GetType(typeName);
				}
				var table = (DataTable)Activator.CreateInstance(obj.DataTableType);
				if (obj.ExtendedProperties != null)
				{
					foreach (var item in obj.ExtendedProperties)
					{
						// Extended properties and the extra columns go onto the new table before
						// the row is added, so the item array lines up with the full column list.
						table.ExtendedProperties.Add(item.Key, item.Value);
					}
				}
				if (obj.Columns != null)
				{
					foreach (var col in obj.Columns)
					{
						table.Columns.Add(col.Key, col.Value);
					}
				}
				
				// Rows.Add returns the new DataRow, which belongs to a table built only for this
				// one row.
				return table.Rows.Add(obj.Items);
			}

			public override bool CanRead
			{
				[SecuritySafeCritical]
				get { return true; }
			}

			public override bool CanWrite
			{
				[SecuritySafeCritical]
				get { return true; }
			}
			
			[SecuritySafeCritical]
			public override bool CanConvert(Type objectType)
			{
				if (typeof(DataRow).IsAssignableFrom(objectType))
				{
					return true;
				}

				return false;
			}
		}
    }
}
