/*
 * Serializes app-server transport messages with one BinaryFormatter whose surrogate selector swaps
 * in custom surrogates for data rows, DataTables, DTOs, GEnum values, streams and types marked
 * with XmlTypeAttribute. The constructor places SelSurrogate in front of the formatter's existing
 * selector, and it picks at most one surrogate per type. Each surrogate writes its own named
 * entries into SerializationInfo and rebuilds the object from those entries. Streams are not
 * written inline: the serializer context collects them in a list, and only their 1-based position
 * goes into the binary payload. Serialize sets that context on the shared formatter right before
 * writing, so every surrogate sees the current call's stream list.
 */
using Telvovio.App.Core;
using Telvovio.App.Interface;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security;
using System.Xml;
using System.Xml.Serialization;

namespace Telvovio.General.ApplicationInterface
{
    public partial class AppServerBinaryMessageSerializer : IAppServerMessageSerializer
    {
        /// <summary>
        /// One formatter is reused for every message; the constructor replaces its surrogate
        /// selector and its binder.
        /// </summary>
        private BinaryFormatter _fmt = new BinaryFormatter();

        /// <summary>
        /// Chooses a surrogate in three steps: the DataRow, IGDto, GEnum and Stream cases only for
        /// types that do not implement ISerializable; then DataTable and XmlType-attributed types
        /// for any type; otherwise the chained selector.
        /// </summary>
        [SecurityCritical]
        class SelSurrogate : ISurrogateSelector
        {
            /// <summary>
            /// Next selector in the chain, asked when no case here applies; it may be null, and
            /// then GetSurrogate returns null.
            /// </summary>
            private ISurrogateSelector _selector;

            public SelSurrogate(ISurrogateSelector selector)
            {
                _selector = selector;
            }
            [SecurityCritical]
            void ISurrogateSelector.ChainSelector(ISurrogateSelector selector)
            {
                _selector = selector;
            }
            [SecurityCritical]
            ISurrogateSelector ISurrogateSelector.GetNextSelector()
            {
                return _selector;
            }
            [SecurityCritical]
            ISerializationSurrogate ISurrogateSelector.GetSurrogate(Type type, StreamingContext context, out ISurrogateSelector selector)
            {
                // Names this selector as the owner of any surrogate returned below; the delegating
                // call at the end overwrites it with the chained selector's answer.
                selector = this;

                // any type which is able to serialize itself is OK (this really excludes DataTable and Exception)
                if (!typeof(ISerializable).IsAssignableFrom(type))
                {
                    // for any other type, check for special cases
                    if (typeof(DataRow).IsAssignableFrom(type))
                        return new DsSurrogate();
                    if (typeof(IGDto).IsAssignableFrom(type))
                        return new DtoSurrogate();
                    if (typeof(GEnum).IsAssignableFrom(type))
                        return new EnumSurrogate();
                    if (typeof(Stream).IsAssignableFrom(type))
                        return new StreamSurrogate();
                }
                // DataTable can not find back its Constraints if it is not part of a DataSet
                if (typeof(DataTable).IsAssignableFrom(type))
                    return new DtSurrogate();
                // types with the System.Xml.Serialization.XmlTypeAttribute are handled by using the XmlSerializer
                if (type.GetCustomAttributes(typeof(XmlTypeAttribute), true).Length > 0)
                    return new XmlSurrogate();

                // let another selector handle all other type
                return _selector?.GetSurrogate(type, context, out selector);
            }
        }

        /// <summary>
        /// Replaces a Stream with a number that points into the context's stream list, so the
        /// stream's contents travel outside the formatter payload.
        /// </summary>
        [SecurityCritical]
        class StreamSurrogate : ISerializationSurrogate
        {
            [SecurityCritical]
            void ISerializationSurrogate.GetObjectData(object obj, SerializationInfo info, StreamingContext context)
            {
                Stream stream = (Stream)obj;
                if (context.Context is AppServerMessageSerializerContext ctxt)
                {
                    ((List<GTransportStream>)ctxt.Streams).Add(GTransportStream.OpenRead(stream));
                    // The stored value is the list count after adding, so it is 1-based: the third
                    // stream gets 3. The value 0 means no serializer context was available.
                    info.AddValue("s", ((List<GTransportStream>)ctxt.Streams).Count);
                }
                else
                    info.AddValue("s", 0);
            }

            [SecurityCritical]
            object ISerializationSurrogate.SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
            {
                int index = info.GetInt32("s");
                // An index of 0, or a missing context, deserializes as Stream.Null; index 3 reads
                // list element 2.
                if (index > 0)
                {
                    if (context.Context is AppServerMessageSerializerContext ctxt)
                        return ((List<GTransportStream>)ctxt.Streams)[index - 1].GetStreamAPG();
                }
                return Stream.Null;
            }
        }

        /// <summary>
        /// Stores an object as the XML string under key x, produced by the XmlSerializer that
        /// GSerializerFactory returns for its runtime type.
        /// </summary>
        [SecurityCritical]
        class XmlSurrogate : ISerializationSurrogate
        {
            [SecurityCritical]
            void ISerializationSurrogate.GetObjectData(object obj, SerializationInfo info, StreamingContext context)
            {
                XmlSerializer cls = GSerializerFactory.GetXmlSerializer(obj.GetType());
                using (StringWriter sw = new StringWriter())
                {
                    cls.Serialize(sw, obj);
                    info.AddValue("x", sw.ToString());
                }
            }

            [SecurityCritical]
            object ISerializationSurrogate.SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
            {
                // obj is the blank instance supplied by the formatter; only its type is used here,
                // and the object that Deserialize returns takes its place.
                XmlSerializer cls = GSerializerFactory.GetXmlSerializer(obj.GetType());
                using (StringReader sr = new StringReader(info.GetString("x")))
                {
                    return cls.Deserialize(sr);
                }
            }
        }

        /// <summary>
        /// Writes a DataTable through its own GetObjectData, plus the owning DataSet's
        /// EnforceConstraints flag under ec when the table belongs to a DataSet.
        /// </summary>
        [SecurityCritical]
        class DtSurrogate : ISerializationSurrogate
        {
            [SecurityCritical]
            void ISerializationSurrogate.GetObjectData(object obj, SerializationInfo info, StreamingContext context)
            {
                DataTable dt = (DataTable)obj;
                if (dt.DataSet != null)
                    info.AddValue("ec", dt.DataSet.EnforceConstraints);
                // A new StreamingContext that carries only the state is passed, so the table never
                // sees the serializer context object.
                dt.GetObjectData(info, new StreamingContext(context.State));
            }

            [SecurityCritical]
            object ISerializationSurrogate.SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
            {
                Type dtType = ((DataTable)obj).GetType();
                // A typed table is expected to be nested inside its typed DataSet. For a top-level
                // table DeclaringType is null, IsAssignableFrom(null) is false, and the table
                // falls through to the constructor fallback.
                Type dsType = dtType.DeclaringType;

                if (typeof(DataSet).IsAssignableFrom(dsType))
                {
                    // A fresh typed DataSet is built so the table gets back its relations and
                    // constraints; the matching table inside it is returned instead of obj.
                    DataSet ds = (DataSet)Activator.CreateInstance(dsType);
                    DataTable ndt = null;
                    foreach (DataTable tb in ds.Tables)
                        if (tb.GetType() == dtType)
                        {
                            ndt = tb;
                            break;
                        }

                    // if the type was not found, the DataTable stays as it is and we hope for the best
                    if (ndt != null)
                    {
                        bool success = false;
                        // The ec entry is added before the table's own entries, so
                        // EnforceConstraints is set before any data is read.
                        foreach (SerializationEntry entry in info)
                        {
                            if (entry.Name == "ec")
                            {
                                ds.EnforceConstraints = (bool)entry.Value;
                            }
                            else if (entry.Name == "XmlSchema")
                            {
                                DataSet sds = new DataSet();
                                sds.ReadXmlSchema(new XmlTextReader(new StringReader((string)entry.Value)));
                                // Columns that appear in the received schema but are missing from
                                // the typed table are cloned through the non-public
                                // DataColumn.Clone and appended, so the diffgram can fill them.
                                foreach (DataColumn col in sds.Tables[0].Columns)
                                {
                                    if (!ndt.Columns.Contains(col.ColumnName))
                                    {
                                        DataColumn newColumn = (DataColumn)typeof(DataColumn).GetMethod("Clone", BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(col, new object[] { });
                                        ndt.Columns.Add(newColumn);
                                    }
                                }
                            }
                            else if (entry.Name == "XmlDiffGram")
                            {
                                XmlDocument xd = new XmlDocument();
                                string xml = (string)entry.Value;
                                xd.LoadXml(xml);
                                XmlElement xe = xd.DocumentElement;
                                if (xe.LocalName == "diffgram")
                                {
                                    XmlNode ns = xd.DocumentElement.FirstChild;
                                    // Skips the diffgram-namespace children to reach the first
                                    // data element, whose name and namespace are those of the
                                    // DataSet on the sending side.
                                    while (ns?.NamespaceURI == xe.NamespaceURI)
                                        ns = ns.NextSibling;
                                    string dsn = ds.DataSetName;
                                    string dns = ds.Namespace;
                                    if (ns != null)
                                    {
                                        // The DataSet's name and namespace are switched to the
                                        // sender's so ReadXml matches the diffgram's elements, and
                                        // they are restored after the read.
                                        ds.DataSetName = ns.LocalName;
                                        ds.Namespace = ns.NamespaceURI;
                                    }
                                    using (new XmlNodeReader(xd))
                                        ds.ReadXml(new XmlNodeReader(xd), XmlReadMode.DiffGram);
                                    if (ns != null)
                                    {
                                        ds.DataSetName = dsn;
                                        ds.Namespace = dns;
                                    }
                                    success = true;
                                }
                            }
                        }

                        // success is set only when a diffgram was read. Otherwise, and for tables
                        // outside a typed DataSet, the table is rebuilt through its non-public
                        // (SerializationInfo, StreamingContext) constructor.
                        if (success)
                            return ndt;
                    }
                }
                // use serialization if there is no other luck
                obj = obj.GetType().GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SerializationInfo), typeof(StreamingContext) }, null).Invoke(new object[] { info, null });
                return obj;
            }
        }

        /// <summary>
        /// Writes a single DataRow together with enough of its table's shape to rebuild it: the
        /// table and DataSet type names, any columns a fresh table lacks, the extended properties
        /// and the item values.
        /// </summary>
        [SecurityCritical]
        class DsSurrogate : ISerializationSurrogate
        {
            [SecurityCritical]
            void ISerializationSurrogate.GetObjectData(object obj, SerializationInfo info, StreamingContext context)
            {
                DataRow dr = (DataRow)obj;

                Type dtType = dr.Table.GetType();
                // A fresh instance of the row's table type shows which columns its constructor
                // creates; only columns beyond those are written.
                DataTable dt = (DataTable)Activator.CreateInstance(dtType);

                // do not serialize a Table type if not declared
                if (dr.GetType().AssemblyQualifiedName.Replace("Row", "DataTable") == dtType.AssemblyQualifiedName)
                    dtType = null;

                // tt is null when the table type name equals the row type name with Row replaced
                // by DataTable, because SetObjectData derives the name the same way.
                if (dtType != null)
                    info.AddValue("tt", dtType.AssemblyQualifiedName);
                else
                    info.AddValue("tt", null);
                if (dr.Table.DataSet != null)
                {
                    Type dsType = dr.Table.DataSet.GetType();
                    info.AddValue("ts", dsType.AssemblyQualifiedName);
                }
                else
                    info.AddValue("ts", null);

                // savings:
                if (dt.Columns.Count != dr.Table.Columns.Count)
                {
                    // Extra column names go under cn0, cn1 and so on, and a non-string column type
                    // goes under ct plus the name; an added int column Qty gives cn0=Qty and
                    // ctQty=Int32.
                    int i = 0;
                    foreach (DataColumn col in dr.Table.Columns)
                    {
                        if (!dt.Columns.Contains(col.ColumnName))
                        {
                            info.AddValue("cn" + i.ToString(), col.ColumnName);
                            if (col.DataType != typeof(string))
                                info.AddValue("ct" + col.ColumnName, col.DataType);
                            i++;
                        }
                    }
                }

                if (dr.Table.ExtendedProperties.Count > 0)
                {
                    int i = 0;
                    foreach (DictionaryEntry entry in dr.Table.ExtendedProperties)
                    {
                        // Property keys go under en0, en1 and so on; each value goes under ev plus
                        // the key's text.
                        info.AddValue("en" + i.ToString(), entry.Key);
                        info.AddValue("ev" + entry.Key?.ToString(), entry.Value);
                        i++;
                    }
                }

                int j = 0;
                foreach (object val in dr.ItemArray)
                {
                    // Item values go under v0, v1 and so on, in column order.
                    info.AddValue("v" + j.ToString(), val);
                    j++;
                }
            }

            [SecurityCritical]
            object ISerializationSurrogate.SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
            {
                string dtType = info.GetString("tt");
                // which is also the default DataRow type
                if (dtType == null)
                    dtType = ((Type)info.ObjectType).AssemblyQualifiedName.Replace("Row", "DataTable");

                string dsType = info.GetString("ts");
                DataTable dt;
                // When a DataSet type was sent, the table is looked up in a fresh instance of that
                // DataSet with EnforceConstraints off, so a lone row can be added; if no table of
                // the type is found, one is created and added.
                if (dsType != null)
                {
                    DataSet ds = (DataSet)Activator.CreateInstance(Type.GetType(dsType));
                    ds.EnforceConstraints = false;
                    Type t = Type.GetType(dtType);
                    dt = null;
                    foreach (DataTable tb in ds.Tables)
                        if (t.IsAssignableFrom(tb.GetType()))
                        {
                            dt = tb;
                            break;
                        }
                    if (dt == null)
                    {
                        dt = (DataTable)Activator.CreateInstance(t);
                        ds.Tables.Add(dt);
                    }
                }
                else
                    dt = (DataTable)Activator.CreateInstance(Type.GetType(dtType));

                object[] vals = null;
                // Entries are read in the order they were written: columns come before their ct
                // types, en before ev, and every column before the first v, so the value array is
                // sized to the full column count.
                foreach (SerializationEntry entry in info)
                {
                    if (entry.Name.StartsWith("cn"))
                        dt.Columns.Add((string)entry.Value);
                    else if (entry.Name.StartsWith("ct"))
                        dt.Columns[entry.Name.Substring(2)].DataType = (Type)entry.Value;
                    else if (entry.Name.StartsWith("en"))
                        dt.ExtendedProperties.Add(entry.Value, null);
                    else if (entry.Name.StartsWith("ev"))
                        dt.ExtendedProperties[entry.Name.Substring(2)] = entry.Value;
                    else if (entry.Name.StartsWith("v"))
                    {
                        if (vals == null)
                            vals = new object[dt.Columns.Count];
                        // An entry named v12 parses to index 12.
                        int i = int.Parse(entry.Name.Substring(1));
                        vals[i] = entry.Value;
                    }
                }
                // A row with no value entries is added empty.
                if (vals == null)
                    return dt.Rows.Add();
                else
                    return dt.Rows.Add(vals);
            }
        }

        /// <summary>
        /// Writes each accessor field of an IGDto that lacks Newtonsoft's JsonIgnoreAttribute under
        /// the field's name, and sets the fields back by name.
        /// </summary>
        [SecurityCritical]
        class DtoSurrogate : ISerializationSurrogate
        {
            [SecurityCritical]
            void ISerializationSurrogate.GetObjectData(object obj, SerializationInfo info, StreamingContext context)
            {
                GDtoAccessor accessor = GDtoAccessor.Get(obj.GetType());
                foreach (GDtoAccessor.Field field in accessor)
                {
                    if (field.GetCustomAttributes(typeof(Newtonsoft.Json.JsonIgnoreAttribute), false).Length == 0)
                    {
                        var val = field.GetValue(obj);
                        info.AddValue(field.Name, val);
                    }
                }
            }

            [SecurityCritical]
            object ISerializationSurrogate.SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
            {
                Type oType = obj.GetType();
                // Runs the public parameterless constructor when one exists, so initializers
                // apply; without one, the blank object from the formatter is filled in instead.
                ConstructorInfo constructor = oType.GetConstructor(Type.EmptyTypes);
                if (constructor != null)
                    obj = constructor.Invoke(null);

                var accessor = GDtoAccessor.Get(oType);
                foreach (SerializationEntry entry in info)
                {
                    // Each entry name has to match a field name in the accessor.
                    accessor[entry.Name].SetValue(obj, entry.Value);
                }

                return obj;
            }
        }

        /// <summary>
        /// Sends only the GEnum's DbValue; on receipt, the existing member with that value is
        /// returned in place of a new object.
        /// </summary>
        [SecurityCritical]
        class EnumSurrogate : ISerializationSurrogate
        {
            [SecurityCritical]
            void ISerializationSurrogate.GetObjectData(object obj, SerializationInfo info, StreamingContext context)
            {
                object value = ((GDbType)(GEnum)obj).DbValue;
                info.AddValue("v", value);
            }

            [SecurityCritical]
            object ISerializationSurrogate.SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
            {
                GEnum arg = (GEnum)obj;
                object value = info.GetValue("v", typeof(object));
                // When no member has the value, the blank instance takes the value and is made
                // read-only.
                GEnum e = GEnum.FindByValue(arg.GetType(), value);
                if (e != null)
                    return e;
                ((GDbType)arg).DbValue = value;
                ((GDbType)arg).SetReadOnly();
                return obj;
            }
        }

        public AppServerBinaryMessageSerializer()
        {
            // Chains the formatter's previous selector behind SelSurrogate, so types with no
            // custom surrogate keep their default handling.
            _fmt.SurrogateSelector = new SelSurrogate(_fmt.SurrogateSelector);
            _fmt.Binder = new ServerExceptionBinder();
        }

        public string MimeType
        {
            [SecurityCritical]
            get { return "application/octet-stream"; }
        }
        [SecurityCritical]
        void IAppServerMessageSerializer.Serialize(Stream stream, GAppServerTransportBase message, AppServerMessageSerializerContext context)
        {
            // The Remoting state and the caller's context reach every surrogate; StreamSurrogate
            // casts the context back to collect streams.
            _fmt.Context = new StreamingContext(StreamingContextStates.Remoting, context);
            _fmt.Serialize(stream, message);
        }
    }
}
